// Stand-in for the face-server ActiveX (CFaceServerSdk, HTA-HFCM), off Windows only: the members
// of _DFaceServerSdk that no code of the project calls. Each throws NotSupportedException.
using System;

namespace CFaceServerSdkLib
{
    public partial class FaceServerSdkStandIn
    {
        /// <summary>
        /// The exception message is the member's own name, so a failure names the call that hit it.
        /// The real control carries out these calls on Windows; in this stub, any code that newly
        /// calls one of them fails when run off Windows.
        /// </summary>
        public void AboutBox() { throw new NotSupportedException("AboutBox"); }
        public int C_ServerInit(int lServerPort, int lUserData) { throw new NotSupportedException("C_ServerInit"); }
        public int C_ServerUnit() { throw new NotSupportedException("C_ServerUnit"); }
        public int C_SdkGetLastError(string strDevSn) { throw new NotSupportedException("C_SdkGetLastError"); }
        public string C_GetSdkVersion() { throw new NotSupportedException("C_GetSdkVersion"); }
        public int C_GetDeviceVersion(string strDevSn) { throw new NotSupportedException("C_GetDeviceVersion"); }
        public int C_GetProtocolVersion(string strDevSn) { throw new NotSupportedException("C_GetProtocolVersion"); }
        public int C_GetDeviceType(string strDevSn) { throw new NotSupportedException("C_GetDeviceType"); }
        public string C_GetDeviceName(string strDevSn) { throw new NotSupportedException("C_GetDeviceName"); }
        public string C_GetDeviceModel(string strDevSn) { throw new NotSupportedException("C_GetDeviceModel"); }
        public string C_GetDeviceSn(string strDevSn) { throw new NotSupportedException("C_GetDeviceSn"); }
        public int C_GetSingleUserSuccessAccess(string strDevSn, int lUserId, string startDate, string endDate, bool bPhoto) { throw new NotSupportedException("C_GetSingleUserSuccessAccess"); }
        public int C_GetAllUsersAccess(string strDevSn, string startDate, string endDate, bool bPhoto) { throw new NotSupportedException("C_GetAllUsersAccess"); }
        public int C_GetAllUsersFailAccess(string strDevSn, string startDate, string endDate, bool bPhoto) { throw new NotSupportedException("C_GetAllUsersFailAccess"); }
        public int C_ModifyUser(string strDevSn, int lUserType, int lUserId, string strCardNo, string strUserName, int lVerifyMode, int lRegStatus, int lPhotoLen, string strBase64PhotoData) { throw new NotSupportedException("C_ModifyUser"); }
        public int C_DelAllUsers(string strDevSn) { throw new NotSupportedException("C_DelAllUsers"); }
        public int C_ModifyUserFeature(string strDevSn, int lUserId, int lUserType, string strBase64Feature) { throw new NotSupportedException("C_ModifyUserFeature"); }
        public int C_GeneratePhotoAndFeature(string strDevSn, int lUserType) { throw new NotSupportedException("C_GeneratePhotoAndFeature"); }
        public int C_EnrollUser(string strDevSn, int lUserId, int lUserType) { throw new NotSupportedException("C_EnrollUser"); }
        public int C_VerifyUserByDownloadFeature(string strDevSn, string strBase64FeatureData) { throw new NotSupportedException("C_VerifyUserByDownloadFeature"); }
        public int C_VerifyUser(string strDevSn, int lUserId) { throw new NotSupportedException("C_VerifyUser"); }
        public int C_OpenDoor(string strDevSn, int lDoorID) { throw new NotSupportedException("C_OpenDoor"); }
        public int C_DelSingleUserAccessRecord(string strDevSn, int lUserId, string endDate) { throw new NotSupportedException("C_DelSingleUserAccessRecord"); }
        public int C_DelAllUsersAccessRecord(string strDevSn, string endDate) { throw new NotSupportedException("C_DelAllUsersAccessRecord"); }
        public int C_GetSystemLog(string strDevSn, int lLogType, int lLogLevel) { throw new NotSupportedException("C_GetSystemLog"); }
        public int C_PutServerValidateResultToTerminal(string strDevSn, int lValiType, int lUserId, string strCardNo, string strUserName, int lValiResult, string strTipsInfo) { throw new NotSupportedException("C_PutServerValidateResultToTerminal"); }
        public string C_GetDevicesList() { throw new NotSupportedException("C_GetDevicesList"); }
        public bool C_IsDeviceConnected(string strDevSn) { throw new NotSupportedException("C_IsDeviceConnected"); }
        public int C_GetRecogResultTime(string strDevSn) { throw new NotSupportedException("C_GetRecogResultTime"); }
        public int C_SetRecogResultTime(string strDevSn, int lRecogResultTime) { throw new NotSupportedException("C_SetRecogResultTime"); }
        public int C_GetRecogProcessTime(string strDevSn) { throw new NotSupportedException("C_GetRecogProcessTime"); }
        public int C_SetRecogProcessTime(string strDevSn, int lRecogProcessTime) { throw new NotSupportedException("C_SetRecogProcessTime"); }
        public int C_GetDelSdCardThreshold(string strDevSn) { throw new NotSupportedException("C_GetDelSdCardThreshold"); }
        public int C_SetDelSdCardThreshold(string strDevSn, int lSdCardThreshold) { throw new NotSupportedException("C_SetDelSdCardThreshold"); }
        public int C_GetAccessRecordCount(string strDevSn) { throw new NotSupportedException("C_GetAccessRecordCount"); }
        public int C_SetNet(string strDevSn, string szIP, string szMask, string szGateway, string szDns) { throw new NotSupportedException("C_SetNet"); }
        public int C_SetWiegandIn(string strDevSn, int lEvenDigit, int lOEMCode, int lSectionCode, int lUserCode, int lODDDigit) { throw new NotSupportedException("C_SetWiegandIn"); }
        public int C_SetWiegandOut(string strDevSn, int lWiegandMod, int lOutputNoAndCard, int lSectionCode) { throw new NotSupportedException("C_SetWiegandOut"); }
        public int C_SetDoorDelay(string strDevSn, int lDoorDelay) { throw new NotSupportedException("C_SetDoorDelay"); }
        public int C_SetRing(string strDevSn, int lRingHour0, int lRingMinute0, int lSoundIndex0, bool bRingOn0, int lRingHour1, int lRingMinute1, int lSoundIndex1, bool bRingOn1, int lRingHour2, int lRingMinute2, int lSoundIndex2, bool bRingOn2, int lRingHour3, int lRingMinute3, int lSoundIndex3, bool bRingOn3, int lRingHour4, int lRingMinute4, int lSoundIndex4, bool bRingOn4) { throw new NotSupportedException("C_SetRing"); }
        public int C_SetDeviceSyncMode(string strDevSn, int lSyncMode) { throw new NotSupportedException("C_SetDeviceSyncMode"); }
        public int C_SetFunctionKey(string strDevSn, bool bFunctionOn, string szKey0, string szKey1, string szKey2, string szKey3, string szKey4, string szKey5, string szKey6, string szKey7, string szKey8, string szKey9) { throw new NotSupportedException("C_SetFunctionKey"); }
        public int C_SetAutoSleep(string strDevSn, int startHour0, int startMinute0, int endHour0, int endMinute0, int startHour1, int startMinute1, int endHour1, int endMinute1, int startHour2, int startMinute2, int endHour2, int endMinute2, int startHour3, int startMinute3, int endHour3, int endMinute3) { throw new NotSupportedException("C_SetAutoSleep"); }
        public int C_SetSafeConfig(string strDevSn, string strWebPwd, string strSdCardPwd, string strOpdPwd) { throw new NotSupportedException("C_SetSafeConfig"); }
        public int C_SetScreenCalib(string strDevSn) { throw new NotSupportedException("C_SetScreenCalib"); }
        public int C_SystemReNew(string strDevSn) { throw new NotSupportedException("C_SystemReNew"); }
        public int C_GetNet(string strDevSn) { throw new NotSupportedException("C_GetNet"); }
        public int C_GetWiegandOut(string strDevSn) { throw new NotSupportedException("C_GetWiegandOut"); }
        public int C_GetDoorDelay(string strDevSn) { throw new NotSupportedException("C_GetDoorDelay"); }
        public int C_GetRing(string strDevSn) { throw new NotSupportedException("C_GetRing"); }
        public int C_GetDeviceSync(string strDevSn) { throw new NotSupportedException("C_GetDeviceSync"); }
        public int C_GetFunctionKeys(string strDevSn) { throw new NotSupportedException("C_GetFunctionKeys"); }
        public int C_GetAutoSleep(string strDevSn) { throw new NotSupportedException("C_GetAutoSleep"); }
        public int C_GetSafeConfig(string strDevSn) { throw new NotSupportedException("C_GetSafeConfig"); }
        public int C_GetStorage(string strDevSn) { throw new NotSupportedException("C_GetStorage"); }
        public int C_Reboot(string strDevSn) { throw new NotSupportedException("C_Reboot"); }
        public int C_GetAdminPWD(string strDevSn, int lUserId) { throw new NotSupportedException("C_GetAdminPWD"); }
        public int C_SetAdminPWD(string strDevSn, int lUserId, string szPwd) { throw new NotSupportedException("C_SetAdminPWD"); }
        public int C_DecryptFile(string szSourceFile, string szDesFile) { throw new NotSupportedException("C_DecryptFile"); }
        public int C_DisConnect(string szSN) { throw new NotSupportedException("C_DisConnect"); }
        public int C_DecodeUserFile(string szSourceFile, string szDesFile) { throw new NotSupportedException("C_DecodeUserFile"); }
        public int C_GetAllUsersFromUsbFile(string szSourceFile) { throw new NotSupportedException("C_GetAllUsersFromUsbFile"); }
        public int C_SetRingDuration(string strDevSn, int lDuration) { throw new NotSupportedException("C_SetRingDuration"); }
        public int C_GetRingDuration(string strDevSn) { throw new NotSupportedException("C_GetRingDuration"); }
        public int C_GetLFMUserPhoto(string strDevSn, int lUserId) { throw new NotSupportedException("C_GetLFMUserPhoto"); }
        public int C_SetLFMUserPhoto(string strDevSn, int lUserId, int lPhotoIndex, string strBase64PhotoData) { throw new NotSupportedException("C_SetLFMUserPhoto"); }
        public int C_DownLoadLFMModelLib(string strDevSn) { throw new NotSupportedException("C_DownLoadLFMModelLib"); }
        public int C_GetLFMModelLib(string strDevSn) { throw new NotSupportedException("C_GetLFMModelLib"); }
        public int C_LfmTrain(string strDevSn) { throw new NotSupportedException("C_LfmTrain"); }
        public int C_SetAutoSleepSwitch(string strDevSn, bool bIsTime0On, bool bIsTime1On, bool bIsTime2On, bool bIsTime3On) { throw new NotSupportedException("C_SetAutoSleepSwitch"); }
        public int C_GetAutoSleepSwitch(string strDevSn) { throw new NotSupportedException("C_GetAutoSleepSwitch"); }
        public int C_GetUserPassword(string strDevSn, int lUserId) { throw new NotSupportedException("C_GetUserPassword"); }
        public int C_ModifyUserPassword(string strDevSn, int lUserId, string strPassword) { throw new NotSupportedException("C_ModifyUserPassword"); }
        public int C_EnrollUserWithCard(string strDevSn, int lUserId, int lUserType, int lIsSave) { throw new NotSupportedException("C_EnrollUserWithCard"); }
        public int C_GetUpLoadSwitch(string strDevSn) { throw new NotSupportedException("C_GetUpLoadSwitch"); }
        public int C_SetUpLoadSwitch(string strDevSn, int lSwitch) { throw new NotSupportedException("C_SetUpLoadSwitch"); }
        public int C_GetForbitCheckIn(string strDevSn) { throw new NotSupportedException("C_GetForbitCheckIn"); }
        public int C_SetForbitCheckIn(string strDevSn, int lStartHour0, int lStartMin0, int lEndHour0, int lEndMin0, int lStartHour1, int lStartMin1, int lEndHour1, int lEndMin1, int lStartHour2, int lStartMin2, int lEndHour2, int lEndMin2, int lStartHour3, int lStartMin3, int lEndHour3, int lEndMin3) { throw new NotSupportedException("C_SetForbitCheckIn"); }
        public int C_GetSingleUserInfoAndFeature(string strDevSn, int lUserId, int lUserType) { throw new NotSupportedException("C_GetSingleUserInfoAndFeature"); }
        public int C_GetSingleUserFeature_Ex(string strDevSn, int lUserId, int lUserType) { throw new NotSupportedException("C_GetSingleUserFeature_Ex"); }
        public string ConverCardNoToStr(int lCardNo) { throw new NotSupportedException("ConverCardNoToStr"); }
        public int ConvertCardNoToLong(string strCardNo) { throw new NotSupportedException("ConvertCardNoToLong"); }
        public int C_SetWorkSiteName(string strDevSn, string strSiteName) { throw new NotSupportedException("C_SetWorkSiteName"); }
        public int C_GetWorkSiteName(string strDevSn) { throw new NotSupportedException("C_GetWorkSiteName"); }
        public int C_GetWorkSiteUserInfo(string strDevSn, int lUserId, int lUserType) { throw new NotSupportedException("C_GetWorkSiteUserInfo"); }
        public int C_GetSingleUserInfoWithCardPeriod(string strDevSn, int lUserId, int lUserType) { throw new NotSupportedException("C_GetSingleUserInfoWithCardPeriod"); }
        public int C_GetAllUsersInfoWithCardPeriod(string strDevSn) { throw new NotSupportedException("C_GetAllUsersInfoWithCardPeriod"); }
        public int C_ModifyCardPeriodByCardNo(string strDevSn, string strCardNo, string strBeginTime, string strEndTime) { throw new NotSupportedException("C_ModifyCardPeriodByCardNo"); }
        public int C_ModifyCardPeriodByUserId(string strDevSn, int lUserId, string strBeginTime, string strEndTime) { throw new NotSupportedException("C_ModifyCardPeriodByUserId"); }
        public int C_GetCardPeriodByCardNo(string strDevSn, string strCardNo) { throw new NotSupportedException("C_GetCardPeriodByCardNo"); }
        public int C_GetCardPeriodByUserId(string strDevSn, int lUserId) { throw new NotSupportedException("C_GetCardPeriodByUserId"); }
        public int C_SetAutoOpenDoor(string strDevSn, int lStartHour, int lStartMinite, int lEndHour, int lEndMinite) { throw new NotSupportedException("C_SetAutoOpenDoor"); }
        public int C_GetAutoOpenDoor(string strDevSn) { throw new NotSupportedException("C_GetAutoOpenDoor"); }
        public int C_ServerEncryptInit(int lServerPort, string strPassword, int lUserData) { throw new NotSupportedException("C_ServerEncryptInit"); }
        public int C_GetAllUsersAccessWithCardNo(string strDevSn, string startDate, string endDate, bool bPhoto, int lRecType) { throw new NotSupportedException("C_GetAllUsersAccessWithCardNo"); }
        public int C_GetAllUsersNoUploadAccessWithCardNo(string strDevSn, bool bPhoto) { throw new NotSupportedException("C_GetAllUsersNoUploadAccessWithCardNo"); }
        public int _VerifyUseridNameFeature(string strDevSn, int lUserId, string strUserName, string strBase64Feature) { throw new NotSupportedException("_VerifyUseridNameFeature"); }
        public int GetGPSOnLine(string strDevSn) { throw new NotSupportedException("GetGPSOnLine"); }
        public int GetGPSInfo(string strDevSn) { throw new NotSupportedException("GetGPSInfo"); }
        public int GetUserAccessGPS(string strDevSn, int nUserId, string startDate, string endDate, bool bPhoto) { throw new NotSupportedException("GetUserAccessGPS"); }
        public int SetGPSOnOff(string strDevSn, byte btOnOff) { throw new NotSupportedException("SetGPSOnOff"); }
        public int SetGPSInfo(string strDevSn, double fLongitude, double fLatitude, double fRadius) { throw new NotSupportedException("SetGPSInfo"); }
        public int C_GetSingleUserSuccessAccessWithCardNo(string strDevSn, int lUserId, string startDate, string endDate, bool bPhoto) { throw new NotSupportedException("C_GetSingleUserSuccessAccessWithCardNo"); }
        public int C_PutServerReq(string strDevSn, int lVerify) { throw new NotSupportedException("C_PutServerReq"); }
        public int AddUser2(string strDevSn, int lUserType, int lUserId, string strCardNo, string strUserName, string strRiNO, int lVerifyMode, int lRegStatus, int lPhotoLen, string strBase64PhotoData) { throw new NotSupportedException("AddUser2"); }
        public int ModifyUser2(string strDevSn, int lUserType, int lUserId, string strCardNo, string strUserName, string strRiNO, int lVerifyMode, int lRegStatus, int lPhotoLen, string strBase64PhotoData) { throw new NotSupportedException("ModifyUser2"); }
        public int GetUserInfo2(string strDevSn, int nUserId, int nUserType) { throw new NotSupportedException("GetUserInfo2"); }
        public int GetAllUsersInfo2(string strDevSn) { throw new NotSupportedException("GetAllUsersInfo2"); }
        public int SetIpPort(string strDev, string strIP, int nPort) { throw new NotSupportedException("SetIpPort"); }
        public int C_PutShowInfoResult(string strDevSn, string strInfo) { throw new NotSupportedException("C_PutShowInfoResult"); }
        public int C_SetWebberSwitch(string strDevSn, int lWebberSwitch) { throw new NotSupportedException("C_SetWebberSwitch"); }
        public int C_GetWebberSwitch(string strDevSn) { throw new NotSupportedException("C_GetWebberSwitch"); }
        public int C_PutAccessTimePeriod(string strDevSn, int lTimeIndex, int lPeriodStartHour1, int lPeriodStartMinite1, int lPeriodEndHour1, int lPeriodEndMinite1, int lPeriodStartHour2, int lPeriodStartMinite2, int lPeriodEndHour2, int lPeriodEndMinite2, int lPeriodStartHour3, int lPeriodStartMinite3, int lPeriodEndHour3, int lPeriodEndMinite3, int lPeriodStartHour4, int lPeriodStartMinite4, int lPeriodEndHour4, int lPeriodEndMinite4, int lPeriodStartHour5, int lPeriodStartMinite5, int lPeriodEndHour5, int lPeriodEndMinite5, int lPeriodStartHour6, int lPeriodStartMinite6, int lPeriodEndHour6, int lPeriodEndMinite6, int lPeriodStartHour7, int lPeriodStartMinite7, int lPeriodEndHour7, int lPeriodEndMinite7) { throw new NotSupportedException("C_PutAccessTimePeriod"); }
        public int C_GetAccessTimePeriod(string strDevSn, int lTimeIndex) { throw new NotSupportedException("C_GetAccessTimePeriod"); }
        public int C_SetAccessGroup(string strDevSn, int lGroupIndex, int lTimeIndex1, int lTimeIndex2, int lTimeIndex3) { throw new NotSupportedException("C_SetAccessGroup"); }
        public int C_GetAccessGroup(string strDevSn, int lGroupIndex) { throw new NotSupportedException("C_GetAccessGroup"); }
        public int C_SetAccessGroupUserInfo(string strDevSn, int lUserId, int lGroupIndex, bool bUseTimePeriod, int lTimeIndex1, int lTimeIndex2, int lTimeIndex3, string strPassword, int lPasswordType) { throw new NotSupportedException("C_SetAccessGroupUserInfo"); }
        public int C_GetAccessGroupUserInfo(string strDevSn, int lUserId) { throw new NotSupportedException("C_GetAccessGroupUserInfo"); }
        public int C_SetAccessUnlockComb(string strDevSn, int lCombId, bool IsGroupUsed1, bool IsGroupUsed2, bool IsGroupUsed3, bool IsGroupUsed4, bool IsGroupUsed5) { throw new NotSupportedException("C_SetAccessUnlockComb"); }
        public int C_GetAccessUnlockComb(string strDevSn, int lCombId) { throw new NotSupportedException("C_GetAccessUnlockComb"); }
        public int C_SetAccessLockDelay(string strDevSn, int lDelay) { throw new NotSupportedException("C_SetAccessLockDelay"); }
        public int C_GetAccessLockDelay(string strDevSn) { throw new NotSupportedException("C_GetAccessLockDelay"); }
        public int C_SetAccessDoorDelay(string strDevSn, int lDoorDelay) { throw new NotSupportedException("C_SetAccessDoorDelay"); }
        public int C_GetAccessDoorDelay(string strDevSn) { throw new NotSupportedException("C_GetAccessDoorDelay"); }
        public int C_GetAccessMagneticType(string strDevSn) { throw new NotSupportedException("C_GetAccessMagneticType"); }
        public int C_SetAccessMagneticType(string strDevSn, int lType) { throw new NotSupportedException("C_SetAccessMagneticType"); }
        public int C_GetAccessAlarmDelay(string strDevSn) { throw new NotSupportedException("C_GetAccessAlarmDelay"); }
        public int C_SetAccessAlarmDelay(string strDevSn, int lDelay) { throw new NotSupportedException("C_SetAccessAlarmDelay"); }
        public int C_GetAccessUnlockPattern(string strDevSn) { throw new NotSupportedException("C_GetAccessUnlockPattern"); }
        public int C_SetAccessUnlockPattern(string strDevSn, int lPattern, int lUserCount) { throw new NotSupportedException("C_SetAccessUnlockPattern"); }
        public int C_SetAccessDuressAlarm(string strDevSn, int lType) { throw new NotSupportedException("C_SetAccessDuressAlarm"); }
        public int C_GetAccessDuressAlarm(string strDevSn) { throw new NotSupportedException("C_GetAccessDuressAlarm"); }
        public int C_GetAccessSneakBack(string strDevSn) { throw new NotSupportedException("C_GetAccessSneakBack"); }
        public int C_SetAccessSneakBack(string strDevSn, int lMode) { throw new NotSupportedException("C_SetAccessSneakBack"); }
        public int C_SetAccessAlarmDisable(string strDevSn) { throw new NotSupportedException("C_SetAccessAlarmDisable"); }
        public int C_GetLogSys(string strDevSn, string strBegainTime, string strEndTime) { throw new NotSupportedException("C_GetLogSys"); }
        public int C_GetLogMan(string strDevSn, int lUserId, string strUserName, string strBegainTime, string strEndTime) { throw new NotSupportedException("C_GetLogMan"); }
        public int C_GetLogAccess(string strDevSn, int lUserId, string strUserName, string strBegainTime, string strEndTime) { throw new NotSupportedException("C_GetLogAccess"); }
        public int C_DelSingleUserWithCardNO(string strDevSn, string strCardNo) { throw new NotSupportedException("C_DelSingleUserWithCardNO"); }
        public int C_SetSignType(string strDevSn, bool lSignTypeSwitch, string strSignType01, string strSignType02, string strSignType03, string strSignType04, string strSignType05, string strSignType06, string strSignType07, string strSignType08) { throw new NotSupportedException("C_SetSignType"); }
        public int C_GetSignType(string strDevSn) { throw new NotSupportedException("C_GetSignType"); }
        public int C_SetSysPostType(string strDevSn, bool bSwitchPost, string strPostType1, string strPostType2, string strPostType3, string strPostType4, string strPostType5, string strPostType6, string strPostType7, string strPostType8) { throw new NotSupportedException("C_SetSysPostType"); }
        public int C_GetSysPostType(string strDevSn) { throw new NotSupportedException("C_GetSysPostType"); }
        public int C_GetDetailQDB(string strDevSn, string strSaveFileName, string strStartTime, string strEndTime) { throw new NotSupportedException("C_GetDetailQDB"); }
        public int C_EnrollCUPCard(string strDevSn, int lUserId, string strIdCard, string strName, string strValidateDate, int lDeviceNo) { throw new NotSupportedException("C_EnrollCUPCard"); }
        public int C_SetDeviceID(string strDevSn, int lDeviceID) { throw new NotSupportedException("C_SetDeviceID"); }
        public int C_GetDeviceID(string strDevSn) { throw new NotSupportedException("C_GetDeviceID"); }
        public int C_SetRemoteOpenDoor(string strDevSn) { throw new NotSupportedException("C_SetRemoteOpenDoor"); }
        public int C_SetUserState(string strDevSn, int lUserId, int lState) { throw new NotSupportedException("C_SetUserState"); }
        public int C_GetUserState(string strDevSn, int lUserId) { throw new NotSupportedException("C_GetUserState"); }
        public int C_SetDeviceState(string strDevSn, int lState) { throw new NotSupportedException("C_SetDeviceState"); }
        public int C_GetDeviceState(string strDevSn) { throw new NotSupportedException("C_GetDeviceState"); }
        public int C_GetSchedule(string strDevSn) { throw new NotSupportedException("C_GetSchedule"); }
        public int C_SetRealTimeVoice(string strDevSn, string strVoiceFile) { throw new NotSupportedException("C_SetRealTimeVoice"); }
        public int C_SetUserSchedule(string strDevSn, int lUserId, int lSchedule) { throw new NotSupportedException("C_SetUserSchedule"); }
        public int C_GetUserSchedule(string strDevSn, int lUserId) { throw new NotSupportedException("C_GetUserSchedule"); }
        public int C_GetSysDeviceInfo(string strDevSn) { throw new NotSupportedException("C_GetSysDeviceInfo"); }
        public int C_GetSingleUserSuccessAccessQDB(string strDevSn, int lUserId, string startDate, string endDate, bool bPhoto) { throw new NotSupportedException("C_GetSingleUserSuccessAccessQDB"); }
        public int C_GetAllUsersAccessQDB(string strDevSn, string startDate, string endDate, bool bPhoto) { throw new NotSupportedException("C_GetAllUsersAccessQDB"); }
        public int C_GetAllUsersFailAccessQDB(string strDevSn, string startDate, string endDate, bool bPhoto) { throw new NotSupportedException("C_GetAllUsersFailAccessQDB"); }
        public int C_EnrollUserWithName(string strDevSn, int lUserId, int lUserType, int lVerifyMode, string strUserName) { throw new NotSupportedException("C_EnrollUserWithName"); }
        public int C_ExtractFeature(string strDevSn) { throw new NotSupportedException("C_ExtractFeature"); }
        public int C_SetRecognizeTimeOut(string strDevSn, int lTimeInterval) { throw new NotSupportedException("C_SetRecognizeTimeOut"); }
        public int C_GetRecognizeTimeOut(string strDevSn) { throw new NotSupportedException("C_GetRecognizeTimeOut"); }
        public int C_SetRealTimeVocieWithType(string strDevSn, int lType, string strContent) { throw new NotSupportedException("C_SetRealTimeVocieWithType"); }
        public int C_GetAllRecordHaveNoChineseName(string strDevSn, string strBeginTime, string strEndTime, int lType, bool bPhoto) { throw new NotSupportedException("C_GetAllRecordHaveNoChineseName"); }
        public int C_GetSingleUserAndIDCardInfo(string strDevSn, int lUserId, int lUserType) { throw new NotSupportedException("C_GetSingleUserAndIDCardInfo"); }
        public int C_GetAllUserAndIDCardInfo(string strDevSn) { throw new NotSupportedException("C_GetAllUserAndIDCardInfo"); }
        public string C_GetUidBySerialStr(string strSerialSn) { throw new NotSupportedException("C_GetUidBySerialStr"); }
        public int C_AddParent(string strDevSn, int lUserType, int lUserId, string strCardNo, string strUserName, int lVerifyMode, int lRegStatus, int lParentType, string strBabyName, int lPhotoLen, string strBase64PhotoData) { throw new NotSupportedException("C_AddParent"); }
        public int C_ModifyParent(string strDevSn, int lUserType, int lUserId, string strCardNo, string strUserName, int lVerifyMode, int lRegStatus, int lParentType, string strBabyName, int lPhotoLen, string strBase64PhotoData) { throw new NotSupportedException("C_ModifyParent"); }
        public int C_DelSingleParent(string strDevSn, int lUserId, int lUserType) { throw new NotSupportedException("C_DelSingleParent"); }
        public int C_DelAllParents(string strDevSn) { throw new NotSupportedException("C_DelAllParents"); }
        public int C_GetSingleParentInfo(string strDevSn, int lUserId, int lUserType) { throw new NotSupportedException("C_GetSingleParentInfo"); }
        public int C_GetAllParentsInfo(string strDevSn) { throw new NotSupportedException("C_GetAllParentsInfo"); }
        public int C_AddBaby(string strDevSn, int lUserId, string strUserName, int lSex, string strBirthDay, int lPhotoLen, string strBase64PhotoData) { throw new NotSupportedException("C_AddBaby"); }
        public int C_ModifyBaby(string strDevSn, int lUserId, string strUserName, int lSex, string strBirthDay, int lPhotoLen, string strBase64PhotoData) { throw new NotSupportedException("C_ModifyBaby"); }
        public int C_DelSingleBaby(string strDevSn, int lUserId) { throw new NotSupportedException("C_DelSingleBaby"); }
        public int C_DelAllBabys(string strDevSn) { throw new NotSupportedException("C_DelAllBabys"); }
        public int C_GetSingleBabyInfo(string strDevSn, int lUserId) { throw new NotSupportedException("C_GetSingleBabyInfo"); }
        public int C_GetAllBabysInfo(string strDevSn) { throw new NotSupportedException("C_GetAllBabysInfo"); }
        public int C_AddUserAndIDCardInfo(string strDevSn, int lUserType, int lUserId, string strCardNo, string strUserName, int lVerifyMode, int lRegStatus, string strSex, string strNation, string strBirthDay, string strAddress, string strIdCard, string strIsSuingAuth, string strStartDate, string strEndDate, string strTelPhone, int lJob, int lPhotoType, int lPhotoLen, string strBase64PhotoData) { throw new NotSupportedException("C_AddUserAndIDCardInfo"); }
        public int C_ModifyUserAndIDCardInfo(string strDevSn, int lUserType, int lUserId, string strCardNo, string strUserName, int lVerifyMode, int lRegStatus, string strSex, string strNation, string strBirthDay, string strAddress, string strIdCard, string strIsSuingAuth, string strStartDate, string strEndDate, string strTelPhone, int lJob, int lPhotoType, int lPhotoLen, string strBase64PhotoData) { throw new NotSupportedException("C_ModifyUserAndIDCardInfo"); }
        public int C_GetAllUsersNoChineseName(string strDevSn) { throw new NotSupportedException("C_GetAllUsersNoChineseName"); }
        public int C_GetIOStatus(string strDevSn) { throw new NotSupportedException("C_GetIOStatus"); }
        public int C_GetUserInfoXmsd(string strDevSn, int lUserId, int lUserType) { throw new NotSupportedException("C_GetUserInfoXmsd"); }
        public int C_UpdateFirmWare(string strDevSn, string strFile) { throw new NotSupportedException("C_UpdateFirmWare"); }
        public int C_AddUserXmsd(string strDevSn, int lUserType, int lUserId, string strCardNo, string strUserName, int lVerifyMode, int lRegStatus, int lPhotoLen, string strBase64PhotoData, int lType, int lDoor, int lSex, string strPosswd, string strEffectTime, string strTTS) { throw new NotSupportedException("C_AddUserXmsd"); }
        public int C_AddUser(string strDevSn, int lUserType, int lUserId, string strCardNo, string strUserName, int lVerifyMode, int lRegStatus, int lPhotoLen, string strBase64PhotoData) { throw new NotSupportedException("C_AddUser"); }
        public int _SetSrvRespond(string strDevSn, int lSetOrder) { throw new NotSupportedException("_SetSrvRespond"); }
        public int _SetLockTimeout(string strDevSn, int lTimeout) { throw new NotSupportedException("_SetLockTimeout"); }
        public int _SetLockMainStat(string strDevSn, int p_uiMainStat) { throw new NotSupportedException("_SetLockMainStat"); }
        public int _GetLockMainStat(string strDevSn) { throw new NotSupportedException("_GetLockMainStat"); }
        public int C_lCurrrencyFace(string strDevSn, int GorP, int PAK, string p_strInterFace) { throw new NotSupportedException("C_lCurrrencyFace"); }
        public int C_lFileToBase64(string strhotoData, string strFileName) { throw new NotSupportedException("C_lFileToBase64"); }
        public int C_lBase64ToFile(string strBase64PhotoData, string strFileName) { throw new NotSupportedException("C_lBase64ToFile"); }
        public int C_GetIpPort(string strDev) { throw new NotSupportedException("C_GetIpPort"); }
        public int C_GetAllUsersAccessWithCardNo_GPS(string strDevSn, string startDate, string endDate, bool bPhoto, int lRecType) { throw new NotSupportedException("C_GetAllUsersAccessWithCardNo_GPS"); }
        public int C_GetSingleUserSuccessAccessWithCardNo_GPS(string strDevSn, int lUserId, string startDate, string endDate, bool bPhoto) { throw new NotSupportedException("C_GetSingleUserSuccessAccessWithCardNo_GPS"); }
        public int C_RespondTrap(string strDevSn, int lIndex, int lData) { throw new NotSupportedException("C_RespondTrap"); }
        public int C_SetStudentNO(string strDevSn, int lUserType, int lUserId, string strCardNo, string strUserName, string strStudentNO, int lVerifyMode, int lRegStatus, int lPhotoLen, string strBase64PhotoData) { throw new NotSupportedException("C_SetStudentNO"); }
        public int C_SetRecogMode(string strDevSn, int lMode) { throw new NotSupportedException("C_SetRecogMode"); }
        public int C_SetCustomInfo(string strDevSn, string strCustomInfo) { throw new NotSupportedException("C_SetCustomInfo"); }
        public int C_GetCustomInfo(string strDevSn) { throw new NotSupportedException("C_GetCustomInfo"); }
        public int C_SetMachineInfo(string strDevSn, string strDeviceName, string strDeviceAddr, int lDeviceID, string strOverTimeInfo) { throw new NotSupportedException("C_SetMachineInfo"); }
        public int C_GetMachineInfo(string strDevSn) { throw new NotSupportedException("C_GetMachineInfo"); }
        public int C_GetUserList(string strDevSn) { throw new NotSupportedException("C_GetUserList"); }
        public int C_SetGroupInfo(string strDevSn, int lGroupID, string strGroupName, int ulStartDate, int lStartTime, int ulEndDate, int lEndTime, int cSafetyDoor, string strDrawer) { throw new NotSupportedException("C_SetGroupInfo"); }
        public int C_GetGroupInfo(string strDevSn, int lGroupID) { throw new NotSupportedException("C_GetGroupInfo"); }
        public int C_DelGroupInfo(string strDevSn, int lGroupID) { throw new NotSupportedException("C_DelGroupInfo"); }
        public int C_GetAllGroupInfo(string strDevSn) { throw new NotSupportedException("C_GetAllGroupInfo"); }
        public int C_AddRoleUser(string strDevSn, int lUserType, int lUserId, int lRoleId, string strCardNo, string strUserName, int lVerifyMode, int lRegStatus, int lPhotoLen, string strBase64PhotoData) { throw new NotSupportedException("C_AddRoleUser"); }
        public int C_SetRoleInfo(string strDevSn, string strRoleInfo) { throw new NotSupportedException("C_SetRoleInfo"); }
        public int C_GetRoleInfo(string strDevSn, int lRoleId) { throw new NotSupportedException("C_GetRoleInfo"); }
        public int C_AddUserBox(string strDevSn, int lUserType, int lUserId, string strCardNo, string strUserName, int lPower, int lPassword, int lLock, int lVerifyMode, int lPhotoLen, string strBase64PhotoData) { throw new NotSupportedException("C_AddUserBox"); }
        public int C_GetAllUsersBox(string strDevSn) { throw new NotSupportedException("C_GetAllUsersBox"); }
        public int C_GetSingleUserBox(string strDevSn, int lUserId, int lUserType) { throw new NotSupportedException("C_GetSingleUserBox"); }
    }
}
