/*
 * Adds lUserId and lSchedule to the four common fields, both copied unchanged by the constructor.
 * lSchedule is a plain int, and nothing in this class ties it to the schedule-item type's fields.
 */
namespace AxCFaceServerSdkLib
{
    public class _DFaceServerSdkEvents_OnEventGetUserScheduleEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserId;
        public int lSchedule;

        public _DFaceServerSdkEvents_OnEventGetUserScheduleEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId, int lSchedule)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserId = lUserId;
            this.lSchedule = lSchedule;
        }
    }
}
