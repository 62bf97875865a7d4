using System;

namespace ObdaVex
{
    /// <summary>
    /// One access event read from a TelroTix terminal (clTelroTix.GetLogData fills
    /// RecordInfoList with these).
    /// </summary>
    public class clPubEventTelroTix
    {
        public string Face_userid = "";
        public string EventShift = "";
        public DateTime EventDate;
        public string EventTime = "";
        public string EventCard = "";
        public string EventCode = "";
        public string Temperature = "";
        public string Face_deviceid = "";
        public string Face_logid = "";
        public string Deploydevice_id = "";
    }
}
