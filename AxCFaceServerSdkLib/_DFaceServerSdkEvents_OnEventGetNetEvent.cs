/*
 * Carries a device serial, three integers and four strings, szIP, szMask, szGateway and szDns, as
 * public fields.
 */
namespace AxCFaceServerSdkLib
{
    /// <summary>
    /// Provides data for the OnEventGetNetEvent event.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetNetEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        /// <summary>
        /// All four are kept as plain strings. Nothing parses them or checks their format, and null
        /// is stored as null.
        /// </summary>
        public string szIP;
        public string szMask;
        public string szGateway;
        public string szDns;

        public _DFaceServerSdkEvents_OnEventGetNetEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, string szIP, string szMask, string szGateway, string szDns)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.szIP = szIP;
            this.szMask = szMask;
            this.szGateway = szGateway;
            this.szDns = szDns;
        }
    }
}
