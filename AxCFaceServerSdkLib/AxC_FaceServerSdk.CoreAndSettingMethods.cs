/*
 * Exposes the operations of a hosted ActiveX control as virtual .NET methods on this
 * AxHost-derived wrapper. Every method here follows the same two steps. First it checks the shared
 * ocx field and throws AxHost.InvalidActiveXStateException naming itself if the field is null.
 * Otherwise it passes its arguments unchanged, in the same order, to the method of the same name
 * on ocx and returns whatever that call returns. No state is kept here besides the ocx reference,
 * so the control must be attached before any call. Most methods take strDevSn first; AboutBox,
 * C_ServerInit, C_ServerUnit, C_GetSdkVersion and C_GetDevicesList take no such argument.
 */
using Microsoft.Win32;
using AxHost = System.Windows.Forms.AxHost;

namespace AxCFaceServerSdkLib
{
	public partial class AxC_FaceServerSdk : AxHost
	{
        /// <summary>
        /// The user id, the user name and the strBegainTime and strEndTime strings are forwarded
        /// exactly as given. The wrapper parses no dates, so the accepted time format is whatever
        /// ocx.C_GetLogMan accepts.
        /// </summary>
        public virtual int C_GetLogMan(string strDevSn, int lUserId, string strUserName, string strBegainTime, string strEndTime)
        {
            // This guard opens every wrapper here. With no ocx attached there is nothing to call,
            // so the method fails at once with a named exception instead of a
            // NullReferenceException that would not say which method was invoked.
            if (this.ocx == null)
            {
                // The string passed is the method's own name, and MethodInvoke marks this as a
                // method call rather than a property access, so the exception identifies this
                // wrapper.
                throw new AxHost.InvalidActiveXStateException("C_GetLogMan", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Exceptions raised inside the control call are not caught here and reach the caller
            // unchanged.
            int result = this.ocx.C_GetLogMan(strDevSn, lUserId, strUserName, strBegainTime, strEndTime);
            // The int is returned without interpretation; callers compare it against the control's
            // own codes.
            return result;
        }
		
		/// <summary>
		/// Takes the same arguments and uses the same pass-through time handling as C_GetLogMan,
		/// but calls ocx.C_GetLogAccess.
		/// </summary>
		public virtual int C_GetLogAccess(string strDevSn, int lUserId, string strUserName, string strBegainTime, string strEndTime)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_GetLogAccess", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_GetLogAccess(strDevSn, lUserId, strUserName, strBegainTime, strEndTime);
			return result;
		}
		
		/// <summary>
		/// Picks the user by a card number string rather than by the numeric id and type pair that
		/// C_DelSingleUser takes.
		/// </summary>
		public virtual int C_DelSingleUserWithCardNO(string strDevSn, string strCardNo)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_DelSingleUserWithCardNO", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_DelSingleUserWithCardNO(strDevSn, strCardNo);
			return result;
		}
		
		/// <summary>
		/// The bool is followed by exactly eight strings, strSignType01 through strSignType08,
		/// which are forwarded in numbered order. Swapping two of them at a call site changes which
		/// slot each value fills on the control, and nothing here checks for that.
		/// </summary>
		public virtual int C_SetSignType(string strDevSn, bool lSignTypeSwitch, string strSignType01, string strSignType02, string strSignType03, string strSignType04, string strSignType05, string strSignType06, string strSignType07, string strSignType08)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_SetSignType", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_SetSignType(strDevSn, lSignTypeSwitch, strSignType01, strSignType02, strSignType03, strSignType04, strSignType05, strSignType06, strSignType07, strSignType08);
			return result;
		}
		
		/// <summary>
		/// Takes only strDevSn and returns an int, so this method does not itself hand back the
		/// eight strings given to C_SetSignType.
		/// </summary>
		public virtual int C_GetSignType(string strDevSn)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_GetSignType", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_GetSignType(strDevSn);
			return result;
		}
		
		/// <summary>
		/// Has the same shape as C_SetSignType: one bool and eight numbered strings, strPostType1
		/// to strPostType8, passed through by position.
		/// </summary>
		public virtual int C_SetSysPostType(string strDevSn, bool bSwitchPost, string strPostType1, string strPostType2, string strPostType3, string strPostType4, string strPostType5, string strPostType6, string strPostType7, string strPostType8)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_SetSysPostType", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_SetSysPostType(strDevSn, bSwitchPost, strPostType1, strPostType2, strPostType3, strPostType4, strPostType5, strPostType6, strPostType7, strPostType8);
			return result;
		}
		
		/// <summary>
		/// Only the int from ocx.C_GetSysPostType comes back through this method.
		/// </summary>
		public virtual int C_GetSysPostType(string strDevSn)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_GetSysPostType", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_GetSysPostType(strDevSn);
			return result;
		}
		
		/// <summary>
		/// strSaveFileName goes to the control as given; the wrapper neither checks the path nor
		/// creates the file. The two time strings are also passed through unparsed.
		/// </summary>
		public virtual int C_GetDetailQDB(string strDevSn, string strSaveFileName, string strStartTime, string strEndTime)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_GetDetailQDB", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_GetDetailQDB(strDevSn, strSaveFileName, strStartTime, strEndTime);
			return result;
		}
		
		/// <summary>
		/// This is the only method here with no return value, yet it still throws when ocx is null.
		/// </summary>
		public virtual void AboutBox()
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.AboutBox();
		}
		
		/// <summary>
		/// Both ints go straight to the control. The wrapper does not check lServerPort against the
		/// 0 to 65535 TCP port range, so any int reaches ocx.C_ServerInit unchanged.
		/// </summary>
		public virtual int C_ServerInit(int lServerPort, int lUserData)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_ServerInit", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_ServerInit(lServerPort, lUserData);
			return result;
		}
		
		/// <summary>
		/// Unlike most methods here it takes no strDevSn. It forwards the call to ocx.C_ServerUnit
		/// and returns that int.
		/// </summary>
		public virtual int C_ServerUnit()
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_ServerUnit", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_ServerUnit();
			return result;
		}
		
		/// <summary>
		/// strDevSn is passed to ocx.C_SdkGetLastError, so the int that comes back is tied to the
		/// device string the caller names.
		/// </summary>
		public virtual int C_SdkGetLastError(string strDevSn)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_SdkGetLastError", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_SdkGetLastError(strDevSn);
			return result;
		}
		
		/// <summary>
		/// Returns the control's string as is; the wrapper neither parses it nor turns it into a
		/// Version object.
		/// </summary>
		public virtual string C_GetSdkVersion()
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_GetSdkVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string result = this.ocx.C_GetSdkVersion();
			return result;
		}
		
		/// <summary>
		/// Unlike C_GetSdkVersion, this method takes strDevSn and returns an int rather than a
		/// string.
		/// </summary>
		public virtual int C_GetDeviceVersion(string strDevSn)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_GetDeviceVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_GetDeviceVersion(strDevSn);
			return result;
		}
		
		/// <summary>
		/// Nothing is cached in this wrapper, so each call goes to the control again.
		/// </summary>
		public virtual int C_GetProtocolVersion(string strDevSn)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_GetProtocolVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_GetProtocolVersion(strDevSn);
			return result;
		}
		
		/// <summary>
		/// The int from the control is not mapped to any enum here.
		/// </summary>
		public virtual int C_GetDeviceType(string strDevSn)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_GetDeviceType", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_GetDeviceType(strDevSn);
			return result;
		}
		
		/// <summary>
		/// The control's string is returned directly, so a null from the control would reach the
		/// caller as null.
		/// </summary>
		public virtual string C_GetDeviceName(string strDevSn)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_GetDeviceName", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string result = this.ocx.C_GetDeviceName(strDevSn);
			return result;
		}
		
		public virtual string C_GetDeviceModel(string strDevSn)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_GetDeviceModel", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string result = this.ocx.C_GetDeviceModel(strDevSn);
			return result;
		}
		
		/// <summary>
		/// Takes a strDevSn and returns a string from ocx.C_GetDeviceSn; this method does not
		/// compare the two.
		/// </summary>
		public virtual string C_GetDeviceSn(string strDevSn)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_GetDeviceSn", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string result = this.ocx.C_GetDeviceSn(strDevSn);
			return result;
		}
		
		/// <summary>
		/// The result stays an int; no DateTime conversion happens in the wrapper.
		/// </summary>
		public virtual int C_GetDeviceTime(string strDevSn)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_GetDeviceTime", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_GetDeviceTime(strDevSn);
			return result;
		}
		
		/// <summary>
		/// lUserId and lUserType go to the control in id-then-type order. That is the reverse of
		/// C_ModifyUser, which takes lUserType before lUserId.
		/// </summary>
		public virtual int C_GetSingleUserInfo(string strDevSn, int lUserId, int lUserType)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_GetSingleUserInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_GetSingleUserInfo(strDevSn, lUserId, lUserType);
			return result;
		}
		
		/// <summary>
		/// Only strDevSn is passed, with no filter.
		/// </summary>
		public virtual int C_GetAllUsersInfo(string strDevSn)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_GetAllUsersInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_GetAllUsersInfo(strDevSn);
			return result;
		}
		
		/// <summary>
		/// Uses the same id-then-type order as C_GetSingleUserInfo.
		/// </summary>
		public virtual int C_GetSingleUserFeature(string strDevSn, int lUserId, int lUserType)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_GetSingleUserFeature", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_GetSingleUserFeature(strDevSn, lUserId, lUserType);
			return result;
		}
		
		/// <summary>
		/// startDate and endDate are strings passed through without parsing, and bPhoto goes to the
		/// control as given.
		/// </summary>
		public virtual int C_GetSingleUserSuccessAccess(string strDevSn, int lUserId, string startDate, string endDate, bool bPhoto)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_GetSingleUserSuccessAccess", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_GetSingleUserSuccessAccess(strDevSn, lUserId, startDate, endDate, bPhoto);
			return result;
		}
		
		/// <summary>
		/// Has the same date and bPhoto handling as C_GetSingleUserSuccessAccess, without a user
		/// id.
		/// </summary>
		public virtual int C_GetAllUsersAccess(string strDevSn, string startDate, string endDate, bool bPhoto)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_GetAllUsersAccess", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_GetAllUsersAccess(strDevSn, startDate, endDate, bPhoto);
			return result;
		}
		
		/// <summary>
		/// Has the same argument list as C_GetAllUsersAccess, but calls
		/// ocx.C_GetAllUsersFailAccess.
		/// </summary>
		public virtual int C_GetAllUsersFailAccess(string strDevSn, string startDate, string endDate, bool bPhoto)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_GetAllUsersFailAccess", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_GetAllUsersFailAccess(strDevSn, startDate, endDate, bPhoto);
			return result;
		}
		
		/// <summary>
		/// dtDatetime is a string, not a DateTime, so the caller must format it. lTimeZone,
		/// lNtpType and strNtpServer are forwarded as given.
		/// </summary>
		public virtual int C_SetDeviceTime(string strDevSn, int lTimeZone, string dtDatetime, int lNtpType, string strNtpServer)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_SetDeviceTime", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_SetDeviceTime(strDevSn, lTimeZone, dtDatetime, lNtpType, strNtpServer);
			return result;
		}

        /// <summary>
        /// This method takes lUserType before lUserId, the opposite of C_DelSingleUser and
        /// C_GetSingleUserInfo. Both are ints, so swapped arguments compile and are sent without
        /// complaint. lPhotoLen and strBase64PhotoData travel separately, and the wrapper does not
        /// check one against the other.
        /// </summary>
        public virtual int C_ModifyUser(string strDevSn, int lUserType, int lUserId, string strCardNo, string strUserName, int lVerifyMode, int lRegStatus, int lPhotoLen, string strBase64PhotoData)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("C_ModifyUser", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = this.ocx.C_ModifyUser(strDevSn, lUserType, lUserId, strCardNo, strUserName, lVerifyMode, lRegStatus, lPhotoLen, strBase64PhotoData);
            return result;
        }
		
		/// <summary>
		/// Uses id-then-type order, matching C_GetSingleUserInfo.
		/// </summary>
		public virtual int C_DelSingleUser(string strDevSn, int lUserId, int lUserType)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_DelSingleUser", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_DelSingleUser(strDevSn, lUserId, lUserType);
			return result;
		}
		
		/// <summary>
		/// A single call with only strDevSn; nothing here asks for confirmation before forwarding
		/// it.
		/// </summary>
		public virtual int C_DelAllUsers(string strDevSn)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_DelAllUsers", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_DelAllUsers(strDevSn);
			return result;
		}
		
		/// <summary>
		/// strBase64Feature is sent as a plain string; the wrapper does not decode or validate it
		/// as Base64.
		/// </summary>
		public virtual int C_ModifyUserFeature(string strDevSn, int lUserId, int lUserType, string strBase64Feature)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_ModifyUserFeature", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_ModifyUserFeature(strDevSn, lUserId, lUserType, strBase64Feature);
			return result;
		}
		
		/// <summary>
		/// Takes lUserType but no user id.
		/// </summary>
		public virtual int C_GeneratePhotoAndFeature(string strDevSn, int lUserType)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_GeneratePhotoAndFeature", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_GeneratePhotoAndFeature(strDevSn, lUserType);
			return result;
		}
		
		/// <summary>
		/// Uses id-then-type order, like C_DelSingleUser.
		/// </summary>
		public virtual int C_EnrollUser(string strDevSn, int lUserId, int lUserType)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_EnrollUser", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_EnrollUser(strDevSn, lUserId, lUserType);
			return result;
		}
		
		/// <summary>
		/// The feature string is forwarded as given, with no user id.
		/// </summary>
		public virtual int C_VerifyUserByDownloadFeature(string strDevSn, string strBase64FeatureData)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_VerifyUserByDownloadFeature", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_VerifyUserByDownloadFeature(strDevSn, strBase64FeatureData);
			return result;
		}
		
		/// <summary>
		/// Takes only the numeric id, with no user type.
		/// </summary>
		public virtual int C_VerifyUser(string strDevSn, int lUserId)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_VerifyUser", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_VerifyUser(strDevSn, lUserId);
			return result;
		}
		
		/// <summary>
		/// lDoorID goes to the control unchanged; no range check is made here.
		/// </summary>
		public virtual int C_OpenDoor(string strDevSn, int lDoorID)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_OpenDoor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_OpenDoor(strDevSn, lDoorID);
			return result;
		}
		
		/// <summary>
		/// Takes an endDate but no start date, and forwards it together with lUserId.
		/// </summary>
		public virtual int C_DelSingleUserAccessRecord(string strDevSn, int lUserId, string endDate)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_DelSingleUserAccessRecord", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_DelSingleUserAccessRecord(strDevSn, lUserId, endDate);
			return result;
		}

		/// <summary>
		/// Works like C_DelSingleUserAccessRecord, but without a user id.
		/// </summary>
		public virtual int C_DelAllUsersAccessRecord(string strDevSn, string endDate)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_DelAllUsersAccessRecord", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_DelAllUsersAccessRecord(strDevSn, endDate);
			return result;
		}
		
		/// <summary>
		/// lLogType and lLogLevel are forwarded without checks.
		/// </summary>
		public virtual int C_GetSystemLog(string strDevSn, int lLogType, int lLogLevel)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_GetSystemLog", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_GetSystemLog(strDevSn, lLogType, lLogLevel);
			return result;
		}
		
		/// <summary>
		/// Forwards seven arguments in the order shown. lValiType and lValiResult are plain ints,
		/// so their meanings come from the control.
		/// </summary>
		public virtual int C_PutServerValidateResultToTerminal(string strDevSn, int lValiType, int lUserId, string strCardNo, string strUserName, int lValiResult, string strTipsInfo)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_PutServerValidateResultToTerminal", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_PutServerValidateResultToTerminal(strDevSn, lValiType, lUserId, strCardNo, strUserName, lValiResult, strTipsInfo);
			return result;
		}
		
		/// <summary>
		/// Returns the control's string unparsed; any splitting into device entries is left to the
		/// caller.
		/// </summary>
		public virtual string C_GetDevicesList()
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_GetDevicesList", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string result = this.ocx.C_GetDevicesList();
			return result;
		}
		
		/// <summary>
		/// This is the only method here that returns bool, and the value comes straight from
		/// ocx.C_IsDeviceConnected.
		/// </summary>
		public virtual bool C_IsDeviceConnected(string strDevSn)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_IsDeviceConnected", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool result = this.ocx.C_IsDeviceConnected(strDevSn);
			return result;
		}
		
		/// <summary>
		/// Pairs with C_SetRecogResultTime: the getter takes only strDevSn, and the setter adds one
		/// int.
		/// </summary>
		public virtual int C_GetRecogResultTime(string strDevSn)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_GetRecogResultTime", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_GetRecogResultTime(strDevSn);
			return result;
		}
		
		/// <summary>
		/// lRecogResultTime is not range-checked here.
		/// </summary>
		public virtual int C_SetRecogResultTime(string strDevSn, int lRecogResultTime)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_SetRecogResultTime", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_SetRecogResultTime(strDevSn, lRecogResultTime);
			return result;
		}
		
		/// <summary>
		/// Pairs with C_SetRecogProcessTime in the same get/set shape.
		/// </summary>
		public virtual int C_GetRecogProcessTime(string strDevSn)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_GetRecogProcessTime", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_GetRecogProcessTime(strDevSn);
			return result;
		}
		
		/// <summary>
		/// lRecogProcessTime is forwarded without any check.
		/// </summary>
		public virtual int C_SetRecogProcessTime(string strDevSn, int lRecogProcessTime)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_SetRecogProcessTime", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_SetRecogProcessTime(strDevSn, lRecogProcessTime);
			return result;
		}
		
		/// <summary>
		/// Pairs with C_SetDelSdCardThreshold.
		/// </summary>
		public virtual int C_GetDelSdCardThreshold(string strDevSn)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_GetDelSdCardThreshold", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_GetDelSdCardThreshold(strDevSn);
			return result;
		}
		
		/// <summary>
		/// The threshold int goes to the control unchanged.
		/// </summary>
		public virtual int C_SetDelSdCardThreshold(string strDevSn, int lSdCardThreshold)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_SetDelSdCardThreshold", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_SetDelSdCardThreshold(strDevSn, lSdCardThreshold);
			return result;
		}
		
		/// <summary>
		/// Returns the control's int for strDevSn.
		/// </summary>
		public virtual int C_GetAccessRecordCount(string strDevSn)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_GetAccessRecordCount", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_GetAccessRecordCount(strDevSn);
			return result;
		}
		
		/// <summary>
		/// The two bools and lVolumnLevel are passed without clamping.
		/// </summary>
		public virtual int C_SetAudio(string strDevSn, bool bKeyOn, bool bSoundOn, int lVolumnLevel)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_SetAudio", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_SetAudio(strDevSn, bKeyOn, bSoundOn, lVolumnLevel);
			return result;
		}
		
		/// <summary>
		/// The four address strings are forwarded as text; the wrapper does not parse them with
		/// IPAddress or check them.
		/// </summary>
		public virtual int C_SetNet(string strDevSn, string szIP, string szMask, string szGateway, string szDns)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_SetNet", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_SetNet(strDevSn, szIP, szMask, szGateway, szDns);
			return result;
		}
		
		/// <summary>
		/// The five ints go to the control in the order shown, lEvenDigit first and lODDDigit last.
		/// </summary>
		public virtual int C_SetWiegandIn(string strDevSn, int lEvenDigit, int lOEMCode, int lSectionCode, int lUserCode, int lODDDigit)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_SetWiegandIn", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_SetWiegandIn(strDevSn, lEvenDigit, lOEMCode, lSectionCode, lUserCode, lODDDigit);
			return result;
		}
		
		/// <summary>
		/// Forwards three ints after strDevSn, unchecked.
		/// </summary>
		public virtual int C_SetWiegandOut(string strDevSn, int lWiegandMod, int lOutputNoAndCard, int lSectionCode)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_SetWiegandOut", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_SetWiegandOut(strDevSn, lWiegandMod, lOutputNoAndCard, lSectionCode);
			return result;
		}
		
		/// <summary>
		/// lDoorDelay is passed as given.
		/// </summary>
		public virtual int C_SetDoorDelay(string strDevSn, int lDoorDelay)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_SetDoorDelay", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_SetDoorDelay(strDevSn, lDoorDelay);
			return result;
		}
		
		/// <summary>
		/// Six ints follow strDevSn, forwarded by position, so their order at the call site
		/// matters.
		/// </summary>
		public virtual int C_SetIOConfig(string strDevSn, int lGateInputOn, int lGateDelay, int lFireOn, int lSwitchOn, int lAlarmOn, int lMGSDKInterval)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_SetIOConfig", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_SetIOConfig(strDevSn, lGateInputOn, lGateDelay, lFireOn, lSwitchOn, lAlarmOn, lMGSDKInterval);
			return result;
		}
		
		/// <summary>
		/// lBell is forwarded without checks.
		/// </summary>
		public virtual int C_SetBell(string strDevSn, int lBell)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_SetBell", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_SetBell(strDevSn, lBell);
			return result;
		}
		
		/// <summary>
		/// Twenty values follow strDevSn: five slots numbered 0 to 4, each with an hour, a minute,
		/// a sound index and an on flag. The control call therefore gets 1 + 5 × 4 = 21 arguments.
		/// For example, lRingHour2 is the ninth value after strDevSn.
		/// </summary>
		public virtual int C_SetRing(string strDevSn, int lRingHour0, int lRingMinute0, int lSoundIndex0, bool bRingOn0, int lRingHour1, int lRingMinute1, int lSoundIndex1, bool bRingOn1, int lRingHour2, int lRingMinute2, int lSoundIndex2, bool bRingOn2, int lRingHour3, int lRingMinute3, int lSoundIndex3, bool bRingOn3, int lRingHour4, int lRingMinute4, int lSoundIndex4, bool bRingOn4)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_SetRing", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_SetRing(strDevSn, lRingHour0, lRingMinute0, lSoundIndex0, bRingOn0, lRingHour1, lRingMinute1, lSoundIndex1, bRingOn1, lRingHour2, lRingMinute2, lSoundIndex2, bRingOn2, lRingHour3, lRingMinute3, lSoundIndex3, bRingOn3, lRingHour4, lRingMinute4, lSoundIndex4, bRingOn4);
			return result;
		}
		
		/// <summary>
		/// lSyncMode goes to the control unchanged.
		/// </summary>
		public virtual int C_SetDeviceSyncMode(string strDevSn, int lSyncMode)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_SetDeviceSyncMode", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_SetDeviceSyncMode(strDevSn, lSyncMode);
			return result;
		}
		
		/// <summary>
		/// lInterval is forwarded as given.
		/// </summary>
		public virtual int C_SetAttendInterval(string strDevSn, int lInterval)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_SetAttendInterval", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_SetAttendInterval(strDevSn, lInterval);
			return result;
		}
		
		/// <summary>
		/// bFunctionOn is followed by ten strings, szKey0 to szKey9, which makes 12 arguments in
		/// all, passed by position.
		/// </summary>
		public virtual int C_SetFunctionKey(string strDevSn, bool bFunctionOn, string szKey0, string szKey1, string szKey2, string szKey3, string szKey4, string szKey5, string szKey6, string szKey7, string szKey8, string szKey9)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_SetFunctionKey", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_SetFunctionKey(strDevSn, bFunctionOn, szKey0, szKey1, szKey2, szKey3, szKey4, szKey5, szKey6, szKey7, szKey8, szKey9);
			return result;
		}
		
		/// <summary>
		/// The bool is forwarded as given.
		/// </summary>
		public virtual int C_SetLockShellAlarm(string strDevSn, bool bOn)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_SetLockShellAlarm", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_SetLockShellAlarm(strDevSn, bOn);
			return result;
		}
		
		/// <summary>
		/// Four windows numbered 0 to 3 each take a start hour, start minute, end hour and end
		/// minute. That gives 16 ints plus strDevSn, or 17 arguments. Window 1, for example, is the
		/// fifth to eighth ints.
		/// </summary>
		public virtual int C_SetAutoSleep(string strDevSn, int startHour0, int startMinute0, int endHour0, int endMinute0, int startHour1, int startMinute1, int endHour1, int endMinute1, int startHour2, int startMinute2, int endHour2, int endMinute2, int startHour3, int startMinute3, int endHour3, int endMinute3)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_SetAutoSleep", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_SetAutoSleep(strDevSn, startHour0, startMinute0, endHour0, endMinute0, startHour1, startMinute1, endHour1, endMinute1, startHour2, startMinute2, endHour2, endMinute2, startHour3, startMinute3, endHour3, endMinute3);
			return result;
		}
		
		/// <summary>
		/// lMode is passed without checks.
		/// </summary>
		public virtual int C_SetShowTimeMode(string strDevSn, int lMode)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_SetShowTimeMode", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_SetShowTimeMode(strDevSn, lMode);
			return result;
		}
		
		/// <summary>
		/// The three ints go to the control in identify, update, validate order, with no range
		/// checks.
		/// </summary>
		public virtual int C_SetRecogThreshold(string strDevSn, int lIdentifyValue, int lUpdateValue, int lValidateValue)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_SetRecogThreshold", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_SetRecogThreshold(strDevSn, lIdentifyValue, lUpdateValue, lValidateValue);
			return result;
		}
		
		/// <summary>
		/// The three strings are forwarded to the control as given, and the wrapper keeps no copy
		/// of them.
		/// </summary>
		public virtual int C_SetSafeConfig(string strDevSn, string strWebPwd, string strSdCardPwd, string strOpdPwd)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_SetSafeConfig", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_SetSafeConfig(strDevSn, strWebPwd, strSdCardPwd, strOpdPwd);
			return result;
		}
		
		/// <summary>
		/// Takes only strDevSn.
		/// </summary>
		public virtual int C_SetScreenCalib(string strDevSn)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_SetScreenCalib", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_SetScreenCalib(strDevSn);
			return result;
		}
		
		/// <summary>
		/// lHumanSense goes to the control unchanged.
		/// </summary>
		public virtual int C_SetHumanSense(string strDevSn, int lHumanSense)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_SetHumanSense", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_SetHumanSense(strDevSn, lHumanSense);
			return result;
		}
		
		/// <summary>
		/// Takes only strDevSn, and nothing here asks for confirmation before forwarding.
		/// </summary>
		public virtual int C_SystemReNew(string strDevSn)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_SystemReNew", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_SystemReNew(strDevSn);
			return result;
		}
		
		/// <summary>
		/// lLanguage is forwarded as given.
		/// </summary>
		public virtual int C_SetLanguage(string strDevSn, int lLanguage)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_SetLanguage", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_SetLanguage(strDevSn, lLanguage);
			return result;
		}
		
		/// <summary>
		/// Where C_SetAudio takes three values, this method returns a single int from the control.
		/// </summary>
		public virtual int C_GetAudio(string strDevSn)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("C_GetAudio", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.C_GetAudio(strDevSn);
			return result;
		}
		
	}
}
