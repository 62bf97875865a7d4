/*
 * Holds a device serial and three integers. Unlike the get counterpart, it has no lMode field.
 */
namespace AxCFaceServerSdkLib
{
    /// <summary>
    /// Provides data for the OnEventCSetShowTimeModeEvent event.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCSetShowTimeModeEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        /// <summary>
        /// Copies the four arguments without range or null checks.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventCSetShowTimeModeEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }
}
