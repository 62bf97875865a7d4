/*
 * Holds the parameters for a set of device commands as public fields, each prefixed with the
 * command it belongs to, and fills them from one '@'-separated text through the matching C_
 * method. Each C_ method splits its input, converts fields by position with int.Parse or a
 * comparison to "true", and overwrites only its own command's fields, which callers then read.
 * Fields keep their initial 0, empty string or false until their method runs, and keep the last
 * parsed values afterwards, so one instance reused for several messages carries values over
 * between calls.
 */
using System;


namespace FaceLibrary
{
	public class CHTAFACE
	{
		public int SetAccessAlarmDelay_lDelay = 0;
		/// <summary>
		/// Expects "userId@userType"; for "15@0" the id becomes 15 and the type 0. A missing second
		/// field throws IndexOutOfRangeException after the id is already stored, and non-numeric
		/// text throws FormatException from int.Parse.
		/// </summary>
		public void C_DelSingleUser(string sMainData)
		{
			string[] sparam = sMainData.Split('@');
			this.DelSingleUser_lUserId =  int.Parse(sparam[0]);
			this.DelSingleUser_lUserType =  int.Parse(sparam[1]);
		}
		public int SetAccessDoorDelay_lDoorDelay = 0;
		public int SetAccessDuressAlarm_lType = 0;
		public int SetAccessGroup_lGroupIndex = 0;
		public int SetAccessGroup_lTimeIndex1 = 0;
		public int SetAccessGroup_lTimeIndex2 = 0;
		public int SetAccessGroup_lTimeIndex3 = 0;
		public int SetAccessGroupUserInfo_lUserId = 0;
		public int SetAccessGroupUserInfo_lGroupIndex = 0;
		public bool SetAccessGroupUserInfo_bUseTimePeriod = false;
		public int SetAccessGroupUserInfo_lTimeIndex1 = 0;
		public int SetAccessGroupUserInfo_lTimeIndex2 = 0;
		public int SetAccessGroupUserInfo_lTimeIndex3 = 0;
		public string SetAccessGroupUserInfo_strPassword = "";
		public int SetAccessGroupUserInfo_lPasswordType = 0;
		public int SetAccessLockDelay_lDelay = 0;
		/// <summary>
		/// Reads nine fields in the order type, id, card number, name, verify mode, registration
		/// status, photo length, Base64 photo, Base64 feature. It is C_AddUser with the feature
		/// text added as the ninth field. Text fields are stored unchanged, so an '@' inside the
		/// name would shift every later field. Base64 itself uses only letters, digits, '+', '/'
		/// and '=', so it never contains '@'. Fields beyond the ninth are ignored.
		/// </summary>
		public void C_AddUserAndFeature(string sMainData)
		{
			string[] sparam = sMainData.Split('@');
			this.AddUserAndFeature_lUserType =  int.Parse(sparam[0]);
			this.AddUserAndFeature_lUserId =  int.Parse(sparam[1]);
			this.AddUserAndFeature_strCardNo = sparam[2];
			this.AddUserAndFeature_strUserName = sparam[3];
			this.AddUserAndFeature_lVerifyMode =  int.Parse(sparam[4]);
			this.AddUserAndFeature_lRegStatus =  int.Parse(sparam[5]);
			// The photo length is stored as given and is not compared with the length of the
			// Base64 text that follows.
			this.AddUserAndFeature_lPhotoLen =  int.Parse(sparam[6]);
			this.AddUserAndFeature_strBase64PhotoData = sparam[7];
			this.AddUserAndFeature_strBase64Feature = sparam[8];
		}
		/// <summary>
		/// Same layout as C_AddUserAndFeature without the ninth field. For "1@15@CARD@NAME@0@1@0@"
		/// the photo length is 0 and the Base64 photo is the empty string after the last '@'.
		/// Because fields are assigned in order, a parse failure at the fifth field leaves the
		/// first four already overwritten.
		/// </summary>
		public void C_AddUser(string sMainData)
		{
			string[] sparam = sMainData.Split('@');
			this.AddUser_lUserType =  int.Parse(sparam[0]);
			this.AddUser_lUserId =  int.Parse(sparam[1]);
			this.AddUser_strCardNo = sparam[2];
			this.AddUser_strUserName = sparam[3];
			this.AddUser_lVerifyMode =  int.Parse(sparam[4]);
			this.AddUser_lRegStatus =  int.Parse(sparam[5]);
			this.AddUser_lPhotoLen =  int.Parse(sparam[6]);
			this.AddUser_strBase64PhotoData = sparam[7];
			}
		/// <summary>
		/// The order here is id then type, the reverse of C_AddUser, which takes the type first.
		/// </summary>
		public void C_GetSingleUserFeature(string sMainData)
		{
			string[] sparam = sMainData.Split('@');
			this.GetSingleUserFeature_lUserId =  int.Parse(sparam[0]);
			this.GetSingleUserFeature_lUserType =  int.Parse(sparam[1]);
		}
		/// <summary>
		/// The dates are kept as raw text with no format check. The photo flag is true only for the
		/// exact lowercase "true", so "True" or "1" give false.
		/// </summary>
		public void C_GetAllUsersFailAccess(string sMainData)
		{
			string[] sparam = sMainData.Split('@');
			this.GetAllUsersFailAccess_startDate = sparam[0];
			this.GetAllUsersFailAccess_endDate = sparam[1];
			this.GetAllUsersFailAccess_bPhoto = (sparam[2] == "true");
		}
		/// <summary>
		/// The user id comes first, then start date, end date and photo flag, each one position
		/// later than in C_GetAllUsersAccess.
		/// </summary>
		public void C_GetSingleUserSuccessAccess(string sMainData)
		{
			string[] sparam = sMainData.Split('@');
			this.GetSingleUserSuccessAccess_lUserId =  int.Parse(sparam[0]);
			this.GetSingleUserSuccessAccess_startDate = sparam[1];
			this.GetSingleUserSuccessAccess_endDate = sparam[2];
			this.GetSingleUserSuccessAccess_bPhoto = (sparam[3] == "true");
		}
		/// <summary>
		/// Takes the user id and only an end date, with no start date.
		/// </summary>
		public void C_DelSingleUserAccessRecord(string sMainData)
		{
			string[] sparam = sMainData.Split('@');
			this.DelSingleUserAccessRecord_lUserId =  int.Parse(sparam[0]);
			this.DelSingleUserAccessRecord_endDate = sparam[1];
		}
		/// <summary>
		/// An empty input still splits into one empty field, so the end date becomes the empty
		/// string rather than throwing.
		/// </summary>
		public void C_DelAllUsersAccessRecord(string sMainData)
		{
			string[] sparam = sMainData.Split('@');
			this.DelAllUsersAccessRecord_endDate = sparam[0];
		}
		public void C_SetAccessAlarmDelay(string sMainData)
		{
			string[] sparam = sMainData.Split('@');
			this.SetAccessAlarmDelay_lDelay =  int.Parse(sparam[0]);
		}
		public void C_SetAttendInterval(string sMainData)
		{
			string[] sparam = sMainData.Split('@');
			this.SetAttendInterval_lInterval =  int.Parse(sparam[0]);
		}
		public int SetAttendInterval_lInterval = 0;
		public bool SetAudio_bKeyOn = false;
		public bool SetAudio_bSoundOn = false;
		public int SetAudio_lVolumnLevel = 0;
		public int SetAutoOpenDoor_lStartHour = 0;
		public int SetAutoOpenDoor_lStartMinite = 0;
		public int SetAutoOpenDoor_lEndHourr = 0;
		public int SetAutoOpenDoor_lEndMinite = 0;
		public int SetAutoSleep_startHour0 = 0;
		public int SetAutoSleep_startMinute0 = 0;
		public int SetAutoSleep_endHour0 = 0;
		public int SetAutoSleep_endMinute0 = 0;
		public int SetAutoSleep_startHour1 = 0;
		public int SetAutoSleep_startMinute1 = 0;
		public int SetAutoSleep_endHour1 = 0;
		public int SetAutoSleep_endMinute1 = 0;
		public int SetAutoSleep_startHour2 = 0;
		public int SetAutoSleep_startMinute2 = 0;
		public int SetAutoSleep_endHour2 = 0;
		public int SetAutoSleep_endMinute2 = 0;
		public int SetAutoSleep_startHour3 = 0;
		public int SetAutoSleep_startMinute3 = 0;
		public int SetAutoSleep_endHour3 = 0;
		public int SetAutoSleep_endMinute3 = 0;
		public bool SetAutoSleepSwitch_bIsTime0On = false;
		public bool SetAutoSleepSwitch_bIsTime1On = false;
		public bool SetAutoSleepSwitch_bIsTime2On = false;
		public bool SetAutoSleepSwitch_bIsTime3On = false;
		public int SetBell_lBell = 0;
		public int SetDeviceSyncMode_lSyncMode = 0;
		public int SetDeviceTime_lTimeZone = 0;
		public string SetDeviceTime_dtDatetime = "";
		public int SetDeviceTime_lNtpType = 0;
		public string SetDeviceTime_strNtpServer = "";
		public int SetDoorDelay_lDoorDelay = 0;
		public int SetIOConfig_lGateInputOn = 0;
		public int SetIOConfig_lGateDelay = 0;
		public int SetIOConfig_lFireOn = 0;
		public int SetIOConfig_lSwitchOn = 0;
		public int SetIOConfig_lAlarmOn = 0;
		public int SetIOConfig_lMGSDKInterval = 0;
		public int SetLanguage_lLanguage = 0;
		/// <summary>
		/// Expects "keyOn@soundOn@volume". For example, "true@false@5" turns the key tone on, turns
		/// sound off and sets level 5.
		/// </summary>
		public void C_SetAudio(string sMainData)
		{
			string[] sparam = sMainData.Split('@');
			this.SetAudio_bKeyOn = (sparam[0] == "true");
			this.SetAudio_bSoundOn = (sparam[1] == "true");
			this.SetAudio_lVolumnLevel =  int.Parse(sparam[2]);
		}
		/// <summary>
		/// Reads four sleep periods as sixteen integers, each given as start hour, start minute,
		/// end hour, end minute. Period 0 uses fields 0 to 3 and period 3 uses fields 12 to 15.
		/// Values are not range-checked, so 25 or -1 are stored as they are.
		/// </summary>
		public void C_SetAutoSleep(string sMainData)
		{
			string[] sparam = sMainData.Split('@');
			this.SetAutoSleep_startHour0 =  int.Parse(sparam[0]);
			this.SetAutoSleep_startMinute0 =  int.Parse(sparam[1]);
			this.SetAutoSleep_endHour0 =  int.Parse(sparam[2]);
			this.SetAutoSleep_endMinute0 =  int.Parse(sparam[3]);
			this.SetAutoSleep_startHour1 =  int.Parse(sparam[4]);
			this.SetAutoSleep_startMinute1 =  int.Parse(sparam[5]);
			this.SetAutoSleep_endHour1 =  int.Parse(sparam[6]);
			this.SetAutoSleep_endMinute1 =  int.Parse(sparam[7]);
			this.SetAutoSleep_startHour2 =  int.Parse(sparam[8]);
			this.SetAutoSleep_startMinute2 =  int.Parse(sparam[9]);
			this.SetAutoSleep_endHour2 =  int.Parse(sparam[10]);
			this.SetAutoSleep_endMinute2 =  int.Parse(sparam[11]);
			this.SetAutoSleep_startHour3 =  int.Parse(sparam[12]);
			this.SetAutoSleep_startMinute3 =  int.Parse(sparam[13]);
			this.SetAutoSleep_endHour3 =  int.Parse(sparam[14]);
			this.SetAutoSleep_endMinute3 =  int.Parse(sparam[15]);
		}
		/// <summary>
		/// Unlike the other methods, this one tolerates a short input: any missing flag copies the
		/// first one. "true" alone switches all four periods on. "true@false" gives period 0 on,
		/// period 1 off, and periods 2 and 3 on again from the first field.
		/// </summary>
		public void C_SetAutoSleepSwitch(string sMainData)
		{
			string[] sparam = sMainData.Split('@');
			this.SetAutoSleepSwitch_bIsTime0On = (sparam[0] == "true");
			this.SetAutoSleepSwitch_bIsTime1On = (sparam.Length > 1 ? sparam[1] : sparam[0]) == "true";
			this.SetAutoSleepSwitch_bIsTime2On = (sparam.Length > 2 ? sparam[2] : sparam[0]) == "true";
			this.SetAutoSleepSwitch_bIsTime3On = (sparam.Length > 3 ? sparam[3] : sparam[0]) == "true";
		}
		public void C_SetBell(string sMainData)
		{
			string[] sparam = sMainData.Split('@');
			this.SetBell_lBell =  int.Parse(sparam[0]);
		}
		public void C_SetDeviceSyncMode(string sMainData)
		{
			string[] sparam = sMainData.Split('@');
			this.SetDeviceSyncMode_lSyncMode =  int.Parse(sparam[0]);
		}
		/// <summary>
		/// Expects "timeZone@datetime@ntpType@ntpServer". The date-time stays text and the server
		/// name may be empty, but all four positions must be present.
		/// </summary>
		public void C_SetDeviceTime(string sMainData)
		{
			string[] sparam = sMainData.Split('@');
			this.SetDeviceTime_lTimeZone =  int.Parse(sparam[0]);
			this.SetDeviceTime_dtDatetime = sparam[1];
			this.SetDeviceTime_lNtpType =  int.Parse(sparam[2]);
			this.SetDeviceTime_strNtpServer = sparam[3];
		}
		public void C_SetDoorDelay(string sMainData)
		{
			string[] sparam = sMainData.Split('@');
			this.SetDoorDelay_lDoorDelay =  int.Parse(sparam[0]);
		}
		/// <summary>
		/// Six integers in the order gate input, gate delay, fire, switch, alarm and interval. With
		/// fewer than six, it throws after the earlier ones are stored.
		/// </summary>
		public void C_SetIOConfig(string sMainData)
		{
			string[] sparam = sMainData.Split('@');
			this.SetIOConfig_lGateInputOn =  int.Parse(sparam[0]);
			this.SetIOConfig_lGateDelay =  int.Parse(sparam[1]);
			this.SetIOConfig_lFireOn =  int.Parse(sparam[2]);
			this.SetIOConfig_lSwitchOn =  int.Parse(sparam[3]);
			this.SetIOConfig_lAlarmOn =  int.Parse(sparam[4]);
			this.SetIOConfig_lMGSDKInterval =  int.Parse(sparam[5]);
		}
		public void C_SetLanguage(string sMainData)
		{
			string[] sparam = sMainData.Split('@');
			this.SetLanguage_lLanguage =  int.Parse(sparam[0]);
		}
		public bool SetLockShellAlarm_bOn = false;
		public int SetRing_lRingHour0 = 0;
		public int SetRing_lRingMinute0 = 0;
		public int SetRing_lSoundIndex0 = 0;
		public bool SetRing_bRingOn0 = false;
		public int SetRing_lRingHour1 = 0;
		public int SetRing_lRingMinute1 = 0;
		public int SetRing_lSoundIndex1 = 0;
		public bool SetRing_bRingOn1 = false;
		public int SetRing_lRingHour2 = 0;
		public int SetRing_lRingMinute2 = 0;
		public int SetRing_lSoundIndex2 = 0;
		public bool SetRing_bRingOn2 = false;
		public int SetRing_lRingHour3 = 0;
		public int SetRing_lRingMinute3 = 0;
		public int SetRing_lSoundIndex3 = 0;
		public bool SetRing_bRingOn3 = false;
		public int SetRing_lRingHour4 = 0;
		public int SetRing_lRingMinute4 = 0;
		public int SetRing_lSoundIndex4 = 0;
		public bool SetRing_bRingOn4 = false;
		public int SetRingDuration_lDuration = 0;
		/// <summary>
		/// Reads five ring entries of four fields each (hour, minute, sound index, on flag), so
		/// entry n starts at field 4n; entry 2 uses fields 8 to 11. All twenty fields are required,
		/// and unlike C_SetAutoSleepSwitch there is no fallback.
		/// </summary>
		public void C_SetRing(string sMainData)
		{
			string[] sparam = sMainData.Split('@');
			this.SetRing_lRingHour0 =  int.Parse(sparam[0]);
			this.SetRing_lRingMinute0 =  int.Parse(sparam[1]);
			this.SetRing_lSoundIndex0 =  int.Parse(sparam[2]);
			this.SetRing_bRingOn0 = (sparam[3] == "true");
			this.SetRing_lRingHour1 =  int.Parse(sparam[4]);
			this.SetRing_lRingMinute1 =  int.Parse(sparam[5]);
			this.SetRing_lSoundIndex1 =  int.Parse(sparam[6]);
			this.SetRing_bRingOn1 = (sparam[7] == "true");
			this.SetRing_lRingHour2 =  int.Parse(sparam[8]);
			this.SetRing_lRingMinute2 =  int.Parse(sparam[9]);
			this.SetRing_lSoundIndex2 =  int.Parse(sparam[10]);
			this.SetRing_bRingOn2 = (sparam[11] == "true");
			this.SetRing_lRingHour3 =  int.Parse(sparam[12]);
			this.SetRing_lRingMinute3 =  int.Parse(sparam[13]);
			this.SetRing_lSoundIndex3 =  int.Parse(sparam[14]);
			this.SetRing_bRingOn3 = (sparam[15] == "true");
			this.SetRing_lRingHour4 =  int.Parse(sparam[16]);
			this.SetRing_lRingMinute4 =  int.Parse(sparam[17]);
			this.SetRing_lSoundIndex4 =  int.Parse(sparam[18]);
			this.SetRing_bRingOn4 = (sparam[19] == "true");
		}
		public void C_SetRingDuration(string sMainData)
		{
			string[] sparam = sMainData.Split('@');
			this.SetRingDuration_lDuration =  int.Parse(sparam[0]);
		}
		public void C_GetAllUsersAccess(string sMainData)
		{
			string[] sparam = sMainData.Split('@');
			this.GetAllUsersAccess_startDate = sparam[0];
			this.GetAllUsersAccess_endDate = sparam[1];
			this.GetAllUsersAccess_bPhoto = (sparam[2] == "true");
		}
		public void C_SetHumanSense(string sMainData)
		{
			string[] sparam = sMainData.Split('@');
			this.SetHumanSense_lHumanSense =  int.Parse(sparam[0]);
		}
		/// <summary>
		/// Three thresholds in the order identify, update, validate.
		/// </summary>
		public void C_SetRecogThreshold(string sMainData)
		{
			string[] sparam = sMainData.Split('@');
			this.SetRecogThreshold_lIdentifyValue =  int.Parse(sparam[0]);
			this.SetRecogThreshold_lUpdateValue =  int.Parse(sparam[1]);
			this.SetRecogThreshold_lValidateValue =  int.Parse(sparam[2]);
		}
		public void C_SetShowTimeMode(string sMainData)
		{
			string[] sparam = sMainData.Split('@');
			this.SetShowTimeMode_lMode =  int.Parse(sparam[0]);
		}
		/// <summary>
		/// The VerifyUser, VerifyUserByDownloadFeature and GetSingleUserFeature_Ex fields have no
		/// C_ method in this class, so they hold their initial values until assigned directly.
		/// </summary>
		public int VerifyUser_lUserId = 0;
		public string VerifyUserByDownloadFeature_strBase64FeatureData = "";
		public int DelSingleUser_lUserId = 0;
		public int DelSingleUser_lUserType = 0;
		public int DelSingleUserAccessRecord_lUserId = 0;
		public string DelSingleUserAccessRecord_endDate = "";
		public string DelAllUsersAccessRecord_endDate = "";
		public int GetSingleUserSuccessAccess_lUserId = 0;
		public string GetSingleUserSuccessAccess_startDate = "";
		public string GetSingleUserSuccessAccess_endDate = "";
		public bool GetSingleUserSuccessAccess_bPhoto = false;
		public string GetAllUsersAccess_startDate = "";
		public string GetAllUsersAccess_endDate = "";
		public bool GetAllUsersAccess_bPhoto = false;
		public string GetAllUsersFailAccess_startDate = "";
		public string GetAllUsersFailAccess_endDate = "";
		public bool GetAllUsersFailAccess_bPhoto = false;
		public int GetSingleUserFeature_lUserId = 0;
		public int GetSingleUserFeature_lUserType = 0;
		public int GetSingleUserFeature_Ex_lUserId = 0;
		public int GetSingleUserFeature_Ex_lUserType = 0;
		public int AddUser_lUserType = 0;
		public int AddUser_lUserId = 0;
		public string AddUser_strCardNo = "";
		public string AddUser_strUserName = "";
		public int AddUser_lVerifyMode = 0;
		public int AddUser_lRegStatus = 0;
		public int AddUser_lPhotoLen = 0;
		public string AddUser_strBase64PhotoData = "";
		public int AddUserAndFeature_lUserType = 0;
		public int AddUserAndFeature_lUserId = 0;
		public string AddUserAndFeature_strCardNo = "";
		public string AddUserAndFeature_strUserName = "";
		public int AddUserAndFeature_lVerifyMode = 0;
		public int AddUserAndFeature_lRegStatus = 0;
		public int AddUserAndFeature_lPhotoLen = 0;
		public string AddUserAndFeature_strBase64PhotoData = "";
		public string AddUserAndFeature_strBase64Feature = "";
		public int SetHumanSense_lHumanSense = 0;
		public int SetRecogThreshold_lIdentifyValue = 0;
		public int SetRecogThreshold_lUpdateValue = 0;
		public int SetRecogThreshold_lValidateValue = 0;
		public int SetShowTimeMode_lMode = 0;
	}
}
