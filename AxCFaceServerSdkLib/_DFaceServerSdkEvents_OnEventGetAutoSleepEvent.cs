/*
 * Holds a device serial, three integers and four numbered time windows, sixteen integers in all.
 * Each window is a start hour and minute plus an end hour and minute. The windows are separate
 * fields rather than an array, so code reading them must name each suffix 0 to 3 in turn.
 */
namespace AxCFaceServerSdkLib
{
    /// <summary>
    /// Provides data for the OnEventGetAutoSleepEvent event.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetAutoSleepEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        /// <summary>
        /// This is window 0. Like the other three, it is stored without checks, so nothing keeps
        /// hours within 0 to 23, minutes within 0 to 59, or the end after the start.
        /// </summary>
        public int startHour0;
        public int startMinute0;
        public int endHour0;
        public int endMinute0;
        public int startHour1;
        public int startMinute1;
        public int endHour1;
        public int endMinute1;
        public int startHour2;
        public int startMinute2;
        public int endHour2;
        public int endMinute2;
        public int startHour3;
        public int startMinute3;
        public int endHour3;
        public int endMinute3;

        /// <summary>
        /// Parameters arrive grouped by window: start hour, start minute, end hour, end minute. A
        /// caller that swaps two int arguments gets no compiler error.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventGetAutoSleepEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int startHour0, int startMinute0, int endHour0, int endMinute0, int startHour1, int startMinute1, int endHour1, int endMinute1, int startHour2, int startMinute2, int endHour2, int endMinute2, int startHour3, int startMinute3, int endHour3, int endMinute3)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.startHour0 = startHour0;
            this.startMinute0 = startMinute0;
            this.endHour0 = endHour0;
            this.endMinute0 = endMinute0;
            this.startHour1 = startHour1;
            this.startMinute1 = startMinute1;
            this.endHour1 = endHour1;
            this.endMinute1 = endMinute1;
            this.startHour2 = startHour2;
            this.startMinute2 = startMinute2;
            this.endHour2 = endHour2;
            this.endMinute2 = endMinute2;
            this.startHour3 = startHour3;
            this.startMinute3 = startMinute3;
            this.endHour3 = endHour3;
            this.endMinute3 = endMinute3;
        }
    }
}
