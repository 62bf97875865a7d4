using System;

namespace CalreLin
{
    /// <summary>
    /// One punch record read from a BrilaLor terminal by clBrilaLor.GetdDeviceLog. Every string
    /// member starts empty, as in HAMSFace.clPubEvent.
    /// </summary>
    public class clPubEventBrilaLor
    {
        public string Face_userid = string.Empty;
        public string Face_deviceid = string.Empty;
        public string Face_logid = string.Empty;
        public string Deploydevice_id = string.Empty;
        public DateTime EventDate;
        public string EventTime = string.Empty;
        public string EventCard = string.Empty;
        public string EventCode = string.Empty;
        public string InOut = string.Empty;
    }
}
