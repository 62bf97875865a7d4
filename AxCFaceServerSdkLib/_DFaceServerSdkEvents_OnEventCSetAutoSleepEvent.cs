/*
 * Stores a device serial and three integers as public fields that the constructor fills once and
 * any holder can change later.
 */
namespace AxCFaceServerSdkLib
{
    /// <summary>
    /// Provides data for the OnEventCSetAutoSleepEvent event.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCSetAutoSleepEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        /// <summary>
        /// The assignments use this because each parameter hides its field.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventCSetAutoSleepEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }
}
