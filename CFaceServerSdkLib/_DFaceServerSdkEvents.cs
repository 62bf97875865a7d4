/*
 * Declares the callbacks a COM component makes to report device results. A receiver implements
 * this dispatch-only interface, and the component calls its methods through IDispatch, choosing
 * each method by its DispId number and passing arguments by position. Nearly every callback starts
 * with the same four values, a device string and three integers, and then adds fields specific to
 * that callback. Strings cross as BSTRs and integers as 32-bit values. Binary payloads such as
 * photos and features arrive as Base64 text, with their length in a separate integer. List-style
 * callbacks carry a current-item and total-items pair next to the fields of a single record.
 */
using System;
using System.Runtime.InteropServices;

namespace CFaceServerSdkLib
{
    /// <summary>
    /// ComImport makes the runtime use this Guid as the interface identifier instead of generating
    /// one, so it must equal the identifier of the component's source interface, or a
    /// connection-point subscription will not find the receiver. InterfaceIsIDispatch means calls
    /// arrive through IDispatch::Invoke and are matched by DispId. Declaration order therefore has
    /// no effect, but each DispId must stay unique within the interface and must match the number
    /// the component uses.
    /// </summary>
    [Guid("749D0D9C-6FD8-42ED-96C8-6EC8662C0876")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface _DFaceServerSdkEvents
    {
        /// <summary>
        /// Nine arguments arrive in this order: the shared four, two integers, then three strings.
        /// Renaming a parameter changes nothing, because binding is by position. Reordering or
        /// retyping one moves later arguments onto the wrong parameters or makes the runtime's type
        /// coercion fail for the whole call.
        /// </summary>
        [DispId(1)]
        void OnEventCGetDeviceVersion([MarshalAs(UnmanagedType.BStr)] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lProtocolVer, [In] int lDeviceType, [MarshalAs(UnmanagedType.BStr)][In] string strDeviceName, [MarshalAs(UnmanagedType.BStr)][In] string strDeviceModel, [MarshalAs(UnmanagedType.BStr)][In] string strDeviceSn);
        /// <summary>
        /// The time arrives as text in strTime, not as a date value, so a handler that needs a
        /// DateTime must parse it itself. This declaration fixes no format, so TryParse with an
        /// explicit format is the defensive choice. lTimeZone and lNtpType are plain 32-bit
        /// integers with no range given here.
        /// </summary>
        [DispId(2)]
        void OnEventCGetDeviceTime([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lTimeZone, [MarshalAs(UnmanagedType.BStr)][In] string strTime, [In] int lNtpType, [MarshalAs(UnmanagedType.BStr)][In] string strNtpServer);
        /// <summary>
        /// Convert.FromBase64String turns strBase64PhotoData into bytes. Base64 packs three bytes
        /// into four characters, so 4000 characters without padding decode to 3000 bytes. A null
        /// BSTR reaches the handler as a null string, and FromBase64String throws
        /// ArgumentNullException on it, so check before decoding.
        /// </summary>
        [DispId(3)]
        void OnEventCGetSingleUserInfo([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserType, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strCardNo, [MarshalAs(UnmanagedType.BStr)][In] string strUserName, [In] int lVerifyMode, [In] int lUserStatus, [In] int lPhotoLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData);
        /// <summary>
        /// Differs from DispId 3 in two ways: lCurrentItem and lTotalItems sit at positions 4 and
        /// 5, and lRegStatus stands where DispId 3 has lUserStatus. Whether the pair counts from
        /// zero or one is not fixed here. Confirm that before treating current equal to total, for
        /// example 10 of 10, as the final record.
        /// </summary>
        [DispId(4)]
        void OnEventCGetAllUsersInfo([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lCurrentItem, [In] int lTotalItems, [In] int lUserType, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strCardNo, [MarshalAs(UnmanagedType.BStr)][In] string strUserName, [In] int lVerifyMode, [In] int lRegStatus, [In] int lPhotoLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData);
        /// <summary>
        /// Here lUserId comes before lUserType, the reverse of DispId 3. Both are int, so a handler
        /// copied from DispId 3 with the names left in place still compiles and quietly swaps the
        /// two values.
        /// </summary>
        [DispId(5)]
        void OnEventCGetSingleUserFeature([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserId, [In] int lUserType, [In] int lFeatureLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64Feature);
        /// <summary>
        /// lReason sits between lPhotoLen and strBase64PhotoData, so the length is not the argument
        /// directly before the data it measures. The fourteen arguments are: the shared four, the
        /// counter pair, lUserId, the record time as text, four integers, lReason and the photo
        /// string.
        /// </summary>
        [DispId(6)]
        void OnEventCGetSingleUserSuccessAccess([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lCurrentItem, [In] int lTotalItems, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strRecTime, [In] int lRecType, [In] int lScore, [In] int lStatus, [In] int lPhotoLen, [In] int lReason, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData);
        /// <summary>
        /// DispIds 6, 7 and 8 share an identical parameter list, so one private helper can serve
        /// all three handlers. Only the DispId tells the component's three calls apart.
        /// </summary>
        [DispId(7)]
        void OnEventCGetAllUsersAccess([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lCurrentItem, [In] int lTotalItems, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strRecTime, [In] int lRecType, [In] int lScore, [In] int lStatus, [In] int lPhotoLen, [In] int lReason, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData);
        /// <summary>
        /// The argument list is the same fourteen values as DispIds 6 and 7. A change to one of the
        /// three signatures has to be made to the others if a shared helper relies on them being
        /// equal.
        /// </summary>
        [DispId(8)]
        void OnEventCGetAllUsersFailAccess([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lCurrentItem, [In] int lTotalItems, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strRecTime, [In] int lRecType, [In] int lScore, [In] int lStatus, [In] int lPhotoLen, [In] int lReason, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData);
        /// <summary>
        /// Only lUserId follows the shared four here. DispIds 9, 10, 11, 13 and 20 all use this
        /// five-argument shape, so their handlers can share one helper that takes a DispId-specific
        /// label.
        /// </summary>
        [DispId(9)]
        void OnEventCAddUserInfo([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserId);
        [DispId(10)]
        void OnEventCModifyUserInfo([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserId);
        [DispId(11)]
        void OnEventCDelSingleUser([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserId);
        /// <summary>
        /// The bare four-argument shape: nothing here names a user, so a handler can only correlate
        /// the call through the shared header values.
        /// </summary>
        [DispId(12)]
        void OnEventCDelAllUsers([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        [DispId(13)]
        void OnEventCModifyUserFeature([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserId);
        /// <summary>
        /// Numbering skips 14. Because every method carries an explicit DispId, a gap shifts
        /// nothing after it. The feature and the photo each come as a length integer followed by
        /// Base64 text, and lPhotoType sits between them.
        /// </summary>
        [DispId(15)]
        void OnEventCGenPhotoAndFeature([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strCardNo, [In] int lFeatureLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64FeatureData, [In] int lPhotoType, [In] int lPhotoLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData);
        /// <summary>
        /// Same eleven-argument layout as DispId 15: lUserId, strCardNo, a feature length and text,
        /// lPhotoType, and a photo length and text after the shared four. DispIds 101 and 197
        /// repeat this layout too.
        /// </summary>
        [DispId(16)]
        void OnEventCEnrollUser([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strCardNo, [In] int lFeatureLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64FeatureData, [In] int lPhotoType, [In] int lPhotoLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData);
        /// <summary>
        /// DispIds 17, 18, 19 and 127 share this ten-argument list. lVerifyResult and lScore are
        /// bare integers whose ranges this declaration does not constrain.
        /// </summary>
        [DispId(17)]
        void OnEventCVerifyUserDownload([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserId, [In] int lVerifyResult, [In] int lScore, [In] int lPhotoType, [In] int lPhotoLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData);
        [DispId(18)]
        void OnEventCVerifyUser([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserId, [In] int lVerifyResult, [In] int lScore, [In] int lPhotoType, [In] int lPhotoLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData);
        [DispId(19)]
        void OnEventCTrap([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserId, [In] int lVerifyResult, [In] int lScore, [In] int lPhotoType, [In] int lPhotoLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData);
        [DispId(20)]
        void OnEventCDelUserAccess([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserId);
        /// <summary>
        /// Two integers, lLogType and lLogLevel, sit between strRecTime and the two text fields. A
        /// handler that maps strings by position must skip those two slots, or the title and
        /// description land on the wrong parameters.
        /// </summary>
        [DispId(21)]
        void OnEventCGetSystemLog([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lCurrentItem, [In] int lTotalItems, [MarshalAs(UnmanagedType.BStr)][In] string strRecTime, [In] int lLogType, [In] int lLogLevel, [MarshalAs(UnmanagedType.BStr)][In] string strLogTitle, [MarshalAs(UnmanagedType.BStr)][In] string strLogDesc);
        [DispId(22)]
        void OnEventCSetDeviceTime([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        /// <summary>
        /// Only the shared four arrive. A handler keeping per-device state can key it on strDevSn,
        /// while DispId 27 additionally supplies strIP and lPort for the same purpose.
        /// </summary>
        [DispId(23)]
        void OnEventCDisconnect([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        /// <summary>
        /// The whole payload arrives as ten separate 32-bit integers, lFrmHead, lCtlCmd and lData1
        /// through lData8, not as a byte buffer. A handler that rebuilds a buffer must choose the
        /// byte order and width itself.
        /// </summary>
        [DispId(24)]
        void OnEventCTransparencyTransmitData([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lFrmHead, [In] int lCtlCmd, [In] int lData1, [In] int lData2, [In] int lData3, [In] int lData4, [In] int lData5, [In] int lData6, [In] int lData7, [In] int lData8);
        /// <summary>
        /// DispIds 25 and 26 carry the same five arguments, so only the number distinguishes the
        /// two calls. One handler body can serve both if it needs no distinction.
        /// </summary>
        [DispId(25)]
        void OnEventCGetDoorSensorStatus([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lDoorSensorStatus);
        [DispId(26)]
        void OnTrapCDoorSensorStatus([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lDoorSensorStatus);
        /// <summary>
        /// lPort arrives as an unconstrained 32-bit integer. IPEndPoint throws
        /// ArgumentOutOfRangeException outside 0 through 65535, so check the range before building
        /// one. IPAddress.TryParse avoids the FormatException that Parse raises on bad strIP text.
        /// </summary>
        [DispId(27)]
        void OnEventCConnect([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [MarshalAs(UnmanagedType.BStr)][In] string strIP, [In] int lPort);
        /// <summary>
        /// An exception thrown inside any handler does not propagate as a .NET exception to the
        /// component. The runtime converts it into a failed HRESULT returned from Invoke, so a
        /// handler must catch and record its own errors if they are to be seen.
        /// </summary>
        [DispId(28)]
        void OnEventCErrorNotify([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lErrorCode, [MarshalAs(UnmanagedType.BStr)][In] string strErrorDesc);
        /// <summary>
        /// Compared with DispId 6, this layout has no counter pair and adds lPhotoType before
        /// lPhotoLen, giving thirteen arguments. lReason again separates the length from the photo
        /// text.
        /// </summary>
        [DispId(29)]
        void OnEventCTrapAccess([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strRecTime, [In] int lRecType, [In] int lScore, [In] int lStatus, [In] int lPhotoType, [In] int lPhotoLen, [In] int lReason, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData);
        [DispId(30)]
        void OnEventCTrapUserIdAndCardNo([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strCardNo);
        /// <summary>
        /// lDataType comes before lUserId, so the five-argument shape of DispId 30 does not line up
        /// with this one after position 3.
        /// </summary>
        [DispId(31)]
        void OnEventCTrapUserOrTempExist([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lDataType, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strCardNo);
        /// <summary>
        /// From DispId 32 to 37 the Get and Set callbacks alternate. Each Get adds one integer
        /// after the shared four, and each Set adds nothing, so a Get handler reads its single
        /// value at position 4.
        /// </summary>
        [DispId(32)]
        void OnEventCGetRecogResultTime([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lRecogResultTime);
        [DispId(33)]
        void OnEventCSetRecogResultTime([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        [DispId(34)]
        void OnEventCGetRecogProcessTime([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lRecogProcessTime);
        [DispId(35)]
        void OnEventCSetRecogProcessTime([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        [DispId(36)]
        void OnEventCGetDelSdCardThreshold([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lSdCardThreshold);
        [DispId(37)]
        void OnEventCSetDelSdCardThreshold([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        /// <summary>
        /// One count arrives as a 32-bit integer, so values above 2,147,483,647 cannot be reported
        /// through this argument.
        /// </summary>
        [DispId(38)]
        void OnEventCGetAccessRecordCount([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lAccessRecordCount);
        /// <summary>
        /// DispIds 39 through 59 all use the bare four-argument shape. If the handlers need nothing
        /// but the header, each can forward to one common routine with a label for its DispId.
        /// </summary>
        [DispId(39)]
        void OnEventCSetAudio([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        [DispId(40)]
        void OnEventCSetNet([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        [DispId(41)]
        void OnEventCSetWiegandIn([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        [DispId(42)]
        void OnEventCSetWiegandOut([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        [DispId(43)]
        void OnEventCSetDoorDelay([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        [DispId(44)]
        void OnEventCSetIOConfig([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        [DispId(45)]
        void OnEventCSetBell([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        [DispId(46)]
        void OnEventCSetRing([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        [DispId(47)]
        void OnEventCSetDeviceSyncMode([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        [DispId(48)]
        void OnEventCSetAttendInterval([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        [DispId(49)]
        void OnEventCSetFunctionKeys([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        [DispId(50)]
        void OnEventCSetLockShellAlarm([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        [DispId(51)]
        void OnEventCSetAutoSleep([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        [DispId(52)]
        void OnEventCSetScreenSaver([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        [DispId(53)]
        void OnEventCSetShowTimeMode([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        [DispId(54)]
        void OnEventCSetRecogThreshold([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        [DispId(55)]
        void OnEventCSetSafeConfig([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        [DispId(56)]
        void OnEventCSetScreenCalib([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        [DispId(57)]
        void OnEventCSetHumanSense([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        [DispId(58)]
        void OnEventCSystemRenew([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        [DispId(59)]
        void OnEventCSetLanguage([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        /// <summary>
        /// Numbering jumps from 59 to 65, leaving 60 through 64 unassigned in this interface. Three
        /// integers follow the header: lStatusKeySound, lStatusVolume and lVolumeLevel.
        /// </summary>
        [DispId(65)]
        void OnEventGetAudio([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lStatusKeySound, [In] int lStatusVolume, [In] int lVolumeLevel);
        /// <summary>
        /// The four network values arrive as text. IPAddress.Parse throws ArgumentNullException on
        /// null and FormatException on malformed input, so TryParse suits values taken straight
        /// from these arguments.
        /// </summary>
        [DispId(66)]
        void OnEventGetNet([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [MarshalAs(UnmanagedType.BStr)][In] string szIP, [MarshalAs(UnmanagedType.BStr)][In] string szMask, [MarshalAs(UnmanagedType.BStr)][In] string szGateway, [MarshalAs(UnmanagedType.BStr)][In] string szDns);
        [DispId(67)]
        void OnEventGetWiegandOut([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lWiegandoutMod, [In] int lSection);
        [DispId(68)]
        void OnEventGetDoorDelay([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lTime);
        /// <summary>
        /// Six integers follow the header in a fixed order. Swapping, say, lFireOn and lSwitchOn in
        /// a handler compiles cleanly and misreads both, because only position binds them.
        /// </summary>
        [DispId(69)]
        void OnEventGetIoConfig([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lGateInputOn, [In] int lGateDelay, [In] int lFireOn, [In] int lSwitchOn, [In] int lAlarmOn, [In] int lMGSDKInterval);
        [DispId(70)]
        void OnEventGetBell([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lBell);
        /// <summary>
        /// Twenty-four arguments: after the shared four come five ring slots, each holding hour,
        /// minute, sound index and a bool. Slot k starts at position 4 + 4k, so slot 2 begins with
        /// lRingHour2 at position 12. The bools cross IDispatch as VARIANT_BOOL, where -1 is true
        /// and 0 is false, and arrive already converted.
        /// </summary>
        [DispId(71)]
        void OnEventGetRing([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lRingHour0, [In] int lRingMinute0, [In] int lSoundIndex0, [In] bool bRingOn0, [In] int lRingHour1, [In] int lRingMinute1, [In] int lSoundIndex1, [In] bool bRingOn1, [In] int lRingHour2, [In] int lRingMinute2, [In] int lSoundIndex2, [In] bool bRingOn2, [In] int lRingHour3, [In] int lRingMinute3, [In] int lSoundIndex3, [In] bool bRingOn3, [In] int lRingHour4, [In] int lRingMinute4, [In] int lSoundIndex4, [In] bool bRingOn4);
        [DispId(72)]
        void OnEventGetDeviceSyncMode([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lSyncMode);
        [DispId(73)]
        void OnEventGetAttendInterval([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lAttendInterval);
        /// <summary>
        /// Fifteen arguments: bFunctionOn at position 4, then ten key strings at positions 5
        /// through 14. Any of the key strings can be null if the component sends a null BSTR.
        /// </summary>
        [DispId(74)]
        void OnEventGetFunctionKeys([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] bool bFunctionOn, [MarshalAs(UnmanagedType.BStr)][In] string szKey0, [MarshalAs(UnmanagedType.BStr)][In] string szKey1, [MarshalAs(UnmanagedType.BStr)][In] string szKey2, [MarshalAs(UnmanagedType.BStr)][In] string szKey3, [MarshalAs(UnmanagedType.BStr)][In] string szKey4, [MarshalAs(UnmanagedType.BStr)][In] string szKey5, [MarshalAs(UnmanagedType.BStr)][In] string szKey6, [MarshalAs(UnmanagedType.BStr)][In] string szKey7, [MarshalAs(UnmanagedType.BStr)][In] string szKey8, [MarshalAs(UnmanagedType.BStr)][In] string szKey9);
        [DispId(75)]
        void OnEventGetLanguage([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lLanguage);
        [DispId(76)]
        void OnEventGetLockShellAlarm([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lValue);
        /// <summary>
        /// DispId 77 is skipped. Explicit numbering keeps DispId 78 bound here regardless.
        /// </summary>
        [DispId(78)]
        void OnEventGetShowTimeMode([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lMode);
        /// <summary>
        /// Three thresholds follow the header as separate integers, lIdentifyValue, lUpdateValue
        /// and lValidateValue, with no range stated in this declaration.
        /// </summary>
        [DispId(79)]
        void OnEventGetRecogThreshold([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lIdentifyValue, [In] int lUpdateValue, [In] int lValidateValue);
        /// <summary>
        /// Three password strings arrive as plain BSTR text. Any logging that dumps callback
        /// arguments wholesale should exclude this callback's strings.
        /// </summary>
        [DispId(80)]
        void OnEventGetSafeConfig([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [MarshalAs(UnmanagedType.BStr)][In] string strWebPwd, [MarshalAs(UnmanagedType.BStr)][In] string strSdCardPwd, [MarshalAs(UnmanagedType.BStr)][In] string strOpdPwd);
        [DispId(81)]
        void OnEventGetHumanSense([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lValue);
        /// <summary>
        /// Eight integers come in count-and-maximum pairs. A percentage such as 1500 * 100 / 3000
        /// gives 50. Integer division throws DivideByZeroException when a maximum is zero. The
        /// product overflows int once a count exceeds 21,474,836, so compute it in long.
        /// </summary>
        [DispId(82)]
        void OnEventGetStorage([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserCount, [In] int lMaxUserCount, [In] int lRecordCount, [In] int lMaxRecordCount, [In] int lTMPLCount, [In] int lMaxTMPLCount, [In] int lLogCount, [In] int lMaxLogCount);
        [DispId(83)]
        void OnEventReboot([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        /// <summary>
        /// The password comes as text alongside lUserId. The same logging caution as DispId 80
        /// applies here.
        /// </summary>
        [DispId(84)]
        void OnEventGetAdminPWD([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string szPwd);
        [DispId(85)]
        void OnEventSetAdminPWD([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        /// <summary>
        /// Twenty arguments: four periods of start hour, start minute, end hour and end minute.
        /// Period k starts at position 4 + 4k, so startHour3 sits at position 16.
        /// </summary>
        [DispId(86)]
        void OnEventGetAutoSleep([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int startHour0, [In] int startMinute0, [In] int endHour0, [In] int endMinute0, [In] int startHour1, [In] int startMinute1, [In] int endHour1, [In] int endMinute1, [In] int startHour2, [In] int startMinute2, [In] int endHour2, [In] int endMinute2, [In] int startHour3, [In] int startMinute3, [In] int endHour3, [In] int endMinute3);
        /// <summary>
        /// Unlike nearly every other callback, this one has no device string and no three integers
        /// after it, so lCurrentItem is argument 0. A dispatcher that reads a shared header from
        /// position 0 cannot handle this callback or DispId 123. Twelve arguments arrive in all,
        /// ending with the feature length and text.
        /// </summary>
        [DispId(87)]
        void OnEventCGetAllUsersFromUsbFile([In] int lCurrentItem, [In] int lTotalItems, [In] int lUserType, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strCardNo, [MarshalAs(UnmanagedType.BStr)][In] string strUserName, [In] int lVerifyMode, [In] int lRegStatus, [In] int lPhotoLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData, [In] int lFeatureLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64FeatureData);
        [DispId(88)]
        void OnEventSetRingDuration([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        [DispId(89)]
        void OnEventGetRingDuration([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lDuration);
        /// <summary>
        /// lWidth and lHeight come before lPhotoType and lPhotoLen, so this photo carries its
        /// dimensions, unlike the other photo callbacks. The counter pair sits at positions 4 and
        /// 5.
        /// </summary>
        [DispId(90)]
        void OnEventGetLFMUserPhoto([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lCurrentItem, [In] int lTotalItems, [In] int lUserId, [In] int lWidth, [In] int lHeight, [In] int lPhotoType, [In] int lPhotoLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData);
        [DispId(91)]
        void OnEventSetLFMUserPhoto([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        [DispId(92)]
        void OnEventDownLoadLFMModelLib([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        /// <summary>
        /// Two counts follow the header, but they are named lCurrentCount and lTotalCount rather
        /// than the item pair used elsewhere. They still sit at positions 4 and 5.
        /// </summary>
        [DispId(93)]
        void OnEventGetLFMModelLib([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lCurrentCount, [In] int lTotalCount);
        [DispId(94)]
        void OnEventLfmTrain([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lProInfo);
        [DispId(95)]
        void OnEventUsbDeviceConnect([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        [DispId(96)]
        void OnEventSetAutoSleepSwitch([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        /// <summary>
        /// Four bools follow the header, one per period, matching the four periods reported by
        /// DispId 86. Each crosses IDispatch as VARIANT_BOOL.
        /// </summary>
        [DispId(97)]
        void OnEventGetAutoSleepSwitch([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] bool bIsTime0On, [In] bool bIsTime1On, [In] bool bIsTime2On, [In] bool bIsTime3On);
        /// <summary>
        /// The password text follows lUserId at position 5. Handle it with the same care as the
        /// other password arguments.
        /// </summary>
        [DispId(98)]
        void OnEventGetUserPassword([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strPassword);
        [DispId(99)]
        void OnEventSetUserPassword([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserId);
        [DispId(100)]
        void OnEventAddUserAndFeature([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserId);
        /// <summary>
        /// Same layout as DispIds 15 and 16.
        /// </summary>
        [DispId(101)]
        void OnEventEnrollUserWithCard([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strCardNo, [In] int lFeatureLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64FeatureData, [In] int lPhotoType, [In] int lPhotoLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData);
        [DispId(102)]
        void OnEventGetUpLoadSwitch([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lSwitch);
        [DispId(103)]
        void OnEventSetUpLoadSwitch([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        /// <summary>
        /// Twenty arguments in the same shape as DispId 86: four periods of start hour, start
        /// minute, end hour and end minute, with period k starting at position 4 + 4k.
        /// </summary>
        [DispId(104)]
        void OnEventGetForbitCheckIn([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lStartHour0, [In] int lStartMin0, [In] int lEndHour0, [In] int lEndMin0, [In] int lStartHour1, [In] int lStartMin1, [In] int lEndHour1, [In] int lEndMin1, [In] int lStartHour2, [In] int lStartMin2, [In] int lEndHour2, [In] int lEndMin2, [In] int lStartHour3, [In] int lStartMin3, [In] int lEndHour3, [In] int lEndMin3);
        [DispId(105)]
        void OnEventSetForbitCheckIn([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        /// <summary>
        /// Here the photo has no lPhotoType, and lVerifyMode comes last at position 10. A handler
        /// adapted from DispId 16 cannot reuse that callback's positions beyond lFeaLen.
        /// </summary>
        [DispId(106)]
        void OnEventTrapEnroll([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strCardNo, [In] int lFeaLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64Feature, [In] int lPhotoLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64Photo, [In] int lVerifyMode);
        /// <summary>
        /// lUserStatus comes before lVerifyMode, the reverse of DispId 3. Both are int, so a
        /// handler copied from that callback would swap them silently. The feature length and text
        /// come last, after the photo.
        /// </summary>
        [DispId(107)]
        void OnEventGetSingleUserInfoAndFeature([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserType, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strCardNo, [MarshalAs(UnmanagedType.BStr)][In] string strUserName, [In] int lUserStatus, [In] int lVerifyMode, [In] int lPhotoLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData, [In] int lFeaLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64Feature);
        [DispId(108)]
        void OnEventTrapEnrollEvent([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lStatus);
        [DispId(109)]
        void OnEventGetWorkSiteName([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [MarshalAs(UnmanagedType.BStr)][In] string strWorkSiteName);
        [DispId(110)]
        void OnEventSetWorkSiteName([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        /// <summary>
        /// Sixteen arguments: the counter pair at positions 4 and 5, then user fields.
        /// strWorkSiteName and strWorkSiteUserClass come between lRegStatus and the photo length.
        /// </summary>
        [DispId(111)]
        void OnEventGetWorkSiteUserInfo([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lCurrentItem, [In] int lTotalItems, [In] int lUserType, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strCardNo, [MarshalAs(UnmanagedType.BStr)][In] string strUserName, [In] int lVerifyMode, [In] int lRegStatus, [MarshalAs(UnmanagedType.BStr)][In] string strWorkSiteName, [MarshalAs(UnmanagedType.BStr)][In] string strWorkSiteUserClass, [In] int lPhotoLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData);
        /// <summary>
        /// The card period arrives as two text values, begin and end, placed between strCardNo and
        /// strUserName. Their format is not fixed here, so parse them defensively.
        /// </summary>
        [DispId(112)]
        void OnEventGetSingleUserInfoWithCardPeriod([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserType, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strCardNo, [MarshalAs(UnmanagedType.BStr)][In] string strCardPeriodBeginTime, [MarshalAs(UnmanagedType.BStr)][In] string strCardPeriodEndTime, [MarshalAs(UnmanagedType.BStr)][In] string strUserName, [In] int lVerifyMode, [In] int lRegStatus, [In] int lPhotoLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData);
        /// <summary>
        /// Same fields as DispId 112, plus the counter pair at positions 4 and 5, which shifts
        /// every later argument by two.
        /// </summary>
        [DispId(113)]
        void OnEventGetAllUsersInfoWithCardPeriod([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lCurrentItem, [In] int lTotalItems, [In] int lUserType, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strCardNo, [MarshalAs(UnmanagedType.BStr)][In] string strCardPeriodBeginTime, [MarshalAs(UnmanagedType.BStr)][In] string strCardPeriodEndTime, [MarshalAs(UnmanagedType.BStr)][In] string strUserName, [In] int lVerifyMode, [In] int lRegStatus, [In] int lPhotoLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData);
        [DispId(114)]
        void OnEventModifyCardPeriodByCardNo([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        [DispId(115)]
        void OnEventModifyCardPeriodByUserId([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        /// <summary>
        /// DispIds 116 and 117 have identical six-argument layouts: begin and end as text after the
        /// header. One parsing helper fits both.
        /// </summary>
        [DispId(116)]
        void OnEventGetCardPeriodByCardNo([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [MarshalAs(UnmanagedType.BStr)][In] string strBeginTime, [MarshalAs(UnmanagedType.BStr)][In] string strEndTime);
        [DispId(117)]
        void OnEventGetCardPeriodByUserId([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [MarshalAs(UnmanagedType.BStr)][In] string strBeginTime, [MarshalAs(UnmanagedType.BStr)][In] string strEndTime);
        [DispId(118)]
        void OnEventTrapReadCardNo([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [MarshalAs(UnmanagedType.BStr)][In] string strCardNo);
        [DispId(119)]
        void OnEventSetAutoOpenDoor([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        /// <summary>
        /// Four integers give one start hour and minute and one end hour and minute. Unlike DispId
        /// 86, only a single period is reported.
        /// </summary>
        [DispId(120)]
        void OnEventGetAutoOpenDoor([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lStartHour, [In] int lStartMinite, [In] int lEndHour, [In] int lEndMinite);
        /// <summary>
        /// Fourteen arguments carry three payloads, feature, photo and two-dimensional barcode.
        /// Each has its length integer just before its Base64 text, so each decodes independently
        /// with Convert.FromBase64String.
        /// </summary>
        [DispId(121)]
        void OnEventTrapEnrollWith2DBarCode([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strUserName, [MarshalAs(UnmanagedType.BStr)][In] string strCardNo, [In] int lVerifyMode, [In] int lFeaLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64Feature, [In] int lPhotoLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64Photo, [In] int l2DBarCodeLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase642DBarCode);
        /// <summary>
        /// Two device strings arrive: the shared strDevSn at position 0 and strSourceDevSn at
        /// position 4. A handler must not confuse them when keying state by device.
        /// </summary>
        [DispId(122)]
        void OnEventTrapFeature2DBarCode([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [MarshalAs(UnmanagedType.BStr)][In] string strSourceDevSn, [In] int lUserId);
        /// <summary>
        /// Like DispId 87 this has no shared header, and lId is inserted after lUserId. Every later
        /// value moves one place: strCardNo is at position 4 in DispId 87 but at position 5 here.
        /// </summary>
        [DispId(123)]
        void OnEventCGetAllUsersFromUsbFile_EX([In] int lCurrentItem, [In] int lTotalItems, [In] int lUserType, [In] int lUserId, [In] int lId, [MarshalAs(UnmanagedType.BStr)][In] string strCardNo, [MarshalAs(UnmanagedType.BStr)][In] string strUserName, [In] int lVerifyMode, [In] int lRegStatus, [In] int lPhotoLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData, [In] int lFeatureLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64FeatureData);
        /// <summary>
        /// strCardNo is inserted after lUserId compared with DispId 29. Everything from strRecTime
        /// onward sits one position later, fourteen arguments in all.
        /// </summary>
        [DispId(124)]
        void OnEventCTrapAccessWithCardNo([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strCardNo, [MarshalAs(UnmanagedType.BStr)][In] string strRecTime, [In] int lRecType, [In] int lScore, [In] int lStatus, [In] int lPhotoType, [In] int lPhotoLen, [In] int lReason, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData);
        /// <summary>
        /// DispIds 125, 126 and 134 share this fifteen-argument list: the DispId 6 layout with
        /// strCardNo added at position 7.
        /// </summary>
        [DispId(125)]
        void OnEventCGetAllUsersAccessWithCardNo([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lCurrentItem, [In] int lTotalItems, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strCardNo, [MarshalAs(UnmanagedType.BStr)][In] string strRecTime, [In] int lRecType, [In] int lScore, [In] int lStatus, [In] int lPhotoLen, [In] int lReason, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData);
        [DispId(126)]
        void OnEventCGetAllUsersNoUploadAccessWithCardNo([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lCurrentItem, [In] int lTotalItems, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strCardNo, [MarshalAs(UnmanagedType.BStr)][In] string strRecTime, [In] int lRecType, [In] int lScore, [In] int lStatus, [In] int lPhotoLen, [In] int lReason, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData);
        [DispId(127)]
        void OnEventVerifyUserWithName([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserId, [In] int lVerifyResult, [In] int lScore, [In] int lPhotoType, [In] int lPhotoLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData);
        [DispId(128)]
        void OnEventGetGPSOnLine([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lOnline);
        /// <summary>
        /// The three values arrive as doubles, marshalled as VT_R8. Unlike the GPS callbacks near
        /// the end of the interface, they need no text parsing.
        /// </summary>
        [DispId(129)]
        void OnEventGetGPSInfo([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] double fLongitude, [In] double fLatitude, [In] double fRadius);
        /// <summary>
        /// Eighteen arguments, with coordinates x and y as doubles at positions 13 and 14, after
        /// strRiNO and strCardNo. DispId 131 uses the identical list.
        /// </summary>
        [DispId(130)]
        void OnEventGetUserRecordGPS([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lCurrentItem, [In] int lTotalItems, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strRecTime, [In] int lRecType, [In] int lScore, [In] int lStatus, [MarshalAs(UnmanagedType.BStr)][In] string strRiNO, [MarshalAs(UnmanagedType.BStr)][In] string strCardNo, [In] double x, [In] double y, [In] int lPhotoLen, [In] int lReason, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData);
        [DispId(131)]
        void OnEventTrapUserRecordGPS([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lCurrentItem, [In] int lTotalItems, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strRecTime, [In] int lRecType, [In] int lScore, [In] int lStatus, [MarshalAs(UnmanagedType.BStr)][In] string strRiNO, [MarshalAs(UnmanagedType.BStr)][In] string strCardNo, [In] double x, [In] double y, [In] int lPhotoLen, [In] int lReason, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData);
        [DispId(132)]
        void OnEventSetGPSOnLine([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        [DispId(133)]
        void OnEventSetGPSInfo([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        /// <summary>
        /// Identical to DispIds 125 and 126, so the same helper applies.
        /// </summary>
        [DispId(134)]
        void OnEventCGetSingleUserSuccessAccessWithCardNo([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lCurrentItem, [In] int lTotalItems, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strCardNo, [MarshalAs(UnmanagedType.BStr)][In] string strRecTime, [In] int lRecType, [In] int lScore, [In] int lStatus, [In] int lPhotoLen, [In] int lReason, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData);
        [DispId(135)]
        void OnEventTrapUserCheck([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strCardNo);
        [DispId(136)]
        void OnEventPutServerReq([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        /// <summary>
        /// strRiNO sits between strCardNo and strUserName. lUserStatus and lRegStatus both follow
        /// the name, so this is a thirteen-argument list.
        /// </summary>
        [DispId(137)]
        void OnEventGetUserInfo2([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserType, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strCardNo, [MarshalAs(UnmanagedType.BStr)][In] string strRiNO, [MarshalAs(UnmanagedType.BStr)][In] string strUserName, [In] int lUserStatus, [In] int lRegStatus, [In] int lPhotoLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData);
        /// <summary>
        /// The n-prefixed names make no difference, because parameter names do not take part in
        /// IDispatch binding. Positions 1 to 3 bind exactly as the l-prefixed ones elsewhere.
        /// </summary>
        [DispId(138)]
        void OnEventSetIpPort([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int nOpCode, [In] int nUserData, [In] int nExtendParam);
        /// <summary>
        /// Same fields as DispId 137, plus the counter pair at positions 4 and 5.
        /// </summary>
        [DispId(139)]
        void OnEventGetAllUsersInfo2([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lCurrentItem, [In] int lTotalItems, [In] int lUserType, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strCardNo, [MarshalAs(UnmanagedType.BStr)][In] string strRiNO, [MarshalAs(UnmanagedType.BStr)][In] string strUserName, [In] int lUserStatus, [In] int lRegStatus, [In] int lPhotoLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData);
        /// <summary>
        /// Thirteen arguments: the photo length and text come before the feature length and text.
        /// That is the opposite order from DispId 16, where the feature comes first.
        /// </summary>
        [DispId(140)]
        void OnEventTrapAddUser([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserType, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strCarNo, [MarshalAs(UnmanagedType.BStr)][In] string strUserName, [In] int lVerifyMode, [In] int lPhotoLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64Photo, [In] int lFeaLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64Feature);
        /// <summary>
        /// Six arguments: lUserType comes before lUserId here. DispId 359 adds lIndex before both.
        /// </summary>
        [DispId(141)]
        void OnEventTrapDelUser([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserType, [In] int lUserId);
        [DispId(142)]
        void OnEventPutShowInfoResult([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        [DispId(143)]
        void OnEventSetWebberSwitch([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        [DispId(144)]
        void OnEventGetWebberSwitch([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lWebberSwitch);
        [DispId(145)]
        void OnEventPutAccessTimePeriod([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        /// <summary>
        /// Thirty-three arguments: the shared four, lTimeIndex, then seven periods of start hour,
        /// start minute, end hour and end minute. Period k, counting from 1, starts at position 5 +
        /// 4(k - 1), so period 3 begins at position 13.
        /// </summary>
        [DispId(146)]
        void OnEventGetAccessTimePeriod([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lTimeIndex, [In] int lPeriodStartHour1, [In] int lPeriodStartMinite1, [In] int lPeriodEndHour1, [In] int lPeriodEndMinite1, [In] int lPeriodStartHour2, [In] int lPeriodStartMinite2, [In] int lPeriodEndHour2, [In] int lPeriodEndMinite2, [In] int lPeriodStartHour3, [In] int lPeriodStartMinite3, [In] int lPeriodEndHour3, [In] int lPeriodEndMinite3, [In] int lPeriodStartHour4, [In] int lPeriodStartMinite4, [In] int lPeriodEndHour4, [In] int lPeriodEndMinite4, [In] int lPeriodStartHour5, [In] int lPeriodStartMinite5, [In] int lPeriodEndHour5, [In] int lPeriodEndMinite5, [In] int lPeriodStartHour6, [In] int lPeriodStartMinite6, [In] int lPeriodEndHour6, [In] int lPeriodEndMinite6, [In] int lPeriodStartHour7, [In] int lPeriodStartMinite7, [In] int lPeriodEndHour7, [In] int lPeriodEndMinite7);
        [DispId(147)]
        void OnEventSetAccessGroup([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        /// <summary>
        /// Three time indices follow lGroupIndex. They appear to index the periods reported by
        /// DispId 146, but nothing here ties them together.
        /// </summary>
        [DispId(148)]
        void OnEventGetAccessGroup([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lGroupIndex, [In] int lTimeIndex1, [In] int lTimeIndex2, [In] int lTimeIndex3);
        [DispId(149)]
        void OnEventSetAccessGroupUserInfo([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        /// <summary>
        /// bUseTimePeriod is a bool at position 6, between lGroupIndex and the three time indices.
        /// It crosses as VARIANT_BOOL. The password text and its type integer come last.
        /// </summary>
        [DispId(150)]
        void OnEventGetAccessGroupUserInfo([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserId, [In] int lGroupIndex, [In] bool bUseTimePeriod, [In] int lTimeIndex1, [In] int lTimeIndex2, [In] int lTimeIndex3, [MarshalAs(UnmanagedType.BStr)][In] string strPassword, [In] int lPasswordType);
        [DispId(151)]
        void OnEventSetAccessUnlockComb([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        /// <summary>
        /// Five bools follow lCombId, one per group slot. Each arrives converted from VARIANT_BOOL,
        /// where -1 means true and 0 means false.
        /// </summary>
        [DispId(152)]
        void OnEventGetAccessUnlockComb([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lCombId, [In] bool IsGroupUsed1, [In] bool IsGroupUsed2, [In] bool IsGroupUsed3, [In] bool IsGroupUsed4, [In] bool IsGroupUsed5);
        [DispId(153)]
        void OnEventSetAccessLockDelay([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        [DispId(154)]
        void OnEventGetAccessLockDelay([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lDelay);
        [DispId(155)]
        void OnEventSetAccessDoorDelay([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        [DispId(156)]
        void OnEventGetAccessMagneticType([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lType);
        [DispId(157)]
        void OnEventSetAccessMagneticType([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        [DispId(158)]
        void OnEventGetAccessAlarmDelay([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lDelay);
        [DispId(159)]
        void OnEventSetAccessAlarmDelay([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        /// <summary>
        /// Two integers follow the header: lPattern, then lUserCount.
        /// </summary>
        [DispId(160)]
        void OnEventGetAccessUnlockPattern([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lPattern, [In] int lUserCount);
        [DispId(161)]
        void OnEventSetAccessUnlockPattern([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        [DispId(162)]
        void OnEventSetAccessDuressAlarm([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        [DispId(163)]
        void OnEventGetAccessDuressAlarm([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lType);
        [DispId(164)]
        void OnEventGetAccessSneakBack([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lMode);
        [DispId(165)]
        void OnEventSetAccessSneakBack([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        [DispId(166)]
        void OnEventSetAccessAlarmDisable([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        [DispId(167)]
        void OnEventGetAccessDoorDelay([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lDelay);
        /// <summary>
        /// Twelve arguments: the counter pair, two type integers, time text, lId, lResult and the
        /// detail text. Here the time is named strTime rather than strRecTime.
        /// </summary>
        [DispId(168)]
        void OnEventGetLogSys([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lCurrentItem, [In] int lTotalItems, [In] int lType, [In] int lSubType, [MarshalAs(UnmanagedType.BStr)][In] string strTime, [In] int lId, [In] int lResult, [MarshalAs(UnmanagedType.BStr)][In] string strDetail);
        /// <summary>
        /// Same as DispId 168, except that strName and lUserId are inserted after strTime. lId is
        /// therefore at position 11 here instead of 9.
        /// </summary>
        [DispId(169)]
        void OnEventGetLogMan([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lCurrentItem, [In] int lTotalItems, [In] int lType, [In] int lSubType, [MarshalAs(UnmanagedType.BStr)][In] string strTime, [MarshalAs(UnmanagedType.BStr)][In] string strName, [In] int lUserId, [In] int lId, [In] int lResult, [MarshalAs(UnmanagedType.BStr)][In] string strDetail);
        /// <summary>
        /// Thirty-three arguments: counts sit beside fixed groups of five slots for users, groups
        /// and photo lengths and texts. For example, lPhotoLen3 is at position 25 and its text
        /// strBase64Photo3 at position 30. No more than five of any group can be carried.
        /// </summary>
        [DispId(170)]
        void OnEventGetLogAccess([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lCurrentItem, [In] int lTotalItems, [In] int lMode, [In] int lUserCount, [In] int lUserId1, [In] int lUserId2, [In] int lUserId3, [In] int lUserId4, [In] int lUserId5, [MarshalAs(UnmanagedType.BStr)][In] string strName, [In] int lGroupCount, [In] int lGroupId1, [In] int lGroupId2, [In] int lGroupId3, [In] int lGroupId4, [In] int lGroupId5, [MarshalAs(UnmanagedType.BStr)][In] string strTime, [In] int lResult, [In] int lPhotoCount, [In] int lPhotoLen1, [In] int lPhotoLen2, [In] int lPhotoLen3, [In] int lPhotoLen4, [In] int lPhotoLen5, [MarshalAs(UnmanagedType.BStr)][In] string strBase64Photo1, [MarshalAs(UnmanagedType.BStr)][In] string strBase64Photo2, [MarshalAs(UnmanagedType.BStr)][In] string strBase64Photo3, [MarshalAs(UnmanagedType.BStr)][In] string strBase64Photo4, [MarshalAs(UnmanagedType.BStr)][In] string strBase64Photo5);
        /// <summary>
        /// Position 3 is named ExtendParam without the prefix and binds like lExtendParam.
        /// lWrongCode is the one integer added after the header.
        /// </summary>
        [DispId(171)]
        void OnEventSetUserDelByCardNO([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int ExtendParam, [In] int lWrongCode);
        [DispId(172)]
        void OnEventSetSysSignType([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        /// <summary>
        /// Thirteen arguments: the l-prefixed lSignSwitch is a bool and crosses as VARIANT_BOOL,
        /// followed by eight type strings at positions 5 through 12.
        /// </summary>
        [DispId(173)]
        void OnEventGetSysSingType([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] bool lSignSwitch, [MarshalAs(UnmanagedType.BStr)][In] string strSignType01, [MarshalAs(UnmanagedType.BStr)][In] string strSignType02, [MarshalAs(UnmanagedType.BStr)][In] string strSignType03, [MarshalAs(UnmanagedType.BStr)][In] string strSignType04, [MarshalAs(UnmanagedType.BStr)][In] string strSignType05, [MarshalAs(UnmanagedType.BStr)][In] string strSignType06, [MarshalAs(UnmanagedType.BStr)][In] string strSignType07, [MarshalAs(UnmanagedType.BStr)][In] string strSignType08);
        [DispId(174)]
        void OnEventSetSysPostType([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        /// <summary>
        /// Here strTime comes before lRecordType, unlike the access callbacks. lReason follows the
        /// photo text, and lSignType and lPostType end the list at positions 13 and 14.
        /// </summary>
        [DispId(175)]
        void OnEventTrapRecordQDB([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [MarshalAs(UnmanagedType.BStr)][In] string strTime, [In] int lRecordType, [In] int lUserId, [In] int lScore, [In] int lStatus, [In] int lPhotoType, [In] int lPhotoLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData, [In] int lReason, [In] int lSignType, [In] int lPostType);
        /// <summary>
        /// Only the counter pair follows the header, so no record fields arrive with this call.
        /// </summary>
        [DispId(176)]
        void OnEventGetDetailQDB([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lCurrentItem, [In] int lTotalItems);
        /// <summary>
        /// Mirrors DispId 173: a bool at position 4, then eight type strings.
        /// </summary>
        [DispId(177)]
        void OnEventGetSysPostType([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] bool bPostSwitch, [MarshalAs(UnmanagedType.BStr)][In] string strPostType01, [MarshalAs(UnmanagedType.BStr)][In] string strPostType02, [MarshalAs(UnmanagedType.BStr)][In] string strPostType03, [MarshalAs(UnmanagedType.BStr)][In] string strPostType04, [MarshalAs(UnmanagedType.BStr)][In] string strPostType05, [MarshalAs(UnmanagedType.BStr)][In] string strPostType06, [MarshalAs(UnmanagedType.BStr)][In] string strPostType07, [MarshalAs(UnmanagedType.BStr)][In] string strPostType08);
        [DispId(178)]
        void OnEventEnrollCUPCard([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        [DispId(179)]
        void OnEventSetDeviceID([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        [DispId(180)]
        void OnEventGetDeviceID([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lDeviceID);
        [DispId(181)]
        void OnEventSetRemoteOpenDoor([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        [DispId(182)]
        void OnEventSetUserState([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        [DispId(183)]
        void OnEventGetUserState([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lState);
        [DispId(184)]
        void OnEventSetDeviceState([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        [DispId(185)]
        void OnEventGetDeviceState([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lState);
        /// <summary>
        /// Ninety arguments: the shared four, strDaySeparate, strScheduleName, then seven days of
        /// three slots. Each slot holds on-duty text, off-duty text, a type and an interval. Slot s
        /// of day d, both counted from 0 with Monday as 0, starts at position 6 + (3d + s) * 4, so
        /// sWedOnDuty2 sits at position 34.
        /// </summary>
        [DispId(186)]
        void OnEventTrapSchedule([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [MarshalAs(UnmanagedType.BStr)][In] string strDaySeparate, [MarshalAs(UnmanagedType.BStr)][In] string strScheduleName, [MarshalAs(UnmanagedType.BStr)][In] string sMonOnDuty1, [MarshalAs(UnmanagedType.BStr)][In] string sMonOffDuty1, [In] int lMonType1, [In] int lMonInterval1, [MarshalAs(UnmanagedType.BStr)][In] string sMonOnDuty2, [MarshalAs(UnmanagedType.BStr)][In] string sMonOffDuty2, [In] int lMonType2, [In] int lMonInterval2, [MarshalAs(UnmanagedType.BStr)][In] string sMonOnDuty3, [MarshalAs(UnmanagedType.BStr)][In] string sMonOffDuty3, [In] int lMonType3, [In] int lMonInterval3, [MarshalAs(UnmanagedType.BStr)][In] string sTueOnDuty1, [MarshalAs(UnmanagedType.BStr)][In] string sTueOffDuty1, [In] int lTueType1, [In] int lTueInterval1, [MarshalAs(UnmanagedType.BStr)][In] string sTueOnDuty2, [MarshalAs(UnmanagedType.BStr)][In] string sTueOffDuty2, [In] int lTueType2, [In] int lTueInterval2, [MarshalAs(UnmanagedType.BStr)][In] string sTueOnDuty3, [MarshalAs(UnmanagedType.BStr)][In] string sTueOffDuty3, [In] int lTueType3, [In] int lTueInterval3, [MarshalAs(UnmanagedType.BStr)][In] string sWedOnDuty1, [MarshalAs(UnmanagedType.BStr)][In] string sWedOffDuty1, [In] int lWedType1, [In] int lWedInterval1, [MarshalAs(UnmanagedType.BStr)][In] string sWedOnDuty2, [MarshalAs(UnmanagedType.BStr)][In] string sWedOffDuty2, [In] int lWedType2, [In] int lWedInterval2, [MarshalAs(UnmanagedType.BStr)][In] string sWedOnDuty3, [MarshalAs(UnmanagedType.BStr)][In] string sWedOffDuty3, [In] int lWedType3, [In] int lWedInterval3, [MarshalAs(UnmanagedType.BStr)][In] string sThuOnDuty1, [MarshalAs(UnmanagedType.BStr)][In] string sThuOffDuty1, [In] int lThuType1, [In] int lThuInterval1, [MarshalAs(UnmanagedType.BStr)][In] string sThuOnDuty2, [MarshalAs(UnmanagedType.BStr)][In] string sThuOffDuty2, [In] int lThuType2, [In] int lThuInterval2, [MarshalAs(UnmanagedType.BStr)][In] string sThuOnDuty3, [MarshalAs(UnmanagedType.BStr)][In] string sThuOffDuty3, [In] int lThuType3, [In] int lThuInterval3, [MarshalAs(UnmanagedType.BStr)][In] string sFriOnDuty1, [MarshalAs(UnmanagedType.BStr)][In] string sFriOffDuty1, [In] int lFriType1, [In] int lFriInterval1, [MarshalAs(UnmanagedType.BStr)][In] string sFriOnDuty2, [MarshalAs(UnmanagedType.BStr)][In] string sFriOffDuty2, [In] int lFriType2, [In] int lFriInterval2, [MarshalAs(UnmanagedType.BStr)][In] string sFriOnDuty3, [MarshalAs(UnmanagedType.BStr)][In] string sFriOffDuty3, [In] int lFriType3, [In] int lFriInterval3, [MarshalAs(UnmanagedType.BStr)][In] string sSatOnDuty1, [MarshalAs(UnmanagedType.BStr)][In] string sSatOffDuty1, [In] int lSatType1, [In] int lSatInterval1, [MarshalAs(UnmanagedType.BStr)][In] string sSatOnDuty2, [MarshalAs(UnmanagedType.BStr)][In] string sSatOffDuty2, [In] int lSatType2, [In] int lSatInterval2, [MarshalAs(UnmanagedType.BStr)][In] string sSatOnDuty3, [MarshalAs(UnmanagedType.BStr)][In] string sSatOffDuty3, [In] int lSatType3, [In] int lSatInterval3, [MarshalAs(UnmanagedType.BStr)][In] string sSunOnDuty1, [MarshalAs(UnmanagedType.BStr)][In] string sSunOffDuty1, [In] int lSunType1, [In] int lSunInterval1, [MarshalAs(UnmanagedType.BStr)][In] string sSunOnDuty2, [MarshalAs(UnmanagedType.BStr)][In] string sSunOffDuty2, [In] int lSunType2, [In] int lSunInterval2, [MarshalAs(UnmanagedType.BStr)][In] string sSunOnDuty3, [MarshalAs(UnmanagedType.BStr)][In] string sSunOffDuty3, [In] int lSunType3, [In] int lSunInterval3);
        /// <summary>
        /// Same as DispId 186 with the counter pair at positions 4 and 5. The formula becomes 8 +
        /// (3d + s) * 4, so sWedOnDuty2 sits at position 36.
        /// </summary>
        [DispId(187)]
        void OnEventGetSchedule([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lCurrentItem, [In] int lTotalItems, [MarshalAs(UnmanagedType.BStr)][In] string strDaySeparate, [MarshalAs(UnmanagedType.BStr)][In] string strScheduleName, [MarshalAs(UnmanagedType.BStr)][In] string sMonOnDuty1, [MarshalAs(UnmanagedType.BStr)][In] string sMonOffDuty1, [In] int lMonType1, [In] int lMonInterval1, [MarshalAs(UnmanagedType.BStr)][In] string sMonOnDuty2, [MarshalAs(UnmanagedType.BStr)][In] string sMonOffDuty2, [In] int lMonType2, [In] int lMonInterval2, [MarshalAs(UnmanagedType.BStr)][In] string sMonOnDuty3, [MarshalAs(UnmanagedType.BStr)][In] string sMonOffDuty3, [In] int lMonType3, [In] int lMonInterval3, [MarshalAs(UnmanagedType.BStr)][In] string sTueOnDuty1, [MarshalAs(UnmanagedType.BStr)][In] string sTueOffDuty1, [In] int lTueType1, [In] int lTueInterval1, [MarshalAs(UnmanagedType.BStr)][In] string sTueOnDuty2, [MarshalAs(UnmanagedType.BStr)][In] string sTueOffDuty2, [In] int lTueType2, [In] int lTueInterval2, [MarshalAs(UnmanagedType.BStr)][In] string sTueOnDuty3, [MarshalAs(UnmanagedType.BStr)][In] string sTueOffDuty3, [In] int lTueType3, [In] int lTueInterval3, [MarshalAs(UnmanagedType.BStr)][In] string sWedOnDuty1, [MarshalAs(UnmanagedType.BStr)][In] string sWedOffDuty1, [In] int lWedType1, [In] int lWedInterval1, [MarshalAs(UnmanagedType.BStr)][In] string sWedOnDuty2, [MarshalAs(UnmanagedType.BStr)][In] string sWedOffDuty2, [In] int lWedType2, [In] int lWedInterval2, [MarshalAs(UnmanagedType.BStr)][In] string sWedOnDuty3, [MarshalAs(UnmanagedType.BStr)][In] string sWedOffDuty3, [In] int lWedType3, [In] int lWedInterval3, [MarshalAs(UnmanagedType.BStr)][In] string sThuOnDuty1, [MarshalAs(UnmanagedType.BStr)][In] string sThuOffDuty1, [In] int lThuType1, [In] int lThuInterval1, [MarshalAs(UnmanagedType.BStr)][In] string sThuOnDuty2, [MarshalAs(UnmanagedType.BStr)][In] string sThuOffDuty2, [In] int lThuType2, [In] int lThuInterval2, [MarshalAs(UnmanagedType.BStr)][In] string sThuOnDuty3, [MarshalAs(UnmanagedType.BStr)][In] string sThuOffDuty3, [In] int lThuType3, [In] int lThuInterval3, [MarshalAs(UnmanagedType.BStr)][In] string sFriOnDuty1, [MarshalAs(UnmanagedType.BStr)][In] string sFriOffDuty1, [In] int lFriType1, [In] int lFriInterval1, [MarshalAs(UnmanagedType.BStr)][In] string sFriOnDuty2, [MarshalAs(UnmanagedType.BStr)][In] string sFriOffDuty2, [In] int lFriType2, [In] int lFriInterval2, [MarshalAs(UnmanagedType.BStr)][In] string sFriOnDuty3, [MarshalAs(UnmanagedType.BStr)][In] string sFriOffDuty3, [In] int lFriType3, [In] int lFriInterval3, [MarshalAs(UnmanagedType.BStr)][In] string sSatOnDuty1, [MarshalAs(UnmanagedType.BStr)][In] string sSatOffDuty1, [In] int lSatType1, [In] int lSatInterval1, [MarshalAs(UnmanagedType.BStr)][In] string sSatOnDuty2, [MarshalAs(UnmanagedType.BStr)][In] string sSatOffDuty2, [In] int lSatType2, [In] int lSatInterval2, [MarshalAs(UnmanagedType.BStr)][In] string sSatOnDuty3, [MarshalAs(UnmanagedType.BStr)][In] string sSatOffDuty3, [In] int lSatType3, [In] int lSatInterval3, [MarshalAs(UnmanagedType.BStr)][In] string sSunOnDuty1, [MarshalAs(UnmanagedType.BStr)][In] string sSunOffDuty1, [In] int lSunType1, [In] int lSunInterval1, [MarshalAs(UnmanagedType.BStr)][In] string sSunOnDuty2, [MarshalAs(UnmanagedType.BStr)][In] string sSunOffDuty2, [In] int lSunType2, [In] int lSunInterval2, [MarshalAs(UnmanagedType.BStr)][In] string sSunOnDuty3, [MarshalAs(UnmanagedType.BStr)][In] string sSunOffDuty3, [In] int lSunType3, [In] int lSunInterval3);
        [DispId(188)]
        void OnEventRealTimrVoice([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        /// <summary>
        /// strUserName comes before strCardNo, and lFeatureLen follows them. That is not the order
        /// of DispId 197, where no name appears.
        /// </summary>
        [DispId(189)]
        void OnEventEnrollUserDuplicate([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strUserName, [MarshalAs(UnmanagedType.BStr)][In] string strCardNo, [In] int lFeatureLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64FeatureData, [In] int lPhotoType, [In] int lPhotoLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData);
        /// <summary>
        /// Same thirteen-argument layout as DispId 140, so the two handlers can share a parser.
        /// </summary>
        [DispId(190)]
        void OnEventTrapModifyUser([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserType, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strCarNo, [MarshalAs(UnmanagedType.BStr)][In] string strUserName, [In] int lVerifyMode, [In] int lPhotoLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64Photo, [In] int lFeaLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64Feature);
        [DispId(191)]
        void OnEventSetUserSchedule([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        [DispId(192)]
        void OnEventGetUserSchedule([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserId, [In] int lSchedule);
        /// <summary>
        /// Eight strings follow the header in a fixed order, from strProductID through
        /// strArithmeticVer. Any of them can be null.
        /// </summary>
        [DispId(193)]
        void OnEventGetSysDeviceInfo([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [MarshalAs(UnmanagedType.BStr)][In] string strProductID, [MarshalAs(UnmanagedType.BStr)][In] string strSN, [MarshalAs(UnmanagedType.BStr)][In] string strSoftwareVer, [MarshalAs(UnmanagedType.BStr)][In] string strHardwareVer, [MarshalAs(UnmanagedType.BStr)][In] string strUbootVer, [MarshalAs(UnmanagedType.BStr)][In] string strKernelVer, [MarshalAs(UnmanagedType.BStr)][In] string strProtocolVer, [MarshalAs(UnmanagedType.BStr)][In] string strArithmeticVer);
        /// <summary>
        /// DispIds 194, 195 and 196 share this list: the DispId 6 fields with lSignType and
        /// lPostType inserted between lReason and the photo text.
        /// </summary>
        [DispId(194)]
        void OnEventGetSingleUserSuccessAccessQDB([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lCurrentItem, [In] int lTotalItems, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strRecTime, [In] int lRecType, [In] int lScore, [In] int lStatus, [In] int lPhotoLen, [In] int lReason, [In] int lSignType, [In] int lPostType, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData);
        [DispId(195)]
        void OnEventGetAllUsersAccessQDB([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lCurrentItem, [In] int lTotalItems, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strRecTime, [In] int lRecType, [In] int lScore, [In] int lStatus, [In] int lPhotoLen, [In] int lReason, [In] int lSignType, [In] int lPostType, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData);
        [DispId(196)]
        void OnEventGetAllUsersFailAccessQDB([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lCurrentItem, [In] int lTotalItems, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strRecTime, [In] int lRecType, [In] int lScore, [In] int lStatus, [In] int lPhotoLen, [In] int lReason, [In] int lSignType, [In] int lPostType, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData);
        /// <summary>
        /// Same layout as DispId 15, with the feature text parameter named strBase64Feadata.
        /// </summary>
        [DispId(197)]
        void OnEventEnrollUserWithName([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strCardNo, [In] int lFeaLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64Feadata, [In] int lPhotoType, [In] int lPhotoLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData);
        [DispId(198)]
        void OnEventExtractFeature([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        /// <summary>
        /// Sixteen arguments: the DispId 175 order up to lReason, followed by lRxCount, lGdxh and
        /// lTwxh.
        /// </summary>
        [DispId(199)]
        void OnEventTrapRecordZy([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [MarshalAs(UnmanagedType.BStr)][In] string strTime, [In] int lRecordType, [In] int lUserId, [In] int lScore, [In] int lStatus, [In] int lPhotoType, [In] int lPhotoLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData, [In] int lReason, [In] int lRxCount, [In] int lGdxh, [In] int lTwxh);
        /// <summary>
        /// strSales arrives as text, not as a number, so arithmetic needs parsing first. lNumber is
        /// the only integer after the two strings.
        /// </summary>
        [DispId(200)]
        void OnEventTrapSalesRecord([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [MarshalAs(UnmanagedType.BStr)][In] string strDate, [MarshalAs(UnmanagedType.BStr)][In] string strSales, [In] int lNumber);
        [DispId(201)]
        void OnEventSetRecognizeTimeOut([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        [DispId(202)]
        void OnEventGetRecognizeTimeOut([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lTimeout);
        [DispId(203)]
        void OnEventSetRealTimeVoiceWithType([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        /// <summary>
        /// Identical to DispIds 6, 7 and 8, fourteen arguments, so the same helper applies.
        /// </summary>
        [DispId(204)]
        void OnEventGetAllRecordHaveNoChineseName([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lCurrentItem, [In] int lTotalItems, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strRecTime, [In] int lRecType, [In] int lScore, [In] int lStatus, [In] int lPhotoLen, [In] int lReason, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData);
        /// <summary>
        /// Twenty-eight arguments with two photos, each with a type, a length and text: the card
        /// photo at positions 22 to 24 and the other at 25 to 27. strSex arrives as text here,
        /// while the baby callbacks use an integer lSex. The personal fields warrant the same
        /// logging care as passwords.
        /// </summary>
        [DispId(205)]
        void OnEventTrapAddUserWithIDCard([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserType, [In] int lUserId, [In] int lVerifyMode, [MarshalAs(UnmanagedType.BStr)][In] string strName, [MarshalAs(UnmanagedType.BStr)][In] string strCardNo, [In] int lFeaLen, [MarshalAs(UnmanagedType.BStr)][In] string strFeaBase64String, [MarshalAs(UnmanagedType.BStr)][In] string strIdCardName, [MarshalAs(UnmanagedType.BStr)][In] string strSex, [MarshalAs(UnmanagedType.BStr)][In] string strNation, [MarshalAs(UnmanagedType.BStr)][In] string strBirthDay, [MarshalAs(UnmanagedType.BStr)][In] string strAddress, [MarshalAs(UnmanagedType.BStr)][In] string strIdCardNo, [MarshalAs(UnmanagedType.BStr)][In] string strIsSuingAuth, [MarshalAs(UnmanagedType.BStr)][In] string strStartDate, [MarshalAs(UnmanagedType.BStr)][In] string strEndDate, [MarshalAs(UnmanagedType.BStr)][In] string strTelPhone, [In] int lJob, [In] int lIdCardPhotoType, [In] int lIdCardPhotoLen, [MarshalAs(UnmanagedType.BStr)][In] string strIdCardPhotoBase64String, [In] int lPhotoType, [In] int lPhotoLen, [MarshalAs(UnmanagedType.BStr)][In] string strPhotoBase64String);
        /// <summary>
        /// Same as DispId 205 without the feature length and text, so everything from strIdCardName
        /// onward sits two positions earlier, twenty-six arguments in all.
        /// </summary>
        [DispId(206)]
        void OnEventGetSingleUserAndIDCardInfo([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserType, [In] int lUserId, [In] int lVerifyMode, [MarshalAs(UnmanagedType.BStr)][In] string strName, [MarshalAs(UnmanagedType.BStr)][In] string strCardNo, [MarshalAs(UnmanagedType.BStr)][In] string strIdCardName, [MarshalAs(UnmanagedType.BStr)][In] string strSex, [MarshalAs(UnmanagedType.BStr)][In] string strNation, [MarshalAs(UnmanagedType.BStr)][In] string strBirthDay, [MarshalAs(UnmanagedType.BStr)][In] string strAddress, [MarshalAs(UnmanagedType.BStr)][In] string strIdCardNo, [MarshalAs(UnmanagedType.BStr)][In] string strIsSuingAuth, [MarshalAs(UnmanagedType.BStr)][In] string strStartDate, [MarshalAs(UnmanagedType.BStr)][In] string strEndDate, [MarshalAs(UnmanagedType.BStr)][In] string strTelPhone, [In] int lJob, [In] int lIdCardPhotoType, [In] int lIdCardPhotoLen, [MarshalAs(UnmanagedType.BStr)][In] string strIdCardPhotoBase64String, [In] int lPhotoType, [In] int lPhotoLen, [MarshalAs(UnmanagedType.BStr)][In] string strPhotoBase64String);
        /// <summary>
        /// Adds the counter pair to DispId 206, giving twenty-eight arguments, the same count as
        /// DispId 205 but with different positions.
        /// </summary>
        [DispId(207)]
        void OnEventGetAllUserAndIDCardInfo([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lCurrentItem, [In] int lTotalItems, [In] int lUserType, [In] int lUserId, [In] int lVerifyMode, [MarshalAs(UnmanagedType.BStr)][In] string strName, [MarshalAs(UnmanagedType.BStr)][In] string strCardNo, [MarshalAs(UnmanagedType.BStr)][In] string strIdCardName, [MarshalAs(UnmanagedType.BStr)][In] string strSex, [MarshalAs(UnmanagedType.BStr)][In] string strNation, [MarshalAs(UnmanagedType.BStr)][In] string strBirthDay, [MarshalAs(UnmanagedType.BStr)][In] string strAddress, [MarshalAs(UnmanagedType.BStr)][In] string strIdCardNo, [MarshalAs(UnmanagedType.BStr)][In] string strIsSuingAuth, [MarshalAs(UnmanagedType.BStr)][In] string strStartDate, [MarshalAs(UnmanagedType.BStr)][In] string strEndDate, [MarshalAs(UnmanagedType.BStr)][In] string strTelPhone, [In] int lJob, [In] int lIdCardPhotoType, [In] int lIdCardPhotoLen, [MarshalAs(UnmanagedType.BStr)][In] string strIdCardPhotoBase64String, [In] int lPhotoType, [In] int lPhotoLen, [MarshalAs(UnmanagedType.BStr)][In] string strPhotoBase64String);
        [DispId(208)]
        void OnEventAddParentInfo([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserId);
        [DispId(209)]
        void OnEventModifyParentInfo([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserId);
        [DispId(210)]
        void OnEventDelSingleParent([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserId);
        [DispId(211)]
        void OnEventDelAllParents([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        /// <summary>
        /// lUserStatus comes before lVerifyMode, as in DispId 107. lParentType and strBabyName then
        /// come before the photo.
        /// </summary>
        [DispId(212)]
        void OnEventGetSingleParentInfo([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserType, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strCardNo, [MarshalAs(UnmanagedType.BStr)][In] string strUserName, [In] int lUserStatus, [In] int lVerifyMode, [In] int lParentType, [MarshalAs(UnmanagedType.BStr)][In] string strBabyName, [In] int lPhotoLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData);
        /// <summary>
        /// Unlike DispId 212, there is no lUserStatus here, so lVerifyMode directly follows
        /// strUserName.
        /// </summary>
        [DispId(213)]
        void OnEventGetAllParentsInfo([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lCurrentItem, [In] int lTotalItems, [In] int lUserType, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strCardNo, [MarshalAs(UnmanagedType.BStr)][In] string strUserName, [In] int lVerifyMode, [In] int lParentType, [MarshalAs(UnmanagedType.BStr)][In] string strBabyName, [In] int lPhotoLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData);
        /// <summary>
        /// DispIds 214 and 215 share this fifteen-argument list: the photo comes before the
        /// feature, as in DispId 140, with lParentType and strBabyName inserted.
        /// </summary>
        [DispId(214)]
        void OnEventTrapAddParent([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserType, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strCarNo, [MarshalAs(UnmanagedType.BStr)][In] string strUserName, [In] int lVerifyMode, [In] int lParentType, [MarshalAs(UnmanagedType.BStr)][In] string strBabyName, [In] int lPhotoLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64Photo, [In] int lFeaLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64Feature);
        [DispId(215)]
        void OnEventTrapModifyParent([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserType, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strCarNo, [MarshalAs(UnmanagedType.BStr)][In] string strUserName, [In] int lVerifyMode, [In] int lParentType, [MarshalAs(UnmanagedType.BStr)][In] string strBabyName, [In] int lPhotoLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64Photo, [In] int lFeaLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64Feature);
        [DispId(216)]
        void OnEventTrapDelParent([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserType, [In] int lUserId);
        [DispId(217)]
        void OnEventAddBabyInfo([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserId);
        [DispId(218)]
        void OnEventModifyBabyInfo([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserId);
        [DispId(219)]
        void OnEventDelSingleBaby([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserId);
        [DispId(220)]
        void OnEventDelAllBabys([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        /// <summary>
        /// lSex is an integer here, not text, and strBirthDay arrives as text with no format fixed
        /// by the declaration.
        /// </summary>
        [DispId(221)]
        void OnEventGetSingleBabyInfo([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strUserName, [MarshalAs(UnmanagedType.BStr)][In] string strBirthDay, [In] int lSex, [In] int lPhotoLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData);
        /// <summary>
        /// Same fields as DispId 221, plus the counter pair at positions 4 and 5.
        /// </summary>
        [DispId(222)]
        void OnEventGetAllBabysInfo([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lCurrentItem, [In] int lTotalItems, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strUserName, [MarshalAs(UnmanagedType.BStr)][In] string strBirthDay, [In] int lSex, [In] int lPhotoLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData);
        [DispId(223)]
        void OnEventTrapAddBaby([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strUserName, [MarshalAs(UnmanagedType.BStr)][In] string strBirthDay, [In] int lSex, [In] int lPhotoLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData);
        [DispId(224)]
        void OnEventTrapModifyBaby([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strUserName, [MarshalAs(UnmanagedType.BStr)][In] string strBirthDay, [In] int lSex, [In] int lPhotoLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData);
        [DispId(225)]
        void OnEventTrapDelBaby([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserId);
        [DispId(226)]
        void OnEventAddUserAndIDCardInfo([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserId);
        [DispId(227)]
        void OnEventModifyUserAndIDCardInfo([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserId);
        /// <summary>
        /// Identical to DispIds 4 and 384.
        /// </summary>
        [DispId(228)]
        void OnEventGetAllUsersNoChineseName([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lCurrentItem, [In] int lTotalItems, [In] int lUserType, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strCardNo, [MarshalAs(UnmanagedType.BStr)][In] string strUserName, [In] int lVerifyMode, [In] int lRegStatus, [In] int lPhotoLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData);
        /// <summary>
        /// Six integers in fixed order: three inputs, two outputs, then lExitButton.
        /// </summary>
        [DispId(229)]
        void OnEventGetIOStatus([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lInIO1, [In] int lInIO2, [In] int lInIO3, [In] int lOutIO1, [In] int lOutIO2, [In] int lExitButton);
        /// <summary>
        /// Numbering jumps from 229 to 301. The counter pair comes last, lCur at position 18 and
        /// lTotal at 19, rather than straight after the header, so a generic list helper expecting
        /// positions 4 and 5 will misread this call.
        /// </summary>
        [DispId(301)]
        void OnEventGetUserInfoXmsd([MarshalAs(UnmanagedType.LPWStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserType, [In] int lUserNo, [MarshalAs(UnmanagedType.LPWStr)][In] string strCardNo, [In] int lDoor, [MarshalAs(UnmanagedType.LPWStr)][In] string strUserName, [In] int lDepNo, [In] int recogMode, [In] int lRegStatus, [In] int lSex, [MarshalAs(UnmanagedType.LPWStr)][In] string szPasswd, [MarshalAs(UnmanagedType.LPWStr)][In] string strEffectTime, [MarshalAs(UnmanagedType.LPWStr)][In] string strTTS, [In] int lPhotoLen, [MarshalAs(UnmanagedType.LPWStr)][In] string strBase64PhotoData, [In] int lCur, [In] int lTotal);
        [DispId(302)]
        void OnEventUpdateFirmWare([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        [DispId(303)]
        void OnEventTrapUserAccessRecord([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserId, [MarshalAs(UnmanagedType.LPWStr)][In] string strCardNo, [MarshalAs(UnmanagedType.LPWStr)][In] string strRecTime, [In] int lSex, [In] int lDoor, [MarshalAs(UnmanagedType.BStr)][In] string strEffectTime, [In] int lRecType, [In] int lScore, [In] int lStatus, [In] int lPhotoType, [In] int lPhotoLen, [In] int lReason, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData);
        /// <summary>
        /// Four integers follow the header, including softVersion as a plain integer rather than
        /// text.
        /// </summary>
        [DispId(304)]
        void OnEventTrapUdisHeatBeat([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserNum, [In] int recordNum, [In] int softVersion, [In] int doorState);
        /// <summary>
        /// The user id arrives as a BSTR named lUserId, not as an integer. int.TryParse returns
        /// false on null or non-numeric text, which suits converting it for lookups.
        /// </summary>
        [DispId(305)]
        void OnEventTrapIntErLockEvent([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [MarshalAs(UnmanagedType.BStr)][In] string lUserId);
        [DispId(306)]
        void OnEventSetSrvRepond([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        [DispId(307)]
        void OnEventSetLockTimeout([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        [DispId(308)]
        void OnEventSetLockMainStat([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        [DispId(309)]
        void OnEventGetLockMainStat([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lStat);
        /// <summary>
        /// DispId 365 is declared before 350. Because dispatch goes by number, source order does
        /// not matter, but renumbering does.
        /// </summary>
        [DispId(365)]
        void OnEventCurrencyInterFaceReBoot([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lHour, [In] int lMinute, [In] int lEnable);
        /// <summary>
        /// strReData is free text whose structure this declaration does not define, so any parsing
        /// belongs entirely in the handler.
        /// </summary>
        [DispId(350)]
        void OnEventCurrencyInterFace([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [MarshalAs(UnmanagedType.BStr)][In] string strReData);
        [DispId(351)]
        void OnEventTrapUpLoadMgAlarm([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        /// <summary>
        /// strMacAndCustomCode is added as the last argument, position 13, after the DispId 29
        /// layout.
        /// </summary>
        [DispId(352)]
        void OnEventTrapDZAccess([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strRecTime, [In] int lRecType, [In] int lScore, [In] int lStatus, [In] int lPhotoType, [In] int lPhotoLen, [In] int lReason, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData, [MarshalAs(UnmanagedType.BStr)][In] string strMacAndCustomCode);
        [DispId(353)]
        void OnEventGetIpPort([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [MarshalAs(UnmanagedType.BStr)][In] string strDeviceIP, [In] int lPort);
        /// <summary>
        /// Here the coordinates arrive as text, not as doubles. If the text uses a period as
        /// decimal point, parse with CultureInfo.InvariantCulture. Under a culture whose group
        /// separator is a period, double.Parse reads 116.39 as 11639.
        /// </summary>
        [DispId(354)]
        void OnEventCTrapAccessWithCardNo_GPS([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strCardNo, [MarshalAs(UnmanagedType.BStr)][In] string strRecTime, [In] int lRecType, [In] int lScore, [In] int lStatus, [MarshalAs(UnmanagedType.BStr)][In] string GPSLong, [MarshalAs(UnmanagedType.BStr)][In] string GPSLat, [MarshalAs(UnmanagedType.BStr)][In] string GPSTimeStamp, [In] int lPhotoType, [In] int lPhotoLen, [In] int lReason, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData);
        /// <summary>
        /// DispIds 355 and 356 share this eighteen-argument list, with the three GPS strings at
        /// positions 12 to 14 between lStatus and lPhotoLen.
        /// </summary>
        [DispId(355)]
        void OnEventCGetSingleUserSuccessAccessWithCardNo_GPS([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lCurrent, [In] int lTotal, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strCard, [MarshalAs(UnmanagedType.BStr)][In] string RecdTime, [In] int lType, [In] int lScore, [In] int lStatus, [MarshalAs(UnmanagedType.BStr)][In] string GPSLong, [MarshalAs(UnmanagedType.BStr)][In] string GPSLat, [MarshalAs(UnmanagedType.BStr)][In] string GPSTimeStamp, [In] int lPhotoLen, [In] int lReason, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData);
        [DispId(356)]
        void OnEventCGetAllUsersAccessWithCardNo_GPS([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lCurrent, [In] int lTotal, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strCard, [MarshalAs(UnmanagedType.BStr)][In] string RecdTime, [In] int lType, [In] int lScore, [In] int lStatus, [MarshalAs(UnmanagedType.BStr)][In] string GPSLong, [MarshalAs(UnmanagedType.BStr)][In] string GPSLat, [MarshalAs(UnmanagedType.BStr)][In] string GPSTimeStamp, [In] int lPhotoLen, [In] int lReason, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData);
        [DispId(357)]
        void OnEventTrapUploadMagentic([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lAlarmType);
        /// <summary>
        /// lIndex is inserted at position 4, so compared with DispId 29 every field moves one
        /// place. lUserId is at position 5 here.
        /// </summary>
        [DispId(358)]
        void OnEventCTrapAccess_EX([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lIndex, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strRecTime, [In] int lRecType, [In] int lScore, [In] int lStatus, [In] int lPhotoType, [In] int lPhotoLen, [In] int lReason, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData);
        /// <summary>
        /// DispId 361 is declared before 359 and 360. The _EX callbacks add lIndex at position 4 to
        /// the layouts of DispIds 140, 141 and 190.
        /// </summary>
        [DispId(361)]
        void OnEventTrapAddUser_EX([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lIndex, [In] int lUserType, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strCarNo, [MarshalAs(UnmanagedType.BStr)][In] string strUserName, [In] int lVerifyMode, [In] int lPhotoLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64Photo, [In] int lFeaLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64Feature);
        [DispId(359)]
        void OnEventTrapDelUser_EX([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lIndex, [In] int lUserType, [In] int lUserId);
        [DispId(360)]
        void OnEventTrapModUser_EX([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lIndex, [In] int lUserType, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strCarNo, [MarshalAs(UnmanagedType.BStr)][In] string strUserName, [In] int lVerifyMode, [In] int lPhotoLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64Photo, [In] int lFeaLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64Feature);
        /// <summary>
        /// The card number comes before the feature length and text. No user id arrives with this
        /// call.
        /// </summary>
        [DispId(362)]
        void OnEventTrapFeatrueCardNo([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [MarshalAs(UnmanagedType.BStr)][In] string strCardNo, [In] int lFeaLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64FeatureData);
        [DispId(363)]
        void OnEventSetStudentNO([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserId);
        [DispId(364)]
        void OnEventSetRecogMode([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        /// <summary>
        /// Same five arguments as DispId 309, so one handler body can serve both numbers.
        /// </summary>
        [DispId(366)]
        void OnEventTrapLockMainStat([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lStat);
        /// <summary>
        /// The status arrives as text with a separate lCount. How the two relate is not defined by
        /// this declaration.
        /// </summary>
        [DispId(367)]
        void OnEventTrapUdisMcuStat([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [MarshalAs(UnmanagedType.BStr)][In] string strStat, [In] int lCount);
        [DispId(368)]
        void OnEventSetCustomInfo([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        [DispId(369)]
        void OnEventGetCustomInfo([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [MarshalAs(UnmanagedType.BStr)][In] string strCustInfo);
        [DispId(370)]
        void OnEventSetMachineInfo([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        /// <summary>
        /// lDevieID is an integer between three strings, at position 6. strOverTimeInfo comes last.
        /// </summary>
        [DispId(371)]
        void OnEventGetMachineInfo([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [MarshalAs(UnmanagedType.BStr)][In] string strDeviceName, [MarshalAs(UnmanagedType.BStr)][In] string strDeviceAddr, [In] int lDevieID, [MarshalAs(UnmanagedType.BStr)][In] string strOverTimeInfo);
        [DispId(372)]
        void OnEventTrapNetOnOff([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        /// <summary>
        /// lCount comes with one strDataBuf string, not one call per item, so the handler itself
        /// must split the buffer in a format not fixed here.
        /// </summary>
        [DispId(373)]
        void OnEventGetUserList([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lCount, [MarshalAs(UnmanagedType.BStr)][In] string strDataBuf);
        [DispId(374)]
        void OnEventCurrencyInterFaceSysSetParam([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [MarshalAs(UnmanagedType.BStr)][In] string strReData);
        [DispId(375)]
        void OnEventSetGroupInfo([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        /// <summary>
        /// Same count-plus-buffer shape as DispId 373: the whole set arrives in strRetBuf within a
        /// single call.
        /// </summary>
        [DispId(376)]
        void OnEventGetGroupInfo([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lCount, [MarshalAs(UnmanagedType.BStr)][In] string strRetBuf);
        [DispId(377)]
        void OnEventDelGroupInfo([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        /// <summary>
        /// lPassword is an integer here, unlike the text passwords elsewhere, and lErrCode comes
        /// before it.
        /// </summary>
        [DispId(378)]
        void OnEventCurrencyInterFaceAuthentication([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lErrCode, [In] int lPassword);
        /// <summary>
        /// strUserName is inserted after lUserId compared with DispId 175, so lScore moves to
        /// position 8 and every later field shifts by one.
        /// </summary>
        [DispId(379)]
        void OnEventTrapRecord([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [MarshalAs(UnmanagedType.BStr)][In] string strTime, [In] int lRecordType, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strUserName, [In] int lScore, [In] int lStatus, [In] int lPhotoType, [In] int lPhotoLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData, [In] int lReason, [In] int lSignType, [In] int lPostType);
        [DispId(380)]
        void OnEventSetRoleInfo([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam);
        [DispId(381)]
        void OnEventGetRoleInfo([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [MarshalAs(UnmanagedType.BStr)][In] string strRoleInfo);
        [DispId(382)]
        void OnEventCurrencyInterFaceWithParam([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int subType, [In] int lParam);
        /// <summary>
        /// strCardNo sits between lScore and lStatus. That slot differs from every other record
        /// layout, so a shared record parser cannot be reused unchanged.
        /// </summary>
        [DispId(383)]
        void OnEventTrapRecordTWXY([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [MarshalAs(UnmanagedType.BStr)][In] string strTime, [In] int lRecordType, [In] int lUserId, [In] int lScore, [MarshalAs(UnmanagedType.BStr)][In] string strCardNo, [In] int lStatus, [In] int lPhotoType, [In] int lPhotoLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData, [In] int lReason, [In] int lSignType, [In] int lPostType);
        /// <summary>
        /// Identical to DispIds 4 and 228.
        /// </summary>
        [DispId(384)]
        void OnEventCGetAllUsersBox([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lCurrentItem, [In] int lTotalItems, [In] int lUserType, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strCardNo, [MarshalAs(UnmanagedType.BStr)][In] string strUserName, [In] int lVerifyMode, [In] int lRegStatus, [In] int lPhotoLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData);
        /// <summary>
        /// Identical to DispId 3, twelve arguments, so the same handler logic applies.
        /// </summary>
        [DispId(385)]
        void OnEventCGetSingleUserBox([MarshalAs(UnmanagedType.BStr)][In] string strDevSn, [In] int lOpCode, [In] int lUserData, [In] int lExtendParam, [In] int lUserType, [In] int lUserId, [MarshalAs(UnmanagedType.BStr)][In] string strCardNo, [MarshalAs(UnmanagedType.BStr)][In] string strUserName, [In] int lVerifyMode, [In] int lUserStatus, [In] int lPhotoLen, [MarshalAs(UnmanagedType.BStr)][In] string strBase64PhotoData);
    }
}
