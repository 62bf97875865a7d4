/*
 * Holds a device serial and three integers only. The three threshold integers found in the get
 * counterpart are not carried here.
 */
namespace AxCFaceServerSdkLib
{
    /// <summary>
    /// Provides data for the OnEventCSetRecogThresholdEvent event.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCSetRecogThresholdEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        /// <summary>
        /// Values are stored verbatim, including negatives.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventCSetRecogThresholdEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }
}
