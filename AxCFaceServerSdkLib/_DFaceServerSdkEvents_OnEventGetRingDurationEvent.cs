/*
 * Stores a device serial, three integers and an lDuration value as public fields set by the
 * constructor.
 */
namespace AxCFaceServerSdkLib
{
    /// <summary>
    /// Provides data for the OnEventGetRingDurationEvent event.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetRingDurationEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        /// <summary>
        /// Copied unchanged, with no unit conversion or lower bound applied.
        /// </summary>
        public int lDuration;

        public _DFaceServerSdkEvents_OnEventGetRingDurationEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lDuration)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lDuration = lDuration;
        }
    }
}
