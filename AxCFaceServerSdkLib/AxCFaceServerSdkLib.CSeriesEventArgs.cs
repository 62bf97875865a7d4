/*
 * Holds the arguments of device events as plain objects: each class pairs public fields with one
 * constructor that copies every argument, in declaration order, into the field of the same name.
 * No class has behavior, validation or shared state. An instance is filled once at construction,
 * then read or overwritten through its public fields. Every class begins with the same four
 * fields, a device serial string followed by three integers; the remaining fields describe the
 * specific event. Several classes have identical field lists yet remain distinct types.
 */
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using CFaceServerSdkLib;

namespace AxCFaceServerSdkLib
{
    /// <summary>
    /// Carries a device version reply. It has two serial strings, strDevSn and strDeviceSn, stored
    /// separately. Nothing here compares them, so a reader must choose which one it needs.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCGetDeviceVersionEvent
    {
        /// <summary>
        /// These four leading fields recur, with the same names and types, at the head of every
        /// class in the namespace. The classes share no base type or interface, though, so the
        /// common fields cannot be read through one static type without reflection or dynamic
        /// access.
        /// </summary>
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lProtocolVer;
        public int lDeviceType;
        public string strDeviceName;
        public string strDeviceModel;
        public string strDeviceSn;

        /// <summary>
        /// All nine parameters are positional, and six of them are int. Swapping two int arguments
        /// at a call site compiles without error and puts the values in the wrong fields. The same
        /// holds for every constructor in this file.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventCGetDeviceVersionEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lProtocolVer, int lDeviceType, string strDeviceName, string strDeviceModel, string strDeviceSn)
        {
            // The this qualifier is required because each parameter shadows the field of the same
            // name. Writing strDevSn = strDevSn would assign the parameter to itself and leave the
            // field at its default of null.
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lProtocolVer = lProtocolVer;
            this.lDeviceType = lDeviceType;
            this.strDeviceName = strDeviceName;
            this.strDeviceModel = strDeviceModel;
            this.strDeviceSn = strDeviceSn;
        }
    }

    /// <summary>
    /// Carries a device clock reply: a time zone number, the time as text, and a time source type
    /// plus a server string. Because this is a class with public, non-readonly fields, every holder
    /// of the same instance sees a change made through any one of them.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCGetDeviceTimeEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lTimeZone;
        /// <summary>
        /// Kept as the string received, not parsed into a DateTime, so its format is whatever the
        /// caller supplies. A null or empty string is stored as is.
        /// </summary>
        public string strTime;
        public int lNtpType;
        public string strNtpServer;

        /// <summary>
        /// Declaring this constructor means C# generates no parameterless one. An instance
        /// therefore cannot be created with new and an object initializer alone; all eight values
        /// must be supplied.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventCGetDeviceTimeEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lTimeZone, string strTime, int lNtpType, string strNtpServer)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lTimeZone = lTimeZone;
            this.strTime = strTime;
            this.lNtpType = lNtpType;
            this.strNtpServer = strNtpServer;
        }
    }

    /// <summary>
    /// Carries one user's record, including a photo as Base64 text and a separate length value.
    /// Here lUserType comes before lUserId, and the status field is named lUserStatus.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCGetSingleUserInfoEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserType;
        public int lUserId;
        public string strCardNo;
        public string strUserName;
        public int lVerifyMode;
        public int lUserStatus;
        /// <summary>
        /// lPhotoLen and strBase64PhotoData are assigned independently, and nothing ties the number
        /// to the string. Base64 maps every 3 bytes to 4 characters, so a 3000-byte image becomes
        /// 4000 characters of text. Whichever of those lPhotoLen counts, the constructor stores it
        /// without comparing it to the string.
        /// </summary>
        public int lPhotoLen;
        public string strBase64PhotoData;

        public _DFaceServerSdkEvents_OnEventCGetSingleUserInfoEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserType, int lUserId, string strCardNo, string strUserName, int lVerifyMode, int lUserStatus, int lPhotoLen, string strBase64PhotoData)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserType = lUserType;
            this.lUserId = lUserId;
            this.strCardNo = strCardNo;
            this.strUserName = strUserName;
            this.lVerifyMode = lVerifyMode;
            this.lUserStatus = lUserStatus;
            this.lPhotoLen = lPhotoLen;
            this.strBase64PhotoData = strBase64PhotoData;
        }
    }

    /// <summary>
    /// Carries one user entry together with lCurrentItem and lTotalItems, two plain integers with
    /// no enforced relation. Nothing checks that the first stays within the second; for example, 5
    /// and 3 are stored as given.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCGetAllUsersInfoEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lCurrentItem;
        public int lTotalItems;
        public int lUserType;
        public int lUserId;
        public string strCardNo;
        public string strUserName;
        public int lVerifyMode;
        /// <summary>
        /// Named differently from lUserStatus in the single-user class, although it sits at the
        /// same position in the field list, just before lPhotoLen. Code that copies between the two
        /// types must map this field by hand rather than by name.
        /// </summary>
        public int lRegStatus;
        public int lPhotoLen;
        public string strBase64PhotoData;

        public _DFaceServerSdkEvents_OnEventCGetAllUsersInfoEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserType, int lUserId, string strCardNo, string strUserName, int lVerifyMode, int lRegStatus, int lPhotoLen, string strBase64PhotoData)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lCurrentItem = lCurrentItem;
            this.lTotalItems = lTotalItems;
            this.lUserType = lUserType;
            this.lUserId = lUserId;
            this.strCardNo = strCardNo;
            this.strUserName = strUserName;
            this.lVerifyMode = lVerifyMode;
            this.lRegStatus = lRegStatus;
            this.lPhotoLen = lPhotoLen;
            this.strBase64PhotoData = strBase64PhotoData;
        }
    }

    /// <summary>
    /// Carries one user's feature data as Base64 text with a separate length. Here lUserId comes
    /// before lUserType, the reverse of the user info classes above.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCGetSingleUserFeatureEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserId;
        public int lUserType;
        public int lFeatureLen;
        public string strBase64Feature;

        /// <summary>
        /// Argument order is lUserId then lUserType. Passing them in the user-info order swaps the
        /// two ints without any compile error.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventCGetSingleUserFeatureEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId, int lUserType, int lFeatureLen, string strBase64Feature)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserId = lUserId;
            this.lUserType = lUserType;
            this.lFeatureLen = lFeatureLen;
            this.strBase64Feature = strBase64Feature;
        }
    }

    /// <summary>
    /// Carries one access record with item counters. Its field list is identical to the two classes
    /// that follow, but the three are separate types. A handler written for one cannot accept the
    /// others without copying the fields across.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCGetSingleUserSuccessAccessEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lCurrentItem;
        public int lTotalItems;
        public int lUserId;
        /// <summary>
        /// Record time is kept as text and not parsed, so comparing or sorting records by time
        /// needs parsing elsewhere.
        /// </summary>
        public string strRecTime;
        public int lRecType;
        /// <summary>
        /// lScore, lStatus and lReason are plain ints stored as received. No range is enforced, so
        /// negative or out-of-scale values pass through unchanged.
        /// </summary>
        public int lScore;
        public int lStatus;
        public int lPhotoLen;
        public int lReason;
        public string strBase64PhotoData;

        public _DFaceServerSdkEvents_OnEventCGetSingleUserSuccessAccessEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserId, string strRecTime, int lRecType, int lScore, int lStatus, int lPhotoLen, int lReason, string strBase64PhotoData)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lCurrentItem = lCurrentItem;
            this.lTotalItems = lTotalItems;
            this.lUserId = lUserId;
            this.strRecTime = strRecTime;
            this.lRecType = lRecType;
            this.lScore = lScore;
            this.lStatus = lStatus;
            this.lPhotoLen = lPhotoLen;
            this.lReason = lReason;
            this.strBase64PhotoData = strBase64PhotoData;
        }
    }

    /// <summary>
    /// Same fields, in the same order, as the access record class above.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCGetAllUsersAccessEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lCurrentItem;
        public int lTotalItems;
        public int lUserId;
        public string strRecTime;
        public int lRecType;
        public int lScore;
        public int lStatus;
        public int lPhotoLen;
        public int lReason;
        public string strBase64PhotoData;

        /// <summary>
        /// Parameter order matches the class above exactly, so a call can move between the two by
        /// changing only the type name.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventCGetAllUsersAccessEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserId, string strRecTime, int lRecType, int lScore, int lStatus, int lPhotoLen, int lReason, string strBase64PhotoData)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lCurrentItem = lCurrentItem;
            this.lTotalItems = lTotalItems;
            this.lUserId = lUserId;
            this.strRecTime = strRecTime;
            this.lRecType = lRecType;
            this.lScore = lScore;
            this.lStatus = lStatus;
            this.lPhotoLen = lPhotoLen;
            this.lReason = lReason;
            this.strBase64PhotoData = strBase64PhotoData;
        }
    }

    /// <summary>
    /// A third type with the same access-record fields. Any distinction between it and the two
    /// classes above comes from which type is constructed, not from its data.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCGetAllUsersFailAccessEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lCurrentItem;
        public int lTotalItems;
        public int lUserId;
        public string strRecTime;
        public int lRecType;
        public int lScore;
        public int lStatus;
        public int lPhotoLen;
        public int lReason;
        public string strBase64PhotoData;

        /// <summary>
        /// Like the others, the constructor stores lCurrentItem and lTotalItems without relating
        /// them; a value of 0 for both is accepted.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventCGetAllUsersFailAccessEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserId, string strRecTime, int lRecType, int lScore, int lStatus, int lPhotoLen, int lReason, string strBase64PhotoData)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lCurrentItem = lCurrentItem;
            this.lTotalItems = lTotalItems;
            this.lUserId = lUserId;
            this.strRecTime = strRecTime;
            this.lRecType = lRecType;
            this.lScore = lScore;
            this.lStatus = lStatus;
            this.lPhotoLen = lPhotoLen;
            this.lReason = lReason;
            this.strBase64PhotoData = strBase64PhotoData;
        }
    }

    /// <summary>
    /// Carries a result with the four common fields plus a user id. Its layout matches the modify,
    /// delete-single, modify-feature and delete-access classes below.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCAddUserInfoEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserId;

        public _DFaceServerSdkEvents_OnEventCAddUserInfoEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserId = lUserId;
        }
    }

    /// <summary>
    /// Same five fields as the class above, kept as its own type.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCModifyUserInfoEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserId;

        public _DFaceServerSdkEvents_OnEventCModifyUserInfoEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserId = lUserId;
        }
    }

    /// <summary>
    /// A five-field result keyed by user id, identical in shape to the two classes above.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCDelSingleUserEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserId;

        public _DFaceServerSdkEvents_OnEventCDelSingleUserEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserId = lUserId;
        }
    }

    /// <summary>
    /// Only the four common fields, so a handler receives nothing beyond the device serial and the
    /// three shared integers.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCDelAllUsersEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        public _DFaceServerSdkEvents_OnEventCDelAllUsersEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }

    /// <summary>
    /// Another five-field result keyed by user id, with the same layout as the add and modify
    /// classes.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCModifyUserFeatureEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserId;

        public _DFaceServerSdkEvents_OnEventCModifyUserFeatureEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserId = lUserId;
        }
    }

    /// <summary>
    /// Carries feature and photo data for one user, with a card number, a photo type, and a
    /// separate length value for each Base64 string. Its field list is identical to the class that
    /// follows.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCGenPhotoAndFeatureEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserId;
        public string strCardNo;
        /// <summary>
        /// Each Base64 string has its own length field, and the two pairs are independent. For
        /// example, a zero feature length alongside a non-empty photo string is stored as given.
        /// </summary>
        public int lFeatureLen;
        public string strBase64FeatureData;
        public int lPhotoType;
        public int lPhotoLen;
        public string strBase64PhotoData;

        public _DFaceServerSdkEvents_OnEventCGenPhotoAndFeatureEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId, string strCardNo, int lFeatureLen, string strBase64FeatureData, int lPhotoType, int lPhotoLen, string strBase64PhotoData)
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
    }

    /// <summary>
    /// Same eleven fields, in the same order, as the class above; only the type differs.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCEnrollUserEvent
    {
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

        /// <summary>
        /// Eleven parameters with ints and strings interleaved. The mix lets the compiler catch
        /// some misordered arguments, but not swaps between adjacent ints such as lPhotoType and
        /// lPhotoLen.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventCEnrollUserEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId, string strCardNo, int lFeatureLen, string strBase64FeatureData, int lPhotoType, int lPhotoLen, string strBase64PhotoData)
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
    }

    /// <summary>
    /// Carries a user id, a result code, a score and a photo. The two classes that follow have the
    /// same ten fields.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCVerifyUserDownloadEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserId;
        /// <summary>
        /// lVerifyResult and lScore are separate ints, and nothing here derives one from the other.
        /// Both are kept as given even if they appear to disagree.
        /// </summary>
        public int lVerifyResult;
        public int lScore;
        public int lPhotoType;
        public int lPhotoLen;
        public string strBase64PhotoData;

        public _DFaceServerSdkEvents_OnEventCVerifyUserDownloadEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId, int lVerifyResult, int lScore, int lPhotoType, int lPhotoLen, string strBase64PhotoData)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserId = lUserId;
            this.lVerifyResult = lVerifyResult;
            this.lScore = lScore;
            this.lPhotoType = lPhotoType;
            this.lPhotoLen = lPhotoLen;
            this.strBase64PhotoData = strBase64PhotoData;
        }
    }

    /// <summary>
    /// Same ten fields as the class above, as a separate type.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCVerifyUserEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserId;
        public int lVerifyResult;
        public int lScore;
        public int lPhotoType;
        public int lPhotoLen;
        public string strBase64PhotoData;

        /// <summary>
        /// Parameter order matches the class above, so both constructors accept the same argument
        /// list.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventCVerifyUserEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId, int lVerifyResult, int lScore, int lPhotoType, int lPhotoLen, string strBase64PhotoData)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserId = lUserId;
            this.lVerifyResult = lVerifyResult;
            this.lScore = lScore;
            this.lPhotoType = lPhotoType;
            this.lPhotoLen = lPhotoLen;
            this.strBase64PhotoData = strBase64PhotoData;
        }
    }

    /// <summary>
    /// A third class with this verification field list, differing only by name.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCTrapEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserId;
        public int lVerifyResult;
        public int lScore;
        public int lPhotoType;
        /// <summary>
        /// A zero lPhotoLen with a null or empty string is a valid combination here. These two
        /// values are the only sign in this class of whether a photo is present.
        /// </summary>
        public int lPhotoLen;
        public string strBase64PhotoData;

        public _DFaceServerSdkEvents_OnEventCTrapEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId, int lVerifyResult, int lScore, int lPhotoType, int lPhotoLen, string strBase64PhotoData)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserId = lUserId;
            this.lVerifyResult = lVerifyResult;
            this.lScore = lScore;
            this.lPhotoType = lPhotoType;
            this.lPhotoLen = lPhotoLen;
            this.strBase64PhotoData = strBase64PhotoData;
        }
    }

    /// <summary>
    /// A five-field result keyed by user id, the same shape as the add and delete classes above.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCDelUserAccessEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserId;

        public _DFaceServerSdkEvents_OnEventCDelUserAccessEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserId = lUserId;
        }
    }

    /// <summary>
    /// Carries one log entry with item counters: a time as text, type and level ints, and a title
    /// and a description string.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCGetSystemLogEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lCurrentItem;
        public int lTotalItems;
        public string strRecTime;
        /// <summary>
        /// lLogType and lLogLevel are stored as raw ints; no mapping to names happens in this
        /// class.
        /// </summary>
        public int lLogType;
        public int lLogLevel;
        public string strLogTitle;
        public string strLogDesc;

        public _DFaceServerSdkEvents_OnEventCGetSystemLogEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, string strRecTime, int lLogType, int lLogLevel, string strLogTitle, string strLogDesc)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lCurrentItem = lCurrentItem;
            this.lTotalItems = lTotalItems;
            this.strRecTime = strRecTime;
            this.lLogType = lLogType;
            this.lLogLevel = lLogLevel;
            this.strLogTitle = strLogTitle;
            this.strLogDesc = strLogDesc;
        }
    }

    /// <summary>
    /// An acknowledgement with only the four common fields; no time value comes back in it.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCSetDeviceTimeEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        public _DFaceServerSdkEvents_OnEventCSetDeviceTimeEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }

    /// <summary>
    /// Four common fields only, with no address. The connect class below additionally holds strIP
    /// and lPort.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCDisconnectEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        public _DFaceServerSdkEvents_OnEventCDisconnectEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }

    /// <summary>
    /// Carries a head value, a control command and eight data ints. The data ints are kept in
    /// separate fields rather than an array, so code that processes all of them must name each
    /// field.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCTransparencyTransmitDataEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lFrmHead;
        public int lCtlCmd;
        public int lData1;
        public int lData2;
        public int lData3;
        public int lData4;
        public int lData5;
        public int lData6;
        public int lData7;
        public int lData8;

        /// <summary>
        /// Fourteen parameters, thirteen of them int, so the compiler cannot catch misordered
        /// arguments. Passing lData2 where lData1 belongs simply stores each value in the other's
        /// field.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventCTransparencyTransmitDataEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lFrmHead, int lCtlCmd, int lData1, int lData2, int lData3, int lData4, int lData5, int lData6, int lData7, int lData8)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lFrmHead = lFrmHead;
            this.lCtlCmd = lCtlCmd;
            // The data fields are assigned one by one. Adding a ninth would need a new field, a
            // new parameter and a new assignment, all in matching order.
            this.lData1 = lData1;
            this.lData2 = lData2;
            this.lData3 = lData3;
            this.lData4 = lData4;
            this.lData5 = lData5;
            this.lData6 = lData6;
            this.lData7 = lData7;
            this.lData8 = lData8;
        }
    }

    /// <summary>
    /// Carries a door sensor status as a single int, stored without range checks.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCGetDoorSensorStatusEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lDoorSensorStatus;

        public _DFaceServerSdkEvents_OnEventCGetDoorSensorStatusEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lDoorSensorStatus)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lDoorSensorStatus = lDoorSensorStatus;
        }
    }

    /// <summary>
    /// Same five fields as the class above, under a name starting with OnTrap rather than OnEvent;
    /// the type is the only difference.
    /// </summary>
    public class _DFaceServerSdkEvents_OnTrapCDoorSensorStatusEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lDoorSensorStatus;

        public _DFaceServerSdkEvents_OnTrapCDoorSensorStatusEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lDoorSensorStatus)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lDoorSensorStatus = lDoorSensorStatus;
        }
    }

    /// <summary>
    /// Carries the four common fields plus an IP address string and a port int.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCConnectEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public string strIP;
        /// <summary>
        /// Declared as an int, so the constructor accepts values outside the 0 to 65535 TCP port
        /// range, such as -1 or 70000, and stores them as given.
        /// </summary>
        public int lPort;

        public _DFaceServerSdkEvents_OnEventCConnectEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, string strIP, int lPort)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.strIP = strIP;
            this.lPort = lPort;
        }
    }

    /// <summary>
    /// Carries an error code together with its description text.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCErrorNotifyEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lErrorCode;
        /// <summary>
        /// The description is stored as given and may be null or empty; nothing here looks up text
        /// from the code.
        /// </summary>
        public string strErrorDesc;

        public _DFaceServerSdkEvents_OnEventCErrorNotifyEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lErrorCode, string strErrorDesc)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lErrorCode = lErrorCode;
            this.strErrorDesc = strErrorDesc;
        }
    }

    /// <summary>
    /// Carries an access record like the counted ones above, but without lCurrentItem and
    /// lTotalItems. It also has an extra lPhotoType placed before lPhotoLen.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCTrapAccessEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserId;
        public string strRecTime;
        public int lRecType;
        public int lScore;
        public int lStatus;
        public int lPhotoType;
        public int lPhotoLen;
        public int lReason;
        public string strBase64PhotoData;

        /// <summary>
        /// Thirteen parameters. lPhotoType sits between lStatus and lPhotoLen, a position the
        /// counted access classes lack, so their argument lists cannot be reused here unchanged.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventCTrapAccessEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId, string strRecTime, int lRecType, int lScore, int lStatus, int lPhotoType, int lPhotoLen, int lReason, string strBase64PhotoData)
        {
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
        }
    }

    /// <summary>
    /// Carries a user id together with a card number string.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCTrapUserIdAndCardNoEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserId;
        public string strCardNo;

        public _DFaceServerSdkEvents_OnEventCTrapUserIdAndCardNoEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId, string strCardNo)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserId = lUserId;
            this.strCardNo = strCardNo;
        }
    }

    /// <summary>
    /// Like the class above, with an extra lDataType placed before the user id. The code gives
    /// lDataType no fixed set of values.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCTrapUserOrTempExistEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lDataType;
        public int lUserId;
        public string strCardNo;

        public _DFaceServerSdkEvents_OnEventCTrapUserOrTempExistEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lDataType, int lUserId, string strCardNo)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lDataType = lDataType;
            this.lUserId = lUserId;
            this.strCardNo = strCardNo;
        }
    }

    /// <summary>
    /// Carries one int value, stored without range checks; its unit is not defined here.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCGetRecogResultTimeEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lRecogResultTime;

        public _DFaceServerSdkEvents_OnEventCGetRecogResultTimeEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lRecogResultTime)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lRecogResultTime = lRecogResultTime;
        }
    }

    /// <summary>
    /// An acknowledgement with only the four common fields; it does not echo the value that was
    /// set.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCSetRecogResultTimeEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        public _DFaceServerSdkEvents_OnEventCSetRecogResultTimeEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }

    /// <summary>
    /// Follows the pattern of the pair above: a class holding one int value.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCGetRecogProcessTimeEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lRecogProcessTime;

        public _DFaceServerSdkEvents_OnEventCGetRecogProcessTimeEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lRecogProcessTime)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lRecogProcessTime = lRecogProcessTime;
        }
    }

    /// <summary>
    /// An acknowledgement with only the four common fields.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCSetRecogProcessTimeEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        public _DFaceServerSdkEvents_OnEventCSetRecogProcessTimeEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }

    /// <summary>
    /// Carries one int threshold; nothing constrains it to a percentage or any other range.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCGetDelSdCardThresholdEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lSdCardThreshold;

        public _DFaceServerSdkEvents_OnEventCGetDelSdCardThresholdEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lSdCardThreshold)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lSdCardThreshold = lSdCardThreshold;
        }
    }

    /// <summary>
    /// An acknowledgement with only the four common fields, with no threshold echoed back.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCSetDelSdCardThresholdEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        public _DFaceServerSdkEvents_OnEventCSetDelSdCardThresholdEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }

    /// <summary>
    /// Carries a record count as a 32-bit signed int, so counts above 2,147,483,647 cannot be
    /// represented in this field.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCGetAccessRecordCountEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lAccessRecordCount;

        public _DFaceServerSdkEvents_OnEventCGetAccessRecordCountEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lAccessRecordCount)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lAccessRecordCount = lAccessRecordCount;
        }
    }

    /// <summary>
    /// An acknowledgement with only the four common fields.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCSetAudioEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        public _DFaceServerSdkEvents_OnEventCSetAudioEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }

    /// <summary>
    /// An acknowledgement with only the four common fields and nothing else.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCSetNetEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        public _DFaceServerSdkEvents_OnEventCSetNetEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }
}
