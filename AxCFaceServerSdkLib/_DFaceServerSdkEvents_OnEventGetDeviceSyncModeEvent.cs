/*
 * Holds a device serial, three integers and one lSyncMode value, each set once by the constructor
 * and writable afterwards.
 */
namespace AxCFaceServerSdkLib
{
    /// <summary>
    /// Provides data for the OnEventGetDeviceSyncModeEvent event.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetDeviceSyncModeEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        /// <summary>
        /// Stored as the raw integer; nothing here maps it to named modes.
        /// </summary>
        public int lSyncMode;

        public _DFaceServerSdkEvents_OnEventGetDeviceSyncModeEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lSyncMode)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lSyncMode = lSyncMode;
        }
    }
}
