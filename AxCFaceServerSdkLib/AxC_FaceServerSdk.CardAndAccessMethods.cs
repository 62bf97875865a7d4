/*
 * Exposes device operations of a hosted ActiveX control as .NET methods on a Windows Forms AxHost
 * wrapper, covering user and card records, card validity periods, door and alarm settings, access
 * time periods and groups, GPS settings, and log or record queries. Every method follows one
 * pattern. It checks that the ocx field holds a control object and throws
 * AxHost.InvalidActiveXStateException naming itself if not. Otherwise it forwards its arguments,
 * in the same order, to the ocx member of the same name and returns that member's result
 * unchanged. No state is kept here beyond ocx, and no argument is validated, converted or
 * defaulted, so ranges, formats and the meaning of each returned value are left to the control.
 */
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;
using CFaceServerSdkLib;

namespace AxCFaceServerSdkLib
{
	public partial class AxC_FaceServerSdk : AxHost
	{
		/// <summary>
		/// Each wrapper is virtual, so a subclass can override it. An override that skips the base
		/// call has to keep the null check on ocx, or a call with no control attached would throw a
		/// bare NullReferenceException instead of the descriptive InvalidActiveXStateException.
		/// </summary>
		public virtual int C_ModifyUserPassword(string strDevSn, int lUserId, string strPassword)
		{
			// The guard runs before any argument is used, so a call made while ocx is null fails
			// with an exception rather than a status code. The string literal must match the
			// method name so the exception reports the right member. Arguments themselves are not
			// checked: a null strPassword reaches the control as given.
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("C_ModifyUserPassword", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.C_ModifyUserPassword(strDevSn, lUserId, strPassword);
			return result;
		}
        
		/// <summary>
		/// Ten arguments travel by position. lPhotoLen and strBase64PhotoData are passed side by
		/// side, and nothing here checks that the length agrees with the Base64 text or that either
		/// Base64 string decodes.
		/// </summary>
		public virtual int C_AddUserAndFeature(string strDevSn, int lUserType, int lUserId, string strCardNo, string strUserName, int lVerifyMode, int lRegStatus, int lPhotoLen, string strBase64PhotoData, string strBase64Feature)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("C_AddUserAndFeature", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.C_AddUserAndFeature(strDevSn, lUserType, lUserId, strCardNo, strUserName, lVerifyMode, lRegStatus, lPhotoLen, strBase64PhotoData, strBase64Feature);
			return result;
		}
        
		/// <summary>
		/// lIsSave is an int rather than a bool, so any value, including negatives, reaches the
		/// control unchanged.
		/// </summary>
		public virtual int C_EnrollUserWithCard(string strDevSn, int lUserId, int lUserType, int lIsSave)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("C_EnrollUserWithCard", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.C_EnrollUserWithCard(strDevSn, lUserId, lUserType, lIsSave);
			return result;
		}
        
		public virtual int C_GetUpLoadSwitch(string strDevSn)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("C_GetUpLoadSwitch", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.C_GetUpLoadSwitch(strDevSn);
			return result;
		}
        
		/// <summary>
		/// Counterpart of C_GetUpLoadSwitch above. lSwitch is forwarded with no range check, and
		/// the getter returns only the control's int.
		/// </summary>
		public virtual int C_SetUpLoadSwitch(string strDevSn, int lSwitch)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("C_SetUpLoadSwitch", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.C_SetUpLoadSwitch(strDevSn, lSwitch);
			return result;
		}
        
		public virtual int C_GetForbitCheckIn(string strDevSn)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("C_GetForbitCheckIn", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.C_GetForbitCheckIn(strDevSn);
			return result;
		}
        
		/// <summary>
		/// The sixteen ints after strDevSn form four windows numbered 0 to 3, each given as start
		/// hour, start minute, end hour, end minute. For example, a 12:00 to 13:30 window in slot 1
		/// is lStartHour1=12, lStartMin1=0, lEndHour1=13, lEndMin1=30. Shifting one argument shifts
		/// every later field, and values such as hour 25 pass through unchecked.
		/// </summary>
		public virtual int C_SetForbitCheckIn(string strDevSn, int lStartHour0, int lStartMin0, int lEndHour0, int lEndMin0, int lStartHour1, int lStartMin1, int lEndHour1, int lEndMin1, int lStartHour2, int lStartMin2, int lEndHour2, int lEndMin2, int lStartHour3, int lStartMin3, int lEndHour3, int lEndMin3)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("C_SetForbitCheckIn", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.C_SetForbitCheckIn(strDevSn, lStartHour0, lStartMin0, lEndHour0, lEndMin0, lStartHour1, lStartMin1, lEndHour1, lEndMin1, lStartHour2, lStartMin2, lEndHour2, lEndMin2, lStartHour3, lStartMin3, lEndHour3, lEndMin3);
			return result;
		}
        
		/// <summary>
		/// This method and C_GetSingleUserFeature_Ex take the same three arguments in the same
		/// order. lUserId and lUserType are both plain ints, so swapping them compiles and sends
		/// the wrong values with no error raised here.
		/// </summary>
		public virtual int C_GetSingleUserInfoAndFeature(string strDevSn, int lUserId, int lUserType)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("C_GetSingleUserInfoAndFeature", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.C_GetSingleUserInfoAndFeature(strDevSn, lUserId, lUserType);
			return result;
		}
        
		public virtual int C_GetSingleUserFeature_Ex(string strDevSn, int lUserId, int lUserType)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("C_GetSingleUserFeature_Ex", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.C_GetSingleUserFeature_Ex(strDevSn, lUserId, lUserType);
			return result;
		}
        
		/// <summary>
		/// This is the only method in this set that returns a string, and that string comes
		/// straight from the control. ConvertCardNoToLong below goes the other way; whether a
		/// number survives a round trip through both depends only on the control.
		/// </summary>
		public virtual string ConverCardNoToStr(int lCardNo)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("ConverCardNoToStr", AxHost.ActiveXInvokeKind.MethodInvoke);
			string result = this.ocx.ConverCardNoToStr(lCardNo);
			return result;
		}
        
		/// <summary>
		/// The return type is a 32-bit int, so whatever the control hands back is limited to the
		/// range -2,147,483,648 to 2,147,483,647.
		/// </summary>
		public virtual int ConvertCardNoToLong(string strCardNo)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("ConvertCardNoToLong", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.ConvertCardNoToLong(strCardNo);
			return result;
		}
        
		public virtual int C_SetWorkSiteName(string strDevSn, string strSiteName)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("C_SetWorkSiteName", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.C_SetWorkSiteName(strDevSn, strSiteName);
			return result;
		}
        
		/// <summary>
		/// Returns an int, not a name. This wrapper yields no name string; the caller receives only
		/// the control's int result.
		/// </summary>
		public virtual int C_GetWorkSiteName(string strDevSn)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("C_GetWorkSiteName", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.C_GetWorkSiteName(strDevSn);
			return result;
		}
        
		public virtual int C_GetWorkSiteUserInfo(string strDevSn, int lUserId, int lUserType)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("C_GetWorkSiteUserInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.C_GetWorkSiteUserInfo(strDevSn, lUserId, lUserType);
			return result;
		}
        
		/// <summary>
		/// Shares its argument list with C_GetSingleUserInfoAndFeature and C_GetWorkSiteUserInfo,
		/// so the same rule about not swapping the two int arguments applies.
		/// </summary>
		public virtual int C_GetSingleUserInfoWithCardPeriod(string strDevSn, int lUserId, int lUserType)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("C_GetSingleUserInfoWithCardPeriod", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.C_GetSingleUserInfoWithCardPeriod(strDevSn, lUserId, lUserType);
			return result;
		}
        
		public virtual int C_GetAllUsersInfoWithCardPeriod(string strDevSn)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("C_GetAllUsersInfoWithCardPeriod", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.C_GetAllUsersInfoWithCardPeriod(strDevSn);
			return result;
		}
        
		/// <summary>
		/// strBeginTime and strEndTime are forwarded as raw strings without parsing, so neither the
		/// expected format nor begin-before-end is enforced before the call.
		/// </summary>
		public virtual int C_ModifyCardPeriodByCardNo(string strDevSn, string strCardNo, string strBeginTime, string strEndTime)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("C_ModifyCardPeriodByCardNo", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.C_ModifyCardPeriodByCardNo(strDevSn, strCardNo, strBeginTime, strEndTime);
			return result;
		}
        
		/// <summary>
		/// Same as the card-number variant above, except the record is chosen by the int lUserId
		/// instead of the strCardNo string.
		/// </summary>
		public virtual int C_ModifyCardPeriodByUserId(string strDevSn, int lUserId, string strBeginTime, string strEndTime)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("C_ModifyCardPeriodByUserId", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.C_ModifyCardPeriodByUserId(strDevSn, lUserId, strBeginTime, strEndTime);
			return result;
		}
        
		public virtual int C_GetCardPeriodByCardNo(string strDevSn, string strCardNo)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("C_GetCardPeriodByCardNo", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.C_GetCardPeriodByCardNo(strDevSn, strCardNo);
			return result;
		}
        
		public virtual int C_GetCardPeriodByUserId(string strDevSn, int lUserId)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("C_GetCardPeriodByUserId", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.C_GetCardPeriodByUserId(strDevSn, lUserId);
			return result;
		}
        
		/// <summary>
		/// Takes a single window, start hour and minute then end hour and minute. For example,
		/// 08:30 to 18:00 is passed as 8, 30, 18, 0; no range or ordering check is made here.
		/// </summary>
		public virtual int C_SetAutoOpenDoor(string strDevSn, int lStartHour, int lStartMinite, int lEndHour, int lEndMinite)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("C_SetAutoOpenDoor", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.C_SetAutoOpenDoor(strDevSn, lStartHour, lStartMinite, lEndHour, lEndMinite);
			return result;
		}
        
		public virtual int C_GetAutoOpenDoor(string strDevSn)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("C_GetAutoOpenDoor", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.C_GetAutoOpenDoor(strDevSn);
			return result;
		}
        
		/// <summary>
		/// The only call here that takes no device serial. It passes a port, a password string and
		/// an int lUserData. An int port outside 0 to 65535 is not rejected by this wrapper.
		/// </summary>
		public virtual int C_ServerEncryptInit(int lServerPort, string strPassword, int lUserData)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("C_ServerEncryptInit", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.C_ServerEncryptInit(lServerPort, strPassword, lUserData);
			return result;
		}
        
		/// <summary>
		/// startDate and endDate go through as unparsed strings, bPhoto as a bool and lRecType as
		/// an int, in that order.
		/// </summary>
		public virtual int C_GetAllUsersAccessWithCardNo(string strDevSn, string startDate, string endDate, bool bPhoto, int lRecType)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("C_GetAllUsersAccessWithCardNo", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.C_GetAllUsersAccessWithCardNo(strDevSn, startDate, endDate, bPhoto, lRecType);
			return result;
		}
        
		/// <summary>
		/// Unlike the dated query above, this takes no date range, only the serial and the bPhoto
		/// flag.
		/// </summary>
		public virtual int C_GetAllUsersNoUploadAccessWithCardNo(string strDevSn, bool bPhoto)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("C_GetAllUsersNoUploadAccessWithCardNo", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.C_GetAllUsersNoUploadAccessWithCardNo(strDevSn, bPhoto);
			return result;
		}
        
		/// <summary>
		/// strBase64Feature is forwarded without decoding, so malformed Base64 is not caught here.
		/// </summary>
		public virtual int _VerifyUseridNameFeature(string strDevSn, int lUserId, string strUserName, string strBase64Feature)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("_VerifyUseridNameFeature", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx._VerifyUseridNameFeature(strDevSn, lUserId, strUserName, strBase64Feature);
			return result;
		}
        
		public virtual int GetGPSOnLine(string strDevSn)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetGPSOnLine", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.GetGPSOnLine(strDevSn);
			return result;
		}
        
		public virtual int GetGPSInfo(string strDevSn)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetGPSInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.GetGPSInfo(strDevSn);
			return result;
		}
        
		/// <summary>
		/// Argument order is serial, user id, start date, end date, then bPhoto. The dates are not
		/// parsed here.
		/// </summary>
		public virtual int GetUserAccessGPS(string strDevSn, int nUserId, string startDate, string endDate, bool bPhoto)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetUserAccessGPS", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.GetUserAccessGPS(strDevSn, nUserId, startDate, endDate, bPhoto);
			return result;
		}
        
		/// <summary>
		/// btOnOff is a byte, so a caller holding an int has to cast it. In an unchecked context
		/// (byte)257 becomes 1 and (byte)256 becomes 0 before the value ever reaches the control.
		/// </summary>
		public virtual int SetGPSOnOff(string strDevSn, byte btOnOff)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetGPSOnOff", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.SetGPSOnOff(strDevSn, btOnOff);
			return result;
		}
        
		/// <summary>
		/// Longitude comes before latitude. All three doubles are plain values of the same type, so
		/// passing them in the wrong order compiles silently, and no range check is made here.
		/// </summary>
		public virtual int SetGPSInfo(string strDevSn, double fLongitude, double fLatitude, double fRadius)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetGPSInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.SetGPSInfo(strDevSn, fLongitude, fLatitude, fRadius);
			return result;
		}
        
		public virtual int C_GetSingleUserSuccessAccessWithCardNo(string strDevSn, int lUserId, string startDate, string endDate, bool bPhoto)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("C_GetSingleUserSuccessAccessWithCardNo", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.C_GetSingleUserSuccessAccessWithCardNo(strDevSn, lUserId, startDate, endDate, bPhoto);
			return result;
		}
        
		public virtual int C_PutServerReq(string strDevSn, int lVerify)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("C_PutServerReq", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.C_PutServerReq(strDevSn, lVerify);
			return result;
		}
        
		/// <summary>
		/// AddUser2 and ModifyUser2 share the same ten parameters in the same order and differ only
		/// in the ocx member they call. strRiNO sits between strUserName and lVerifyMode, a slot
		/// C_AddUserAndFeature does not have, so the argument lists of the two families cannot be
		/// reused interchangeably.
		/// </summary>
		public virtual int AddUser2(string strDevSn, int lUserType, int lUserId, string strCardNo, string strUserName, string strRiNO, int lVerifyMode, int lRegStatus, int lPhotoLen, string strBase64PhotoData)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AddUser2", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.AddUser2(strDevSn, lUserType, lUserId, strCardNo, strUserName, strRiNO, lVerifyMode, lRegStatus, lPhotoLen, strBase64PhotoData);
			return result;
		}
        
		public virtual int ModifyUser2(string strDevSn, int lUserType, int lUserId, string strCardNo, string strUserName, string strRiNO, int lVerifyMode, int lRegStatus, int lPhotoLen, string strBase64PhotoData)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("ModifyUser2", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.ModifyUser2(strDevSn, lUserType, lUserId, strCardNo, strUserName, strRiNO, lVerifyMode, lRegStatus, lPhotoLen, strBase64PhotoData);
			return result;
		}
        
		public virtual int GetUserInfo2(string strDevSn, int nUserId, int nUserType)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetUserInfo2", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.GetUserInfo2(strDevSn, nUserId, nUserType);
			return result;
		}
        
		/// <summary>
		/// Takes only the serial, like GetAllUsersInfo2's per-user counterpart GetUserInfo2 minus
		/// the user id and type.
		/// </summary>
		public virtual int GetAllUsersInfo2(string strDevSn)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetAllUsersInfo2", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.GetAllUsersInfo2(strDevSn);
			return result;
		}
        
		/// <summary>
		/// The first parameter is named strDev rather than strDevSn but is passed in the same first
		/// position. nPort is an int and is not range-checked.
		/// </summary>
		public virtual int SetIpPort(string strDev, string strIP, int nPort)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetIpPort", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.SetIpPort(strDev, strIP, nPort);
			return result;
		}
        
		/// <summary>
		/// strInfo is forwarded exactly as given, with no length or encoding check.
		/// </summary>
		public virtual int C_PutShowInfoResult(string strDevSn, string strInfo)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("C_PutShowInfoResult", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.C_PutShowInfoResult(strDevSn, strInfo);
			return result;
		}
        
		/// <summary>
		/// lWebberSwitch is an int passed through as is, and C_GetWebberSwitch below returns only
		/// the control's int.
		/// </summary>
		public virtual int C_SetWebberSwitch(string strDevSn, int lWebberSwitch)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("C_SetWebberSwitch", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.C_SetWebberSwitch(strDevSn, lWebberSwitch);
			return result;
		}
        
		public virtual int C_GetWebberSwitch(string strDevSn)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("C_GetWebberSwitch", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.C_GetWebberSwitch(strDevSn);
			return result;
		}
        
		/// <summary>
		/// Thirty parameters: strDevSn, lTimeIndex, then seven windows numbered 1 to 7 with four
		/// ints each, 7 × 4 = 28. Windows are numbered from 1 here, unlike C_SetForbitCheckIn's 0
		/// to 3. A 09:15 to 11:45 window in slot 3 is lPeriodStartHour3=9, lPeriodStartMinite3=15,
		/// lPeriodEndHour3=11, lPeriodEndMinite3=45.
		/// </summary>
		public virtual int C_PutAccessTimePeriod(string strDevSn, int lTimeIndex, int lPeriodStartHour1, int lPeriodStartMinite1, int lPeriodEndHour1, int lPeriodEndMinite1, int lPeriodStartHour2, int lPeriodStartMinite2, int lPeriodEndHour2, int lPeriodEndMinite2, int lPeriodStartHour3, int lPeriodStartMinite3, int lPeriodEndHour3, int lPeriodEndMinite3, int lPeriodStartHour4, int lPeriodStartMinite4, int lPeriodEndHour4, int lPeriodEndMinite4, int lPeriodStartHour5, int lPeriodStartMinite5, int lPeriodEndHour5, int lPeriodEndMinite5, int lPeriodStartHour6, int lPeriodStartMinite6, int lPeriodEndHour6, int lPeriodEndMinite6, int lPeriodStartHour7, int lPeriodStartMinite7, int lPeriodEndHour7, int lPeriodEndMinite7)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("C_PutAccessTimePeriod", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.C_PutAccessTimePeriod(strDevSn, lTimeIndex, lPeriodStartHour1, lPeriodStartMinite1, lPeriodEndHour1, lPeriodEndMinite1, lPeriodStartHour2, lPeriodStartMinite2, lPeriodEndHour2, lPeriodEndMinite2, lPeriodStartHour3, lPeriodStartMinite3, lPeriodEndHour3, lPeriodEndMinite3, lPeriodStartHour4, lPeriodStartMinite4, lPeriodEndHour4, lPeriodEndMinite4, lPeriodStartHour5, lPeriodStartMinite5, lPeriodEndHour5, lPeriodEndMinite5, lPeriodStartHour6, lPeriodStartMinite6, lPeriodEndHour6, lPeriodEndMinite6, lPeriodStartHour7, lPeriodStartMinite7, lPeriodEndHour7, lPeriodEndMinite7);
			return result;
		}
        
		/// <summary>
		/// lTimeIndex is the same kind of int key passed to C_PutAccessTimePeriod, and the same
		/// kind of value appears as lTimeIndex1 to lTimeIndex3 in the group methods below.
		/// </summary>
		public virtual int C_GetAccessTimePeriod(string strDevSn, int lTimeIndex)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("C_GetAccessTimePeriod", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.C_GetAccessTimePeriod(strDevSn, lTimeIndex);
			return result;
		}
        
		/// <summary>
		/// One group index plus three time indexes, all plain ints forwarded in order. Nothing here
		/// checks that the time indexes were set up with C_PutAccessTimePeriod first.
		/// </summary>
		public virtual int C_SetAccessGroup(string strDevSn, int lGroupIndex, int lTimeIndex1, int lTimeIndex2, int lTimeIndex3)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("C_SetAccessGroup", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.C_SetAccessGroup(strDevSn, lGroupIndex, lTimeIndex1, lTimeIndex2, lTimeIndex3);
			return result;
		}
        
		public virtual int C_GetAccessGroup(string strDevSn, int lGroupIndex)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("C_GetAccessGroup", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.C_GetAccessGroup(strDevSn, lGroupIndex);
			return result;
		}
        
		/// <summary>
		/// All nine arguments are forwarded whatever bUseTimePeriod is. When it is false, the three
		/// time indexes, strPassword and lPasswordType are still sent as given rather than dropped.
		/// </summary>
		public virtual int C_SetAccessGroupUserInfo(string strDevSn, int lUserId, int lGroupIndex, bool bUseTimePeriod, int lTimeIndex1, int lTimeIndex2, int lTimeIndex3, string strPassword, int lPasswordType)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("C_SetAccessGroupUserInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.C_SetAccessGroupUserInfo(strDevSn, lUserId, lGroupIndex, bUseTimePeriod, lTimeIndex1, lTimeIndex2, lTimeIndex3, strPassword, lPasswordType);
			return result;
		}
        
		public virtual int C_GetAccessGroupUserInfo(string strDevSn, int lUserId)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("C_GetAccessGroupUserInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.C_GetAccessGroupUserInfo(strDevSn, lUserId);
			return result;
		}
        
		/// <summary>
		/// The five bools isGroupUsed1 to isGroupUsed5 are positional. Swapping two of them
		/// compiles and changes which groups the control receives as used.
		/// </summary>
		public virtual int C_SetAccessUnlockComb(string strDevSn, int lCombId, bool isGroupUsed1, bool isGroupUsed2, bool isGroupUsed3, bool isGroupUsed4, bool isGroupUsed5)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("C_SetAccessUnlockComb", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.C_SetAccessUnlockComb(strDevSn, lCombId, isGroupUsed1, isGroupUsed2, isGroupUsed3, isGroupUsed4, isGroupUsed5);
			return result;
		}
        
		public virtual int C_GetAccessUnlockComb(string strDevSn, int lCombId)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("C_GetAccessUnlockComb", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.C_GetAccessUnlockComb(strDevSn, lCombId);
			return result;
		}
        
		/// <summary>
		/// lDelay is forwarded as a raw int with no unit conversion or range check. The same holds
		/// for the other delay setters below.
		/// </summary>
		public virtual int C_SetAccessLockDelay(string strDevSn, int lDelay)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("C_SetAccessLockDelay", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.C_SetAccessLockDelay(strDevSn, lDelay);
			return result;
		}
        
		public virtual int C_GetAccessLockDelay(string strDevSn)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("C_GetAccessLockDelay", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.C_GetAccessLockDelay(strDevSn);
			return result;
		}
        
		public virtual int C_SetAccessDoorDelay(string strDevSn, int lDoorDelay)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("C_SetAccessDoorDelay", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.C_SetAccessDoorDelay(strDevSn, lDoorDelay);
			return result;
		}
        
		public virtual int C_GetAccessDoorDelay(string strDevSn)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("C_GetAccessDoorDelay", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.C_GetAccessDoorDelay(strDevSn);
			return result;
		}
        
		/// <summary>
		/// The getter returns only the control's int; C_SetAccessMagneticType below sends lType
		/// back in the same int form.
		/// </summary>
		public virtual int C_GetAccessMagneticType(string strDevSn)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("C_GetAccessMagneticType", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.C_GetAccessMagneticType(strDevSn);
			return result;
		}
        
		public virtual int C_SetAccessMagneticType(string strDevSn, int lType)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("C_SetAccessMagneticType", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.C_SetAccessMagneticType(strDevSn, lType);
			return result;
		}
        
		public virtual int C_GetAccessAlarmDelay(string strDevSn)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("C_GetAccessAlarmDelay", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.C_GetAccessAlarmDelay(strDevSn);
			return result;
		}
        
		public virtual int C_SetAccessAlarmDelay(string strDevSn, int lDelay)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("C_SetAccessAlarmDelay", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.C_SetAccessAlarmDelay(strDevSn, lDelay);
			return result;
		}
        
		public virtual int C_GetAccessUnlockPattern(string strDevSn)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("C_GetAccessUnlockPattern", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.C_GetAccessUnlockPattern(strDevSn);
			return result;
		}
        
		/// <summary>
		/// lPattern and lUserCount are both plain ints passed in that order, with no check that
		/// they agree with each other.
		/// </summary>
		public virtual int C_SetAccessUnlockPattern(string strDevSn, int lPattern, int lUserCount)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("C_SetAccessUnlockPattern", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.C_SetAccessUnlockPattern(strDevSn, lPattern, lUserCount);
			return result;
		}
        
		public virtual int C_SetAccessDuressAlarm(string strDevSn, int lType)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("C_SetAccessDuressAlarm", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.C_SetAccessDuressAlarm(strDevSn, lType);
			return result;
		}
        
		public virtual int C_GetAccessDuressAlarm(string strDevSn)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("C_GetAccessDuressAlarm", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.C_GetAccessDuressAlarm(strDevSn);
			return result;
		}
        
		/// <summary>
		/// Returns the control's int; C_SetAccessSneakBack below forwards lMode unchanged.
		/// </summary>
		public virtual int C_GetAccessSneakBack(string strDevSn)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("C_GetAccessSneakBack", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.C_GetAccessSneakBack(strDevSn);
			return result;
		}
        
		public virtual int C_SetAccessSneakBack(string strDevSn, int lMode)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("C_SetAccessSneakBack", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.C_SetAccessSneakBack(strDevSn, lMode);
			return result;
		}
        
		/// <summary>
		/// Unlike the other setters here, this takes no value, only the device serial.
		/// </summary>
		public virtual int C_SetAccessAlarmDisable(string strDevSn)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("C_SetAccessAlarmDisable", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.C_SetAccessAlarmDisable(strDevSn);
			return result;
		}
        
		/// <summary>
		/// strBegainTime and strEndTime are forwarded as raw strings. As with the other dated
		/// queries, their format and order are not checked here.
		/// </summary>
		public virtual int C_GetLogSys(string strDevSn, string strBegainTime, string strEndTime)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("C_GetLogSys", AxHost.ActiveXInvokeKind.MethodInvoke);
			int result = this.ocx.C_GetLogSys(strDevSn, strBegainTime, strEndTime);
			return result;
		}
	}
}
