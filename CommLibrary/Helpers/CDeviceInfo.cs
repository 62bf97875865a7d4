/*
 * Holds the settings of one device link and the fields of one pending command, and turns them into
 * a display string and an XML command frame. Both parameterized constructors pass through
 * Initialize, which sets the connection style, port, baud rate, node ID and device type. The
 * string-based constructor first converts each numeric text to an int, and unparsable text becomes
 * 0. Position and Assistant choose the COM or the network values depending on whether the
 * connection style is "comport", and both ToString and GenCmdXml build on them. ClearPar puts the
 * command fields back to their defaults so the same object can carry the next command.
 */
using System;
using System.Net.Sockets;
using System.Windows.Forms;

using CommLibrary;
using Hwnbizcn;
using System.Diagnostics;

namespace CommLibrary.Helpers
{
    #region CDeviceInfo Class
    public class CDeviceInfo
    {
        private string _ELAdoorID = "";
        public string ELAdoorID
        {
            get { return _ELAdoorID; }
            set { _ELAdoorID = value; }
        }

        private string _ELAdoorName = "";
        public string ELAdoorName
        {
            get { return _ELAdoorName; }
            set { _ELAdoorName = value; }
        }

        private string _ELAproductType = "";
        public string ELAproductType
        {
            get { return _ELAproductType; }
            // Setting the product type can only switch single-card date authorization on. It
            // becomes true when the value contains F or V at any position after the first, or
            // equals RAC4600 or UNI. No assignment here ever sets it back to false.
            set {// 以下值用来初始化  是否单锁上日期权限
                _ELAproductType = value;
                if (_ELAproductType.IndexOf("F") > 0)
                {
                    _ELAisSingleCardAuth = true;
                }
                if (_ELAproductType.IndexOf("V") > 0)
                {
                    _ELAisSingleCardAuth = true;
                }
                if (_ELAproductType == "RAC4600")
                {
                    _ELAisSingleCardAuth = true;
                }
                if (_ELAproductType == "UNI")
                {
                    _ELAisSingleCardAuth = true;
                }

            }
        }

        private string _ELAweekTimeID = "";
        public string ELAweekTimeID
        {
            get { return _ELAweekTimeID; }
            set { _ELAweekTimeID = value; }
        }

        private string _ELAweekTimeName = "";
        public string ELAweekTimeName
        {
            get { return _ELAweekTimeName; }
            set { _ELAweekTimeName = value; }
        }

        // 以下值用来初始化
        private bool _ELAisSingleCardAuth = false;
        /// <summary >
        /// 是否单锁上日期权限?
        /// </summary >
        public bool ELAisSingleCardAuth
        {
            // Read-only from outside; the only writer is the ELAproductType setter.
            get { return _ELAisSingleCardAuth; }
        }
        /// <summary>
        /// Defaults to "0", the same value ClearPar restores, and is written into the ohterparams
        /// element by GenCmdXml.
        /// </summary>
        private string _ohterParams = "0";
        public string OhterParams
        {
            get { return _ohterParams; }
            set { _ohterParams = value; }
        }

        private string _jobType;
        public string JobType
        {
            set { _jobType = value; }
            get { return _jobType; }
        }

        /// <summary>
        /// The main_* fields describe the command body that GenCmdXml serializes, and ClearPar
        /// resets every one of them.
        /// </summary>
        private string main_cmdtype;
        public string Main_cmdtype
        {
            get { return main_cmdtype; }
            set { main_cmdtype = value; }
        }
        private int main_cmdno;
        public int Main_cmdno
        {
            get { return main_cmdno; }
            set { main_cmdno = value; }
        }
        private int main_cmdno_sub;
        public int Main_cmdno_sub
        {
            get { return main_cmdno_sub; }
            set { main_cmdno_sub = value; }
        }
        private int main_address;
        public int Main_address
        {
            get { return main_address; }
            set { main_address = value; }
        }
        private int main_address_get_length = 0;
        public int Main_address_get_length
        {
            get { return main_address_get_length; }
            set { main_address_get_length = value; }
        }
        private int main_len;
        public int Main_len
        {
            set { main_len = value; }
            get { return main_len; }
        }
        private string main_data;
        public string Main_data
        {
            set { main_data = value; }
            get { return main_data; }
        }

        /// <summary>
        /// The sub_* fields are only stored here; neither GenCmdXml nor ClearPar reads or resets
        /// them.
        /// </summary>
        private int sub_id;
        public int Sub_id
        {
            get { return sub_id; }
            set { sub_id = value; }
        }
        private int sub_cmdno;
        public int Sub_cmdno
        {
            get { return sub_cmdno; }
            set { sub_cmdno = value; }
        }
        private int sub_len;
        public int Sub_len
        {
            get { return sub_len; }
            set { sub_len = value; }
        }
        private byte[] sub_data;
        public byte[] Sub_data
        {
            get { return sub_data; }
            set { sub_data = value; }
        }

        /// <summary>
        /// The TCP client is only held by this class; nothing here opens or closes it.
        /// </summary>
        private TcpClient _cmdtcpclient = null;
        public TcpClient CMDtcpclient
        {
            get { return _cmdtcpclient; }
            set { _cmdtcpclient = value; }
        }

        private string _cmdString;
        public string CmdString
        {
            get { return _cmdString; }
            set { _cmdString = value; }
        }

        private int _itemindex = 0;
        public int Itemindex
        {
            set { _itemindex = value; }
            get { return _itemindex; }
        }

        /// <summary>
        /// Priorcount appears in parentheses at the end of ToString's output.
        /// </summary>
        private int _priorcount = 0;
        public int Priorcount
        {
            set { _priorcount = value; }
            get { return _priorcount; }
        }

        public string Position
        {// IP 或者 COM 号
            get 
            {
                // Uses the IP unless the connection style is exactly "comport", in which case it
                // builds a name such as "com3" from ComPort 3. With the parameterless constructor
                // the style is null, so the IP, also null, is returned.
                string aPosition = mIP;
                if (mConnectStyle == "comport")
                    aPosition = "com" + ComPort.ToString();
                return aPosition;
            }
        }
        public int Assistant
        {// Port 或者 BaudRate 波特率
            // Returns the baud rate for a COM connection and the network port for any other style,
            // so it pairs with Position.
            get { return mConnectStyle == "comport" ? mBuadRate : mPort; }
        }

        private string mTypeString;
        public string TypeString
        {
            get { return mTypeString; }
            set { mTypeString = value; }
        }

        private DeviceType mType;
        public DeviceType Type
        {
            get { return mType; }
        }

        private string mConnectStyle;
        public string ConnectStyle
        {
            get { return mConnectStyle; }
        }

        private int mPort;
        public int Port
        {
            get { return mPort; }
            set { mPort = value; }
        }

        private int mBuadRate;
        public int BuadRate
        {
            get { return mBuadRate; }
        }

        private int mNodeID;
        public int NodeID
        {
            get { return mNodeID; }
            set { mNodeID = value; }
        }

        private string mPassword;
        public string Password
        {
            get { return mPassword; }
        }

        private string mName;
        public string Name
        {
            get { return mName; }
        }

        private string mDeployDeviceID;
        public string DeployDeviceID
        {
            get { return mDeployDeviceID; }
            set { mDeployDeviceID = value; }
        }

        private int mComPort;
        public int ComPort
        {
            get { return mComPort; }
        }

        private string mIP;
        public string IP
        {
            get { return mIP; }
            set { mIP = value; }
        }

        
        private bool mUseAGC;
        public bool UseAGC
        {
            get { return mUseAGC; }
        }

        private string mAGC_String;
        public string AGC_String
        {
            get { return mAGC_String; }
            set
            {
                // Accepted only when splitting on '.' yields at least three parts. "1.2.3" gives
                // three parts and turns UseAGC on, while "1.2" gives two parts and clears both the
                // string and the flag.
                if ((!string.IsNullOrEmpty(value)) && value.Split('.').Length >= 3)
                {
                    mAGC_String = value;
                    mUseAGC = true;
                }
                else
                {
                    mAGC_String = string.Empty;
                    mUseAGC = false;
                }
            }
        }

        
        #region Constructors
        /// <summary>
        /// Leaves every field at its default: connection style null, port, baud rate and node ID 0,
        /// and the type at the DeviceType value 0.
        /// </summary>
        public CDeviceInfo() { }
        /// <summary>
        /// 1、生成指定答复参数
        /// 2、生成指定命令参数
        /// </summary>
        public CDeviceInfo(string inConnectStyle, int inPort, int inBuadRate, int inNodeID,
            string inPassword, string inName, string inDeviceType, string inDeployDeviceID,
            int inComPort, string inIP)
        {
            // Initialize holds the shared setup for both parameterized constructors.
            Initialize(inConnectStyle, inPort, inBuadRate, inNodeID,
                inPassword, inName, inDeviceType, inDeployDeviceID,
                inComPort, inIP);
        }
        // 数据库字符串可能会出错，容易出问题
        public CDeviceInfo(string inCStyleStr, string inPortStr, string inBRateStr, string inNIDStr,
            string inPasswordStr, string inNameStr, string inDTypeStr, string inDDIDStr,
            string inCPortStr, string inIPStr)
        {
            // Empty, non-numeric or out-of-range text becomes 0 here; a node ID of 0 is then
            // raised to 1 by Initialize.
            int aPort = SaveStringParse2Int32(inPortStr);
            int aBuadRate = SaveStringParse2Int32(inBRateStr);
            int aNID = SaveStringParse2Int32(inNIDStr);
            int aComPort = SaveStringParse2Int32(inCPortStr);
            Initialize(inCStyleStr, aPort, aBuadRate, aNID,
                inPasswordStr, inNameStr, inDTypeStr, inDDIDStr,
                aComPort, inIPStr);
        }
        private void Initialize(string inConnectStyle, int inPort, int inBuadRate, int inNodeID,
            string inPassword, string inName, string inDeviceType, string inDeployDeviceID,
            int inComPort, string inIP)
        {
            mConnectStyle = inConnectStyle;
            mPort = inPort;
            mBuadRate = inBuadRate;
            // A node ID of zero or below is replaced by 1, so either parameterized constructor
            // leaves NodeID at least 1, though the setter can later assign any value.
            mNodeID = inNodeID > 0 ? inNodeID : 1;
            mPassword = inPassword;
            mName = inName;
            mTypeString = inDeviceType;
            // The enum value is derived from the raw type string, which is also kept unchanged in
            // TypeString.
            mType = GetDeviceType(mTypeString);
            mDeployDeviceID = inDeployDeviceID;
            mComPort = inComPort;
            mIP = inIP;

            // AGC is off after initialization; only a later assignment to AGC_String can turn it
            // on.
            mUseAGC = false;
            mAGC_String = string.Empty;
        }
        #endregion

        #region Save Parse String
        private static int SaveStringParse2Int32(string inString)
        {
            // Returns 0 for null or empty input. Text such as "abc", or a number outside the Int32
            // range, makes int.Parse throw; the exception is caught and written to the debug
            // output, so the result is also 0.
            int aValue = 0;
            try
            {
                if (!string.IsNullOrEmpty(inString))
                {
                    aValue = int.Parse(inString);
                }
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.WriteLine("Happened Exception:\n" + e.ToString());
            }
            return aValue;
        }

        /// <summary>
        /// 从输入的字符串中得到可能的设备类型
        /// </summary>
        public static DeviceType GetDeviceType(string inString)
        {
            DeviceType aResult = DeviceType.Unknow;
            // Tries DeviceType values 1 to 12 in order and returns the first whose lower-case name
            // occurs inside the input. The input has its hyphens removed and is lower-cased first,
            // so "RAC-4600" is compared as "rac4600". The first match wins, so the order decides
            // between names that contain one another; with no match the result is Unknow.
            for (int i = 1; i < 13; i++)
            {
                DeviceType aDeviceType = (DeviceType)i;
                string aTempString = aDeviceType.ToString().ToLower();
                string inTempString = inString.ToString().Replace("-", "").ToLower();
                if (inTempString.IndexOf(aTempString) != -1)
                {
                    aResult = aDeviceType;
                    break;
                }
            }
            return aResult;
        }
        #endregion

        public override string ToString()
        {
            // For COM port 3, baud rate 9600, node 1, name Door and Priorcount 0, this yields
            // "com3@9600@1---Door(0)".
            return Position + "@" + Assistant.ToString() + "@" + mNodeID.ToString() + "---" + mName + "(" + _priorcount.ToString() + ")";
        }

        public string GenCmdXml()
        {
            // Values are placed into the frame verbatim with no escaping. A null field adds empty
            // text, and the closing tag is preceded by a space.
            string keFrameFormat = "<CMD>"
                + "<jobtype>" + _jobType + "</jobtype>"
                + "<address>" + Position + "</address>"
                + "<addressExt>" + Assistant.ToString() + "</addressExt>"
                + "<nodeid>" + mNodeID.ToString() + "</nodeid>"
                + "<devicetype>" + mTypeString + "</devicetype>"
                + "<main_type>" + main_cmdtype + "</main_type>"
                + "<main_cmdno>" + main_cmdno.ToString() + "</main_cmdno>"
                + "<main_cmdno_sub>" + main_cmdno_sub.ToString() + "</main_cmdno_sub>"
                + "<main_address>" + main_address.ToString() + "</main_address>"
                + "<main_address_get_length>" + main_address_get_length.ToString() + "</main_address_get_length>"
                + "<main_data>" + main_data + "</main_data>"
                + "<main_len>" + main_len.ToString() + "</main_len>"
                // 单卡
                + "<ohterparams>" + _ohterParams + "</ohterparams>"
                    
                + " </CMD>";
            return keFrameFormat;
        }

        public void ClearPar()
        {
            // Restores the command defaults: type "RW", numeric fields 0, empty data and other
            // params "0". The job type, sub fields and CmdString keep their values.
            main_cmdtype = "RW";
            main_cmdno = 0;
            main_cmdno_sub = 0;
            Main_address = 0;
            Main_address_get_length = 0;
            Main_data = "";
            OhterParams = "0";
            Main_len = 0;
        }
    }
    #endregion


}
