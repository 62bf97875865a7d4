/*
 * Defines plain data holders, one class per kind of device event, so that a handler can read the
 * values an event delivers as named fields. Each class has public, writable fields and a single
 * constructor that copies every argument into the field with the same name, with no validation,
 * conversion or defaults. Every class begins with the same four values: the string strDevSn and
 * the integers lOpCode, lUserData and lExtendParam. After those come the event's own data, such as
 * user records, photo or feature data as Base64 text with a separate length integer, IO readings
 * or lock states. No class refers to another or shares state, and no call order is needed; an
 * instance is complete once its constructor returns.
 */
using System.Windows.Forms;

namespace AxCFaceServerSdkLib
{
    /// <summary>
    /// Holds one record that combines user fields with ID-card fields. It has 28 fields, and the
    /// constructor takes 28 arguments in the same order as the field declarations, so adding a
    /// field means changing both lists in step. The fields are not readonly, so a handler that
    /// changes one alters the object that every other holder of the reference sees.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetAllUserAndIDCardInfoEvent
    {
        /// <summary>
        /// Stored exactly as passed; a null argument stays null here, so readers should check
        /// before calling string methods on it.
        /// </summary>
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        /// <summary>
        /// Copied as given; nothing here compares it with lTotalItems, so a negative value or one
        /// above the total passes through unchanged.
        /// </summary>
        public int lCurrentItem;
        public int lTotalItems;
        public int lUserType;
        public int lUserId;
        public int lVerifyMode;
        public string strName;
        public string strCardNo;
        public string strIdCardName;
        /// <summary>
        /// Kept as text here, while the baby, record and other user holders use an int lSex, so
        /// values cannot be compared across these types without a conversion.
        /// </summary>
        public string strSex;
        public string strNation;
        /// <summary>
        /// Stored as an unparsed string, so any date format check or parsing falls to the code that
        /// reads it.
        /// </summary>
        public string strBirthDay;
        public string strAddress;
        public string strIdCardNo;
        public string strIsSuingAuth;
        /// <summary>
        /// The start and end values are both raw strings; nothing orders or validates them, and an
        /// end value earlier than the start is kept as is.
        /// </summary>
        public string strStartDate;
        public string strEndDate;
        public string strTelPhone;
        public int lJob;
        public int lIdCardPhotoType;
        /// <summary>
        /// The length is a separate integer that is never checked against the Base64 string that
        /// follows it.
        /// </summary>
        public int lIdCardPhotoLen;
        /// <summary>
        /// Decoding with Convert.FromBase64String gives 3 bytes for every 4 characters, minus
        /// padding; for example a 12-character string with no '=' gives 9 bytes, and one ending in
        /// "==" gives 7. The result is not compared with the length field here.
        /// </summary>
        public string strIdCardPhotoBase64String;
        public int lPhotoType;
        public int lPhotoLen;
        public string strPhotoBase64String;

        /// <summary>
        /// Many neighbouring parameters share the type int or string, so swapping two at a call
        /// site, for example lTotalItems before lCurrentItem, still compiles and silently stores
        /// each value in the other's field.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventGetAllUserAndIDCardInfoEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserType, int lUserId, int lVerifyMode, string strName, string strCardNo, string strIdCardName, string strSex, string strNation, string strBirthDay, string strAddress, string strIdCardNo, string strIsSuingAuth, string strStartDate, string strEndDate, string strTelPhone, int lJob, int lIdCardPhotoType, int lIdCardPhotoLen, string strIdCardPhotoBase64String, int lPhotoType, int lPhotoLen, string strPhotoBase64String)
        {
            // The this. prefix is needed because each parameter hides the field with the same
            // name; without it the statement would assign the parameter to itself and leave the
            // field at null or 0.
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lCurrentItem = lCurrentItem;
            this.lTotalItems = lTotalItems;
            this.lUserType = lUserType;
            this.lUserId = lUserId;
            this.lVerifyMode = lVerifyMode;
            this.strName = strName;
            this.strCardNo = strCardNo;
            this.strIdCardName = strIdCardName;
            this.strSex = strSex;
            this.strNation = strNation;
            this.strBirthDay = strBirthDay;
            this.strAddress = strAddress;
            this.strIdCardNo = strIdCardNo;
            this.strIsSuingAuth = strIsSuingAuth;
            this.strStartDate = strStartDate;
            this.strEndDate = strEndDate;
            this.strTelPhone = strTelPhone;
            this.lJob = lJob;
            this.lIdCardPhotoType = lIdCardPhotoType;
            this.lIdCardPhotoLen = lIdCardPhotoLen;
            this.strIdCardPhotoBase64String = strIdCardPhotoBase64String;
            this.lPhotoType = lPhotoType;
            this.lPhotoLen = lPhotoLen;
            this.strPhotoBase64String = strPhotoBase64String;
        }
    }

    /// <summary>
    /// Carries the four common values plus lUserId. Eight other classes have exactly these five
    /// fields (modify and delete-single parent, add, modify and delete-single baby, trap-delete
    /// baby, add and modify user-with-ID-card). They stay separate types, so passing one where
    /// another is expected is a compile error rather than a silent mix-up.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventAddParentInfoEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        /// <summary>
        /// An int copied unchanged; zero or a negative value is not rejected.
        /// </summary>
        public int lUserId;

        /// <summary>
        /// Assigns the five arguments in declaration order with no other work, so construction
        /// cannot fail whatever values are passed.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventAddParentInfoEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserId = lUserId;
        }
    }

    /// <summary>
    /// Has the same five fields and constructor signature as the add-parent holder, so code that
    /// builds one can build the other by changing only the type name.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventModifyParentInfoEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserId;

        public _DFaceServerSdkEvents_OnEventModifyParentInfoEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserId = lUserId;
        }
    }

    /// <summary>
    /// Same five-field shape as the add and modify parent holders; only lUserId follows the common
    /// values.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventDelSingleParentEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserId;

        public _DFaceServerSdkEvents_OnEventDelSingleParentEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserId = lUserId;
        }
    }

    /// <summary>
    /// Has only the four common values and no record identifier. The delete-all-babies, firmware,
    /// server-respond, lock-timeout, set-lock-state and alarm holders share this exact shape.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventDelAllParentsEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        /// <summary>
        /// Copies the four arguments straight into the fields; with no event-specific data there is
        /// nothing else to set.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventDelAllParentsEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }

    /// <summary>
    /// Describes a single parent record. It has lUserStatus, which the get-all-parents holder does
    /// not have; that holder has lCurrentItem and lTotalItems instead, so code copying between the
    /// two must handle those fields by hand.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetSingleParentInfoEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserType;
        public int lUserId;
        /// <summary>
        /// Named strCardNo here, while the two trap-parent holders use strCarNo, so mapping fields
        /// by name between them will not match this one.
        /// </summary>
        public string strCardNo;
        public string strUserName;
        public int lUserStatus;
        public int lVerifyMode;
        public int lParentType;
        /// <summary>
        /// Plain text with no numeric link to the lUserId of any baby holder; nothing here ties a
        /// parent record to a baby record.
        /// </summary>
        public string strBabyName;
        public int lPhotoLen;
        /// <summary>
        /// The Base64 text is stored undecoded next to lPhotoLen, and the two are not checked
        /// against each other.
        /// </summary>
        public string strBase64PhotoData;

        /// <summary>
        /// Takes 14 arguments in field order; lUserStatus sits between strUserName and lVerifyMode,
        /// so a call copied from the get-all-parents constructor would move every later argument
        /// one place.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventGetSingleParentInfoEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserType, int lUserId, string strCardNo, string strUserName, int lUserStatus, int lVerifyMode, int lParentType, string strBabyName, int lPhotoLen, string strBase64PhotoData)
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
            this.lParentType = lParentType;
            this.strBabyName = strBabyName;
            this.lPhotoLen = lPhotoLen;
            this.strBase64PhotoData = strBase64PhotoData;
        }
    }

    /// <summary>
    /// Holds one parent record plus lCurrentItem and lTotalItems, placed right after the four
    /// common values in both the field list and the constructor.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetAllParentsInfoEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        /// <summary>
        /// Stored without any range check; for example lCurrentItem 5 with lTotalItems 3 is kept
        /// exactly as given.
        /// </summary>
        public int lCurrentItem;
        public int lTotalItems;
        public int lUserType;
        public int lUserId;
        public string strCardNo;
        public string strUserName;
        public int lVerifyMode;
        public int lParentType;
        public string strBabyName;
        public int lPhotoLen;
        /// <summary>
        /// Same pairing as elsewhere: the length integer above and this Base64 string are
        /// independent, and an empty or null string is kept next to any length value.
        /// </summary>
        public string strBase64PhotoData;

        /// <summary>
        /// Fifteen arguments are copied one to one; this list has no lUserStatus, unlike the
        /// single-parent constructor.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventGetAllParentsInfoEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserType, int lUserId, string strCardNo, string strUserName, int lVerifyMode, int lParentType, string strBabyName, int lPhotoLen, string strBase64PhotoData)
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
            this.lParentType = lParentType;
            this.strBabyName = strBabyName;
            this.lPhotoLen = lPhotoLen;
            this.strBase64PhotoData = strBase64PhotoData;
        }
    }

    /// <summary>
    /// Holds a pushed parent record with the same fields as the single-parent holder minus
    /// lUserStatus, plus a feature length and a Base64 feature string at the end.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventTrapAddParentEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserType;
        public int lUserId;
        /// <summary>
        /// The field is named strCarNo, not strCardNo as in the query holders, so code that copies
        /// by field name must map this one by hand.
        /// </summary>
        public string strCarNo;
        public string strUserName;
        public int lVerifyMode;
        public int lParentType;
        public string strBabyName;
        public int lPhotoLen;
        public string strBase64Photo;
        /// <summary>
        /// A length integer for the feature string below; as with the photo pair, nothing checks
        /// the two against each other.
        /// </summary>
        public int lFeaLen;
        /// <summary>
        /// A second Base64 payload next to the photo; decoding it with Convert.FromBase64String
        /// throws FormatException on text that is not valid Base64, and this class does not guard
        /// against that.
        /// </summary>
        public string strBase64Feature;

        public _DFaceServerSdkEvents_OnEventTrapAddParentEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserType, int lUserId, string strCarNo, string strUserName, int lVerifyMode, int lParentType, string strBabyName, int lPhotoLen, string strBase64Photo, int lFeaLen, string strBase64Feature)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserType = lUserType;
            this.lUserId = lUserId;
            this.strCarNo = strCarNo;
            this.strUserName = strUserName;
            this.lVerifyMode = lVerifyMode;
            this.lParentType = lParentType;
            this.strBabyName = strBabyName;
            this.lPhotoLen = lPhotoLen;
            this.strBase64Photo = strBase64Photo;
            this.lFeaLen = lFeaLen;
            this.strBase64Feature = strBase64Feature;
        }
    }

    /// <summary>
    /// Matches the add-parent trap holder field for field, including strCarNo and the feature pair,
    /// so one mapping routine can fill both types.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventTrapModifyParentEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserType;
        public int lUserId;
        public string strCarNo;
        public string strUserName;
        public int lVerifyMode;
        public int lParentType;
        public string strBabyName;
        public int lPhotoLen;
        public string strBase64Photo;
        public int lFeaLen;
        public string strBase64Feature;

        /// <summary>
        /// Same 15-parameter order as the add-parent trap constructor, with lFeaLen and
        /// strBase64Feature last.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventTrapModifyParentEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserType, int lUserId, string strCarNo, string strUserName, int lVerifyMode, int lParentType, string strBabyName, int lPhotoLen, string strBase64Photo, int lFeaLen, string strBase64Feature)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserType = lUserType;
            this.lUserId = lUserId;
            this.strCarNo = strCarNo;
            this.strUserName = strUserName;
            this.lVerifyMode = lVerifyMode;
            this.lParentType = lParentType;
            this.strBabyName = strBabyName;
            this.lPhotoLen = lPhotoLen;
            this.strBase64Photo = strBase64Photo;
            this.lFeaLen = lFeaLen;
            this.strBase64Feature = strBase64Feature;
        }
    }

    /// <summary>
    /// Unlike the delete-single-parent holder, this one also carries lUserType before lUserId, so
    /// the two are not interchangeable even though both hold a user id.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventTrapDelParentEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserType;
        public int lUserId;

        /// <summary>
        /// Six arguments; lUserType and lUserId are both int and adjacent, so swapping them at a
        /// call site compiles without warning.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventTrapDelParentEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserType, int lUserId)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserType = lUserType;
            this.lUserId = lUserId;
        }
    }

    /// <summary>
    /// Same five-field shape as the add-parent holder, with lUserId as the only event-specific
    /// value.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventAddBabyInfoEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserId;

        public _DFaceServerSdkEvents_OnEventAddBabyInfoEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserId = lUserId;
        }
    }

    /// <summary>
    /// Same five fields as the add-baby holder; kept as its own type so handlers for the two events
    /// stay distinct.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventModifyBabyInfoEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserId;

        public _DFaceServerSdkEvents_OnEventModifyBabyInfoEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserId = lUserId;
        }
    }

    /// <summary>
    /// Five fields, matching the add and modify baby holders.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventDelSingleBabyEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserId;

        public _DFaceServerSdkEvents_OnEventDelSingleBabyEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserId = lUserId;
        }
    }

    /// <summary>
    /// Only the four common values; no id is carried.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventDelAllBabysEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        public _DFaceServerSdkEvents_OnEventDelAllBabysEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }

    /// <summary>
    /// Describes one baby record: id, name, birth-day text, an int lSex, and a photo length with a
    /// Base64 string. The add and modify baby trap holders have the same fields in the same order.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetSingleBabyInfoEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserId;
        public string strUserName;
        public string strBirthDay;
        /// <summary>
        /// An int here, whereas the user-with-ID-card holder keeps sex as the string strSex.
        /// </summary>
        public int lSex;
        public int lPhotoLen;
        public string strBase64PhotoData;

        public _DFaceServerSdkEvents_OnEventGetSingleBabyInfoEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId, string strUserName, string strBirthDay, int lSex, int lPhotoLen, string strBase64PhotoData)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserId = lUserId;
            this.strUserName = strUserName;
            this.strBirthDay = strBirthDay;
            this.lSex = lSex;
            this.lPhotoLen = lPhotoLen;
            this.strBase64PhotoData = strBase64PhotoData;
        }
    }

    /// <summary>
    /// Same fields as the single-baby holder plus lCurrentItem and lTotalItems, inserted right
    /// after lExtendParam.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetAllBabysInfoEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lCurrentItem;
        public int lTotalItems;
        public int lUserId;
        public string strUserName;
        public string strBirthDay;
        public int lSex;
        public int lPhotoLen;
        public string strBase64PhotoData;

        /// <summary>
        /// Twelve arguments; the two count integers come directly after the common values, so
        /// reusing a single-baby call list needs two extra arguments in that position.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventGetAllBabysInfoEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserId, string strUserName, string strBirthDay, int lSex, int lPhotoLen, string strBase64PhotoData)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lCurrentItem = lCurrentItem;
            this.lTotalItems = lTotalItems;
            this.lUserId = lUserId;
            this.strUserName = strUserName;
            this.strBirthDay = strBirthDay;
            this.lSex = lSex;
            this.lPhotoLen = lPhotoLen;
            this.strBase64PhotoData = strBase64PhotoData;
        }
    }

    /// <summary>
    /// Same field list and order as the single-baby query holder, so the same mapping code can fill
    /// it.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventTrapAddBabyEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserId;
        public string strUserName;
        public string strBirthDay;
        public int lSex;
        public int lPhotoLen;
        public string strBase64PhotoData;

        public _DFaceServerSdkEvents_OnEventTrapAddBabyEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId, string strUserName, string strBirthDay, int lSex, int lPhotoLen, string strBase64PhotoData)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserId = lUserId;
            this.strUserName = strUserName;
            this.strBirthDay = strBirthDay;
            this.lSex = lSex;
            this.lPhotoLen = lPhotoLen;
            this.strBase64PhotoData = strBase64PhotoData;
        }
    }

    /// <summary>
    /// Identical in fields and constructor order to the add-baby trap holder.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventTrapModifyBabyEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserId;
        public string strUserName;
        public string strBirthDay;
        public int lSex;
        public int lPhotoLen;
        public string strBase64PhotoData;

        public _DFaceServerSdkEvents_OnEventTrapModifyBabyEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId, string strUserName, string strBirthDay, int lSex, int lPhotoLen, string strBase64PhotoData)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserId = lUserId;
            this.strUserName = strUserName;
            this.strBirthDay = strBirthDay;
            this.lSex = lSex;
            this.lPhotoLen = lPhotoLen;
            this.strBase64PhotoData = strBase64PhotoData;
        }
    }

    /// <summary>
    /// Only lUserId follows the common values; it has no lUserType, unlike the trap-delete-parent
    /// holder.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventTrapDelBabyEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserId;

        public _DFaceServerSdkEvents_OnEventTrapDelBabyEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserId = lUserId;
        }
    }

    /// <summary>
    /// Five fields; the user and ID-card detail is not carried here, only lUserId.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventAddUserAndIDCardInfoEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserId;

        public _DFaceServerSdkEvents_OnEventAddUserAndIDCardInfoEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserId = lUserId;
        }
    }

    /// <summary>
    /// Same shape as the add-user-with-ID-card holder.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventModifyUserAndIDCardInfoEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserId;

        public _DFaceServerSdkEvents_OnEventModifyUserAndIDCardInfoEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserId = lUserId;
        }
    }

    /// <summary>
    /// Holds one user record with lRegStatus, strCardNo and a photo, plus the two count fields
    /// after the common values. It has no ID-card fields.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetAllUsersNoChineseNameEvent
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
        /// Named lRegStatus, as in the Xmsd user holder, and not lUserStatus as in the
        /// single-parent holder; mapping code has to treat them as different names.
        /// </summary>
        public int lRegStatus;
        public int lPhotoLen;
        public string strBase64PhotoData;

        public _DFaceServerSdkEvents_OnEventGetAllUsersNoChineseNameEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserType, int lUserId, string strCardNo, string strUserName, int lVerifyMode, int lRegStatus, int lPhotoLen, string strBase64PhotoData)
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
    /// Carries six integer readings after the common values: three inputs, two outputs and
    /// lExitButton.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetIOStatusEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lInIO1;
        public int lInIO2;
        public int lInIO3;
        public int lOutIO1;
        public int lOutIO2;
        public int lExitButton;

        /// <summary>
        /// All six event-specific parameters are int, so a call that passes lOutIO1 in the lInIO3
        /// position compiles and stores the reading under the wrong field.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventGetIOStatusEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lInIO1, int lInIO2, int lInIO3, int lOutIO1, int lOutIO2, int lExitButton)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lInIO1 = lInIO1;
            this.lInIO2 = lInIO2;
            this.lInIO3 = lInIO3;
            this.lOutIO1 = lOutIO1;
            this.lOutIO2 = lOutIO2;
            this.lExitButton = lExitButton;
        }
    }

    /// <summary>
    /// Holds one user record whose field names differ from the other user holders: lUserNo rather
    /// than lUserId, recogMode rather than lVerifyMode, and lCur and lTotal rather than
    /// lCurrentItem and lTotalItems.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetUserInfoXmsdEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserType;
        public int lUserNo;
        public string strCardNo;
        public int lDoor;
        public string strUserName;
        public int lDepNo;
        public int recogMode;
        public int lRegStatus;
        public int lSex;
        /// <summary>
        /// Stored as given in a public, writable string field; any handler holding the object can
        /// read or change it.
        /// </summary>
        public string szPasswd;
        public string strEffectTime;
        /// <summary>
        /// Free text kept unparsed, like strEffectTime above.
        /// </summary>
        public string strTTS;
        public int lPhotoLen;
        public string strBase64PhotoData;
        /// <summary>
        /// Unlike the other holders with counts, lCur and lTotal come last in both the field list
        /// and the constructor, after the photo data.
        /// </summary>
        public int lCur;
        public int lTotal;

        /// <summary>
        /// Twenty arguments; lUserType and lUserNo are adjacent ints, and lDepNo, recogMode,
        /// lRegStatus and lSex form a run of four ints whose order must match the field order.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventGetUserInfoXmsdEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserType, int lUserNo, string strCardNo, int lDoor, string strUserName, int lDepNo, int recogMode, int lRegStatus, int lSex, string szPasswd, string strEffectTime, string strTTS, int lPhotoLen, string strBase64PhotoData, int lCur, int lTotal)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserType = lUserType;
            this.lUserNo = lUserNo;
            this.strCardNo = strCardNo;
            this.lDoor = lDoor;
            this.strUserName = strUserName;
            this.lDepNo = lDepNo;
            this.recogMode = recogMode;
            this.lRegStatus = lRegStatus;
            this.lSex = lSex;
            this.szPasswd = szPasswd;
            this.strEffectTime = strEffectTime;
            this.strTTS = strTTS;
            this.lPhotoLen = lPhotoLen;
            this.strBase64PhotoData = strBase64PhotoData;
            this.lCur = lCur;
            this.lTotal = lTotal;
        }
    }

    /// <summary>
    /// Only the four common values; any result must be read from them.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventUpdateFirmWareEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        public _DFaceServerSdkEvents_OnEventUpdateFirmWareEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }

    /// <summary>
    /// Holds one access record: lUserId, card and time strings, several int codes, and a photo with
    /// its type and length.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventTrapUserAccessRecordEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserId;
        public string strCardNo;
        public string strRecTime;
        public int lSex;
        public int lDoor;
        public string strEffectTime;
        /// <summary>
        /// Starts a run of six ints (lRecType, lScore, lStatus, lPhotoType, lPhotoLen, lReason);
        /// any reordering at a call site compiles silently.
        /// </summary>
        public int lRecType;
        public int lScore;
        public int lStatus;
        public int lPhotoType;
        public int lPhotoLen;
        /// <summary>
        /// Declared after lPhotoLen, and the constructor takes it between lPhotoLen and the Base64
        /// string, so the photo length and its data are not adjacent parameters.
        /// </summary>
        public int lReason;
        public string strBase64PhotoData;

        public _DFaceServerSdkEvents_OnEventTrapUserAccessRecordEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId, string strCardNo, string strRecTime, int lSex, int lDoor, string strEffectTime, int lRecType, int lScore, int lStatus, int lPhotoType, int lPhotoLen, int lReason, string strBase64PhotoData)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserId = lUserId;
            this.strCardNo = strCardNo;
            // Kept as raw text; nothing here parses it into a DateTime.
            this.strRecTime = strRecTime;
            this.lSex = lSex;
            this.lDoor = lDoor;
            this.strEffectTime = strEffectTime;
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
    /// Carries four ints after the common values: lUserNum, recordNum, softVersion and doorState.
    /// softVersion is a plain int with no parsing or formatting applied.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventTrapUdisHeatBeatEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserNum;
        public int recordNum;
        public int softVersion;
        public int doorState;

        public _DFaceServerSdkEvents_OnEventTrapUdisHeatBeatEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserNum, int recordNum, int softVersion, int doorState)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserNum = lUserNum;
            this.recordNum = recordNum;
            this.softVersion = softVersion;
            this.doorState = doorState;
        }
    }

    /// <summary>
    /// lUserId is declared as string here, while every other holder that has lUserId declares it as
    /// int. Code that converts it with int.Parse throws FormatException on non-numeric text and
    /// ArgumentNullException on null.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventTrapIntErLockEventEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public string lUserId;

        public _DFaceServerSdkEvents_OnEventTrapIntErLockEventEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, string lUserId)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserId = lUserId;
        }
    }

    /// <summary>
    /// Only the four common values; no response data beyond them is stored.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventSetSrvRepondEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public _DFaceServerSdkEvents_OnEventSetSrvRepondEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }

    /// <summary>
    /// Same four-field shape as the server-respond holder.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventSetLockTimeoutEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public _DFaceServerSdkEvents_OnEventSetLockTimeoutEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }

    /// <summary>
    /// Four common values only; the state read back is carried by the get-lock-state holder below,
    /// not by this one.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventSetLockMainStatEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public _DFaceServerSdkEvents_OnEventSetLockMainStatEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }

    /// <summary>
    /// Adds a single int, lStat, after the common values, stored without any range check.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetLockMainStatEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lStat;
        public _DFaceServerSdkEvents_OnEventGetLockMainStatEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lStat)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lStat = lStat;
        }
    }

    /// <summary>
    /// Carries lHour, lMinute and lEnable as plain ints; no range is enforced, so for example lHour
    /// 25 or lMinute -1 is stored as given.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCurrencyInterFaceReBootEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lHour;
        public int lMinute;
        public int lEnable;
        public _DFaceServerSdkEvents_OnEventCurrencyInterFaceReBootEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lHour, int lMinute, int lEnable)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lHour = lHour;
            this.lMinute = lMinute;
            this.lEnable = lEnable;
        }
    }

    /// <summary>
    /// strReData is stored as one unparsed string; splitting or decoding it is left to the reader,
    /// and null is kept as null.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCurrencyInterFaceEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public string strReData;
        public _DFaceServerSdkEvents_OnEventCurrencyInterFaceEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, string strReData)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.strReData = strReData;
        }
    }

    /// <summary>
    /// Four common values only, like the delete-all and lock-setting holders.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventTrapUpLoadMgAlarmEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public _DFaceServerSdkEvents_OnEventTrapUpLoadMgAlarmEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }

}
