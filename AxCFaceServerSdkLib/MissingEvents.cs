// Added for the build: the event-data classes that the multicaster creates and that were
// missing, in the shape of the existing ones (public fields and one constructor in the order of
// the CFaceServerSdkLib._DFaceServerSdkEvents method). Generated from the interface file.
namespace AxCFaceServerSdkLib
{
    /// <summary>
    /// Holds the arguments of one user-deletion notification: the four leading values that open
    /// every class in this namespace (device serial, op code, user data, extend param), then the
    /// user type and user id. The class has no behaviour. Whoever raises the event builds one
    /// instance, and handlers read the fields directly.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventTrapDelUserEvent
    {
        /// <summary>
        /// Device serial stored exactly as passed. A null reference is kept as null, so handlers
        /// that format, compare or log it must allow for that.
        /// </summary>
        public string strDevSn;
        /// <summary>
        /// lOpCode, lUserData and lExtendParam pass through unchanged. No class in this namespace
        /// checks, maps or interprets their values.
        /// </summary>
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserType;
        /// <summary>
        /// lUserType and lUserId are plain ints with no range check, so zero or negative values are
        /// stored like any other.
        /// </summary>
        public int lUserId;

        /// <summary>
        /// Arguments are bound strictly by position. Five of the six are int, so swapping two of
        /// them at the call site still compiles and quietly lands values in the wrong fields. For
        /// example, passing a user id of 42 before a type of 1 would leave lUserType = 42 and
        /// lUserId = 1. The caller's order must match this list exactly.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventTrapDelUserEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserType, int lUserId)
        {
            // Each assignment needs the this. prefix because the parameter names shadow the field
            // names. Without it, the statement assigns the parameter to itself and the field keeps
            // its default (null or 0).
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserType = lUserType;
            this.lUserId = lUserId;
        }
    }

    /// <summary>
    /// Carries only the four common values, with no payload. A handler of a show-info write
    /// therefore has nothing but lOpCode, lUserData and lExtendParam to work with.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventPutShowInfoResultEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        /// <summary>
        /// Same four-argument shape as the other setter-style classes in this namespace. The three
        /// adjacent int parameters mean the compiler does not catch a reordered call.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventPutShowInfoResultEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }

    /// <summary>
    /// Four-value shape, paired by name with the getter class that follows, which adds the switch
    /// value to the same four leading fields.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventSetWebberSwitchEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        public _DFaceServerSdkEvents_OnEventSetWebberSwitchEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }

    public class _DFaceServerSdkEvents_OnEventGetWebberSwitchEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        /// <summary>
        /// lWebberSwitch is an int, not a bool, so any value the caller passes is kept, including
        /// values other than 0 and 1. Handlers that treat it as on/off must decide what such values
        /// mean.
        /// </summary>
        public int lWebberSwitch;

        /// <summary>
        /// Five arguments with lWebberSwitch last. All trailing parameters are int, so only their
        /// position separates the switch from the extend param.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventGetWebberSwitchEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lWebberSwitch)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lWebberSwitch = lWebberSwitch;
        }
    }

    /// <summary>
    /// Carries only the four common values for a time-period write. The period data itself travels
    /// in the getter class below, not here.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventPutAccessTimePeriodEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        public _DFaceServerSdkEvents_OnEventPutAccessTimePeriodEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }

    /// <summary>
    /// Carries one time-index entry with seven periods. Each period is spelled out as four separate
    /// int fields rather than an array, so a handler that wants to loop over periods has to read
    /// them by name or build its own array.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetAccessTimePeriodEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        /// <summary>
        /// lTimeIndex is the entry the seven periods belong to. It is stored as given, with no
        /// range check, and zero or negative values are kept.
        /// </summary>
        public int lTimeIndex;
        /// <summary>
        /// Each numbered group 1 to 7 holds StartHour, StartMinite, EndHour and EndMinite in that
        /// order. Nothing here checks that hours lie in 0–23, that minutes lie in 0–59, or that a
        /// start precedes its end. Code referring to these fields must use the Minite spelling as
        /// written.
        /// </summary>
        public int lPeriodStartHour1;
        public int lPeriodStartMinite1;
        public int lPeriodEndHour1;
        public int lPeriodEndMinite1;
        public int lPeriodStartHour2;
        public int lPeriodStartMinite2;
        public int lPeriodEndHour2;
        public int lPeriodEndMinite2;
        public int lPeriodStartHour3;
        public int lPeriodStartMinite3;
        public int lPeriodEndHour3;
        public int lPeriodEndMinite3;
        public int lPeriodStartHour4;
        public int lPeriodStartMinite4;
        public int lPeriodEndHour4;
        public int lPeriodEndMinite4;
        public int lPeriodStartHour5;
        public int lPeriodStartMinite5;
        public int lPeriodEndHour5;
        public int lPeriodEndMinite5;
        public int lPeriodStartHour6;
        public int lPeriodStartMinite6;
        public int lPeriodEndHour6;
        public int lPeriodEndMinite6;
        public int lPeriodStartHour7;
        public int lPeriodStartMinite7;
        public int lPeriodEndHour7;
        public int lPeriodEndMinite7;

        /// <summary>
        /// Thirty-three arguments: five leading values (serial, op code, user data, extend param,
        /// time index) plus 7 periods × 4 ints = 28, giving 5 + 28 = 33. Every argument after the
        /// first is int, so a misplaced value compiles. Passing period 2's end hour of 18 where its
        /// start minute belongs would silently store 18 in lPeriodStartMinite2.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventGetAccessTimePeriodEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lTimeIndex, int lPeriodStartHour1, int lPeriodStartMinite1, int lPeriodEndHour1, int lPeriodEndMinite1, int lPeriodStartHour2, int lPeriodStartMinite2, int lPeriodEndHour2, int lPeriodEndMinite2, int lPeriodStartHour3, int lPeriodStartMinite3, int lPeriodEndHour3, int lPeriodEndMinite3, int lPeriodStartHour4, int lPeriodStartMinite4, int lPeriodEndHour4, int lPeriodEndMinite4, int lPeriodStartHour5, int lPeriodStartMinite5, int lPeriodEndHour5, int lPeriodEndMinite5, int lPeriodStartHour6, int lPeriodStartMinite6, int lPeriodEndHour6, int lPeriodEndMinite6, int lPeriodStartHour7, int lPeriodStartMinite7, int lPeriodEndHour7, int lPeriodEndMinite7)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lTimeIndex = lTimeIndex;
            // The assignments follow the parameter order period by period. Field group N therefore
            // receives arguments 6 + 4·(N−1) through 9 + 4·(N−1); for example, period 3 takes
            // arguments 14 to 17.
            this.lPeriodStartHour1 = lPeriodStartHour1;
            this.lPeriodStartMinite1 = lPeriodStartMinite1;
            this.lPeriodEndHour1 = lPeriodEndHour1;
            this.lPeriodEndMinite1 = lPeriodEndMinite1;
            this.lPeriodStartHour2 = lPeriodStartHour2;
            this.lPeriodStartMinite2 = lPeriodStartMinite2;
            this.lPeriodEndHour2 = lPeriodEndHour2;
            this.lPeriodEndMinite2 = lPeriodEndMinite2;
            this.lPeriodStartHour3 = lPeriodStartHour3;
            this.lPeriodStartMinite3 = lPeriodStartMinite3;
            this.lPeriodEndHour3 = lPeriodEndHour3;
            this.lPeriodEndMinite3 = lPeriodEndMinite3;
            this.lPeriodStartHour4 = lPeriodStartHour4;
            this.lPeriodStartMinite4 = lPeriodStartMinite4;
            this.lPeriodEndHour4 = lPeriodEndHour4;
            this.lPeriodEndMinite4 = lPeriodEndMinite4;
            this.lPeriodStartHour5 = lPeriodStartHour5;
            this.lPeriodStartMinite5 = lPeriodStartMinite5;
            this.lPeriodEndHour5 = lPeriodEndHour5;
            this.lPeriodEndMinite5 = lPeriodEndMinite5;
            this.lPeriodStartHour6 = lPeriodStartHour6;
            this.lPeriodStartMinite6 = lPeriodStartMinite6;
            this.lPeriodEndHour6 = lPeriodEndHour6;
            this.lPeriodEndMinite6 = lPeriodEndMinite6;
            this.lPeriodStartHour7 = lPeriodStartHour7;
            this.lPeriodStartMinite7 = lPeriodStartMinite7;
            this.lPeriodEndHour7 = lPeriodEndHour7;
            this.lPeriodEndMinite7 = lPeriodEndMinite7;
        }
    }

    /// <summary>
    /// Carries only the four common values for an access-group write. The group's contents are
    /// reported by the getter class that follows.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventSetAccessGroupEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        public _DFaceServerSdkEvents_OnEventSetAccessGroupEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }

    /// <summary>
    /// Describes one access group by its index and three time-index slots. The slots are separate
    /// fields, so a slot the device does not use simply holds whatever value the caller passed.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetAccessGroupEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        /// <summary>
        /// lGroupIndex and the three lTimeIndex fields are plain ints. This class does not link
        /// them to any time-period instance or check that the referenced entries exist.
        /// </summary>
        public int lGroupIndex;
        public int lTimeIndex1;
        public int lTimeIndex2;
        public int lTimeIndex3;

        /// <summary>
        /// Eight arguments. The four trailing ints share a type, so a swap between the group index
        /// and any time index compiles unnoticed.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventGetAccessGroupEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lGroupIndex, int lTimeIndex1, int lTimeIndex2, int lTimeIndex3)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lGroupIndex = lGroupIndex;
            this.lTimeIndex1 = lTimeIndex1;
            this.lTimeIndex2 = lTimeIndex2;
            this.lTimeIndex3 = lTimeIndex3;
        }
    }

    /// <summary>
    /// Carries only the four common values for a per-user access write. The user details come back
    /// through the getter class that follows.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventSetAccessGroupUserInfoEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        public _DFaceServerSdkEvents_OnEventSetAccessGroupUserInfoEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }

    /// <summary>
    /// Holds per-user access settings: user id, group index, a time-period flag with three time
    /// indexes, and a password with its type. The string and bool parameters in the middle of the
    /// list turn some misorderings into compile errors, but the runs of adjacent ints can still be
    /// swapped silently.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetAccessGroupUserInfoEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lUserId;
        public int lGroupIndex;
        /// <summary>
        /// bUseTimePeriod is stored independently of the three time indexes. The indexes keep their
        /// passed values even when the flag is false, so whether to honour them is left to the
        /// handler.
        /// </summary>
        public bool bUseTimePeriod;
        public int lTimeIndex1;
        public int lTimeIndex2;
        public int lTimeIndex3;
        /// <summary>
        /// strPassword is stored as passed and may be null or empty. lPasswordType is a separate
        /// int and is not checked against the string's content or length.
        /// </summary>
        public string strPassword;
        public int lPasswordType;

        /// <summary>
        /// Twelve arguments. Positions 7 (bool) and 11 (string) are the only type breaks among the
        /// ints, so the ints at positions 2–6 and 8–10 must each stay in this order.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventGetAccessGroupUserInfoEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId, int lGroupIndex, bool bUseTimePeriod, int lTimeIndex1, int lTimeIndex2, int lTimeIndex3, string strPassword, int lPasswordType)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lUserId = lUserId;
            this.lGroupIndex = lGroupIndex;
            this.bUseTimePeriod = bUseTimePeriod;
            this.lTimeIndex1 = lTimeIndex1;
            this.lTimeIndex2 = lTimeIndex2;
            this.lTimeIndex3 = lTimeIndex3;
            this.strPassword = strPassword;
            this.lPasswordType = lPasswordType;
        }
    }

    /// <summary>
    /// Carries only the four common values for an unlock-combination write. The combination's
    /// contents arrive through the getter class that follows.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventSetAccessUnlockCombEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        public _DFaceServerSdkEvents_OnEventSetAccessUnlockCombEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }

    /// <summary>
    /// Holds one combination id with five bool slots. The IsGroupUsed fields are capitalised,
    /// unlike the l-prefixed ints, and must be referenced with that exact casing.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetAccessUnlockCombEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lCombId;
        /// <summary>
        /// The five flags are independent fields, and nothing requires any of them to be true. An
        /// instance with all five false is accepted and stored like any other.
        /// </summary>
        public bool IsGroupUsed1;
        public bool IsGroupUsed2;
        public bool IsGroupUsed3;
        public bool IsGroupUsed4;
        public bool IsGroupUsed5;

        /// <summary>
        /// Ten arguments. The five bools are positional, so swapping two of them compiles and
        /// exchanges which group slot appears used.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventGetAccessUnlockCombEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCombId, bool IsGroupUsed1, bool IsGroupUsed2, bool IsGroupUsed3, bool IsGroupUsed4, bool IsGroupUsed5)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lCombId = lCombId;
            this.IsGroupUsed1 = IsGroupUsed1;
            this.IsGroupUsed2 = IsGroupUsed2;
            this.IsGroupUsed3 = IsGroupUsed3;
            this.IsGroupUsed4 = IsGroupUsed4;
            this.IsGroupUsed5 = IsGroupUsed5;
        }
    }

    /// <summary>
    /// Carries only the four common values for a lock-delay write. The delay value itself is
    /// reported by the getter class that follows.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventSetAccessLockDelayEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        public _DFaceServerSdkEvents_OnEventSetAccessLockDelayEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }

    /// <summary>
    /// Adds lDelay to the four common values. The door-delay and alarm-delay getters share this
    /// shape, but they are distinct classes, so a handler for one cannot receive the others.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetAccessLockDelayEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        /// <summary>
        /// lDelay is passed through as an int. This class applies no unit conversion and no range
        /// check, so zero and negative values are kept.
        /// </summary>
        public int lDelay;

        public _DFaceServerSdkEvents_OnEventGetAccessLockDelayEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lDelay)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lDelay = lDelay;
        }
    }

    /// <summary>
    /// Carries only the four common values for a door-delay write. Its getter counterpart appears
    /// further down, after the alarm-disable class, rather than next to it.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventSetAccessDoorDelayEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        public _DFaceServerSdkEvents_OnEventSetAccessDoorDelayEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }

    /// <summary>
    /// Adds lType to the four common values. The name is shared with the duress-alarm getter's
    /// field, but the two belong to separate classes.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetAccessMagneticTypeEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        /// <summary>
        /// lType is an opaque int here. This class does not map it to named values or restrict its
        /// range.
        /// </summary>
        public int lType;

        public _DFaceServerSdkEvents_OnEventGetAccessMagneticTypeEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lType)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lType = lType;
        }
    }

    /// <summary>
    /// Carries only the four common values. It pairs by name with the magnetic-type getter just
    /// above.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventSetAccessMagneticTypeEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        public _DFaceServerSdkEvents_OnEventSetAccessMagneticTypeEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }

    /// <summary>
    /// Adds lDelay to the four common values, with the same layout as the lock-delay and door-delay
    /// getters. Each is still a separate type for its own handlers.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetAccessAlarmDelayEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lDelay;

        public _DFaceServerSdkEvents_OnEventGetAccessAlarmDelayEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lDelay)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lDelay = lDelay;
        }
    }

    /// <summary>
    /// Carries only the four common values. The matching getter appears just above.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventSetAccessAlarmDelayEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        public _DFaceServerSdkEvents_OnEventSetAccessAlarmDelayEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }

    /// <summary>
    /// Reports an unlock pattern together with a user count. The count is a bare number; no list of
    /// user ids accompanies it in this class.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetAccessUnlockPatternEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lPattern;
        /// <summary>
        /// lUserCount is stored as passed, with no bound. A zero or negative count is kept
        /// unchanged.
        /// </summary>
        public int lUserCount;

        public _DFaceServerSdkEvents_OnEventGetAccessUnlockPatternEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lPattern, int lUserCount)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lPattern = lPattern;
            this.lUserCount = lUserCount;
        }
    }

    /// <summary>
    /// Carries only the four common values. The matching getter appears just above.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventSetAccessUnlockPatternEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        public _DFaceServerSdkEvents_OnEventSetAccessUnlockPatternEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }

    /// <summary>
    /// Carries only the four common values for a duress-alarm write. The current setting comes back
    /// through the getter that follows.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventSetAccessDuressAlarmEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        public _DFaceServerSdkEvents_OnEventSetAccessDuressAlarmEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }

    /// <summary>
    /// Adds lType to the four common values. It has the same field name and shape as the
    /// magnetic-type getter, so handlers must rely on the class rather than the field to tell them
    /// apart.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetAccessDuressAlarmEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lType;

        public _DFaceServerSdkEvents_OnEventGetAccessDuressAlarmEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lType)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lType = lType;
        }
    }

    /// <summary>
    /// Adds lMode to the four common values. lMode is an int passed through unchanged, with no
    /// mapping to named modes.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetAccessSneakBackEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lMode;

        public _DFaceServerSdkEvents_OnEventGetAccessSneakBackEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lMode)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lMode = lMode;
        }
    }

    /// <summary>
    /// Carries only the four common values. It pairs with the sneak-back getter just above.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventSetAccessSneakBackEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        public _DFaceServerSdkEvents_OnEventSetAccessSneakBackEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }

    /// <summary>
    /// Carries only the four common values for an alarm-disable request, with no payload field.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventSetAccessAlarmDisableEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        public _DFaceServerSdkEvents_OnEventSetAccessAlarmDisableEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }

    /// <summary>
    /// Adds lDelay to the four common values, with the same layout as the lock-delay and
    /// alarm-delay getters. It pairs by name with the door-delay setter further up.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetAccessDoorDelayEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lDelay;

        public _DFaceServerSdkEvents_OnEventGetAccessDoorDelayEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lDelay)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lDelay = lDelay;
        }
    }

    /// <summary>
    /// Holds one item of a system-log read. lCurrentItem and lTotalItems place the record within
    /// its batch, followed by its type, subtype, time, id, result and detail. Each instance holds a
    /// single record. Nothing here checks that lCurrentItem stays within lTotalItems, or whether
    /// counting starts at 0 or 1.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetLogSysEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lCurrentItem;
        public int lTotalItems;
        public int lType;
        public int lSubType;
        /// <summary>
        /// strTime is kept as the raw string. This class does no date parsing, so format checks and
        /// any conversion are left to the reader.
        /// </summary>
        public string strTime;
        public int lId;
        public int lResult;
        public string strDetail;

        /// <summary>
        /// Twelve arguments. strTime sits at position 9 and strDetail at position 12. Both are
        /// strings, so swapping them compiles just as silently as swapping any of the int
        /// parameters.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventGetLogSysEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lType, int lSubType, string strTime, int lId, int lResult, string strDetail)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lCurrentItem = lCurrentItem;
            this.lTotalItems = lTotalItems;
            this.lType = lType;
            this.lSubType = lSubType;
            this.strTime = strTime;
            this.lId = lId;
            this.lResult = lResult;
            this.strDetail = strDetail;
        }
    }

    /// <summary>
    /// Same layout as the system-log class, with strName and lUserId inserted between the time and
    /// the id. The two log kinds stay separate types.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetLogManEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lCurrentItem;
        public int lTotalItems;
        public int lType;
        public int lSubType;
        public string strTime;
        /// <summary>
        /// strName and lUserId are independent fields. Nothing ties the name to the id, so a
        /// mismatch passed by the caller is stored as given.
        /// </summary>
        public string strName;
        public int lUserId;
        public int lId;
        public int lResult;
        public string strDetail;

        /// <summary>
        /// Fourteen arguments. Compared with the system-log constructor, lId, lResult and strDetail
        /// move from positions 10–12 to positions 12–14. Code that adapts one log kind to the other
        /// must shift those positions.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventGetLogManEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lType, int lSubType, string strTime, string strName, int lUserId, int lId, int lResult, string strDetail)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lCurrentItem = lCurrentItem;
            this.lTotalItems = lTotalItems;
            this.lType = lType;
            this.lSubType = lSubType;
            this.strTime = strTime;
            this.strName = strName;
            this.lUserId = lUserId;
            this.lId = lId;
            this.lResult = lResult;
            this.strDetail = strDetail;
        }
    }

    /// <summary>
    /// Holds one access-log record with three fixed groups of five slots: user ids, group ids, and
    /// photos (a length plus Base64 text). Each group has its own count field (lUserCount,
    /// lGroupCount, lPhotoCount), stored separately from its slots. A reader should use the count
    /// to decide how many slots to read, because slots past the count still hold whatever the
    /// caller passed.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetLogAccessEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lCurrentItem;
        public int lTotalItems;
        public int lMode;
        /// <summary>
        /// lUserCount is not clamped. A value of 7 is kept even though only lUserId1 to lUserId5
        /// exist, so a loop bounded by the count alone would look for slots 6 and 7, which have no
        /// field.
        /// </summary>
        public int lUserCount;
        public int lUserId1;
        public int lUserId2;
        public int lUserId3;
        public int lUserId4;
        public int lUserId5;
        public string strName;
        /// <summary>
        /// lGroupCount follows the same rule as lUserCount. It is stored unclamped, and only
        /// lGroupId1 to lGroupId5 exist to read.
        /// </summary>
        public int lGroupCount;
        public int lGroupId1;
        public int lGroupId2;
        public int lGroupId3;
        public int lGroupId4;
        public int lGroupId5;
        /// <summary>
        /// strTime is the raw string as passed, with no parsing or validation in this class.
        /// </summary>
        public string strTime;
        public int lResult;
        /// <summary>
        /// lPhotoCount and each lPhotoLenN are stored apart from the matching strBase64PhotoN, and
        /// nothing compares them. Base64 encodes 3 bytes as 4 characters, so a 3000-byte photo
        /// gives a 4000-character string. Whether lPhotoLenN counts bytes or characters is not
        /// fixed by this class.
        /// </summary>
        public int lPhotoCount;
        public int lPhotoLen1;
        public int lPhotoLen2;
        public int lPhotoLen3;
        public int lPhotoLen4;
        public int lPhotoLen5;
        /// <summary>
        /// Each photo string is stored as passed. A slot the caller leaves null stays null, so
        /// decoding code must check each slot before converting.
        /// </summary>
        public string strBase64Photo1;
        public string strBase64Photo2;
        public string strBase64Photo3;
        public string strBase64Photo4;
        public string strBase64Photo5;

        /// <summary>
        /// Thirty-three arguments: 7 leading (serial, op code, user data, extend param, current,
        /// total, mode), then 1 + 5 user fields, the name, 1 + 5 group fields, the time and the
        /// result (22 so far), then 1 + 5 photo lengths and 5 photo strings, giving 33. Runs of
        /// five same-typed slots make positional swaps easy and silent.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventGetLogAccessEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lMode, int lUserCount, int lUserId1, int lUserId2, int lUserId3, int lUserId4, int lUserId5, string strName, int lGroupCount, int lGroupId1, int lGroupId2, int lGroupId3, int lGroupId4, int lGroupId5, string strTime, int lResult, int lPhotoCount, int lPhotoLen1, int lPhotoLen2, int lPhotoLen3, int lPhotoLen4, int lPhotoLen5, string strBase64Photo1, string strBase64Photo2, string strBase64Photo3, string strBase64Photo4, string strBase64Photo5)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lCurrentItem = lCurrentItem;
            this.lTotalItems = lTotalItems;
            this.lMode = lMode;
            this.lUserCount = lUserCount;
            // The id, group, length and photo slots are each assigned 1 to 5 in parameter order.
            // Slot N of each group therefore matches argument N of that group's run.
            this.lUserId1 = lUserId1;
            this.lUserId2 = lUserId2;
            this.lUserId3 = lUserId3;
            this.lUserId4 = lUserId4;
            this.lUserId5 = lUserId5;
            this.strName = strName;
            this.lGroupCount = lGroupCount;
            this.lGroupId1 = lGroupId1;
            this.lGroupId2 = lGroupId2;
            this.lGroupId3 = lGroupId3;
            this.lGroupId4 = lGroupId4;
            this.lGroupId5 = lGroupId5;
            this.strTime = strTime;
            this.lResult = lResult;
            this.lPhotoCount = lPhotoCount;
            this.lPhotoLen1 = lPhotoLen1;
            this.lPhotoLen2 = lPhotoLen2;
            this.lPhotoLen3 = lPhotoLen3;
            this.lPhotoLen4 = lPhotoLen4;
            this.lPhotoLen5 = lPhotoLen5;
            this.strBase64Photo1 = strBase64Photo1;
            this.strBase64Photo2 = strBase64Photo2;
            this.strBase64Photo3 = strBase64Photo3;
            this.strBase64Photo4 = strBase64Photo4;
            this.strBase64Photo5 = strBase64Photo5;
        }
    }

    /// <summary>
    /// The third int field here is named ExtendParam, without the l prefix that every other class
    /// in this namespace uses. Code written against lExtendParam elsewhere must use ExtendParam for
    /// this type.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventSetUserDelByCardNOEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int ExtendParam;
        /// <summary>
        /// lWrongCode is an extra int passed through unchanged. This class does not interpret it or
        /// check its value.
        /// </summary>
        public int lWrongCode;

        public _DFaceServerSdkEvents_OnEventSetUserDelByCardNOEvent(string strDevSn, int lOpCode, int lUserData, int ExtendParam, int lWrongCode)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.ExtendParam = ExtendParam;
            this.lWrongCode = lWrongCode;
        }
    }

    /// <summary>
    /// Carries only the four common values for a sign-type write. The current list comes back
    /// through the getter class that follows.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventSetSysSignTypeEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        public _DFaceServerSdkEvents_OnEventSetSysSignTypeEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }

    /// <summary>
    /// The class name reads Sing, while the setter above reads Sign, so references must use this
    /// exact spelling. It carries a switch and eight sign-type strings.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetSysSingTypeEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        /// <summary>
        /// lSignSwitch is a bool despite the l prefix that marks ints elsewhere. The post-type
        /// getter below names its matching flag bPostSwitch.
        /// </summary>
        public bool lSignSwitch;
        /// <summary>
        /// The eight slots are numbered 01 to 08 with a leading zero. Each string is stored as
        /// passed and may be null or empty. No count field says how many slots are filled.
        /// </summary>
        public string strSignType01;
        public string strSignType02;
        public string strSignType03;
        public string strSignType04;
        public string strSignType05;
        public string strSignType06;
        public string strSignType07;
        public string strSignType08;

        /// <summary>
        /// Thirteen arguments: four leading values, one bool and eight strings, so 4 + 1 + 8 = 13.
        /// Swapping any two of the eight strings compiles and silently reorders the list.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventGetSysSingTypeEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, bool lSignSwitch, string strSignType01, string strSignType02, string strSignType03, string strSignType04, string strSignType05, string strSignType06, string strSignType07, string strSignType08)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lSignSwitch = lSignSwitch;
            this.strSignType01 = strSignType01;
            this.strSignType02 = strSignType02;
            this.strSignType03 = strSignType03;
            this.strSignType04 = strSignType04;
            this.strSignType05 = strSignType05;
            this.strSignType06 = strSignType06;
            this.strSignType07 = strSignType07;
            this.strSignType08 = strSignType08;
        }
    }

    /// <summary>
    /// Carries only the four common values for a post-type write. The current list comes back
    /// through the post-type getter at the end of the namespace.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventSetSysPostTypeEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;

        public _DFaceServerSdkEvents_OnEventSetSysPostTypeEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
        }
    }

    /// <summary>
    /// Holds one record: time, record type, user id, score, status, photo, reason, sign type and
    /// post type. lSignType and lPostType are ints and are not resolved here to the strings
    /// reported by the sign-type and post-type getters.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventTrapRecordQDBEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public string strTime;
        public int lRecordType;
        public int lUserId;
        /// <summary>
        /// lScore and lStatus pass through as ints with no range check, so out-of-range values
        /// reach handlers unchanged.
        /// </summary>
        public int lScore;
        public int lStatus;
        public int lPhotoType;
        /// <summary>
        /// lPhotoLen and lPhotoType are stored apart from strBase64PhotoData, and nothing compares
        /// the length with the string. A null photo string is kept as null.
        /// </summary>
        public int lPhotoLen;
        public string strBase64PhotoData;
        public int lReason;
        public int lSignType;
        public int lPostType;

        /// <summary>
        /// Fifteen arguments, with strTime at position 5 and strBase64PhotoData at position 12 as
        /// the only strings. The ints between and after them must stay in this exact order.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventTrapRecordQDBEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, string strTime, int lRecordType, int lUserId, int lScore, int lStatus, int lPhotoType, int lPhotoLen, string strBase64PhotoData, int lReason, int lSignType, int lPostType)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.strTime = strTime;
            this.lRecordType = lRecordType;
            this.lUserId = lUserId;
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

    /// <summary>
    /// Carries only the four common values plus lCurrentItem and lTotalItems, with no record
    /// fields. A handler can see progress through a batch but no record content from this class.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetDetailQDBEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public int lCurrentItem;
        public int lTotalItems;

        public _DFaceServerSdkEvents_OnEventGetDetailQDBEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.lCurrentItem = lCurrentItem;
            this.lTotalItems = lTotalItems;
        }
    }

    /// <summary>
    /// Mirrors the sign-type getter: a bool switch followed by eight string slots numbered 01 to
    /// 08. Here the switch is named bPostSwitch.
    /// </summary>
    public class _DFaceServerSdkEvents_OnEventGetSysPostTypeEvent
    {
        public string strDevSn;
        public int lOpCode;
        public int lUserData;
        public int lExtendParam;
        public bool bPostSwitch;
        public string strPostType01;
        public string strPostType02;
        public string strPostType03;
        public string strPostType04;
        public string strPostType05;
        public string strPostType06;
        public string strPostType07;
        public string strPostType08;

        /// <summary>
        /// Thirteen arguments in the same 4 + 1 + 8 layout as the sign-type getter. The eight
        /// strings can be swapped without any compile error.
        /// </summary>
        public _DFaceServerSdkEvents_OnEventGetSysPostTypeEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, bool bPostSwitch, string strPostType01, string strPostType02, string strPostType03, string strPostType04, string strPostType05, string strPostType06, string strPostType07, string strPostType08)
        {
            this.strDevSn = strDevSn;
            this.lOpCode = lOpCode;
            this.lUserData = lUserData;
            this.lExtendParam = lExtendParam;
            this.bPostSwitch = bPostSwitch;
            this.strPostType01 = strPostType01;
            this.strPostType02 = strPostType02;
            this.strPostType03 = strPostType03;
            this.strPostType04 = strPostType04;
            this.strPostType05 = strPostType05;
            this.strPostType06 = strPostType06;
            this.strPostType07 = strPostType07;
            this.strPostType08 = strPostType08;
        }
    }
}
