/*
 * Holds a device serial, three integers and five numbered ring entries with suffixes 0 to 4,
 * twenty fields in all. Each entry is an hour, a minute, a sound index and an on flag. The entries
 * are separate fields rather than an array, so code handling all five must name each suffix in
 * turn. Adding a sixth entry means a new field group and four more constructor parameters.
 */
namespace AxCFaceServerSdkLib
{
    /// <summary>
    /// Provides data for the OnEventGetRingEvent event.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetRingEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        /// <summary>
        /// This is entry 0. No entry has its hour, minute or sound index range-checked, and each
        /// bRingOn flag is stored alongside its values without clearing them when false.
        /// </summary>
        public int lRingHour0;
        public int lRingMinute0;
        public int lSoundIndex0;
        public bool bRingOn0;
        public int lRingHour1;
        public int lRingMinute1;
        public int lSoundIndex1;
        public bool bRingOn1;
        public int lRingHour2;
        public int lRingMinute2;
        public int lSoundIndex2;
        public bool bRingOn2;
        public int lRingHour3;
        public int lRingMinute3;
        public int lSoundIndex3;
        public bool bRingOn3;
        public int lRingHour4;
        public int lRingMinute4;
        public int lSoundIndex4;
        public bool bRingOn4;

        /// <summary>
        /// Takes twenty-four parameters in field order. Same-typed arguments in adjacent positions
        /// can be swapped without a compiler error, so callers must keep the hour, minute, index,
        /// flag order for each entry.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventGetRingEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lRingHour0, int lRingMinute0, int lSoundIndex0, bool bRingOn0, int lRingHour1, int lRingMinute1, int lSoundIndex1, bool bRingOn1, int lRingHour2, int lRingMinute2, int lSoundIndex2, bool bRingOn2, int lRingHour3, int lRingMinute3, int lSoundIndex3, bool bRingOn3, int lRingHour4, int lRingMinute4, int lSoundIndex4, bool bRingOn4)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lRingHour0 = lRingHour0;
            this.lRingMinute0 = lRingMinute0;
            this.lSoundIndex0 = lSoundIndex0;
            this.bRingOn0 = bRingOn0;
            this.lRingHour1 = lRingHour1;
            this.lRingMinute1 = lRingMinute1;
            this.lSoundIndex1 = lSoundIndex1;
            this.bRingOn1 = bRingOn1;
            this.lRingHour2 = lRingHour2;
            this.lRingMinute2 = lRingMinute2;
            this.lSoundIndex2 = lSoundIndex2;
            this.bRingOn2 = bRingOn2;
            this.lRingHour3 = lRingHour3;
            this.lRingMinute3 = lRingMinute3;
            this.lSoundIndex3 = lSoundIndex3;
            this.bRingOn3 = bRingOn3;
            this.lRingHour4 = lRingHour4;
            this.lRingMinute4 = lRingMinute4;
            this.lSoundIndex4 = lSoundIndex4;
            this.bRingOn4 = bRingOn4;
        }
    }
}
