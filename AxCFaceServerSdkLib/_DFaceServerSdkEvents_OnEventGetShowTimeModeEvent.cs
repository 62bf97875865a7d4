/*
 * Holds a device serial, three integers and an lMode value in public fields copied from the
 * constructor.
 */
namespace AxCFaceServerSdkLib
{
    /// <summary>
    /// Provides data for the OnEventGetShowTimeModeEvent event.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetShowTimeModeEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        /// <summary>
        /// Kept as the raw integer; nothing maps it to named modes.
        /// </summary>
        public int lMode;

        public _DFaceServerSdkEvents_OnEventGetShowTimeModeEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lMode)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lMode = lMode;
        }
    }
}
