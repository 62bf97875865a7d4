/*
 * Has the same four-field layout as the other four-field types here. The WithType in its name adds
 * no field, and the constructor just stores its four arguments.
 */
namespace AxCFaceServerSdkLib
{
    public class _DFaceServerSdkEvents_OnEventSetRealTimeVoiceWithTypeEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        public _DFaceServerSdkEvents_OnEventSetRealTimeVoiceWithTypeEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }
}
