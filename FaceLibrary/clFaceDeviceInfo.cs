/*
 * Plain data holder for one face device's connection and identity settings, kept as get/set
 * properties with no checks. Apart from the attendance flag and the three numeric members in the
 * Torvinix region, all values are strings, so IP, port and device number must be parsed by whoever
 * uses them.
 */
using System.Windows.Forms;
using CrossDatabase;
using System.Xml.Serialization;

namespace FaceLibrary
{
    public class clFaceDeviceInfo
    {
        private string _strfaceType;

        public string StrfaceType
        {
            get { return _strfaceType; }
            set { _strfaceType = value; }
        }

        private string _strfaceDeviceName;

        public string StrfaceDeviceName
        {
            get { return _strfaceDeviceName; }
            set { _strfaceDeviceName = value; }
        }

        private string _strfaceDeviceIP;

        public string StrfaceDeviceIP
        {
            get { return _strfaceDeviceIP; }
            set { _strfaceDeviceIP = value; }
        }

        private string _strfaceDevicePort;

        public string StrfaceDevicePort
        {
            get { return _strfaceDevicePort; }
            set { _strfaceDevicePort = value; }
        }

        private string _strfaceDeviceSN;

        public string StrfaceDeviceSN
        {
            get { return _strfaceDeviceSN; }
            set { _strfaceDeviceSN = value; }
        }

        private string _strfaceDeviceNo;

        public string StrfaceDeviceNo
        {
            get { return _strfaceDeviceNo; }
            set { _strfaceDeviceNo = value; }
        }

        private string _strfaceLoginUser;

        public string StrfaceLoginUser
        {
            get { return _strfaceLoginUser; }
            set { _strfaceLoginUser = value; }
        }

        private string _strfaceLoginPassword;

        public string StrfaceLoginPassword
        {
            get { return _strfaceLoginPassword; }
            set { _strfaceLoginPassword = value; }
        }

        /// <summary>
        /// Defaults to false until set.
        /// </summary>
        private bool _bfaceAttendance;

        public bool BfaceAttendance
        {
            get { return _bfaceAttendance; }
            set { _bfaceAttendance = value; }
        }
        private string _hamsDeploydevice_id;

        public string HamsDeploydevice_id
        {
            get { return _hamsDeploydevice_id; }
            set { _hamsDeploydevice_id = value; }
        }


        #region TorvinixData

        /// <summary>
        /// The three members in this region are numeric, unlike the string fields above, and
        /// default to 0, so a handle of 0 cannot be told apart from one never assigned.
        /// </summary>
        private uint _torvinixDeviceNo;

        public uint TorvinixDeviceNo
        {
            get { return _torvinixDeviceNo; }
            set { _torvinixDeviceNo = value; }
        }

        private int _devicehandle;

        public int Devicehandle
        {
            get { return _devicehandle; }
            set { _devicehandle = value; }
        }
        private int _deviceLicense;

        public int DeviceLicense
        {
            get { return _deviceLicense; }
            set { _deviceLicense = value; }
        }

        #endregion



        /// <summary>
        /// Sets nothing, so every string property starts as null rather than empty.
        /// </summary>
        public clFaceDeviceInfo()
        {
        }
    }
}
