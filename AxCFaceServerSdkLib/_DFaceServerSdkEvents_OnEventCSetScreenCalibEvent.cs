/*
 * Stores a device serial string and three integers in public fields that callers may read or
 * overwrite after construction.
 */
namespace AxCFaceServerSdkLib
{
    /// <summary>
    /// Provides data for the OnEventCSetScreenCalibEvent event.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCSetScreenCalibEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        /// <summary>
        /// Performs plain assignments, and a null strDevSn is accepted.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventCSetScreenCalibEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }
}
