/*
 * Declares a late-bound COM dispatch interface through which managed code drives a
 * face-recognition device server: starting and stopping a listening server, connecting to devices,
 * and reading or writing users, photos, features, access records, logs and many device settings.
 * Calls are routed by the numeric dispatch id on each member through IDispatch, so the ids,
 * parameter counts and parameter order must match the COM object's type library; member order in
 * this file does not matter. Most members take a device serial string first and return an int. The
 * interface declares no out or ref parameters, so a call's visible result is only its return
 * value. Which return values mean success is not defined here and has to be taken from the COM
 * server's behaviour.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CFaceServerSdkLib
{
    /// <summary>
    /// Dispatch-only COM interface identified by the GUID below. Because it is
    /// InterfaceIsIDispatch, the runtime resolves each call to IDispatch::Invoke with the member's
    /// DispId and packs arguments into VARIANTs instead of calling a vtable slot. Adding, removing
    /// or reordering members therefore does not shift any other call, but changing a DispId or a
    /// parameter list does. Every member carries PreserveSig and InternalCall: the runtime supplies
    /// the bodies, and the declared return type is handed back as is.
    /// </summary>
    [ComImport]
    [Guid("DA5E73B6-E19D-42D3-A444-C322DD2B2E33")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DFaceServerSdk
    {
        /// <summary>
        /// DispId -552 is the standard ActiveX stock id for an About box, so this call shows
        /// whatever dialog the control provides. It takes no device and returns nothing. Being
        /// UI-bound, it is best called from a thread that can show windows.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        void AboutBox();
        /// <summary>
        /// Takes a listening port and an opaque user-data int. Both are 32-bit signed values, so
        /// the declaration itself accepts ports above 65535 or negative ones; any range check has
        /// to happen on the caller side or in the server. C_ServerEncryptInit (DispId 203) has the
        /// same shape plus a password string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        int C_ServerInit(int lServerPort, int lUserData);
        /// <summary>
        /// Takes no arguments and returns an int status. It is not bound to any one device serial,
        /// unlike most members here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        int C_ServerUnit();
        /// <summary>
        /// Unlike the global version query below, this is keyed by a device serial string, so
        /// callers pass the same serial they used for the failing call. The result arrives as an
        /// int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        int C_SdkGetLastError([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        /// <summary>
        /// Returns the version as a BSTR marshaled back into a managed string. A null BSTR from the
        /// server becomes a null managed string, so check for null before using the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string C_GetSdkVersion();
        /// <summary>
        /// The first of a block of per-device read queries (DispIds 10–15). Each takes only the
        /// serial. Note that 10–12 return int while 13–15 return strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        int C_GetDeviceVersion([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        int C_GetProtocolVersion([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        int C_GetDeviceType([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        /// <summary>
        /// Returns a BSTR, not an int status. A failed lookup therefore shows up as whatever string
        /// the server returns, possibly null or empty, and not as a numeric code.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string C_GetDeviceName([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string C_GetDeviceModel([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        /// <summary>
        /// Takes a serial string and also returns a string. Callers must not assume the returned
        /// text equals the argument, since this declaration does not relate the two.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string C_GetDeviceSn([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        /// <summary>
        /// Returns an int, so no date or time value reaches the caller through this signature. The
        /// return is the only data this declaration exposes.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(20)]
        int C_GetDeviceTime([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        /// <summary>
        /// Parameter order is serial, user id, user type. The modify and add calls (for example
        /// C_ModifyUser, DispId 56) take type before id. Both are plain ints, so swapping them
        /// still compiles but sends each value to the other slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(25)]
        int C_GetSingleUserInfo([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserId, int lUserType);
        /// <summary>
        /// Bulk request that takes only the serial. Like every member here it has no output
        /// parameter, so any user records must reach the program through a path outside this
        /// signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(26)]
        int C_GetAllUsersInfo([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        /// <summary>
        /// Same (serial, id, type) order as C_GetSingleUserInfo. C_GetSingleUserFeature_Ex (DispId
        /// 189) has an identical signature under a different id, so the two cannot be told apart by
        /// arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(30)]
        int C_GetSingleUserFeature([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserId, int lUserType);
        /// <summary>
        /// Date bounds are passed as BSTR text, not DateTime. The format is whatever the server
        /// parses, so callers must format consistently. bPhoto travels as a VARIANT boolean through
        /// the dispatch call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(35)]
        int C_GetSingleUserSuccessAccess([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserId, [MarshalAs(UnmanagedType.BStr)] string startDate, [MarshalAs(UnmanagedType.BStr)] string endDate, bool bPhoto);
        /// <summary>
        /// All-users variant of the success-access query, without a user id. It keeps the same
        /// start, end and photo-flag order as DispId 35.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(36)]
        int C_GetAllUsersAccess([MarshalAs(UnmanagedType.BStr)] string strDevSn, [MarshalAs(UnmanagedType.BStr)] string startDate, [MarshalAs(UnmanagedType.BStr)] string endDate, bool bPhoto);
        /// <summary>
        /// Same shape as DispId 36 but a separate dispatch id, so the two are distinct server calls
        /// even though their arguments are identical.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(37)]
        int C_GetAllUsersFailAccess([MarshalAs(UnmanagedType.BStr)] string strDevSn, [MarshalAs(UnmanagedType.BStr)] string startDate, [MarshalAs(UnmanagedType.BStr)] string endDate, bool bPhoto);
        /// <summary>
        /// Five arguments in fixed order: serial, time-zone int, date-time text, NTP type int, NTP
        /// server text. Both the zone and NTP type are untyped ints; their valid values are not
        /// constrained by this declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(50)]
        int C_SetDeviceTime([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lTimeZone, [MarshalAs(UnmanagedType.BStr)] string dtDatetime, int lNtpType, [MarshalAs(UnmanagedType.BStr)] string strNtpServer);
        /// <summary>
        /// Nine arguments. The photo length is passed separately from the Base64 photo string, and
        /// nothing here checks that they agree. C_AddUser (DispId 55) has exactly the same
        /// parameter list, so only the dispatch id decides add versus modify.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(56)]
        int C_ModifyUser([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserType, int lUserId, [MarshalAs(UnmanagedType.BStr)] string strCardNo, [MarshalAs(UnmanagedType.BStr)] string strUserName, int lVerifyMode, int lRegStatus, int lPhotoLen, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData);
        /// <summary>
        /// Order here is (serial, id, type), the reverse of the id/type order in C_ModifyUser.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(57)]
        int C_DelSingleUser([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserId, int lUserType);
        /// <summary>
        /// Takes only the serial. Once dispatched, the interface offers no confirmation step or
        /// undo; the int return is the only feedback.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(58)]
        int C_DelAllUsers([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        /// <summary>
        /// The feature is carried as Base64 text in a BSTR, so binary feature data must be encoded
        /// by the caller before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(65)]
        int C_ModifyUserFeature([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserId, int lUserType, [MarshalAs(UnmanagedType.BStr)] string strBase64Feature);
        /// <summary>
        /// Takes serial and user type only, with no user id, unlike the enrollment call that
        /// follows.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(70)]
        int C_GeneratePhotoAndFeature([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserType);
        /// <summary>
        /// Uses the same (serial, id, type) order as the single-user queries. C_EnrollUserWithCard
        /// (DispId 183) adds a fourth int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(71)]
        int C_EnrollUser([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserId, int lUserType);
        /// <summary>
        /// Verifies against a feature supplied by the caller as Base64 text, not against a stored
        /// user id. Compare C_VerifyUser (DispId 76), which takes an id instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(75)]
        int C_VerifyUserByDownloadFeature([MarshalAs(UnmanagedType.BStr)] string strDevSn, [MarshalAs(UnmanagedType.BStr)] string strBase64FeatureData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(76)]
        int C_VerifyUser([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserId);
        /// <summary>
        /// Door id is a plain int. The interface does not list valid door numbers.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(85)]
        int C_OpenDoor([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lDoorID);
        /// <summary>
        /// Takes an end date only, no start date. Unlike the record queries, the range here has one
        /// text bound.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(95)]
        int C_DelSingleUserAccessRecord([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserId, [MarshalAs(UnmanagedType.BStr)] string endDate);
        /// <summary>
        /// All-users form of DispId 95, keeping the single end-date text bound.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(96)]
        int C_DelAllUsersAccessRecord([MarshalAs(UnmanagedType.BStr)] string strDevSn, [MarshalAs(UnmanagedType.BStr)] string endDate);
        /// <summary>
        /// Log type and level are plain ints passed positionally. Compare C_GetLogSys (DispId 245),
        /// which filters by text time bounds instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(100)]
        int C_GetSystemLog([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lLogType, int lLogLevel);
        /// <summary>
        /// Seven arguments mixing ints and strings: validation type, user id, card number, name,
        /// result int and tips text. The server reads them by position, so the order must be kept
        /// exactly.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(105)]
        int C_PutServerValidateResultToTerminal([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lValiType, int lUserId, [MarshalAs(UnmanagedType.BStr)] string strCardNo, [MarshalAs(UnmanagedType.BStr)] string strUserName, int lValiResult, [MarshalAs(UnmanagedType.BStr)] string strTipsInfo);
        /// <summary>
        /// One of the few members with no arguments. It returns a BSTR, so a list of devices comes
        /// back as a single string whose layout this declaration does not define.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(106)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string C_GetDevicesList();
        /// <summary>
        /// Returns bool, one of two non-int, non-string returns here. Over dispatch it is carried
        /// as a VARIANT boolean and converted to a managed bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(107)]
        bool C_IsDeviceConnected([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        /// <summary>
        /// Start of a run of get/set pairs (DispIds 108–113). Each getter takes only the serial,
        /// and each setter adds one int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(108)]
        int C_GetRecogResultTime([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(109)]
        int C_SetRecogResultTime([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lRecogResultTime);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(110)]
        int C_GetRecogProcessTime([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(111)]
        int C_SetRecogProcessTime([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lRecogProcessTime);
        /// <summary>
        /// The threshold is a single int whose unit is not stated here. Read it with this getter
        /// and write it with DispId 113.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(112)]
        int C_GetDelSdCardThreshold([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(113)]
        int C_SetDelSdCardThreshold([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lSdCardThreshold);
        /// <summary>
        /// Returns an int, so any count above Int32.MaxValue cannot be represented. The same int
        /// may also carry a status, which this declaration does not separate from the count.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(114)]
        int C_GetAccessRecordCount([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        /// <summary>
        /// Two bools then one int, in order: key sound, sound on, volume level. The volume range is
        /// not limited by the int type.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(115)]
        int C_SetAudio([MarshalAs(UnmanagedType.BStr)] string strDevSn, bool bKeyOn, bool bSoundOn, int lVolumnLevel);
        /// <summary>
        /// IP, mask, gateway and DNS are all text. Because all four are strings in a row, a swapped
        /// argument compiles without complaint.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(116)]
        int C_SetNet([MarshalAs(UnmanagedType.BStr)] string strDevSn, [MarshalAs(UnmanagedType.BStr)] string szIP, [MarshalAs(UnmanagedType.BStr)] string szMask, [MarshalAs(UnmanagedType.BStr)] string szGateway, [MarshalAs(UnmanagedType.BStr)] string szDns);
        /// <summary>
        /// Five ints describing the Wiegand input fields in the order shown. Keep this order when
        /// calling, since all share one type.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(117)]
        int C_SetWiegandIn([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lEvenDigit, int lOEMCode, int lSectionCode, int lUserCode, int lODDDigit);
        /// <summary>
        /// Three ints. Compare C_GetWiegandOut (DispId 145), which returns a single int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(118)]
        int C_SetWiegandOut([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lWiegandMod, int lOutputNoAndCard, int lSectionCode);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(119)]
        int C_SetDoorDelay([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lDoorDelay);
        /// <summary>
        /// Six ints in order: gate input, gate delay, fire, switch, alarm, interval. C_GetIOConfig
        /// (DispId 147) returns one int, so the six values cannot all come back through that
        /// getter's signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(120)]
        int C_SetIOConfig([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lGateInputOn, int lGateDelay, int lFireOn, int lSwitchOn, int lAlarmOn, int lMGSDKInterval);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(121)]
        int C_SetBell([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lBell);
        /// <summary>
        /// Twenty-one arguments: the serial followed by five identical groups of (hour, minute,
        /// sound index, on flag). Slot 0 spans arguments 2–5, slot 4 spans 18–21. Shifting any
        /// group by one position silently reassigns every later value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(122)]
        int C_SetRing([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lRingHour0, int lRingMinute0, int lSoundIndex0, bool bRingOn0, int lRingHour1, int lRingMinute1, int lSoundIndex1, bool bRingOn1, int lRingHour2, int lRingMinute2, int lSoundIndex2, bool bRingOn2, int lRingHour3, int lRingMinute3, int lSoundIndex3, bool bRingOn3, int lRingHour4, int lRingMinute4, int lSoundIndex4, bool bRingOn4);
        /// <summary>
        /// Single int sync mode. The matching reader is C_GetDeviceSync (DispId 150), named without
        /// "Mode".
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(123)]
        int C_SetDeviceSyncMode([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lSyncMode);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(124)]
        int C_SetAttendInterval([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lInterval);
        /// <summary>
        /// Twelve arguments: serial, an on/off bool, then ten key label strings szKey0–szKey9 in
        /// order. All ten must be passed, because dispatch arguments are positional and none are
        /// optional here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(125)]
        int C_SetFunctionKey([MarshalAs(UnmanagedType.BStr)] string strDevSn, bool bFunctionOn, [MarshalAs(UnmanagedType.BStr)] string szKey0, [MarshalAs(UnmanagedType.BStr)] string szKey1, [MarshalAs(UnmanagedType.BStr)] string szKey2, [MarshalAs(UnmanagedType.BStr)] string szKey3, [MarshalAs(UnmanagedType.BStr)] string szKey4, [MarshalAs(UnmanagedType.BStr)] string szKey5, [MarshalAs(UnmanagedType.BStr)] string szKey6, [MarshalAs(UnmanagedType.BStr)] string szKey7, [MarshalAs(UnmanagedType.BStr)] string szKey8, [MarshalAs(UnmanagedType.BStr)] string szKey9);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(126)]
        int C_SetLockShellAlarm([MarshalAs(UnmanagedType.BStr)] string strDevSn, bool bOn);
        /// <summary>
        /// Seventeen arguments: the serial then four windows of (start hour, start minute, end
        /// hour, end minute). Window 2 occupies arguments 10–13. The per-window switches are set
        /// separately through C_SetAutoSleepSwitch (DispId 178).
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(127)]
        int C_SetAutoSleep([MarshalAs(UnmanagedType.BStr)] string strDevSn, int startHour0, int startMinute0, int endHour0, int endMinute0, int startHour1, int startMinute1, int endHour1, int endMinute1, int startHour2, int startMinute2, int endHour2, int endMinute2, int startHour3, int startMinute3, int endHour3, int endMinute3);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(129)]
        int C_SetShowTimeMode([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lMode);
        /// <summary>
        /// Three ints in order: identify, update and validate threshold. C_GetRecogThreshold
        /// (DispId 157) returns just one int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(130)]
        int C_SetRecogThreshold([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lIdentifyValue, int lUpdateValue, int lValidateValue);
        /// <summary>
        /// Three password strings are sent as BSTR text alongside the serial. The order is web, SD
        /// card, then the third password.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(131)]
        int C_SetSafeConfig([MarshalAs(UnmanagedType.BStr)] string strDevSn, [MarshalAs(UnmanagedType.BStr)] string strWebPwd, [MarshalAs(UnmanagedType.BStr)] string strSdCardPwd, [MarshalAs(UnmanagedType.BStr)] string strOpdPwd);
        /// <summary>
        /// Takes only the serial; calibration has no parameters in this signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(132)]
        int C_SetScreenCalib([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(133)]
        int C_SetHumanSense([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lHumanSense);
        /// <summary>
        /// Takes only the serial, like C_Reboot (DispId 161). Its int return is the only result the
        /// caller sees.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(134)]
        int C_SystemReNew([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(135)]
        int C_SetLanguage([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lLanguage);
        /// <summary>
        /// Start of a run of single-argument getters (DispIds 143–160). Each returns one int even
        /// where the matching setter takes several values, so multi-field settings cannot come back
        /// through these signatures alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(143)]
        int C_GetAudio([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(144)]
        int C_GetNet([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(145)]
        int C_GetWiegandOut([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(146)]
        int C_GetDoorDelay([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(147)]
        int C_GetIOConfig([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(148)]
        int C_GetBell([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(149)]
        int C_GetRing([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(150)]
        int C_GetDeviceSync([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(151)]
        int C_GetAttendInterval([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(152)]
        int C_GetFunctionKeys([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(153)]
        int C_GetLanguage([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(154)]
        int C_GetLockShellAlarm([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(155)]
        int C_GetAutoSleep([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(156)]
        int C_GetShowTimeMode([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(157)]
        int C_GetRecogThreshold([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(158)]
        int C_GetSafeConfig([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(159)]
        int C_GetHumanSense([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(160)]
        int C_GetStorage([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        /// <summary>
        /// Same shape as the getters above. The int return is all that comes back from the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(161)]
        int C_Reboot([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        /// <summary>
        /// Takes a user id but returns an int. The password text itself is not returned through
        /// this signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(162)]
        int C_GetAdminPWD([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserId);
        /// <summary>
        /// Sets a password for a given user id as BSTR text. The id comes before the password,
        /// matching C_ModifyUserPassword (DispId 181).
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(163)]
        int C_SetAdminPWD([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserId, [MarshalAs(UnmanagedType.BStr)] string szPwd);
        /// <summary>
        /// Takes two file paths, source then destination, with no device serial. Swapping them
        /// compiles fine because both are strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(164)]
        int C_DecryptFile([MarshalAs(UnmanagedType.BStr)] string szSourceFile, [MarshalAs(UnmanagedType.BStr)] string szDesFile);
        /// <summary>
        /// Returns a BSTR instead of an int. User and password go as plain text after the IP and
        /// port. C_DisConnect (DispId 166) takes a serial string, not this return value typed as
        /// such.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(165)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string C_Connect([MarshalAs(UnmanagedType.BStr)] string strIP, int lPort, [MarshalAs(UnmanagedType.BStr)] string strUser, [MarshalAs(UnmanagedType.BStr)] string strPwd);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(166)]
        int C_DisConnect([MarshalAs(UnmanagedType.BStr)] string szSN);
        /// <summary>
        /// Same source/destination path order as C_DecryptFile. It is a separate dispatch id with
        /// its own server behaviour.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(167)]
        int C_DecodeUserFile([MarshalAs(UnmanagedType.BStr)] string szSourceFile, [MarshalAs(UnmanagedType.BStr)] string szDesFile);
        /// <summary>
        /// Reads from a file path only; no device serial is involved.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(168)]
        int C_GetAllUsersFromUsbFile([MarshalAs(UnmanagedType.BStr)] string szSourceFile);
        /// <summary>
        /// Ring duration as one int, read back with DispId 170.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(169)]
        int C_SetRingDuration([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lDuration);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(170)]
        int C_GetRingDuration([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        /// <summary>
        /// Takes a user id only, with no user type, unlike most user calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(171)]
        int C_GetLFMUserPhoto([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserId);
        /// <summary>
        /// Photo index and Base64 photo text follow the user id. No photo length is passed here,
        /// unlike the add/modify user calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(172)]
        int C_SetLFMUserPhoto([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserId, int lPhotoIndex, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(173)]
        int C_DownLoadLFMModelLib([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(174)]
        int C_GetLFMModelLib([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        /// <summary>
        /// Takes only the serial. The model-library calls 173–175 all share this one-argument
        /// shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(175)]
        int C_LfmTrain([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        /// <summary>
        /// Four bools enabling the four auto-sleep windows set through DispId 127. Index 0 here
        /// refers to window 0 there.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(178)]
        int C_SetAutoSleepSwitch([MarshalAs(UnmanagedType.BStr)] string strDevSn, bool bIsTime0On, bool bIsTime1On, bool bIsTime2On, bool bIsTime3On);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(179)]
        int C_GetAutoSleepSwitch([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        /// <summary>
        /// Reads a single user's password status as an int. The password text is not returned
        /// through this signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(180)]
        int C_GetUserPassword([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(181)]
        int C_ModifyUserPassword([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserId, [MarshalAs(UnmanagedType.BStr)] string strPassword);
        /// <summary>
        /// Ten arguments: the C_AddUser list with a Base64 feature string appended last. The photo
        /// length and photo text still sit at positions 8 and 9.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(182)]
        int C_AddUserAndFeature([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserType, int lUserId, [MarshalAs(UnmanagedType.BStr)] string strCardNo, [MarshalAs(UnmanagedType.BStr)] string strUserName, int lVerifyMode, int lRegStatus, int lPhotoLen, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData, [MarshalAs(UnmanagedType.BStr)] string strBase64Feature);
        /// <summary>
        /// Order is (serial, id, type, save flag), with the save flag passed as an int rather than
        /// a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(183)]
        int C_EnrollUserWithCard([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserId, int lUserType, int lIsSave);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(184)]
        int C_GetUpLoadSwitch([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        /// <summary>
        /// Switch value is an int, not a bool, so values other than 0/1 are not excluded by the
        /// type.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(185)]
        int C_SetUpLoadSwitch([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lSwitch);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(186)]
        int C_GetForbitCheckIn([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        /// <summary>
        /// Seventeen arguments: the serial plus four windows of (start hour, start minute, end
        /// hour, end minute), the same layout as C_SetAutoSleep.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(187)]
        int C_SetForbitCheckIn([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lStartHour0, int lStartMin0, int lEndHour0, int lEndMin0, int lStartHour1, int lStartMin1, int lEndHour1, int lEndMin1, int lStartHour2, int lStartMin2, int lEndHour2, int lEndMin2, int lStartHour3, int lStartMin3, int lEndHour3, int lEndMin3);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(188)]
        int C_GetSingleUserInfoAndFeature([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserId, int lUserType);
        /// <summary>
        /// Identical signature to DispId 30 with a different id. Picking the wrong one still
        /// compiles and calls the other server routine.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(189)]
        int C_GetSingleUserFeature_Ex([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserId, int lUserType);
        /// <summary>
        /// Takes a card number as a 32-bit signed int and returns it as a string. Card numbers are
        /// therefore limited to the Int32 range on this path.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(190)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ConverCardNoToStr(int lCardNo);
        /// <summary>
        /// The reverse conversion, text to int. Despite the name it returns int, so a card number
        /// above 2,147,483,647 cannot be represented in the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(191)]
        int ConvertCardNoToLong([MarshalAs(UnmanagedType.BStr)] string strCardNo);
        /// <summary>
        /// Site name passed as BSTR text, read back through DispId 193.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(192)]
        int C_SetWorkSiteName([MarshalAs(UnmanagedType.BStr)] string strDevSn, [MarshalAs(UnmanagedType.BStr)] string strSiteName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(193)]
        int C_GetWorkSiteName([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        /// <summary>
        /// Uses the (serial, id, type) order like the other single-user getters.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(194)]
        int C_GetWorkSiteUserInfo([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserId, int lUserType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(195)]
        int C_GetSingleUserInfoWithCardPeriod([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserId, int lUserType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(196)]
        int C_GetAllUsersInfoWithCardPeriod([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        /// <summary>
        /// Begin and end times are text. This variant keys on the card number string, while DispId
        /// 198 keys on the int user id.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(197)]
        int C_ModifyCardPeriodByCardNo([MarshalAs(UnmanagedType.BStr)] string strDevSn, [MarshalAs(UnmanagedType.BStr)] string strCardNo, [MarshalAs(UnmanagedType.BStr)] string strBeginTime, [MarshalAs(UnmanagedType.BStr)] string strEndTime);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(198)]
        int C_ModifyCardPeriodByUserId([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserId, [MarshalAs(UnmanagedType.BStr)] string strBeginTime, [MarshalAs(UnmanagedType.BStr)] string strEndTime);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(199)]
        int C_GetCardPeriodByCardNo([MarshalAs(UnmanagedType.BStr)] string strDevSn, [MarshalAs(UnmanagedType.BStr)] string strCardNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(200)]
        int C_GetCardPeriodByUserId([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserId);
        /// <summary>
        /// Four ints: start hour, start minute, end hour, end minute. It defines a single window,
        /// unlike the four-window sleep calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(201)]
        int C_SetAutoOpenDoor([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lStartHour, int lStartMinite, int lEndHour, int lEndMinite);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(202)]
        int C_GetAutoOpenDoor([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        /// <summary>
        /// Same as C_ServerInit but with a password string inserted between port and user data.
        /// Callers switching between the two must move the user-data argument to third position.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(203)]
        int C_ServerEncryptInit(int lServerPort, [MarshalAs(UnmanagedType.BStr)] string strPassword, int lUserData);
        /// <summary>
        /// Adds an int record type after the photo flag, so it takes five arguments compared with
        /// four for DispId 36.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(204)]
        int C_GetAllUsersAccessWithCardNo([MarshalAs(UnmanagedType.BStr)] string strDevSn, [MarshalAs(UnmanagedType.BStr)] string startDate, [MarshalAs(UnmanagedType.BStr)] string endDate, bool bPhoto, int lRecType);
        /// <summary>
        /// No date range; only the serial and the photo flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(205)]
        int C_GetAllUsersNoUploadAccessWithCardNo([MarshalAs(UnmanagedType.BStr)] string strDevSn, bool bPhoto);
        /// <summary>
        /// Verifies an id, a name and a Base64 feature together in one call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(206)]
        int _VerifyUseridNameFeature([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserId, [MarshalAs(UnmanagedType.BStr)] string strUserName, [MarshalAs(UnmanagedType.BStr)] string strBase64Feature);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(207)]
        int GetGPSOnLine([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        /// <summary>
        /// Returns an int, so coordinates cannot come back through this signature as doubles.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(208)]
        int GetGPSInfo([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(209)]
        int GetUserAccessGPS([MarshalAs(UnmanagedType.BStr)] string strDevSn, int nUserId, [MarshalAs(UnmanagedType.BStr)] string startDate, [MarshalAs(UnmanagedType.BStr)] string endDate, bool bPhoto);
        /// <summary>
        /// The switch is a byte, carried as VT_UI1. Only 0–255 can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(210)]
        int SetGPSOnOff([MarshalAs(UnmanagedType.BStr)] string strDevSn, byte btOnOff);
        /// <summary>
        /// Longitude, latitude and radius are doubles in that order. Units are not stated here, and
        /// swapping longitude and latitude compiles without error.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(211)]
        int SetGPSInfo([MarshalAs(UnmanagedType.BStr)] string strDevSn, double fLongitude, double fLatitude, double fRadius);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(212)]
        int C_GetSingleUserSuccessAccessWithCardNo([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserId, [MarshalAs(UnmanagedType.BStr)] string startDate, [MarshalAs(UnmanagedType.BStr)] string endDate, bool bPhoto);
        /// <summary>
        /// Verify value as an int alongside the serial.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(213)]
        int C_PutServerReq([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lVerify);
        /// <summary>
        /// Ten arguments: the C_AddUser list with strRiNO inserted after the user name. Every later
        /// argument shifts by one position compared with C_AddUser.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(214)]
        int AddUser2([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserType, int lUserId, [MarshalAs(UnmanagedType.BStr)] string strCardNo, [MarshalAs(UnmanagedType.BStr)] string strUserName, [MarshalAs(UnmanagedType.BStr)] string strRiNO, int lVerifyMode, int lRegStatus, int lPhotoLen, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData);
        /// <summary>
        /// Same list as AddUser2; only the dispatch id separates add from modify.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(215)]
        int ModifyUser2([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserType, int lUserId, [MarshalAs(UnmanagedType.BStr)] string strCardNo, [MarshalAs(UnmanagedType.BStr)] string strUserName, [MarshalAs(UnmanagedType.BStr)] string strRiNO, int lVerifyMode, int lRegStatus, int lPhotoLen, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData);
        /// <summary>
        /// Takes nUserId then nUserType, matching the (id, type) order of the other single-user
        /// getters.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(216)]
        int GetUserInfo2([MarshalAs(UnmanagedType.BStr)] string strDevSn, int nUserId, int nUserType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(217)]
        int GetAllUsersInfo2([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        /// <summary>
        /// Takes strDev, the IP string and an int port. The port is not limited to 0–65535 by its
        /// type.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(218)]
        int SetIpPort([MarshalAs(UnmanagedType.BStr)] string strDev, [MarshalAs(UnmanagedType.BStr)] string strIP, int nPort);
        /// <summary>
        /// Sends a free-text info string to the device.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(219)]
        int C_PutShowInfoResult([MarshalAs(UnmanagedType.BStr)] string strDevSn, [MarshalAs(UnmanagedType.BStr)] string strInfo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(220)]
        int C_SetWebberSwitch([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lWebberSwitch);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(221)]
        int C_GetWebberSwitch([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        /// <summary>
        /// Thirty arguments: serial, time index, then seven periods of (start hour, start minute,
        /// end hour, end minute). Period 3 occupies arguments 11–14. Read back one index at a time
        /// through DispId 223.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(222)]
        int C_PutAccessTimePeriod([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lTimeIndex, int lPeriodStartHour1, int lPeriodStartMinite1, int lPeriodEndHour1, int lPeriodEndMinite1, int lPeriodStartHour2, int lPeriodStartMinite2, int lPeriodEndHour2, int lPeriodEndMinite2, int lPeriodStartHour3, int lPeriodStartMinite3, int lPeriodEndHour3, int lPeriodEndMinite3, int lPeriodStartHour4, int lPeriodStartMinite4, int lPeriodEndHour4, int lPeriodEndMinite4, int lPeriodStartHour5, int lPeriodStartMinite5, int lPeriodEndHour5, int lPeriodEndMinite5, int lPeriodStartHour6, int lPeriodStartMinite6, int lPeriodEndHour6, int lPeriodEndMinite6, int lPeriodStartHour7, int lPeriodStartMinite7, int lPeriodEndHour7, int lPeriodEndMinite7);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(223)]
        int C_GetAccessTimePeriod([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lTimeIndex);
        /// <summary>
        /// Group index followed by three time-period indexes, which refer to the indexes written
        /// through DispId 222.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(224)]
        int C_SetAccessGroup([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lGroupIndex, int lTimeIndex1, int lTimeIndex2, int lTimeIndex3);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(225)]
        int C_GetAccessGroup([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lGroupIndex);
        /// <summary>
        /// Nine arguments: user, group, a bool enabling time periods, three time indexes, a
        /// password string and a password type int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(226)]
        int C_SetAccessGroupUserInfo([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserId, int lGroupIndex, bool bUseTimePeriod, int lTimeIndex1, int lTimeIndex2, int lTimeIndex3, [MarshalAs(UnmanagedType.BStr)] string strPassword, int lPasswordType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(227)]
        int C_GetAccessGroupUserInfo([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserId);
        /// <summary>
        /// Combination id and five bools, one per group, in order 1 to 5.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(228)]
        int C_SetAccessUnlockComb([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lCombId, bool IsGroupUsed1, bool IsGroupUsed2, bool IsGroupUsed3, bool IsGroupUsed4, bool IsGroupUsed5);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(229)]
        int C_GetAccessUnlockComb([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lCombId);
        /// <summary>
        /// Start of access get/set pairs (DispIds 230–244). Each setter takes one int, except
        /// C_SetAccessUnlockPattern, which takes two.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(230)]
        int C_SetAccessLockDelay([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lDelay);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(231)]
        int C_GetAccessLockDelay([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(232)]
        int C_SetAccessDoorDelay([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lDoorDelay);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(233)]
        int C_GetAccessDoorDelay([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(234)]
        int C_GetAccessMagneticType([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(235)]
        int C_SetAccessMagneticType([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(236)]
        int C_GetAccessAlarmDelay([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(237)]
        int C_SetAccessAlarmDelay([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lDelay);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(238)]
        int C_GetAccessUnlockPattern([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        /// <summary>
        /// Pattern plus a user count, both ints in that order.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(239)]
        int C_SetAccessUnlockPattern([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lPattern, int lUserCount);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(240)]
        int C_SetAccessDuressAlarm([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(241)]
        int C_GetAccessDuressAlarm([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(242)]
        int C_GetAccessSneakBack([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(243)]
        int C_SetAccessSneakBack([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lMode);
        /// <summary>
        /// Takes only the serial; there is no matching getter.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(244)]
        int C_SetAccessAlarmDisable([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        /// <summary>
        /// Begin and end times are text. The parameter names keep their spelling strBegainTime.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(245)]
        int C_GetLogSys([MarshalAs(UnmanagedType.BStr)] string strDevSn, [MarshalAs(UnmanagedType.BStr)] string strBegainTime, [MarshalAs(UnmanagedType.BStr)] string strEndTime);
        /// <summary>
        /// Filters by user id and name together with a text time range.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(246)]
        int C_GetLogMan([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserId, [MarshalAs(UnmanagedType.BStr)] string strUserName, [MarshalAs(UnmanagedType.BStr)] string strBegainTime, [MarshalAs(UnmanagedType.BStr)] string strEndTime);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(247)]
        int C_GetLogAccess([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserId, [MarshalAs(UnmanagedType.BStr)] string strUserName, [MarshalAs(UnmanagedType.BStr)] string strBegainTime, [MarshalAs(UnmanagedType.BStr)] string strEndTime);
        /// <summary>
        /// Deletes by card-number text instead of user id.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(248)]
        int C_DelSingleUserWithCardNO([MarshalAs(UnmanagedType.BStr)] string strDevSn, [MarshalAs(UnmanagedType.BStr)] string strCardNo);
        /// <summary>
        /// A bool switch followed by eight sign-type strings in order 01–08. All eight must be
        /// supplied.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(249)]
        int C_SetSignType([MarshalAs(UnmanagedType.BStr)] string strDevSn, bool lSignTypeSwitch, [MarshalAs(UnmanagedType.BStr)] string strSignType01, [MarshalAs(UnmanagedType.BStr)] string strSignType02, [MarshalAs(UnmanagedType.BStr)] string strSignType03, [MarshalAs(UnmanagedType.BStr)] string strSignType04, [MarshalAs(UnmanagedType.BStr)] string strSignType05, [MarshalAs(UnmanagedType.BStr)] string strSignType06, [MarshalAs(UnmanagedType.BStr)] string strSignType07, [MarshalAs(UnmanagedType.BStr)] string strSignType08);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(250)]
        int C_GetSignType([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        /// <summary>
        /// Same layout as C_SetSignType: one bool and eight post-type strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(251)]
        int C_SetSysPostType([MarshalAs(UnmanagedType.BStr)] string strDevSn, bool bSwitchPost, [MarshalAs(UnmanagedType.BStr)] string strPostType1, [MarshalAs(UnmanagedType.BStr)] string strPostType2, [MarshalAs(UnmanagedType.BStr)] string strPostType3, [MarshalAs(UnmanagedType.BStr)] string strPostType4, [MarshalAs(UnmanagedType.BStr)] string strPostType5, [MarshalAs(UnmanagedType.BStr)] string strPostType6, [MarshalAs(UnmanagedType.BStr)] string strPostType7, [MarshalAs(UnmanagedType.BStr)] string strPostType8);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(252)]
        int C_GetSysPostType([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        /// <summary>
        /// Writes to a caller-chosen file name given as text, along with start and end time text.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(253)]
        int C_GetDetailQDB([MarshalAs(UnmanagedType.BStr)] string strDevSn, [MarshalAs(UnmanagedType.BStr)] string strSaveFileName, [MarshalAs(UnmanagedType.BStr)] string strStartTime, [MarshalAs(UnmanagedType.BStr)] string strEndTime);
        /// <summary>
        /// Six arguments: user id, ID-card text, name, validity-date text and an int device number.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(254)]
        int C_EnrollCUPCard([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserId, [MarshalAs(UnmanagedType.BStr)] string strIdCard, [MarshalAs(UnmanagedType.BStr)] string strName, [MarshalAs(UnmanagedType.BStr)] string strValidateDate, int lDeviceNo);
        /// <summary>
        /// Device id as an int, read back with DispId 256.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(255)]
        int C_SetDeviceID([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lDeviceID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(256)]
        int C_GetDeviceID([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(257)]
        int C_SetRemoteOpenDoor([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        /// <summary>
        /// Setter order is (serial, id, state). The getter DispId 259 takes (serial, id).
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(258)]
        int C_SetUserState([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserId, int lState);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(259)]
        int C_GetUserState([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserId);
        /// <summary>
        /// Device state as one int, read back with DispId 261.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(260)]
        int C_SetDeviceState([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lState);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(261)]
        int C_GetDeviceState([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(262)]
        int C_GetSchedule([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        /// <summary>
        /// Takes a voice file path as text. C_SetRealTimeVocieWithType (DispId 274) adds an int
        /// type and content text instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(263)]
        int C_SetRealTimeVoice([MarshalAs(UnmanagedType.BStr)] string strDevSn, [MarshalAs(UnmanagedType.BStr)] string strVoiceFile);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(264)]
        int C_SetUserSchedule([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserId, int lSchedule);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(265)]
        int C_GetUserSchedule([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserId);
        /// <summary>
        /// Takes only the serial. The int return is the only data this signature exposes.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(266)]
        int C_GetSysDeviceInfo([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        /// <summary>
        /// Same arguments as DispId 35 under a separate id. The QDB variants 267–269 mirror 35–37
        /// one for one.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(267)]
        int C_GetSingleUserSuccessAccessQDB([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserId, [MarshalAs(UnmanagedType.BStr)] string startDate, [MarshalAs(UnmanagedType.BStr)] string endDate, bool bPhoto);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(268)]
        int C_GetAllUsersAccessQDB([MarshalAs(UnmanagedType.BStr)] string strDevSn, [MarshalAs(UnmanagedType.BStr)] string startDate, [MarshalAs(UnmanagedType.BStr)] string endDate, bool bPhoto);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(269)]
        int C_GetAllUsersFailAccessQDB([MarshalAs(UnmanagedType.BStr)] string strDevSn, [MarshalAs(UnmanagedType.BStr)] string startDate, [MarshalAs(UnmanagedType.BStr)] string endDate, bool bPhoto);
        /// <summary>
        /// Five arguments: id, type, verify mode, then the user name text.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(270)]
        int C_EnrollUserWithName([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserId, int lUserType, int lVerifyMode, [MarshalAs(UnmanagedType.BStr)] string strUserName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(271)]
        int C_ExtractFeature([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        /// <summary>
        /// The timeout interval is a single int whose unit is not given here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(272)]
        int C_SetRecognizeTimeOut([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lTimeInterval);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(273)]
        int C_GetRecognizeTimeOut([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(274)]
        int C_SetRealTimeVocieWithType([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lType, [MarshalAs(UnmanagedType.BStr)] string strContent);
        /// <summary>
        /// Five arguments ordered begin time, end time, type int, photo flag. This differs from the
        /// record queries that take the photo flag before the type.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(275)]
        int C_GetAllRecordHaveNoChineseName([MarshalAs(UnmanagedType.BStr)] string strDevSn, [MarshalAs(UnmanagedType.BStr)] string strBeginTime, [MarshalAs(UnmanagedType.BStr)] string strEndTime, int lType, bool bPhoto);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(276)]
        int C_GetSingleUserAndIDCardInfo([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserId, int lUserType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(277)]
        int C_GetAllUserAndIDCardInfo([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        /// <summary>
        /// Maps a serial string to another string via BSTR in and BSTR out, with no int status.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(278)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string C_GetUidBySerialStr([MarshalAs(UnmanagedType.BStr)] string strSerialSn);
        /// <summary>
        /// Eleven arguments: the C_AddUser fields with parent type and baby name inserted before
        /// the photo length. C_ModifyParent (DispId 280) has the identical list.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(279)]
        int C_AddParent([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserType, int lUserId, [MarshalAs(UnmanagedType.BStr)] string strCardNo, [MarshalAs(UnmanagedType.BStr)] string strUserName, int lVerifyMode, int lRegStatus, int lParentType, [MarshalAs(UnmanagedType.BStr)] string strBabyName, int lPhotoLen, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(280)]
        int C_ModifyParent([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserType, int lUserId, [MarshalAs(UnmanagedType.BStr)] string strCardNo, [MarshalAs(UnmanagedType.BStr)] string strUserName, int lVerifyMode, int lRegStatus, int lParentType, [MarshalAs(UnmanagedType.BStr)] string strBabyName, int lPhotoLen, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(281)]
        int C_DelSingleParent([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserId, int lUserType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(282)]
        int C_DelAllParents([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(283)]
        int C_GetSingleParentInfo([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserId, int lUserType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(284)]
        int C_GetAllParentsInfo([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        /// <summary>
        /// Seven arguments: id, name, sex int, birthday text, photo length and Base64 photo.
        /// C_ModifyBaby (DispId 286) shares this list.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(285)]
        int C_AddBaby([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserId, [MarshalAs(UnmanagedType.BStr)] string strUserName, int lSex, [MarshalAs(UnmanagedType.BStr)] string strBirthDay, int lPhotoLen, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(286)]
        int C_ModifyBaby([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserId, [MarshalAs(UnmanagedType.BStr)] string strUserName, int lSex, [MarshalAs(UnmanagedType.BStr)] string strBirthDay, int lPhotoLen, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(287)]
        int C_DelSingleBaby([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(288)]
        int C_DelAllBabys([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(289)]
        int C_GetSingleBabyInfo([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(290)]
        int C_GetAllBabysInfo([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        /// <summary>
        /// Twenty arguments, mostly strings. After the first seven shared with C_AddUser come sex,
        /// nation, birthday, address, ID card, issuing text, start and end dates and phone, then
        /// job, photo type, photo length and photo. Twelve consecutive strings make a swapped
        /// argument easy to miss.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(291)]
        int C_AddUserAndIDCardInfo([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserType, int lUserId, [MarshalAs(UnmanagedType.BStr)] string strCardNo, [MarshalAs(UnmanagedType.BStr)] string strUserName, int lVerifyMode, int lRegStatus, [MarshalAs(UnmanagedType.BStr)] string strSex, [MarshalAs(UnmanagedType.BStr)] string strNation, [MarshalAs(UnmanagedType.BStr)] string strBirthDay, [MarshalAs(UnmanagedType.BStr)] string strAddress, [MarshalAs(UnmanagedType.BStr)] string strIdCard, [MarshalAs(UnmanagedType.BStr)] string strIsSuingAuth, [MarshalAs(UnmanagedType.BStr)] string strStartDate, [MarshalAs(UnmanagedType.BStr)] string strEndDate, [MarshalAs(UnmanagedType.BStr)] string strTelPhone, int lJob, int lPhotoType, int lPhotoLen, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData);
        /// <summary>
        /// Same twenty-argument list as DispId 291; only the dispatch id differs.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(292)]
        int C_ModifyUserAndIDCardInfo([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserType, int lUserId, [MarshalAs(UnmanagedType.BStr)] string strCardNo, [MarshalAs(UnmanagedType.BStr)] string strUserName, int lVerifyMode, int lRegStatus, [MarshalAs(UnmanagedType.BStr)] string strSex, [MarshalAs(UnmanagedType.BStr)] string strNation, [MarshalAs(UnmanagedType.BStr)] string strBirthDay, [MarshalAs(UnmanagedType.BStr)] string strAddress, [MarshalAs(UnmanagedType.BStr)] string strIdCard, [MarshalAs(UnmanagedType.BStr)] string strIsSuingAuth, [MarshalAs(UnmanagedType.BStr)] string strStartDate, [MarshalAs(UnmanagedType.BStr)] string strEndDate, [MarshalAs(UnmanagedType.BStr)] string strTelPhone, int lJob, int lPhotoType, int lPhotoLen, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(293)]
        int C_GetAllUsersNoChineseName([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        /// <summary>
        /// Returns the IO status as one int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(294)]
        int C_GetIOStatus([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(295)]
        int C_GetUserInfoXmsd([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserId, int lUserType);
        /// <summary>
        /// Takes a firmware file path as text.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(296)]
        int C_UpdateFirmWare([MarshalAs(UnmanagedType.BStr)] string strDevSn, [MarshalAs(UnmanagedType.BStr)] string strFile);
        /// <summary>
        /// Fifteen arguments. The last three (password, effect time, TTS) are marshaled as LPWStr
        /// while every other string in this interface uses BStr. Changing either form changes what
        /// the call sends.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(297)]
        int C_AddUserXmsd([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserType, int lUserId, [MarshalAs(UnmanagedType.BStr)] string strCardNo, [MarshalAs(UnmanagedType.BStr)] string strUserName, int lVerifyMode, int lRegStatus, int lPhotoLen, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData, int lType, int lDoor, int lSex, [MarshalAs(UnmanagedType.LPWStr)] string strPosswd, [MarshalAs(UnmanagedType.LPWStr)] string strEffectTime, [MarshalAs(UnmanagedType.LPWStr)] string strTTS);
        /// <summary>
        /// DispId 55 sits here while its neighbours are near 300. Because dispatch goes by id, its
        /// position in the file has no effect. It shares its parameter list with C_ModifyUser
        /// (DispId 56).
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(55)]
        int C_AddUser([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserType, int lUserId, [MarshalAs(UnmanagedType.BStr)] string strCardNo, [MarshalAs(UnmanagedType.BStr)] string strUserName, int lVerifyMode, int lRegStatus, int lPhotoLen, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData);
        /// <summary>
        /// Set-order value as a single int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(298)]
        int _SetSrvRespond([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lSetOrder);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(299)]
        int _SetLockTimeout([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lTimeout);
        /// <summary>
        /// Takes the main-status int named p_uiMainStat. DispId 301 reads it back.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(300)]
        int _SetLockMainStat([MarshalAs(UnmanagedType.BStr)] string strDevSn, int p_uiMainStat);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(301)]
        int _GetLockMainStat([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        /// <summary>
        /// GorP and PAK are ints passed before the interface text. Their meaning is not given here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(302)]
        int C_lCurrrencyFace([MarshalAs(UnmanagedType.BStr)] string strDevSn, int GorP, int PAK, [MarshalAs(UnmanagedType.BStr)] string p_strInterFace);
        /// <summary>
        /// Both arguments are in-only BSTRs, so the managed string passed as strhotoData is not
        /// updated by the call; the int return is what comes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(303)]
        int C_lFileToBase64([MarshalAs(UnmanagedType.BStr)] string strhotoData, [MarshalAs(UnmanagedType.BStr)] string strFileName);
        /// <summary>
        /// Base64 text first, then the target file name; both are strings, so their order matters.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(304)]
        int C_lBase64ToFile([MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData, [MarshalAs(UnmanagedType.BStr)] string strFileName);
        /// <summary>
        /// Pairs with SetIpPort (DispId 218), keyed by the same strDev string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(305)]
        int C_GetIpPort([MarshalAs(UnmanagedType.BStr)] string strDev);
        /// <summary>
        /// Same arguments as DispId 204 under a separate id.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(306)]
        int C_GetAllUsersAccessWithCardNo_GPS([MarshalAs(UnmanagedType.BStr)] string strDevSn, [MarshalAs(UnmanagedType.BStr)] string startDate, [MarshalAs(UnmanagedType.BStr)] string endDate, bool bPhoto, int lRecType);
        /// <summary>
        /// Same arguments as DispId 212 under a separate id.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(307)]
        int C_GetSingleUserSuccessAccessWithCardNo_GPS([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserId, [MarshalAs(UnmanagedType.BStr)] string startDate, [MarshalAs(UnmanagedType.BStr)] string endDate, bool bPhoto);
        /// <summary>
        /// Index and data are ints sent back for the serial.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(308)]
        int C_RespondTrap([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lIndex, int lData);
        /// <summary>
        /// Ten arguments: the C_AddUser list with strStudentNO inserted after the name, the same
        /// slot strRiNO occupies in AddUser2.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(309)]
        int C_SetStudentNO([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserType, int lUserId, [MarshalAs(UnmanagedType.BStr)] string strCardNo, [MarshalAs(UnmanagedType.BStr)] string strUserName, [MarshalAs(UnmanagedType.BStr)] string strStudentNO, int lVerifyMode, int lRegStatus, int lPhotoLen, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(310)]
        int C_SetRecogMode([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lMode);
        /// <summary>
        /// Custom info as free text, read through DispId 312.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(311)]
        int C_SetCustomInfo([MarshalAs(UnmanagedType.BStr)] string strDevSn, [MarshalAs(UnmanagedType.BStr)] string strCustomInfo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(312)]
        int C_GetCustomInfo([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        /// <summary>
        /// Device name and address text, an int id, then overtime text.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(313)]
        int C_SetMachineInfo([MarshalAs(UnmanagedType.BStr)] string strDevSn, [MarshalAs(UnmanagedType.BStr)] string strDeviceName, [MarshalAs(UnmanagedType.BStr)] string strDeviceAddr, int lDeviceID, [MarshalAs(UnmanagedType.BStr)] string strOverTimeInfo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(314)]
        int C_GetMachineInfo([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(315)]
        int C_GetUserList([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        /// <summary>
        /// Nine arguments. The dates and times are ints despite the ul prefixes, so they are
        /// limited to the signed 32-bit range. The safety-door flag is an int and the drawer is
        /// text.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(316)]
        int C_SetGroupInfo([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lGroupID, [MarshalAs(UnmanagedType.BStr)] string strGroupName, int ulStartDate, int lStartTime, int ulEndDate, int lEndTime, int cSafetyDoor, [MarshalAs(UnmanagedType.BStr)] string strDrawer);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(317)]
        int C_GetGroupInfo([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lGroupID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(318)]
        int C_DelGroupInfo([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lGroupID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(319)]
        int C_GetAllGroupInfo([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        /// <summary>
        /// Ten arguments: the C_AddUser list with an int role id inserted after the user id.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(320)]
        int C_AddRoleUser([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserType, int lUserId, int lRoleId, [MarshalAs(UnmanagedType.BStr)] string strCardNo, [MarshalAs(UnmanagedType.BStr)] string strUserName, int lVerifyMode, int lRegStatus, int lPhotoLen, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData);
        /// <summary>
        /// Role info as free text. The read side, DispId 322, is keyed by an int role id.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(321)]
        int C_SetRoleInfo([MarshalAs(UnmanagedType.BStr)] string strDevSn, [MarshalAs(UnmanagedType.BStr)] string strRoleInfo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(322)]
        int C_GetRoleInfo([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lRoleId);
        /// <summary>
        /// Eleven arguments: power, password and lock are ints placed between the name and the
        /// verify mode. This list has no registration-status argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(323)]
        int C_AddUserBox([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserType, int lUserId, [MarshalAs(UnmanagedType.BStr)] string strCardNo, [MarshalAs(UnmanagedType.BStr)] string strUserName, int lPower, int lPassword, int lLock, int lVerifyMode, int lPhotoLen, [MarshalAs(UnmanagedType.BStr)] string strBase64PhotoData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(324)]
        int C_GetAllUsersBox([MarshalAs(UnmanagedType.BStr)] string strDevSn);
        /// <summary>
        /// Uses the (serial, id, type) order of the other single-user getters.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(325)]
        int C_GetSingleUserBox([MarshalAs(UnmanagedType.BStr)] string strDevSn, int lUserId, int lUserType);
    }
}
