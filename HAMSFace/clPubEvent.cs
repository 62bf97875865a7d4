/*
 * Holds one device event as strings plus a DateTime. Every string field starts as string.Empty, so
 * reads never see null unless a caller assigns null. NewEventCode has no setter and changes only
 * when doNewEventCode copies the current EventCode into it. Callers must set EventCode first and
 * call doNewEventCode again after any later change. newEvent sits alongside with just two private
 * string fields that start empty.
 */
using System;

namespace HAMSFace
{
    public class clPubEvent
    {
        private string _machineType = string.Empty;
        public string MachineType
        {
            get { return _machineType; }
            set { _machineType = value; }
        }

        private string _eventType = string.Empty;
        public string EventType
        {
            get { return _eventType; }
            set { _eventType = value; }
        }

        /// <summary>
        /// DateTime is a value type, so this holds default(DateTime), not null, until EventDate is
        /// set.
        /// </summary>
        private DateTime _eventDate;
        public DateTime EventDate
        {
            get { return _eventDate; }
            set { _eventDate = value; }
        }

        /// <summary>
        /// Kept as a string separate from EventDate; nothing here keeps the two consistent.
        /// </summary>
        private string _eventTime = string.Empty;
        public string EventTime
        {
            get { return _eventTime; }
            set { _eventTime = value; }
        }

        private string _eventCode = string.Empty;
        public string EventCode
        {
            get { return _eventCode; }
            set { _eventCode = value; }
        }

        private string _eventCard = string.Empty;
        public string EventCard
        {
            get { return _eventCard; }
            set { _eventCard = value; }
        }


        private string _eventShift = string.Empty;
        public string EventShift
        {
            get { return _eventShift; }
            set { _eventShift = value; }
        }

        private string _readerNo = string.Empty;
        public string ReaderNo
        {
            get { return _readerNo; }
            set { _readerNo = value; }
        }

        private string _IsKey = string.Empty;
        public string IsKey
        {
            get { return _IsKey; }
            set { _IsKey = value; }
        }

        private string _InOut = string.Empty;
        public string InOut
        {
            get { return _InOut; }
            set { _InOut = value; }
        }


        private string _Card_Type = string.Empty;
        public string Card_Type
        {
            get { return _Card_Type; }
            set { _Card_Type = value; }
        }

        private string _seq = string.Empty;
        public string Seq
        {
            get { return _seq; }
            set { _seq = value; }
        }

        private string _orgData = string.Empty;
        public string OrgData
        {
            get { return _orgData; }
            set { _orgData = value; }
        }

        private string _IsCompress = string.Empty;
        public string IsCompress
        {
            get { return _IsCompress; }
            set { _IsCompress = value; }
        }

        private string _newEventCode = string.Empty;
        public string NewEventCode
        {
            get { return _newEventCode; }
        }

        /// <summary>
        /// Copies the code as it is at call time. For example, EventCode "A" then doNewEventCode
        /// gives NewEventCode "A", and setting EventCode to "B" afterwards still leaves it "A".
        /// </summary>
        public void doNewEventCode()
        {
            _newEventCode = _eventCode;
        }
    }


    public class newEvent
    {
        private string newtype = string.Empty;
        private string oldcode = string.Empty;
    }
}
