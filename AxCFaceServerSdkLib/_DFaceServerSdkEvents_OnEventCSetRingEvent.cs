/*
 * Keeps a device serial and three integers as public fields, without the twenty ring fields of the
 * get counterpart.
 */
namespace AxCFaceServerSdkLib
{
    /// <summary>
    /// Provides data for the OnEventCSetRingEvent event.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCSetRingEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        /// <summary>
        /// The constructor only copies and performs no checks.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventCSetRingEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }
}
