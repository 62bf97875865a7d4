/*
 * Defines plain payload classes carried by the control's device events, one class per event kind,
 * each a set of public fields filled once by a constructor that copies its arguments in field
 * order. None derives from EventArgs or from another class here. Every class starts with strDevSn,
 * lOpCode, lUserData and lExtendParam, followed by the fields for that event's result. No
 * constructor validates or converts anything; each one only assigns, so strings may arrive null
 * and integers unchecked. Fields stay public and writable, so a change made through one reference
 * is seen by every other holder of the same instance.
 */
namespace AxCFaceServerSdkLib
{
    #region classes

    /// <summary>
    /// Adds strReData after the four shared fields as this event's only result value; the
    /// constructor takes its parameters in the same order as the fields.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCurrencyInterFaceSysSetParamEvent
    {
        /// <summary>
        /// The first field of every class in this file; it is stored exactly as passed, with no
        /// check for null or empty.
        /// </summary>
        public string strDevSn;
        /// <summary>
        /// lOpCode, lUserData and lExtendParam pass through as plain ints; nothing in these classes
        /// interprets them, limits their range or combines them.
        /// </summary>
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public string strReData;
        /// <summary>
        /// Positional constructor: arguments map one for one to the fields above, so callers must
        /// supply all five in this exact order.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventCurrencyInterFaceSysSetParamEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, string strReData)
        {
            // Each assignment needs this. because the parameter and the field share a name;
            // without it the parameter would be assigned to itself and the field would keep its
            // default.
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.strReData = strReData;
        }
    }

    /// <summary>
    /// Holds only the four shared fields, so its constructor takes exactly four arguments.
    /// SetGroupInfo, DelGroupInfo, SetRoleInfo, EnrollCUPCard, SetDeviceID, SetRemoteOpenDoor,
    /// SetUserState and SetDeviceState all have this shape but remain distinct types, so a handler
    /// typed for one cannot receive another.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventSetGroupInfoEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public _DFaceServerSdkEvents_OnEventSetGroupInfoEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }

    /// <summary>
    /// Adds lCount and strRetBuf after the shared fields. The two are set independently, so nothing
    /// here derives lCount from strRetBuf or checks one against the other.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetGroupInfoEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lCount;
        public string strRetBuf;
        public _DFaceServerSdkEvents_OnEventGetGroupInfoEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCount, string strRetBuf)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lCount = lCount;
            this.strRetBuf = strRetBuf;
        }
    }

    public class _DFaceServerSdkEvents_OnEventDelGroupInfoEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public _DFaceServerSdkEvents_OnEventDelGroupInfoEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }

    /// <summary>
    /// lErrCode and lPassword are adjacent int parameters, so swapping them at a call site compiles
    /// without warning; the argument order must match the field list.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCurrencyInterFaceAuthenticationEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lErrCode;
        public int lPassword;
        public _DFaceServerSdkEvents_OnEventCurrencyInterFaceAuthenticationEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lErrCode, int lPassword)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lErrCode = lErrCode;
            this.lPassword = lPassword;
        }
    }

    /// <summary>
    /// Carries one record in sixteen fields, each set from the parameter of the same name: the four
    /// shared fields, then time, record type, user id, user name, score, status, photo type, photo
    /// length, photo data, reason, sign type and post type.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventTrapRecordEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        /// <summary>
        /// Kept as text; no date parsing happens here, so a malformed value first shows up wherever
        /// a handler tries to parse it.
        /// </summary>
        public string strTime;
        public int lRecordType;
        public int lUserId;
        public string strUserName;
        public int lScore;
        public int lStatus;
        public int lPhotoType;
        /// <summary>
        /// Passed in separately from strBase64PhotoData, and nothing here ties the two together, so
        /// this number is not guaranteed to equal that string's Length.
        /// </summary>
        public int lPhotoLen;
        /// <summary>
        /// Stored still encoded; this class does no decoding, so turning the text into bytes is
        /// left to the consumer.
        /// </summary>
        public string strBase64PhotoData;
        public int lReason;
        public int lSignType;
        public int lPostType;
        public _DFaceServerSdkEvents_OnEventTrapRecordEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, string strTime, int lRecordType, int lUserId, string strUserName, int lScore, int lStatus, int lPhotoType, int lPhotoLen, string strBase64PhotoData, int lReason, int lSignType, int lPostType)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.strTime = strTime;
            this.lRecordType = lRecordType;
            this.lUserId = lUserId;
            this.strUserName = strUserName;
            this.lScore = lScore;
            this.lStatus = lStatus;
            this.lPhotoType = lPhotoType;
            this.lPhotoLen = lPhotoLen;
            this.strBase64PhotoData = strBase64PhotoData;
            this.lReason = lReason;
            this.lSignType = lSignType;
            this.lPostType = lPostType;
        }
    }

    public class _DFaceServerSdkEvents_OnEventSetRoleInfoEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public _DFaceServerSdkEvents_OnEventSetRoleInfoEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }

    /// <summary>
    /// strRoleInfo is the single result field, held as one string with no splitting or parsing.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetRoleInfoEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public string strRoleInfo;
        public _DFaceServerSdkEvents_OnEventGetRoleInfoEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, string strRoleInfo)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.strRoleInfo = strRoleInfo;
        }
    }

    /// <summary>
    /// subType drops the l prefix used by its neighbours but is an int like lParam; both follow the
    /// four shared fields in the constructor.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCurrencyInterFaceWithParamEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int subType;
        public int lParam;
        public _DFaceServerSdkEvents_OnEventCurrencyInterFaceWithParamEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int subType, int lParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.subType = subType;
            this.lParam = lParam;
        }
    }

    /// <summary>
    /// Matches TrapRecord's sixteen-field layout except that strCardNo replaces strUserName and
    /// comes after lScore rather than before it. The parameters therefore run ...lUserId, lScore,
    /// strCardNo... here versus ...lUserId, strUserName, lScore... there, so code copying between
    /// the two must map fields by name, not by position.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventTrapRecordTWXYEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public string strTime;
        public int lRecordType;
        public int lUserId;
        public int lScore;
        public string strCardNo;
        public int lStatus;
        public int lPhotoType;
        public int lPhotoLen;
        public string strBase64PhotoData;
        public int lReason;
        public int lSignType;
        public int lPostType;
        public _DFaceServerSdkEvents_OnEventTrapRecordTWXYEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, string strTime, int lRecordType, int lUserId, int lScore, string strCardNo, int lStatus, int lPhotoType, int lPhotoLen, string strBase64PhotoData, int lReason, int lSignType, int lPostType)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.strTime = strTime;
            this.lRecordType = lRecordType;
            this.lUserId = lUserId;
            this.lScore = lScore;
            this.strCardNo = strCardNo;
            this.lStatus = lStatus;
            this.lPhotoType = lPhotoType;
            this.lPhotoLen = lPhotoLen;
            this.strBase64PhotoData = strBase64PhotoData;
            this.lReason = lReason;
            this.lSignType = lSignType;
            this.lPostType = lPostType;
        }
    }

    /// <summary>
    /// Describes one user from a sequence, with lCurrentItem and lTotalItems giving that user's
    /// position. Neither is range-checked, so a current item above the total, or a total of zero,
    /// passes through unchanged.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCGetAllUsersBoxEvent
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
        public int lRegStatus;
        public int lPhotoLen;
        public string strBase64PhotoData;
        public _DFaceServerSdkEvents_OnEventCGetAllUsersBoxEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserType, int lUserId, string strCardNo, string strUserName, int lVerifyMode, int lRegStatus, int lPhotoLen, string strBase64PhotoData)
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
    /// Has the same user fields as CGetAllUsersBox without the two position counters, and
    /// lUserStatus takes the place of lRegStatus: twelve fields instead of fourteen.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventCGetSingleUserBoxEvent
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
        public int lPhotoLen;
        public string strBase64PhotoData;
        public _DFaceServerSdkEvents_OnEventCGetSingleUserBoxEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserType, int lUserId, string strCardNo, string strUserName, int lVerifyMode, int lUserStatus, int lPhotoLen, string strBase64PhotoData)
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

    public class _DFaceServerSdkEvents_OnEventEnrollCUPCardEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public _DFaceServerSdkEvents_OnEventEnrollCUPCardEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }

    public class _DFaceServerSdkEvents_OnEventSetDeviceIDEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public _DFaceServerSdkEvents_OnEventSetDeviceIDEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }

    /// <summary>
    /// Adds a single int result, lDeviceID, to the shared four. GetUserState and GetDeviceState
    /// likewise add one lState each, while their Set counterparts carry no result field.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetDeviceIDEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lDeviceID;
        public _DFaceServerSdkEvents_OnEventGetDeviceIDEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lDeviceID)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lDeviceID = lDeviceID;
        }
    }

    public class _DFaceServerSdkEvents_OnEventSetRemoteOpenDoorEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public _DFaceServerSdkEvents_OnEventSetRemoteOpenDoorEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }

    public class _DFaceServerSdkEvents_OnEventSetUserStateEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public _DFaceServerSdkEvents_OnEventSetUserStateEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }

    /// <summary>
    /// GetUserState and GetDeviceState both name their result lState, so code handling either can
    /// read the same field name, though the two types still cannot be used in place of each other.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetUserStateEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lState;
        public _DFaceServerSdkEvents_OnEventGetUserStateEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lState)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lState = lState;
        }
    }
    public class _DFaceServerSdkEvents_OnEventSetDeviceStateEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public _DFaceServerSdkEvents_OnEventSetDeviceStateEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }

    public class _DFaceServerSdkEvents_OnEventGetDeviceStateEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lState;
        public _DFaceServerSdkEvents_OnEventGetDeviceStateEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lState)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lState = lState;
        }
    }

    /// <summary>
    /// Carries one weekly schedule flattened into 90 fields. The first six are the four shared
    /// fields, strDaySeparate and strScheduleName. The rest are seven days times three slots times
    /// four values (on-duty text, off-duty text, type, interval), which makes 84.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventTrapScheduleEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        /// <summary>
        /// Stored as text; this class places no rule on its format and does not split it.
        /// </summary>
        public string strDaySeparate;
        public string strScheduleName;
        /// <summary>
        /// Slot fields repeat s{Day}OnDuty{n}, s{Day}OffDuty{n}, l{Day}Type{n}, l{Day}Interval{n}
        /// for n from 1 to 3, with days Mon through Sun. For example, 6 leading fields plus 2 full
        /// days of 12 plus one slot of 4 gives 34 fields before sWedOnDuty2, so it is the 35th.
        /// </summary>
        public string sMonOnDuty1;
        public string sMonOffDuty1;
        public int lMonType1;
        public int lMonInterval1;
        public string sMonOnDuty2;
        public string sMonOffDuty2;
        public int lMonType2;
        public int lMonInterval2;
        public string sMonOnDuty3;
        public string sMonOffDuty3;
        public int lMonType3;
        public int lMonInterval3;
        public string sTueOnDuty1;
        public string sTueOffDuty1;
        public int lTueType1;
        public int lTueInterval1;
        public string sTueOnDuty2;
        public string sTueOffDuty2;
        public int lTueType2;
        public int lTueInterval2;
        public string sTueOnDuty3;
        public string sTueOffDuty3;
        public int lTueType3;
        public int lTueInterval3;
        public string sWedOnDuty1;
        public string sWedOffDuty1;
        public int lWedType1;
        public int lWedInterval1;
        public string sWedOnDuty2;
        public string sWedOffDuty2;
        public int lWedType2;
        public int lWedInterval2;
        public string sWedOnDuty3;
        public string sWedOffDuty3;
        public int lWedType3;
        public int lWedInterval3;
        public string sThuOnDuty1;
        public string sThuOffDuty1;
        public int lThuType1;
        public int lThuInterval1;
        public string sThuOnDuty2;
        public string sThuOffDuty2;
        public int lThuType2;
        public int lThuInterval2;
        public string sThuOnDuty3;
        public string sThuOffDuty3;
        public int lThuType3;
        public int lThuInterval3;
        public string sFriOnDuty1;
        public string sFriOffDuty1;
        public int lFriType1;
        public int lFriInterval1;
        public string sFriOnDuty2;
        public string sFriOffDuty2;
        public int lFriType2;
        public int lFriInterval2;
        public string sFriOnDuty3;
        public string sFriOffDuty3;
        public int lFriType3;
        public int lFriInterval3;
        public string sSatOnDuty1;
        public string sSatOffDuty1;
        public int lSatType1;
        public int lSatInterval1;
        public string sSatOnDuty2;
        public string sSatOffDuty2;
        public int lSatType2;
        public int lSatInterval2;
        public string sSatOnDuty3;
        public string sSatOffDuty3;
        public int lSatType3;
        public int lSatInterval3;
        public string sSunOnDuty1;
        public string sSunOffDuty1;
        public int lSunType1;
        public int lSunInterval1;
        public string sSunOnDuty2;
        public string sSunOffDuty2;
        public int lSunType2;
        public int lSunInterval2;
        public string sSunOnDuty3;
        public string sSunOffDuty3;
        public int lSunType3;
        public int lSunInterval3;
        /// <summary>
        /// The 90 parameters arrive by position in field order, and long runs share a type (string,
        /// string, int, int per slot). Transposing two neighbouring arguments therefore compiles
        /// silently, and named arguments at call sites keep each value in its slot.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventTrapScheduleEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, string strDaySeparate, string strScheduleName, string sMonOnDuty1, string sMonOffDuty1, int lMonType1, int lMonInterval1, string sMonOnDuty2, string sMonOffDuty2, int lMonType2, int lMonInterval2, string sMonOnDuty3, string sMonOffDuty3, int lMonType3, int lMonInterval3, string sTueOnDuty1, string sTueOffDuty1, int lTueType1, int lTueInterval1, string sTueOnDuty2, string sTueOffDuty2, int lTueType2, int lTueInterval2, string sTueOnDuty3, string sTueOffDuty3, int lTueType3, int lTueInterval3, string sWedOnDuty1, string sWedOffDuty1, int lWedType1, int lWedInterval1, string sWedOnDuty2, string sWedOffDuty2, int lWedType2, int lWedInterval2, string sWedOnDuty3, string sWedOffDuty3, int lWedType3, int lWedInterval3, string sThuOnDuty1, string sThuOffDuty1, int lThuType1, int lThuInterval1, string sThuOnDuty2, string sThuOffDuty2, int lThuType2, int lThuInterval2, string sThuOnDuty3, string sThuOffDuty3, int lThuType3, int lThuInterval3, string sFriOnDuty1, string sFriOffDuty1, int lFriType1, int lFriInterval1, string sFriOnDuty2, string sFriOffDuty2, int lFriType2, int lFriInterval2, string sFriOnDuty3, string sFriOffDuty3, int lFriType3, int lFriInterval3, string sSatOnDuty1, string sSatOffDuty1, int lSatType1, int lSatInterval1, string sSatOnDuty2, string sSatOffDuty2, int lSatType2, int lSatInterval2, string sSatOnDuty3, string sSatOffDuty3, int lSatType3, int lSatInterval3, string sSunOnDuty1, string sSunOffDuty1, int lSunType1, int lSunInterval1, string sSunOnDuty2, string sSunOffDuty2, int lSunType2, int lSunInterval2, string sSunOnDuty3, string sSunOffDuty3, int lSunType3, int lSunInterval3)
        {
            // Assignments follow the parameter list one for one. Adding a day or slot needs a
            // field, a parameter and an assignment, each in the matching position.
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.strDaySeparate = strDaySeparate;
            this.strScheduleName = strScheduleName;
            this.sMonOnDuty1 = sMonOnDuty1;
            this.sMonOffDuty1 = sMonOffDuty1;
            this.lMonType1 = lMonType1;
            this.lMonInterval1 = lMonInterval1;
            this.sMonOnDuty2 = sMonOnDuty2;
            this.sMonOffDuty2 = sMonOffDuty2;
            this.lMonType2 = lMonType2;
            this.lMonInterval2 = lMonInterval2;
            this.sMonOnDuty3 = sMonOnDuty3;
            this.sMonOffDuty3 = sMonOffDuty3;
            this.lMonType3 = lMonType3;
            this.lMonInterval3 = lMonInterval3;
            this.sTueOnDuty1 = sTueOnDuty1;
            this.sTueOffDuty1 = sTueOffDuty1;
            this.lTueType1 = lTueType1;
            this.lTueInterval1 = lTueInterval1;
            this.sTueOnDuty2 = sTueOnDuty2;
            this.sTueOffDuty2 = sTueOffDuty2;
            this.lTueType2 = lTueType2;
            this.lTueInterval2 = lTueInterval2;
            this.sTueOnDuty3 = sTueOnDuty3;
            this.sTueOffDuty3 = sTueOffDuty3;
            this.lTueType3 = lTueType3;
            this.lTueInterval3 = lTueInterval3;
            this.sWedOnDuty1 = sWedOnDuty1;
            this.sWedOffDuty1 = sWedOffDuty1;
            this.lWedType1 = lWedType1;
            this.lWedInterval1 = lWedInterval1;
            this.sWedOnDuty2 = sWedOnDuty2;
            this.sWedOffDuty2 = sWedOffDuty2;
            this.lWedType2 = lWedType2;
            this.lWedInterval2 = lWedInterval2;
            this.sWedOnDuty3 = sWedOnDuty3;
            this.sWedOffDuty3 = sWedOffDuty3;
            this.lWedType3 = lWedType3;
            this.lWedInterval3 = lWedInterval3;
            this.sThuOnDuty1 = sThuOnDuty1;
            this.sThuOffDuty1 = sThuOffDuty1;
            this.lThuType1 = lThuType1;
            this.lThuInterval1 = lThuInterval1;
            this.sThuOnDuty2 = sThuOnDuty2;
            this.sThuOffDuty2 = sThuOffDuty2;
            this.lThuType2 = lThuType2;
            this.lThuInterval2 = lThuInterval2;
            this.sThuOnDuty3 = sThuOnDuty3;
            this.sThuOffDuty3 = sThuOffDuty3;
            this.lThuType3 = lThuType3;
            this.lThuInterval3 = lThuInterval3;
            this.sFriOnDuty1 = sFriOnDuty1;
            this.sFriOffDuty1 = sFriOffDuty1;
            this.lFriType1 = lFriType1;
            this.lFriInterval1 = lFriInterval1;
            this.sFriOnDuty2 = sFriOnDuty2;
            this.sFriOffDuty2 = sFriOffDuty2;
            this.lFriType2 = lFriType2;
            this.lFriInterval2 = lFriInterval2;
            this.sFriOnDuty3 = sFriOnDuty3;
            this.sFriOffDuty3 = sFriOffDuty3;
            this.lFriType3 = lFriType3;
            this.lFriInterval3 = lFriInterval3;
            this.sSatOnDuty1 = sSatOnDuty1;
            this.sSatOffDuty1 = sSatOffDuty1;
            this.lSatType1 = lSatType1;
            this.lSatInterval1 = lSatInterval1;
            this.sSatOnDuty2 = sSatOnDuty2;
            this.sSatOffDuty2 = sSatOffDuty2;
            this.lSatType2 = lSatType2;
            this.lSatInterval2 = lSatInterval2;
            this.sSatOnDuty3 = sSatOnDuty3;
            this.sSatOffDuty3 = sSatOffDuty3;
            this.lSatType3 = lSatType3;
            this.lSatInterval3 = lSatInterval3;
            this.sSunOnDuty1 = sSunOnDuty1;
            this.sSunOffDuty1 = sSunOffDuty1;
            this.lSunType1 = lSunType1;
            this.lSunInterval1 = lSunInterval1;
            this.sSunOnDuty2 = sSunOnDuty2;
            this.sSunOffDuty2 = sSunOffDuty2;
            this.lSunType2 = lSunType2;
            this.lSunInterval2 = lSunInterval2;
            this.sSunOnDuty3 = sSunOnDuty3;
            this.sSunOffDuty3 = sSunOffDuty3;
            this.lSunType3 = lSunType3;
            // Final assignment. No step after it normalises the times or compares an on-duty value
            // with its off-duty partner; every value stays exactly as passed.
            this.lSunInterval3 = lSunInterval3;
        }
    }

    #endregion
}
