/*
 * Stores a device serial, three integers and an lTime value as public fields copied from the
 * constructor.
 */
namespace AxCFaceServerSdkLib
{
    /// <summary>
    /// Provides data for the OnEventGetDoorDelayEvent event.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetDoorDelayEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        /// <summary>
        /// Kept as passed, with no unit attached or converted.
        /// </summary>
        public int lTime;

        public _DFaceServerSdkEvents_OnEventGetDoorDelayEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lTime)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lTime = lTime;
        }
    }
}
