/*
 * Adds lTimeout to the four common fields, and the constructor copies all five arguments as given.
 * The timeout has no range check, so zero or negative values are kept.
 */
namespace AxCFaceServerSdkLib
{
    public class _DFaceServerSdkEvents_OnEventGetRecognizeTimeOutEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lTimeout;

        public _DFaceServerSdkEvents_OnEventGetRecognizeTimeOutEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lTimeout)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lTimeout = lTimeout;
        }
    }
}
