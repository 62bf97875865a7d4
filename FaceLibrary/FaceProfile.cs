/*
 * Holds one device's deployment and connection settings as plain get/set properties, with no
 * validation. Most strings default to empty; Mask, Getway, OldConnectionStr, Sqlwhere and
 * AdjustHour default to null, and other unset fields default to null, 0 or false. Objid is stamped
 * from the current date and time when the object is built. Two read-only properties are derived.
 * Address mirrors the device IP. AddressExt returns either the port or the baud rate, depending on
 * the connection type.
 */
using System;

namespace FaceLibrary
{
    public class FaceProfile
    {        
        public FaceProfile()
        {
            // The short date and long time strings are joined with no separator and follow the
            // current culture's formats. Two profiles built within the same second get the same
            // Objid.
            _Objid = DateTime.Now.ToShortDateString() + DateTime.Now.ToLongTimeString();
        }

        string _Objid;
        public string Objid
        {
            get { return _Objid; }
            set
            {
                _Objid = value;
            }
        }

        #region 排除

        TreeAction _action;
        public TreeAction Action
        {
            set { _action = value; }
            get { return _action; }
        }

        #endregion

        #region profile

        string _devicetype_id = String.Empty;
        public string Devicetype_id
        {
            get { return _devicetype_id; }
            set { _devicetype_id = value; }
        }

        /// <summary>
        /// Defaults to 1, not 0.
        /// </summary>
        int _deploydevice_no = 1;
        public int Deploydevice_no
        {
            get { return _deploydevice_no; }
            set { _deploydevice_no = value; }
        }

        string _deploydevicename = String.Empty;
        public string Deploydevicename
        {
            get { return _deploydevicename; }
            set { _deploydevicename = value; }
        }

        string _deploydevice_ip = String.Empty;
        public string Deploydevice_ip
        {
            get { return _deploydevice_ip; }
            set { _deploydevice_ip = value; }
        }

        //modbus,intel要用
        string _ip_port = String.Empty;
        /// <summary>
        /// Returned by AddressExt only when Deployconntype is exactly "0".
        /// </summary>
        public string Ip_port
        {
            get { return _ip_port; }
            set { _ip_port = value; }
        }

        //Morpho要用
        string _baudrate = String.Empty;
        /// <summary>
        /// Returned by AddressExt for any other Deployconntype, including the empty default.
        /// </summary>
        public string Baudrate
        {
            get { return _baudrate; }
            set { _baudrate = value; }
        }

        /// <summary>
        /// Compared as a string, so "00" or " 0" do not count as "0".
        /// </summary>
        string _deployconntype = String.Empty;
        public string Deployconntype
        {
            get { return _deployconntype; }
            set { _deployconntype = value; }
        }

        /// <summary>
        /// These null defaults, unlike the empty strings elsewhere, mean callers must handle null
        /// when reading.
        /// </summary>
        string _Mask = null;
        public string Mask
        {
            get { return _Mask; }
            set { _Mask = value; }
        }

        string _Getway = null;
        public string Getway
        {
            get { return _Getway; }
            set { _Getway = value; }
        }

        private String _oldConnectionStr = null;
        public String OldConnectionStr
        {
            get { return _oldConnectionStr; }
            set { _oldConnectionStr = value; }
        }

        string _param1 = String.Empty;
        public string Param1
        {
            get { return _param1; }
            set { _param1 = value; }
        }

        string _param2 = String.Empty;
        public string Param2
        {
            get { return _param2; }
            set { _param2 = value; }
        }

        string _param3 = String.Empty;
        public string Param3
        {
            get { return _param3; }
            set { _param3 = value; }
        }

        string _Sqlwhere = null;
        public string Sqlwhere
        {
            get { return _Sqlwhere; }
            set { _Sqlwhere = value; }
        }

        /// <summary>
        /// Has no setter; it changes only through Deploydevice_ip.
        /// </summary>
        public string Address
        {
            get { return _deploydevice_ip; }
        }

        /// <summary>
        /// Example: with Deployconntype "0" and Ip_port "502", this returns "502". With
        /// Deployconntype "1" and Baudrate "9600", it returns "9600".
        /// </summary>
        public string AddressExt
        {
            get 
            {
                //網路型態
                if (_deployconntype == "0" )
                {
                    return _ip_port;
                }
                else
                {
                    return _baudrate;
                }               
            }
        }

        /// <summary>
        /// Defaults to 0.
        /// </summary>
        int _HIDReader = 0;
        public int HIDReader
        {
            set { _HIDReader = value; }
            get { return _HIDReader; }
        }

        string _AdjustHour = null;
        public string AdjustHour
        {
            get { return _AdjustHour; }
            set { _AdjustHour = value; }
        }

        string _userid;
        public string Userid
        {
            get { return _userid; }
            set { _userid = value; }
        }

        string _userpass;
        public string Userpass
        {
            get { return _userpass; }
            set { _userpass = value; }
        }

        string _deploydeviceSN;
        public string DeploydeviceSN
        {
            set { _deploydeviceSN = value; }
            get { return _deploydeviceSN; }
        }

        string _iscommon;
        public string Iscommon
        {
            get { return _iscommon; }
            set { _iscommon = value; }
        }

        string _facelicense;
        public string Facelicense
        {
            get { return _facelicense; }
            set { _facelicense = value; }
        }
        /// <summary>
        /// Defaults to false.
        /// </summary>
        bool _wiegand26;
        public bool Wiegand26
        {
            get { return _wiegand26; }
            set { _wiegand26 = value; }
        }
        #endregion        
    }
}
