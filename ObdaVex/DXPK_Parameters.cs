/*
 * Holds one set of device parameters as string properties, each backed by a private field. Every
 * setting starts as an empty string except the attendance group, which starts with fixed text
 * defaults. Nothing here validates, converts or range-checks a value, so any string, including
 * null, can be stored, and callers must parse numbers, flags or mode names themselves. The class
 * only stores and returns values, so an instance can be filled, read and refilled in any order.
 */
namespace ObdaVex
{
    /// <summary>
    /// The parameterless constructor does nothing, so the field initializers alone decide the
    /// starting value of each property.
    /// </summary>
    public class DXPK_Parameters
    {
        /// <summary>
        /// Because of the empty-string initializer, the getter returns "" rather than null until a
        /// value is assigned. A setter given null stores null, and the getter then returns null.
        /// </summary>
        private string _Live_Face_Detection_Security_Level = "";
        public string Live_Face_Detection_Security_Level
        {
            get
            {
                return _Live_Face_Detection_Security_Level;
            }
            set
            {
                _Live_Face_Detection_Security_Level = value;
            }
        }

        /// <summary>
        /// Kept as text with no unit or range enforced here, so a caller reading it as a number
        /// must handle the default "" and any non-numeric text.
        /// </summary>
        private string _Recognition_Distance = "";
        public string Recognition_Distance
        {
            get
            {
                return _Recognition_Distance;
            }
            set
            {
                _Recognition_Distance = value;
            }
        }

        private string _Application_Mode = "";
        public string Application_Mode
        {
            get
            {
                return _Application_Mode;
            }
            set
            {
                _Application_Mode = value;
            }
        }

        /// <summary>
        /// Stored independently of Application_Mode. Setting one mode string never changes the
        /// other.
        /// </summary>
        private string _Face_Recognition_Mode = "";
        public string Face_Recognition_Mode
        {
            get
            {
                return _Face_Recognition_Mode;
            }
            set
            {
                _Face_Recognition_Mode = value;
            }
        }
        /// <summary>
        /// One of three separate interval settings, alongside Recognition_Interval and
        /// Authentication_Interval further down. None of them is derived from another.
        /// </summary>
        private string _Continuous_Face_Recognition_Interval = "";
        public string Continuous_Face_Recognition_Interval
        {
            get
            {
                return _Continuous_Face_Recognition_Interval;
            }
            set
            {
                _Continuous_Face_Recognition_Interval = value;
            }
        }

        /// <summary>
        /// Stored as text with no bounds check, like Yaw_Angle below; it is "" until set.
        /// </summary>
        private string _Pitch_Angle = "";
        public string Pitch_Angle
        {
            get
            {
                return _Pitch_Angle;
            }
            set
            {
                _Pitch_Angle = value;
            }
        }

        private string _Yaw_Angle = "";
        public string Yaw_Angle
        {
            get
            {
                return _Yaw_Angle;
            }
            set
            {
                _Yaw_Angle = value;
            }
        }

        private string _Face_Grading = "";
        public string Face_Grading
        {
            get
            {
                return _Face_Grading;
            }
            set
            {
                _Face_Grading = value;
            }
        }



        /// <summary>
        /// The 11 and 1N thresholds are two separate fields, so assigning one leaves the other
        /// unchanged.
        /// </summary>
        private string _Matching_Threshold11 = "";
        public string Matching_Threshold11
        {
            get
            {
                return _Matching_Threshold11;
            }
            set
            {
                _Matching_Threshold11 = value;
            }
        }

        private string _Matching_Threshold1N = "";
        public string Matching_Threshold1N
        {
            get
            {
                return _Matching_Threshold1N;
            }
            set
            {
                _Matching_Threshold1N = value;
            }
        }

        /// <summary>
        /// The default "" is returned unchanged, so a numeric parse of an unset timeout fails
        /// unless the caller checks for empty first.
        /// </summary>
        private string _Face_Recognition_Timeout_Value = "";
        public string Face_Recognition_Timeout_Value
        {
            get
            {
                return _Face_Recognition_Timeout_Value;
            }
            set
            {
                _Face_Recognition_Timeout_Value = value;
            }
        }

        /// <summary>
        /// ECO_Mode, ECO_Mode_Threshold, ECO_Mode11 and ECO_Mode1N are four independent fields.
        /// None is computed from, or cleared by, another.
        /// </summary>
        private string _ECO_Mode = "";
        public string ECO_Mode
        {
            get
            {
                return _ECO_Mode;
            }
            set
            {
                _ECO_Mode = value;
            }
        }

        private string _ECO_Mode_Threshold = "";
        public string ECO_Mode_Threshold
        {
            get
            {
                return _ECO_Mode_Threshold;
            }
            set
            {
                _ECO_Mode_Threshold = value;
            }
        }

        private string _ECO_Mode11 = "";
        public string ECO_Mode11
        {
            get
            {
                return _ECO_Mode11;
            }
            set
            {
                _ECO_Mode11 = value;
            }
        }

        private string _ECO_Mode1N = "";
        public string ECO_Mode1N
        {
            get
            {
                return _ECO_Mode1N;
            }
            set
            {
                _ECO_Mode1N = value;
            }
        }











        /// <summary>
        /// The enable flag and Hard_Hat_Reminder_Strategy below are separate strings. This class
        /// does not tie the strategy to whether the flag is set.
        /// </summary>
        private string _Enable_Hard_Hat_Detection = "";
        public string Enable_Hard_Hat_Detection
        {
            get
            {
                return _Enable_Hard_Hat_Detection;
            }
            set
            {
                _Enable_Hard_Hat_Detection = value;
            }
        }

        private string _Hard_Hat_Reminder_Strategy = "";
        public string Hard_Hat_Reminder_Strategy
        {
            get
            {
                return _Hard_Hat_Reminder_Strategy;
            }
            set
            {
                _Hard_Hat_Reminder_Strategy = value;
            }
        }



        /// <summary>
        /// The detection flag and the without-mask strategy below are stored separately, with no
        /// check that one agrees with the other.
        /// </summary>
        private string _Face_with_Mask_Detection = "";
        public string Face_with_Mask_Detection
        {
            get
            {
                return _Face_with_Mask_Detection;
            }
            set
            {
                _Face_with_Mask_Detection = value;
            }
        }

        private string _Face_without_Mask_Strategy = "";
        public string Face_without_Mask_Strategy
        {
            get
            {
                return _Face_without_Mask_Strategy;
            }
            set
            {
                _Face_without_Mask_Strategy = value;
            }
        }

        /// <summary>
        /// Kept apart from Matching_Threshold1N, so a caller that wants a distinct masked-face
        /// value must set this field explicitly. Otherwise it stays "".
        /// </summary>
        private string _Face_with_Mask_1N_Matching_Threshold = "";
        public string Face_with_Mask_1N_Matching_Threshold
        {
            get
            {
                return _Face_with_Mask_1N_Matching_Threshold;
            }
            set
            {
                _Face_with_Mask_1N_Matching_Threshold = value;
            }
        }

        /// <summary>
        /// A fourth threshold string beside Matching_Threshold1N, ECO_Mode1N and the masked 1N
        /// value above. No relation between them is enforced here.
        /// </summary>
        private string _Face_with_Mask_1N_Matching_Threshold_ECO_Mode = "";
        public string Face_with_Mask_1N_Matching_Threshold_ECO_Mode
        {
            get
            {
                return _Face_with_Mask_1N_Matching_Threshold_ECO_Mode;
            }
            set
            {
                _Face_with_Mask_1N_Matching_Threshold_ECO_Mode = value;
            }
        }




        /// <summary>
        /// Stored as text like every other setting. No allowed set of values is checked on
        /// assignment.
        /// </summary>
        private string _Authentication = "";
        public string Authentication
        {
            get
            {
                return _Authentication;
            }
            set
            {
                _Authentication = value;
            }
        }

        private string _Recognition_Interval = "";
        public string Recognition_Interval
        {
            get
            {
                return _Recognition_Interval;
            }
            set
            {
                _Recognition_Interval = value;
            }
        }

        private string _Authentication_Interval = "";
        public string Authentication_Interval
        {
            get
            {
                return _Authentication_Interval;
            }
            set
            {
                _Authentication_Interval = value;
            }
        }

        /// <summary>
        /// Stored separately from Max_Authentication_Failed_Attemptss below. The class does not
        /// compare the two or turn either into a count.
        /// </summary>
        private string _Alarm_of_Max_Failed_Attempts = "";
        public string Alarm_of_Max_Failed_Attempts
        {
            get
            {
                return _Alarm_of_Max_Failed_Attempts;
            }
            set
            {
                _Alarm_of_Max_Failed_Attempts = value;
            }
        }

        private string _Max_Authentication_Failed_Attemptss = "";
        public string Max_Authentication_Failed_Attemptss
        {
            get
            {
                return _Max_Authentication_Failed_Attemptss;
            }
            set
            {
                _Max_Authentication_Failed_Attemptss = value;
            }
        }

        private string _Tampering_Detection = "";
        public string Tampering_Detection
        {
            get
            {
                return _Tampering_Detection;
            }
            set
            {
                _Tampering_Detection = value;
            }
        }

        /// <summary>
        /// Defaults to "" like the other flags above. Any truthy or falsy meaning comes only from
        /// how callers read the string.
        /// </summary>
        private string _Enable_Card_No_Reversing = "";
        public string Enable_Card_No_Reversing
        {
            get
            {
                return _Enable_Card_No_Reversing;
            }
            set
            {
                _Enable_Card_No_Reversing = value;
            }
        }



        /// <summary>
        /// Unlike the settings above, this one starts non-empty, so a fresh instance reports
        /// "disable" rather than "".
        /// </summary>
        private string _AttendanceMode = "disable";
        public string AttendanceMode
        {
            get
            {
                return _AttendanceMode;
            }
            set
            {
                _AttendanceMode = value;
            }
        }

        /// <summary>
        /// The default is the text "false", not a bool, so callers must compare strings, and case
        /// matters to an ordinal comparison.
        /// </summary>
        private string _AttendanceMode_reqAttendanceStatus = "false";
        public string AttendanceMode_reqAttendanceStatus
        {
            get
            {
                return _AttendanceMode_reqAttendanceStatus;
            }
            set
            {
                _AttendanceMode_reqAttendanceStatus = value;
            }
        }

        /// <summary>
        /// The six attendance names start with English labels that differ in capitalization, for
        /// example "check in" versus "break Out". A setter replaces a label wholesale.
        /// </summary>
        private string _attendanceName_checkin = "check in";
        public string AttendanceName_checkin
        {
            get
            {
                return _attendanceName_checkin;
            }
            set
            {
                _attendanceName_checkin = value;
            }
        }

        private string _attendanceName_checkout = "check out";
        public string AttendanceName_checkout
        {
            get
            {
                return _attendanceName_checkout;
            }
            set
            {
                _attendanceName_checkout = value;
            }
        }

        private string _attendanceName_breakout = "break Out";
        public string AttendanceName_breakout
        {
            get
            {
                return _attendanceName_breakout;
            }
            set
            {
                _attendanceName_breakout = value;
            }
        }

        private string _attendanceName_breakin = "break In";
        public string AttendanceName_breakin
        {
            get
            {
                return _attendanceName_breakin;
            }
            set
            {
                _attendanceName_breakin = value;
            }
        }

        private string _attendanceName_overtimein = "overtime In";
        public string AttendanceName_overtimein
        {
            get
            {
                return _attendanceName_overtimein;
            }
            set
            {
                _attendanceName_overtimein = value;
            }
        }

        private string _attendanceName_overtimeout = "overtime Out";
        public string AttendanceName_overtimeout
        {
            get
            {
                return _attendanceName_overtimeout;
            }
            set
            {
                _attendanceName_overtimeout = value;
            }
        }














        /// <summary>
        /// No work is done here. The field initializers above have already set each value.
        /// </summary>
        public DXPK_Parameters()
        {
        }
    }
}
