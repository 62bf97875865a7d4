/*
 * Bundles the values of one event each into a plain object, with one class per event kind. Each
 * constructor takes its values by position and copies every parameter into the public field of the
 * same name, with no checks, conversions or defaults, so an instance holds exactly what the caller
 * passed and stays writable afterward. Every class starts with the same four values, strDevSn,
 * lOpCode, lUserData and lExtendParam, in that order, followed by values of its own. The classes
 * share no state, call no other code and need no call order beyond construction.
 */
namespace AxCFaceServerSdkLib
{
    /// <summary>
    /// Holds one access record with a photo, followed by a strMacAndCustomCode string that no other
    /// class here carries. lPhotoLen and strBase64PhotoData are stored side by side but never
    /// compared, so a length of 0 with a non-empty string, or the reverse, is kept as given; code
    /// that decodes the photo should not rely on one to predict the other.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventTrapDZAccessEvent
    {
        /// <summary>
        /// Fourteen positional parameters, ten of them int; two ints swapped at the call site, for
        /// example lScore and lStatus, still compile and land in each other's fields, so callers
        /// must match this order exactly. Null strings are stored as null.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventTrapDZAccessEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId, string strRecTime, int lRecType, int lScore, int lStatus, int lPhotoType, int lPhotoLen, int lReason, string strBase64PhotoData, string strMacAndCustomCode)
        {
            // Strings are stored by reference and ints by value; no class here overrides Equals or
            // GetHashCode, so two instances holding equal values are still unequal under == and
            // count as different keys in a dictionary.
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserId = lUserId;
            this.strRecTime = strRecTime;
            this.lRecType = lRecType;
            this.lScore = lScore;
            this.lStatus = lStatus;
            this.lPhotoType = lPhotoType;
            this.lPhotoLen = lPhotoLen;
            this.lReason = lReason;
            this.strBase64PhotoData = strBase64PhotoData;
            this.strMacAndCustomCode = strMacAndCustomCode;
        }

        /// <summary>
        /// These fields come after the constructor but are filled by it; the assignments go by
        /// name, so reordering the fields changes nothing, while a new field without a matching
        /// parameter and assignment stays at its default, null for strings and 0 for ints.
        /// </summary>
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserId;
        /// <summary>
        /// strRecTime is kept as text and never parsed, so any format, an empty string or null
        /// passes through unchanged; parsing it, and handling a failure to parse, falls to whoever
        /// reads the field.
        /// </summary>
        public string strRecTime;
        public int lRecType;
        public int lScore;
        public int lStatus;
        public int lPhotoType;
        public int lPhotoLen;
        public int lReason;
        /// <summary>
        /// Kept as Base64 text and never decoded here, so an invalid string surfaces only when a
        /// reader passes it to a decoder such as Convert.FromBase64String, which throws
        /// FormatException on malformed input.
        /// </summary>
        public string strBase64PhotoData;
        public string strMacAndCustomCode;
    }

    /// <summary>
    /// Carries a device address as strDeviceIP and a port as lPort after the common four values.
    /// Neither is checked: the string is not parsed as an address and the port is not limited to 0
    /// through 65535, so a value such as 70000 or -1 is stored as given.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetIpPortEvent
    {
        /// <summary>
        /// lPort and the three leading ints share one type, so their position in the call alone
        /// decides which field each value reaches.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventGetIpPortEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, string strDeviceIP, int lPort)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.strDeviceIP = strDeviceIP;
            this.lPort = lPort;
        }

        /// <summary>
        /// The fields are public and the class is a reference type, so a handler that changes one
        /// changes it for every other holder of the same instance.
        /// </summary>
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public string strDeviceIP;
        public int lPort;
    }

    /// <summary>
    /// The same access record as the first class plus strCardNo and three GPS values, without
    /// strMacAndCustomCode, and with strCardNo placed between lUserId and strRecTime. Argument
    /// positions therefore differ from the first class even where names match, so code that builds
    /// both from one source must map each value by name, not by position.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCTrapAccessWithCardNo_GPSEvent
    {
        public _DFaceServerSdkEvents_OnEventCTrapAccessWithCardNo_GPSEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId, string strCardNo, string strRecTime, int lRecType, int lScore, int lStatus, string gPSLong, string gPSLat, string gPSTimeStamp, int lPhotoType, int lPhotoLen, int lReason, string strBase64PhotoData)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserId = lUserId;
            this.strCardNo = strCardNo;
            this.strRecTime = strRecTime;
            this.lRecType = lRecType;
            this.lScore = lScore;
            this.lStatus = lStatus;
            // gPSLong, gPSLat and gPSTimeStamp stay strings; no number or time is parsed from
            // them, so "abc" or null is stored as readily as a well-formed coordinate.
            this.gPSLong = gPSLong;
            this.gPSLat = gPSLat;
            this.gPSTimeStamp = gPSTimeStamp;
            this.lPhotoType = lPhotoType;
            this.lPhotoLen = lPhotoLen;
            this.lReason = lReason;
            this.strBase64PhotoData = strBase64PhotoData;
        }

        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserId;
        public string strCardNo;
        public string strRecTime;
        public int lRecType;
        public int lScore;
        public int lStatus;
        public string gPSLong;
        public string gPSLat;
        public string gPSTimeStamp;
        public int lPhotoType;
        public int lPhotoLen;
        public int lReason;
        public string strBase64PhotoData;
    }

    /// <summary>
    /// Takes the same eighteen values, with the same names and order, as the class that follows, so
    /// one mapping routine can fill either; they differ only in type, and a method that takes one
    /// will not accept the other. Against the trap record above it adds lCurrent and lTotal, names
    /// the card and time strCard and recdTime, calls the record kind lType and has no lPhotoType.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCGetSingleUserSuccessAccessWithCardNo_GPSEvent
    {
        public _DFaceServerSdkEvents_OnEventCGetSingleUserSuccessAccessWithCardNo_GPSEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrent, int lTotal, int lUserId, string strCard, string recdTime, int lType, int lScore, int lStatus, string gPSLong, string gPSLat, string gPSTimeStamp, int lPhotoLen, int lReason, string strBase64PhotoData)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            // lCurrent and lTotal are stored independently; nothing requires lCurrent to be at
            // most lTotal or either to be positive, so a reader that wants to detect the last
            // item, for instance lCurrent 5 with lTotal 5, has to compare them itself.
            this.lCurrent = lCurrent;
            this.lTotal = lTotal;
            this.lUserId = lUserId;
            this.strCard = strCard;
            this.recdTime = recdTime;
            this.lType = lType;
            this.lScore = lScore;
            this.lStatus = lStatus;
            this.gPSLong = gPSLong;
            this.gPSLat = gPSLat;
            this.gPSTimeStamp = gPSTimeStamp;
            this.lPhotoLen = lPhotoLen;
            this.lReason = lReason;
            this.strBase64PhotoData = strBase64PhotoData;
        }

        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lCurrent;
        public int lTotal;
        public int lUserId;
        public string strCard;
        public string recdTime;
        public int lType;
        public int lScore;
        public int lStatus;
        public string gPSLong;
        public string gPSLat;
        public string gPSTimeStamp;
        public int lPhotoLen;
        public int lReason;
        public string strBase64PhotoData;
    }

    /// <summary>
    /// Identical in shape to the previous class, so what is noted there about lCurrent, lTotal, the
    /// GPS strings and the photo length holds here as well; adding a field to only one of the two
    /// leaves a shared mapping routine setting it on one type alone.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCGetAllUsersAccessWithCardNo_GPSEvent
    {
        public _DFaceServerSdkEvents_OnEventCGetAllUsersAccessWithCardNo_GPSEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrent, int lTotal, int lUserId, string strCard, string recdTime, int lType, int lScore, int lStatus, string gPSLong, string gPSLat, string gPSTimeStamp, int lPhotoLen, int lReason, string strBase64PhotoData)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lCurrent = lCurrent;
            this.lTotal = lTotal;
            this.lUserId = lUserId;
            this.strCard = strCard;
            this.recdTime = recdTime;
            this.lType = lType;
            this.lScore = lScore;
            this.lStatus = lStatus;
            this.gPSLong = gPSLong;
            this.gPSLat = gPSLat;
            this.gPSTimeStamp = gPSTimeStamp;
            this.lPhotoLen = lPhotoLen;
            this.lReason = lReason;
            this.strBase64PhotoData = strBase64PhotoData;
        }

        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lCurrent;
        public int lTotal;
        public int lUserId;
        public string strCard;
        public string recdTime;
        public int lType;
        public int lScore;
        public int lStatus;
        public string gPSLong;
        public string gPSLat;
        public string gPSTimeStamp;
        public int lPhotoLen;
        public int lReason;
        public string strBase64PhotoData;
    }

    /// <summary>
    /// Adds only lAlarmType to the common four values; the int is stored without a range check, so
    /// any mapping of its values to meanings lives outside this class.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventTrapUploadMagenticEvent
    {
        public _DFaceServerSdkEvents_OnEventTrapUploadMagenticEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lAlarmType)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lAlarmType = lAlarmType;
        }

        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lAlarmType;
    }

    /// <summary>
    /// Follows the first class's record without strMacAndCustomCode, with lIndex inserted right
    /// after the common four values, so every later argument sits one place further along than in
    /// the first class.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCTrapAccess_EXEvent
    {
        public _DFaceServerSdkEvents_OnEventCTrapAccess_EXEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lIndex, int lUserId, string strRecTime, int lRecType, int lScore, int lStatus, int lPhotoType, int lPhotoLen, int lReason, string strBase64PhotoData)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lIndex = lIndex;
            this.lUserId = lUserId;
            this.strRecTime = strRecTime;
            this.lRecType = lRecType;
            this.lScore = lScore;
            this.lStatus = lStatus;
            this.lPhotoType = lPhotoType;
            this.lPhotoLen = lPhotoLen;
            this.lReason = lReason;
            this.strBase64PhotoData = strBase64PhotoData;
        }

        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lIndex;
        public int lUserId;
        public string strRecTime;
        public int lRecType;
        public int lScore;
        public int lStatus;
        public int lPhotoType;
        public int lPhotoLen;
        public int lReason;
        public string strBase64PhotoData;
    }

    /// <summary>
    /// Carries a full user entry: type, id, strCarNo, name, verify mode, and a photo and a feature,
    /// each as a Base64 string beside a separate length. lPhotoLen and lFeaLen are never checked
    /// against their strings. The modify class below takes the same fourteen parameters in the same
    /// order, so one routine can fill both.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventTrapAddUser_EXEvent
    {
        /// <summary>
        /// strCarNo and strUserName are adjacent strings, and the ints before them are all int;
        /// exchanging any such pair in a call compiles and silently stores each value in the
        /// other's field.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventTrapAddUser_EXEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lIndex, int lUserType, int lUserId, string strCarNo, string strUserName, int lVerifyMode, int lPhotoLen, string strBase64Photo, int lFeaLen, string strBase64Feature)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lIndex = lIndex;
            this.lUserType = lUserType;
            this.lUserId = lUserId;
            this.strCarNo = strCarNo;
            this.strUserName = strUserName;
            this.lVerifyMode = lVerifyMode;
            this.lPhotoLen = lPhotoLen;
            this.strBase64Photo = strBase64Photo;
            this.lFeaLen = lFeaLen;
            this.strBase64Feature = strBase64Feature;
        }

        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lIndex;
        public int lUserType;
        public int lUserId;
        public string strCarNo;
        public string strUserName;
        public int lVerifyMode;
        public int lPhotoLen;
        public string strBase64Photo;
        public int lFeaLen;
        public string strBase64Feature;
    }

    /// <summary>
    /// Holds only the first seven values of the add and modify classes, ending at lUserId, with no
    /// card, name, photo or feature, so a reader of a delete record has no such fields to consult.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventTrapDelUser_EXEvent
    {
        public _DFaceServerSdkEvents_OnEventTrapDelUser_EXEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lIndex, int lUserType, int lUserId)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lIndex = lIndex;
            this.lUserType = lUserType;
            this.lUserId = lUserId;
        }

        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lIndex;
        public int lUserType;
        public int lUserId;
    }

    /// <summary>
    /// Same fourteen parameters, names and order as the add class above, so the same construction
    /// code serves both; only the type tells a modification from an addition.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventTrapModUser_EXEvent
    {
        public _DFaceServerSdkEvents_OnEventTrapModUser_EXEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lIndex, int lUserType, int lUserId, string strCarNo, string strUserName, int lVerifyMode, int lPhotoLen, string strBase64Photo, int lFeaLen, string strBase64Feature)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lIndex = lIndex;
            this.lUserType = lUserType;
            this.lUserId = lUserId;
            this.strCarNo = strCarNo;
            this.strUserName = strUserName;
            this.lVerifyMode = lVerifyMode;
            this.lPhotoLen = lPhotoLen;
            this.strBase64Photo = strBase64Photo;
            this.lFeaLen = lFeaLen;
            this.strBase64Feature = strBase64Feature;
        }

        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lIndex;
        public int lUserType;
        public int lUserId;
        public string strCarNo;
        public string strUserName;
        public int lVerifyMode;
        public int lPhotoLen;
        public string strBase64Photo;
        public int lFeaLen;
        public string strBase64Feature;
    }

    /// <summary>
    /// Pairs a card number with a feature string and its length lFeaLen; the feature field here is
    /// strBase64FeatureData rather than the strBase64Feature of the user classes, so code shared
    /// between them must name each field separately.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventTrapFeatrueCardNoEvent
    {
        public _DFaceServerSdkEvents_OnEventTrapFeatrueCardNoEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, string strCardNo, int lFeaLen, string strBase64FeatureData)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.strCardNo = strCardNo;
            this.lFeaLen = lFeaLen;
            this.strBase64FeatureData = strBase64FeatureData;
        }

        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public string strCardNo;
        public int lFeaLen;
        public string strBase64FeatureData;
    }

    /// <summary>
    /// Carries lUserId after the common four values and nothing else, the same shape as the
    /// set-password and add-user-and-feature classes further down, though the three types are not
    /// interchangeable.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventSetStudentNOEvent
    {
        public _DFaceServerSdkEvents_OnEventSetStudentNOEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserId = lUserId;
        }

        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserId;
    }

    /// <summary>
    /// Holds only the common four values; any result reaches a handler only through lOpCode,
    /// lUserData or lExtendParam, since no other field exists. Seven other classes below share this
    /// bare shape.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventSetRecogModeEvent
    {
        public _DFaceServerSdkEvents_OnEventSetRecogModeEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }

        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
    }

    /// <summary>
    /// Adds a single int, lStat, stored as given; the class does not define which values are valid.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventTrapLockMainStatEvent
    {
        public _DFaceServerSdkEvents_OnEventTrapLockMainStatEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lStat)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lStat = lStat;
        }

        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lStat;
    }

    /// <summary>
    /// Adds a status string strStat and a count lCount; the count is neither derived from the
    /// string nor checked against it, so a count of 3 with an empty string is kept as is.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventTrapUdisMcuStatEvent
    {
        public _DFaceServerSdkEvents_OnEventTrapUdisMcuStatEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, string strStat, int lCount)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.strStat = strStat;
            this.lCount = lCount;
        }

        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public string strStat;
        public int lCount;
    }

    /// <summary>
    /// Common four values only; the information itself travels in the get counterpart that follows,
    /// not here.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventSetCustomInfoEvent
    {
        public _DFaceServerSdkEvents_OnEventSetCustomInfoEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }

        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
    }

    /// <summary>
    /// Carries strCustInfo as one opaque string after the common four values; nothing here splits,
    /// trims or bounds its length.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetCustomInfoEvent
    {
        public _DFaceServerSdkEvents_OnEventGetCustomInfoEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, string strCustInfo)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.strCustInfo = strCustInfo;
        }

        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public string strCustInfo;
    }

    /// <summary>
    /// Common four values only; the machine details arrive in the get counterpart that follows.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventSetMachineInfoEvent
    {
        public _DFaceServerSdkEvents_OnEventSetMachineInfoEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }

        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
    }

    /// <summary>
    /// Adds two strings, an int lDevieID and strOverTimeInfo. Code that reads the id by name must
    /// use the spelling lDevieID exactly; it and strDevSn are separate values that nothing here
    /// links.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetMachineInfoEvent
    {
        public _DFaceServerSdkEvents_OnEventGetMachineInfoEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, string strDeviceName, string strDeviceAddr, int lDevieID, string strOverTimeInfo)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.strDeviceName = strDeviceName;
            this.strDeviceAddr = strDeviceAddr;
            this.lDevieID = lDevieID;
            this.strOverTimeInfo = strOverTimeInfo;
        }

        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public string strDeviceName;
        public string strDeviceAddr;
        public int lDevieID;
        public string strOverTimeInfo;
    }

    /// <summary>
    /// Common four values only; any state this event reports can be carried only in those four, as
    /// the class has no other field.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventTrapNetOnOffEvent
    {
        public _DFaceServerSdkEvents_OnEventTrapNetOnOffEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }

        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
    }

    /// <summary>
    /// Pairs lCount with strDataBuf; the buffer is one string whose layout is not defined here, and
    /// lCount is not checked against it, so a reader must not assume the buffer holds lCount
    /// entries without verifying that itself.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetUserListEvent
    {
        public _DFaceServerSdkEvents_OnEventGetUserListEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCount, string strDataBuf)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lCount = lCount;
            this.strDataBuf = strDataBuf;
        }

        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lCount;
        public string strDataBuf;
    }

    /// <summary>
    /// Carries lCurrentCount and lTotalCount, two plain ints with no check between them, so
    /// progress such as 30 of 120 must be computed by the reader, and an integer division by a
    /// total of 0 would throw in the reader's code, not here.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetLFMModelLibEvent
    {
        public _DFaceServerSdkEvents_OnEventGetLFMModelLibEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentCount, int lTotalCount)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lCurrentCount = lCurrentCount;
            this.lTotalCount = lTotalCount;
        }

        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lCurrentCount;
        public int lTotalCount;
    }

    /// <summary>
    /// Adds a single int, lProInfo, stored without a range check.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventLfmTrainEvent
    {
        public _DFaceServerSdkEvents_OnEventLfmTrainEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lProInfo)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lProInfo = lProInfo;
        }

        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lProInfo;
    }

    /// <summary>
    /// Common four values only, like the other bare classes in this file.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventUsbDeviceConnectEvent
    {
        public _DFaceServerSdkEvents_OnEventUsbDeviceConnectEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }

        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
    }

    /// <summary>
    /// Common four values only; the switch states themselves travel in the get counterpart that
    /// follows.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventSetAutoSleepSwitchEvent
    {
        public _DFaceServerSdkEvents_OnEventSetAutoSleepSwitchEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }

        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
    }

    /// <summary>
    /// Adds four bools, bIsTime0On through bIsTime3On, one per numbered slot 0 to 3; all four are
    /// required parameters, so the default of false applies only to a field added later without an
    /// assignment.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetAutoSleepSwitchEvent
    {
        public _DFaceServerSdkEvents_OnEventGetAutoSleepSwitchEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, bool bIsTime0On, bool bIsTime1On, bool bIsTime2On, bool bIsTime3On)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.bIsTime0On = bIsTime0On;
            this.bIsTime1On = bIsTime1On;
            this.bIsTime2On = bIsTime2On;
            this.bIsTime3On = bIsTime3On;
        }

        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public bool bIsTime0On;
        public bool bIsTime1On;
        public bool bIsTime2On;
        public bool bIsTime3On;
    }

    /// <summary>
    /// Holds a user id and strPassword as a plain public string field; the class does not override
    /// ToString, so logging an instance prints only the type name, while logging the field prints
    /// the password text itself.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetUserPasswordEvent
    {
        public _DFaceServerSdkEvents_OnEventGetUserPasswordEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId, string strPassword)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserId = lUserId;
            this.strPassword = strPassword;
        }

        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserId;
        public string strPassword;
    }

    /// <summary>
    /// Common four values plus lUserId; the password itself is not carried in this class.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventSetUserPasswordEvent
    {
        public _DFaceServerSdkEvents_OnEventSetUserPasswordEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserId = lUserId;
        }

        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserId;
    }

    /// <summary>
    /// Common four values plus lUserId, the same shape as the set-password and student-number
    /// classes.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventAddUserAndFeatureEvent
    {
        public _DFaceServerSdkEvents_OnEventAddUserAndFeatureEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserId = lUserId;
        }

        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserId;
    }

    /// <summary>
    /// Enrollment data with card number, a feature and a photo, each Base64 string beside its
    /// length. Names differ from the trap-enroll class below: here lFeatureLen and
    /// strBase64FeatureData, there lFeaLen and strBase64Feature; here lPhotoType and
    /// strBase64PhotoData, there no photo type and strBase64Photo. The parameter lists differ as
    /// well, so a call written for one constructor does not fit the other.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventEnrollUserWithCardEvent
    {
        public _DFaceServerSdkEvents_OnEventEnrollUserWithCardEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId, string strCardNo, int lFeatureLen, string strBase64FeatureData, int lPhotoType, int lPhotoLen, string strBase64PhotoData)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserId = lUserId;
            this.strCardNo = strCardNo;
            this.lFeatureLen = lFeatureLen;
            this.strBase64FeatureData = strBase64FeatureData;
            this.lPhotoType = lPhotoType;
            this.lPhotoLen = lPhotoLen;
            this.strBase64PhotoData = strBase64PhotoData;
        }

        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserId;
        public string strCardNo;
        public int lFeatureLen;
        public string strBase64FeatureData;
        public int lPhotoType;
        public int lPhotoLen;
        public string strBase64PhotoData;
    }

    /// <summary>
    /// Adds lSwitch, a plain int rather than a bool, so values other than 0 and 1 are stored
    /// unchanged and interpreting them falls to the reader.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetUpLoadSwitchEvent
    {
        public _DFaceServerSdkEvents_OnEventGetUpLoadSwitchEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lSwitch)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lSwitch = lSwitch;
        }

        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lSwitch;
    }

    /// <summary>
    /// Common four values only; the get counterpart above carries lSwitch.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventSetUpLoadSwitchEvent
    {
        public _DFaceServerSdkEvents_OnEventSetUpLoadSwitchEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }

        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
    }

    /// <summary>
    /// Holds four numbered time windows, 0 to 3, each as start hour, start minute, end hour and end
    /// minute in that order: sixteen ints after the common four, twenty parameters in all. The
    /// values are stored separately and never combined or checked, so 25 as an hour, 75 as a
    /// minute, or an end before its start such as 18:00 to 08:00 are all kept as passed.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetForbitCheckInEvent
    {
        /// <summary>
        /// With sixteen consecutive int parameters only the count is enforced: passing 8, 30, 17, 0
        /// first puts 8 in lStartHour0, 30 in lStartMin0, 17 in lEndHour0 and 0 in lEndMin0, and
        /// any reordering of those values still compiles.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventGetForbitCheckInEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lStartHour0, int lStartMin0, int lEndHour0, int lEndMin0, int lStartHour1, int lStartMin1, int lEndHour1, int lEndMin1, int lStartHour2, int lStartMin2, int lEndHour2, int lEndMin2, int lStartHour3, int lStartMin3, int lEndHour3, int lEndMin3)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lStartHour0 = lStartHour0;
            this.lStartMin0 = lStartMin0;
            this.lEndHour0 = lEndHour0;
            this.lEndMin0 = lEndMin0;
            this.lStartHour1 = lStartHour1;
            this.lStartMin1 = lStartMin1;
            this.lEndHour1 = lEndHour1;
            this.lEndMin1 = lEndMin1;
            this.lStartHour2 = lStartHour2;
            this.lStartMin2 = lStartMin2;
            this.lEndHour2 = lEndHour2;
            this.lEndMin2 = lEndMin2;
            this.lStartHour3 = lStartHour3;
            this.lStartMin3 = lStartMin3;
            this.lEndHour3 = lEndHour3;
            this.lEndMin3 = lEndMin3;
        }

        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lStartHour0;
        public int lStartMin0;
        public int lEndHour0;
        public int lEndMin0;
        public int lStartHour1;
        public int lStartMin1;
        public int lEndHour1;
        public int lEndMin1;
        public int lStartHour2;
        public int lStartMin2;
        public int lEndHour2;
        public int lEndMin2;
        public int lStartHour3;
        public int lStartMin3;
        public int lEndHour3;
        public int lEndMin3;
    }

    /// <summary>
    /// Common four values only; the windows themselves travel in the get counterpart above.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventSetForbitCheckInEvent
    {
        public _DFaceServerSdkEvents_OnEventSetForbitCheckInEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }

        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
    }

    /// <summary>
    /// Enrollment data with lUserId, card number, feature, photo and lVerifyMode last; the feature
    /// and photo lengths are not checked against their strings, and unlike the enroll-with-card
    /// class there is no photo type.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventTrapEnrollEvent
    {
        public _DFaceServerSdkEvents_OnEventTrapEnrollEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId, string strCardNo, int lFeaLen, string strBase64Feature, int lPhotoLen, string strBase64Photo, int lVerifyMode)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserId = lUserId;
            this.strCardNo = strCardNo;
            this.lFeaLen = lFeaLen;
            this.strBase64Feature = strBase64Feature;
            this.lPhotoLen = lPhotoLen;
            this.strBase64Photo = strBase64Photo;
            this.lVerifyMode = lVerifyMode;
        }

        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserId;
        public string strCardNo;
        public int lFeaLen;
        public string strBase64Feature;
        public int lPhotoLen;
        public string strBase64Photo;
        public int lVerifyMode;
    }

    /// <summary>
    /// A full user entry like the add class, but without lIndex and with lUserStatus after the
    /// name; the card and photo fields here are strCardNo and strBase64PhotoData, not strCarNo and
    /// strBase64Photo as in the add and modify classes.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetSingleUserInfoAndFeatureEvent
    {
        public _DFaceServerSdkEvents_OnEventGetSingleUserInfoAndFeatureEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserType, int lUserId, string strCardNo, string strUserName, int lUserStatus, int lVerifyMode, int lPhotoLen, string strBase64PhotoData, int lFeaLen, string strBase64Feature)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserType = lUserType;
            this.lUserId = lUserId;
            this.strCardNo = strCardNo;
            this.strUserName = strUserName;
            this.lUserStatus = lUserStatus;
            this.lVerifyMode = lVerifyMode;
            this.lPhotoLen = lPhotoLen;
            this.strBase64PhotoData = strBase64PhotoData;
            this.lFeaLen = lFeaLen;
            this.strBase64Feature = strBase64Feature;
        }

        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserType;
        public int lUserId;
        public string strCardNo;
        public string strUserName;
        public int lUserStatus;
        public int lVerifyMode;
        public int lPhotoLen;
        public string strBase64PhotoData;
        public int lFeaLen;
        public string strBase64Feature;
    }

    /// <summary>
    /// Adds only lStatus, an int stored as given; despite the similar name, this type shares
    /// nothing with the trap-enroll class above beyond the common four values.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventTrapEnrollEventEvent
    {
        public _DFaceServerSdkEvents_OnEventTrapEnrollEventEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lStatus)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lStatus = lStatus;
        }

        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lStatus;
    }
}
