/*
 * Stores only strDevSn, lOpCode, lUserData and lExtendParam, the four fields every type in this
 * namespace opens with, copied unchanged from the constructor's arguments.
 */
namespace AxCFaceServerSdkLib
{
    public class _DFaceServerSdkEvents_OnEventExtractFeatureEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        public _DFaceServerSdkEvents_OnEventExtractFeatureEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }
}
