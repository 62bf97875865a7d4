/*
 * Every public method here forwards one call to the ocx object. It first checks that ocx is not
 * null; if it is, it throws AxHost.InvalidActiveXStateException carrying its own name and the
 * MethodInvoke kind. Otherwise it passes all its arguments through in the same order and returns
 * the callee's result unchanged. The methods share no state but ocx and do not call one another,
 * so no call order is required among them beyond ocx being set. No argument is checked, converted
 * or defaulted on the managed side, and no return code is inspected, so the meaning of every
 * parameter and result is defined by the object behind ocx.
 */
namespace AxCFaceServerSdkLib
{
	/// <summary>
	/// AxC_FaceServerSdk Lib
	/// </summary>
	public partial class AxC_FaceServerSdk : System.Windows.Forms.AxHost
	{
		/// <summary>
		/// The int from ocx comes back as is; the wrapper does not tell a stored setting apart from
		/// a status code. strDevSn is forwarded without a null or empty check, which is the same
		/// for every strDevSn parameter in this class.
		/// </summary>
		public virtual int C_GetRecognizeTimeOut(string strDevSn)
		{
			// This null test is the only guard in each wrapper. Without it, the call on the next
			// line would fail with a NullReferenceException instead of the AxHost-specific
			// exception that names the member.
			if ((ocx == null))
			{
				// The member name is a string literal, so renaming the method leaves this message
				// reporting the old name unless the literal is edited too. MethodInvoke marks the
				// failure as a method call rather than a property get or set.
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_GetRecognizeTimeOut", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_GetRecognizeTimeOut(strDevSn);
			return result;
		}

		/// <summary>
		/// lType and strContent are passed as they are; the wrapper sets no range for lType and no
		/// length limit for strContent.
		/// </summary>
		public virtual int C_SetRealTimeVocieWithType(string strDevSn, int lType, string strContent)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_SetRealTimeVocieWithType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_SetRealTimeVocieWithType(strDevSn, lType, strContent);
			return result;
		}

		/// <summary>
		/// Both time strings are forwarded unparsed, so a badly formatted date is not caught here
		/// and can only show up in the int returned by ocx.
		/// </summary>
		public virtual int C_GetAllRecordHaveNoChineseName(string strDevSn, string strBeginTime, string strEndTime, int lType, bool bPhoto)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_GetAllRecordHaveNoChineseName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_GetAllRecordHaveNoChineseName(strDevSn, strBeginTime, strEndTime, lType, bPhoto);
			return result;
		}

		/// <summary>
		/// lUserId comes before lUserType here, while C_AddParent and C_AddUser take lUserType
		/// first. Both are int, so swapped arguments compile and are forwarded without any warning.
		/// </summary>
		public virtual int C_GetSingleUserAndIDCardInfo(string strDevSn, int lUserId, int lUserType)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_GetSingleUserAndIDCardInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_GetSingleUserAndIDCardInfo(strDevSn, lUserId, lUserType);
			return result;
		}

		public virtual int C_GetAllUserAndIDCardInfo(string strDevSn)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_GetAllUserAndIDCardInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_GetAllUserAndIDCardInfo(strDevSn);
			return result;
		}

		/// <summary>
		/// This is the only member in the class that returns a string, and the callee's value, null
		/// included, is returned untouched.
		/// </summary>
		public virtual string C_GetUidBySerialStr(string strSerialSn)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_GetUidBySerialStr", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string result=this.ocx.C_GetUidBySerialStr(strSerialSn);
			return result;
		}

		/// <summary>
		/// lPhotoLen and strBase64PhotoData are passed as separate arguments and never compared.
		/// Any agreement between the stated length and the actual string is left to the caller and
		/// the control.
		/// </summary>
		public virtual int C_AddParent(string strDevSn, int lUserType, int lUserId, string strCardNo, string strUserName, int lVerifyMode, int lRegStatus, int lParentType, string strBabyName, int lPhotoLen, string strBase64PhotoData)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_AddParent", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_AddParent(strDevSn, lUserType, lUserId, strCardNo, strUserName, lVerifyMode, lRegStatus, lParentType, strBabyName, lPhotoLen, strBase64PhotoData);
			return result;
		}

		/// <summary>
		/// The parameter list is identical to C_AddParent's, argument for argument; only the ocx
		/// member invoked differs, so the two can share caller-side argument building.
		/// </summary>
		public virtual int C_ModifyParent(string strDevSn, int lUserType, int lUserId, string strCardNo, string strUserName, int lVerifyMode, int lRegStatus, int lParentType, string strBabyName, int lPhotoLen, string strBase64PhotoData)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_ModifyParent", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_ModifyParent(strDevSn, lUserType, lUserId, strCardNo, strUserName, lVerifyMode, lRegStatus, lParentType, strBabyName, lPhotoLen, strBase64PhotoData);
			return result;
		}

		/// <summary>
		/// As with C_GetSingleUserAndIDCardInfo, the id precedes the type, the reverse of the add
		/// and modify calls.
		/// </summary>
		public virtual int C_DelSingleParent(string strDevSn, int lUserId, int lUserType)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_DelSingleParent", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_DelSingleParent(strDevSn, lUserId, lUserType);
			return result;
		}

		/// <summary>
		/// Nothing on the managed side asks for confirmation or limits scope: the device serial is
		/// the only input, and the call goes straight to ocx.
		/// </summary>
		public virtual int C_DelAllParents(string strDevSn)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_DelAllParents", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_DelAllParents(strDevSn);
			return result;
		}

		public virtual int C_GetSingleParentInfo(string strDevSn, int lUserId, int lUserType)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_GetSingleParentInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_GetSingleParentInfo(strDevSn, lUserId, lUserType);
			return result;
		}

		public virtual int C_GetAllParentsInfo(string strDevSn)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_GetAllParentsInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_GetAllParentsInfo(strDevSn);
			return result;
		}

		/// <summary>
		/// Sex is an int here, whereas C_AddUserAndIDCardInfo takes it as the string strSex. Values
		/// built for one call therefore cannot be passed to the other unchanged.
		/// </summary>
		public virtual int C_AddBaby(string strDevSn, int lUserId, string strUserName, int lSex, string strBirthDay, int lPhotoLen, string strBase64PhotoData)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_AddBaby", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_AddBaby(strDevSn, lUserId, strUserName, lSex, strBirthDay, lPhotoLen, strBase64PhotoData);
			return result;
		}

		/// <summary>
		/// This takes the same seven parameters in the same order as C_AddBaby, forwarded to a
		/// different ocx member.
		/// </summary>
		public virtual int C_ModifyBaby(string strDevSn, int lUserId, string strUserName, int lSex, string strBirthDay, int lPhotoLen, string strBase64PhotoData)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_ModifyBaby", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_ModifyBaby(strDevSn, lUserId, strUserName, lSex, strBirthDay, lPhotoLen, strBase64PhotoData);
			return result;
		}

		/// <summary>
		/// The baby calls identify a record by lUserId alone, with no user type argument, unlike
		/// the parent and user calls.
		/// </summary>
		public virtual int C_DelSingleBaby(string strDevSn, int lUserId)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_DelSingleBaby", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_DelSingleBaby(strDevSn, lUserId);
			return result;
		}

		public virtual int C_DelAllBabys(string strDevSn)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_DelAllBabys", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_DelAllBabys(strDevSn);
			return result;
		}

		public virtual int C_GetSingleBabyInfo(string strDevSn, int lUserId)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_GetSingleBabyInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_GetSingleBabyInfo(strDevSn, lUserId);
			return result;
		}

		public virtual int C_GetAllBabysInfo(string strDevSn)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_GetAllBabysInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_GetAllBabysInfo(strDevSn);
			return result;
		}

		/// <summary>
		/// Twenty positional parameters reach ocx in declaration order. Several string neighbours,
		/// such as strStartDate and strEndDate, share a type, so a transposition compiles and is
		/// forwarded without complaint.
		/// </summary>
		public virtual int C_AddUserAndIDCardInfo(string strDevSn, int lUserType, int lUserId, string strCardNo, string strUserName, int lVerifyMode, int lRegStatus, string strSex, string strNation, string strBirthDay, string strAddress, string strIdCard, string strIsSuingAuth, string strStartDate, string strEndDate, string strTelPhone, int lJob, int lPhotoType, int lPhotoLen, string strBase64PhotoData)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_AddUserAndIDCardInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_AddUserAndIDCardInfo(strDevSn, lUserType, lUserId, strCardNo, strUserName, lVerifyMode, lRegStatus, strSex, strNation, strBirthDay, strAddress, strIdCard, strIsSuingAuth, strStartDate, strEndDate, strTelPhone, lJob, lPhotoType, lPhotoLen, strBase64PhotoData);
			return result;
		}

		/// <summary>
		/// The signature matches C_AddUserAndIDCardInfo exactly, so the same care with argument
		/// order applies.
		/// </summary>
		public virtual int C_ModifyUserAndIDCardInfo(string strDevSn, int lUserType, int lUserId, string strCardNo, string strUserName, int lVerifyMode, int lRegStatus, string strSex, string strNation, string strBirthDay, string strAddress, string strIdCard, string strIsSuingAuth, string strStartDate, string strEndDate, string strTelPhone, int lJob, int lPhotoType, int lPhotoLen, string strBase64PhotoData)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_ModifyUserAndIDCardInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_ModifyUserAndIDCardInfo(strDevSn, lUserType, lUserId, strCardNo, strUserName, lVerifyMode, lRegStatus, strSex, strNation, strBirthDay, strAddress, strIdCard, strIsSuingAuth, strStartDate, strEndDate, strTelPhone, lJob, lPhotoType, lPhotoLen, strBase64PhotoData);
			return result;
		}

		public virtual int C_GetAllUsersNoChineseName(string strDevSn)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_GetAllUsersNoChineseName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_GetAllUsersNoChineseName(strDevSn);
			return result;
		}

		public virtual int C_GetIOStatus(string strDevSn)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_GetIOStatus", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_GetIOStatus(strDevSn);
			return result;
		}

		public virtual int C_GetUserInfoXmsd(string strDevSn, int lUserId, int lUserType)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_GetUserInfoXmsd", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_GetUserInfoXmsd(strDevSn, lUserId, lUserType);
			return result;
		}

		/// <summary>
		/// strFile is forwarded as a plain string. The wrapper does not check that the path exists
		/// or can be read; any file access happens inside the ocx call.
		/// </summary>
		public virtual int C_UpdateFirmWare(string strDevSn, string strFile)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_UpdateFirmWare", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_UpdateFirmWare(strDevSn, strFile);
			return result;
		}

		/// <summary>
		/// The first nine parameters match C_AddUser in order and type; six more follow
		/// strBase64PhotoData. Code written against C_AddUser can extend its argument list by
		/// appending the extra values.
		/// </summary>
		public virtual int C_AddUserXmsd(string strDevSn, int lUserType, int lUserId, string strCardNo, string strUserName, int lVerifyMode, int lRegStatus, int lPhotoLen, string strBase64PhotoData, int lType, int lDoor, int lSex, string strPosswd, string strEffectTime, string strTTS)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_AddUserXmsd", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_AddUserXmsd(strDevSn, lUserType, lUserId, strCardNo, strUserName, lVerifyMode, lRegStatus, lPhotoLen, strBase64PhotoData, lType, lDoor, lSex, strPosswd, strEffectTime, strTTS);
			return result;
		}

		/// <summary>
		/// This is the nine-parameter user form; the Xmsd, role, box and student-number variants in
		/// this class each add fields around it.
		/// </summary>
		public virtual int C_AddUser(string strDevSn, int lUserType, int lUserId, string strCardNo, string strUserName, int lVerifyMode, int lRegStatus, int lPhotoLen, string strBase64PhotoData)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_AddUser", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_AddUser(strDevSn, lUserType, lUserId, strCardNo, strUserName, lVerifyMode, lRegStatus, lPhotoLen, strBase64PhotoData);
			return result;
		}

		/// <summary>
		/// The leading underscore has no effect on behaviour: the method follows the same
		/// null-check-and-forward pattern as the C_ members.
		/// </summary>
		public virtual int _SetSrvRespond(string strDevSn, int lSetOrder)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("_SetSrvRespond", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx._SetSrvRespond(strDevSn, lSetOrder);
			return result;
		}

		/// <summary>
		/// lTimeout is forwarded with no range or sign check, so zero or negative values reach ocx
		/// unchanged.
		/// </summary>
		public virtual int _SetLockTimeout(string strDevSn, int lTimeout)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("_SetLockTimeout", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx._SetLockTimeout(strDevSn, lTimeout);
			return result;
		}

		/// <summary>
		/// p_uiMainStat is declared as int, so only values in int's range can be passed through
		/// this wrapper.
		/// </summary>
		public virtual int _SetLockMainStat(string strDevSn, int p_uiMainStat)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("_SetLockMainStat", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx._SetLockMainStat(strDevSn, p_uiMainStat);
			return result;
		}

		public virtual int _GetLockMainStat(string strDevSn)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("_GetLockMainStat", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx._GetLockMainStat(strDevSn);
			return result;
		}

		/// <summary>
		/// gorP, pAK and p_strInterFace are forwarded as given, with no interpretation on the
		/// managed side.
		/// </summary>
		public virtual int C_lCurrrencyFace(string strDevSn, int gorP, int pAK, string p_strInterFace)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_lCurrrencyFace", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_lCurrrencyFace(strDevSn, gorP, pAK, p_strInterFace);
			return result;
		}

		/// <summary>
		/// Unlike most members, this takes no device serial. Both arguments are strings passed by
		/// value, so nothing can flow back through them to the caller; only the int result returns.
		/// </summary>
		public virtual int C_lFileToBase64(string strhotoData, string strFileName)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_lFileToBase64", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_lFileToBase64(strhotoData, strFileName);
			return result;
		}

		/// <summary>
		/// The argument order is the same as C_lFileToBase64's, data string first and file name
		/// second. The file name is not checked before forwarding.
		/// </summary>
		public virtual int C_lBase64ToFile(string strBase64PhotoData, string strFileName)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_lBase64ToFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_lBase64ToFile(strBase64PhotoData, strFileName);
			return result;
		}

		/// <summary>
		/// The single argument is named strDev rather than strDevSn but is forwarded the same way.
		/// </summary>
		public virtual int C_GetIpPort(string strDev)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_GetIpPort", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_GetIpPort(strDev);
			return result;
		}

		/// <summary>
		/// The record type is the last argument, after bPhoto, whereas
		/// C_GetAllRecordHaveNoChineseName puts its type before bPhoto. The similar calls therefore
		/// do not share an argument order.
		/// </summary>
		public virtual int C_GetAllUsersAccessWithCardNo_GPS(string strDevSn, string startDate, string endDate, bool bPhoto, int lRecType)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_GetAllUsersAccessWithCardNo_GPS", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_GetAllUsersAccessWithCardNo_GPS(strDevSn, startDate, endDate, bPhoto, lRecType);
			return result;
		}

		/// <summary>
		/// lUserId sits between the serial and the date range; the dates, like the other date
		/// strings, are not parsed here.
		/// </summary>
		public virtual int C_GetSingleUserSuccessAccessWithCardNo_GPS(string strDevSn, int lUserId, string startDate, string endDate, bool bPhoto)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_GetSingleUserSuccessAccessWithCardNo_GPS", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_GetSingleUserSuccessAccessWithCardNo_GPS(strDevSn, lUserId, startDate, endDate, bPhoto);
			return result;
		}

		/// <summary>
		/// lIndex and lData are forwarded as plain ints, without any pairing or range check.
		/// </summary>
		public virtual int C_RespondTrap(string strDevSn, int lIndex, int lData)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_RespondTrap", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_RespondTrap(strDevSn, lIndex, lData);
			return result;
		}

		/// <summary>
		/// strStudentNO is inserted between strUserName and lVerifyMode. The argument order
		/// therefore diverges from C_AddUser from that point, although the trailing photo pair is
		/// the same.
		/// </summary>
		public virtual int C_SetStudentNO(string strDevSn, int lUserType, int lUserId, string strCardNo, string strUserName, string strStudentNO, int lVerifyMode, int lRegStatus, int lPhotoLen, string strBase64PhotoData)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_SetStudentNO", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_SetStudentNO(strDevSn, lUserType, lUserId, strCardNo, strUserName, strStudentNO, lVerifyMode, lRegStatus, lPhotoLen, strBase64PhotoData);
			return result;
		}

		public virtual int C_SetRecogMode(string strDevSn, int lMode)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_SetRecogMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_SetRecogMode(strDevSn, lMode);
			return result;
		}

		public virtual int C_SetCustomInfo(string strDevSn, string strCustomInfo)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_SetCustomInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_SetCustomInfo(strDevSn, strCustomInfo);
			return result;
		}

		public virtual int C_GetCustomInfo(string strDevSn)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_GetCustomInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_GetCustomInfo(strDevSn);
			return result;
		}

		/// <summary>
		/// lDeviceID is an int placed between string arguments; strOverTimeInfo is forwarded
		/// unparsed.
		/// </summary>
		public virtual int C_SetMachineInfo(string strDevSn, string strDeviceName, string strDeviceAddr, int lDeviceID, string strOverTimeInfo)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_SetMachineInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_SetMachineInfo(strDevSn, strDeviceName, strDeviceAddr, lDeviceID, strOverTimeInfo);
			return result;
		}

		public virtual int C_GetMachineInfo(string strDevSn)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_GetMachineInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_GetMachineInfo(strDevSn);
			return result;
		}

		public virtual int C_GetUserList(string strDevSn)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_GetUserList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_GetUserList(strDevSn);
			return result;
		}

		/// <summary>
		/// Dates and times travel as separate ints, four of them. The wrapper does not check that
		/// the start falls before the end, or that any of them is in range.
		/// </summary>
		public virtual int C_SetGroupInfo(string strDevSn, int lGroupID, string strGroupName, int ulStartDate, int lStartTime, int ulEndDate, int lEndTime, int cSafetyDoor, string strDrawer)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_SetGroupInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_SetGroupInfo(strDevSn, lGroupID, strGroupName, ulStartDate, lStartTime, ulEndDate, lEndTime, cSafetyDoor, strDrawer);
			return result;
		}

		public virtual int C_GetGroupInfo(string strDevSn, int lGroupID)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_GetGroupInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_GetGroupInfo(strDevSn, lGroupID);
			return result;
		}

		public virtual int C_DelGroupInfo(string strDevSn, int lGroupID)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_DelGroupInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_DelGroupInfo(strDevSn, lGroupID);
			return result;
		}

		public virtual int C_GetAllGroupInfo(string strDevSn)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_GetAllGroupInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_GetAllGroupInfo(strDevSn);
			return result;
		}

		/// <summary>
		/// lRoleId is inserted right after lUserId. Every later argument keeps the relative order
		/// used by C_AddUser.
		/// </summary>
		public virtual int C_AddRoleUser(string strDevSn, int lUserType, int lUserId, int lRoleId, string strCardNo, string strUserName, int lVerifyMode, int lRegStatus, int lPhotoLen, string strBase64PhotoData)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_AddRoleUser", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_AddRoleUser(strDevSn, lUserType, lUserId, lRoleId, strCardNo, strUserName, lVerifyMode, lRegStatus, lPhotoLen, strBase64PhotoData);
			return result;
		}

		public virtual int C_SetRoleInfo(string strDevSn, string strRoleInfo)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_SetRoleInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_SetRoleInfo(strDevSn, strRoleInfo);
			return result;
		}

		public virtual int C_GetRoleInfo(string strDevSn, int lRoleId)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_GetRoleInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_GetRoleInfo(strDevSn, lRoleId);
			return result;
		}

		/// <summary>
		/// lPower, lPassword and lLock come between strUserName and lVerifyMode, and this form has
		/// no lRegStatus. The password is an int here, not a string.
		/// </summary>
		public virtual int C_AddUserBox(string strDevSn, int lUserType, int lUserId, string strCardNo, string strUserName, int lPower, int lPassword, int lLock, int lVerifyMode, int lPhotoLen, string strBase64PhotoData)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_AddUserBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_AddUserBox(strDevSn, lUserType, lUserId, strCardNo, strUserName, lPower, lPassword, lLock, lVerifyMode, lPhotoLen, strBase64PhotoData);
			return result;
		}

		public virtual int C_GetAllUsersBox(string strDevSn)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_GetAllUsersBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_GetAllUsersBox(strDevSn);
			return result;
		}

		public virtual int C_GetSingleUserBox(string strDevSn, int lUserId, int lUserType)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_GetSingleUserBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_GetSingleUserBox(strDevSn, lUserId, lUserType);
			return result;
		}

		/// <summary>
		/// Both paths are plain strings; the wrapper opens and writes no file itself.
		/// </summary>
		public virtual int C_DecodeUserFile(string szSourceFile, string szDesFile)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_DecodeUserFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_DecodeUserFile(szSourceFile, szDesFile);
			return result;
		}

		/// <summary>
		/// This takes only a file path and no device serial, so from the managed side it does not
		/// depend on any device.
		/// </summary>
		public virtual int C_GetAllUsersFromUsbFile(string szSourceFile)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_GetAllUsersFromUsbFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_GetAllUsersFromUsbFile(szSourceFile);
			return result;
		}

		/// <summary>
		/// lDuration is forwarded with no bound, so zero or negative values reach ocx unchanged.
		/// </summary>
		public virtual int C_SetRingDuration(string strDevSn, int lDuration)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_SetRingDuration", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_SetRingDuration(strDevSn, lDuration);
			return result;
		}

		public virtual int C_GetRingDuration(string strDevSn)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_GetRingDuration", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_GetRingDuration(strDevSn);
			return result;
		}

		public virtual int C_GetLFMUserPhoto(string strDevSn, int lUserId)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_GetLFMUserPhoto", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_GetLFMUserPhoto(strDevSn, lUserId);
			return result;
		}

		/// <summary>
		/// lPhotoIndex is not range-checked, and strBase64PhotoData has no companion length
		/// argument, unlike the add and modify calls.
		/// </summary>
		public virtual int C_SetLFMUserPhoto(string strDevSn, int lUserId, int lPhotoIndex, string strBase64PhotoData)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_SetLFMUserPhoto", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_SetLFMUserPhoto(strDevSn, lUserId, lPhotoIndex, strBase64PhotoData);
			return result;
		}

		public virtual int C_DownLoadLFMModelLib(string strDevSn)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_DownLoadLFMModelLib", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_DownLoadLFMModelLib(strDevSn);
			return result;
		}

		public virtual int C_GetLFMModelLib(string strDevSn)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_GetLFMModelLib", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_GetLFMModelLib(strDevSn);
			return result;
		}

		public virtual int C_LfmTrain(string strDevSn)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_LfmTrain", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_LfmTrain(strDevSn);
			return result;
		}

		/// <summary>
		/// The four switches are positional bools of the same type. Swapping two of them compiles,
		/// and the wrong schedule slot is sent without any error here.
		/// </summary>
		public virtual int C_SetAutoSleepSwitch(string strDevSn, bool bIsTime0On, bool bIsTime1On, bool bIsTime2On, bool bIsTime3On)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_SetAutoSleepSwitch", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_SetAutoSleepSwitch(strDevSn, bIsTime0On, bIsTime1On, bIsTime2On, bIsTime3On);
			return result;
		}

		public virtual int C_GetAutoSleepSwitch(string strDevSn)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_GetAutoSleepSwitch", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_GetAutoSleepSwitch(strDevSn);
			return result;
		}

		/// <summary>
		/// The result is the int returned by ocx; no password text is returned through this
		/// method's signature.
		/// </summary>
		public virtual int C_GetUserPassword(string strDevSn, int lUserId)
		{
			if ((ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_GetUserPassword", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result=this.ocx.C_GetUserPassword(strDevSn, lUserId);
			return result;
		}
	}
}
