/*
 * Carries one device serial and three integer values as public fields. The constructor is the only
 * code, and it simply copies its arguments.
 */
namespace AxCFaceServerSdkLib
{
    /// <summary>
    /// Provides data for the OnEventCSetDeviceSyncModeEvent event.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCSetDeviceSyncModeEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        /// <summary>
        /// Zero or negative integers pass through unchanged.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventCSetDeviceSyncModeEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }
}
