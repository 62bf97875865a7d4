/*
 * Carries a device serial, three integers and four pairs of counts as public fields. Each pair is
 * a current count beside a maximum, for users, records, lTMPLCount and logs.
 */
namespace AxCFaceServerSdkLib
{
    /// <summary>
    /// Provides data for the OnEventGetStorageEvent event.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetStorageEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        /// <summary>
        /// No pair is checked, so a count above its maximum is kept as given. A caller working out
        /// free space must subtract for itself: lMaxUserCount 1000 minus lUserCount 250 leaves 750.
        /// </summary>
        public int lUserCount;
        public int lMaxUserCount;
        public int lRecordCount;
        public int lMaxRecordCount;
        public int lTMPLCount;
        public int lMaxTMPLCount;
        public int lLogCount;
        public int lMaxLogCount;

        public _DFaceServerSdkEvents_OnEventGetStorageEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserCount, int lMaxUserCount, int lRecordCount, int lMaxRecordCount, int lTMPLCount, int lMaxTMPLCount, int lLogCount, int lMaxLogCount)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserCount = lUserCount;
            this.lMaxUserCount = lMaxUserCount;
            this.lRecordCount = lRecordCount;
            this.lMaxRecordCount = lMaxRecordCount;
            this.lTMPLCount = lTMPLCount;
            this.lMaxTMPLCount = lMaxTMPLCount;
            this.lLogCount = lLogCount;
            this.lMaxLogCount = lMaxLogCount;
        }
    }
}
