/*
 * Holds device information as eight strings after the four common fields. The constructor copies
 * all twelve arguments as given and parses none of the version strings.
 */
namespace AxCFaceServerSdkLib
{
    public class _DFaceServerSdkEvents_OnEventGetSysDeviceInfoEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        /// <summary>
        /// strProductID through strArithmeticVer are eight consecutive string parameters, so their
        /// order in a call is the only thing mapping each value to its field, and a swapped pair
        /// compiles.
        /// </summary>
        public string strProductID;
        /// <summary>
        /// strSN is stored separately from strDevSn, and the constructor does not compare the two.
        /// </summary>
        public string strSN;
        public string strSoftwareVer;
        public string strHardwareVer;
        public string strUbootVer;
        public string strKernelVer;
        public string strProtocolVer;
        public string strArithmeticVer;

        public _DFaceServerSdkEvents_OnEventGetSysDeviceInfoEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, string strProductID, string strSN, string strSoftwareVer, string strHardwareVer, string strUbootVer, string strKernelVer, string strProtocolVer, string strArithmeticVer)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.strProductID = strProductID;
            this.strSN = strSN;
            this.strSoftwareVer = strSoftwareVer;
            this.strHardwareVer = strHardwareVer;
            this.strUbootVer = strUbootVer;
            this.strKernelVer = strKernelVer;
            this.strProtocolVer = strProtocolVer;
            this.strArithmeticVer = strArithmeticVer;
        }
    }
}
