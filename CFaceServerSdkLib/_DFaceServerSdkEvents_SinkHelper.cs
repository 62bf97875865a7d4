/*
 * Receives device notifications through the _DFaceServerSdkEvents interface and passes each one to
 * whatever delegate the matching m_On...Delegate field holds at that moment. Each On... method
 * here has the same shape. It reads only its own field, invokes the delegate with the arguments
 * unchanged and in declared order, and otherwise returns without doing anything. The internal
 * constructor sets m_dwCookie to 0 and clears the handler fields to null, so a new helper discards
 * events until fields are assigned. The handler fields are the only state the methods read, and no
 * method reads another method's field.
 */
namespace CFaceServerSdkLib
{
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed partial class _DFaceServerSdkEvents_SinkHelper : _DFaceServerSdkEvents
    {
        
        /// <summary>
        /// One of the few handlers without dwStuSchoolId. Its five values go wsIp, dwWebberHandle,
        /// dwMsgId, lParam, wsFeatureValue, so the delegate's third parameter receives dwMsgId.
        /// </summary>
        public void OnEventCurrencyInterFaceSysSetParam(string wsIp,int dwWebberHandle,int dwMsgId,int lParam, string wsFeatureValue) 
        {
            // Checking the field first keeps an unassigned handler from raising
            // NullReferenceException inside the event call; while the field is null the
            // notification is simply lost.
            if ((this.m_OnEventCurrencyInterFaceSysSetParamDelegate != null)) {
                // The delegate may hold several handlers; invoking it runs them in order, each
                // with these same five values.
                this.m_OnEventCurrencyInterFaceSysSetParamDelegate(wsIp, dwWebberHandle, dwMsgId, lParam, wsFeatureValue);
            }
            else {
                // This return only ends the method. Nothing is queued or stored, so a handler
                // assigned later never sees an event that arrived before it.
                return ;
            }
        }
        
        /// <summary>
        /// Four values and no school id. For example, a call with dwMsgId 7 and lParam 1 reaches
        /// the stored delegate as (wsIp, dwWebberHandle, 7, 1).
        /// </summary>
        public void OnEventSetGroupInfo(string wsIp,int dwWebberHandle, int dwMsgId, int lParam) 
        {
            if ((this.m_OnEventSetGroupInfoDelegate != null)) {
                // Nothing here catches exceptions, so anything the handler throws leaves this
                // method and goes back to whoever raised the event.
                this.m_OnEventSetGroupInfoDelegate(wsIp, dwWebberHandle, dwMsgId, lParam);
            }
            else {
                return ;
            }
        }

        /// <summary>
        /// Three trailing values follow dwMsgId, two ints then a string, so the delegate type must
        /// take int, int, string in that order.
        /// </summary>
        public void OnEventGetGroupInfo(string wsIp,int dwWebberHandle, int dwMsgId, int lpGroupID, int lpValidity, string lpGroupName)
        {
            if ((this.m_OnEventGetGroupInfoDelegate != null)) {
                this.m_OnEventGetGroupInfoDelegate(wsIp, dwWebberHandle, dwMsgId, lpGroupID, lpValidity, lpGroupName);
            }
            else {
                return ;
            }
        }
        
        /// <summary>
        /// Same four-value shape as OnEventSetGroupInfo. The two stay independent because each
        /// reads only its own delegate field.
        /// </summary>
        public void OnEventDelGroupInfo(string wsIp,int dwWebberHandle, int dwMsgId, int lParam) 
        {
            if ((this.m_OnEventDelGroupInfoDelegate != null)) {
                this.m_OnEventDelGroupInfoDelegate(wsIp, dwWebberHandle, dwMsgId, lParam);
            }
            else {
                return ;
            }
        }
        
        /// <summary>
        /// dwStuSchoolId sits before dwMsgId here, the order most handlers below use. One string
        /// and five ints pass straight through.
        /// </summary>
        public void OnEventCurrencyInterFaceAuthentication(string wsIp,int dwWebberHandle,int dwStuSchoolId,int dwMsgId,int lMainId,int lSubId)
        {
            if ((this.m_OnEventCurrencyInterFaceAuthenticationDelegate != null))
            {
                this.m_OnEventCurrencyInterFaceAuthenticationDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId, lSubId);
            }
            else
            {
                return ;
            }
        }
        
        /// <summary>
        /// Sixteen values pass through untouched. dwVerifyTime is a string, so the delegate must
        /// declare a string in the eighth position.
        /// </summary>
        public void OnEventTrapRecord(string wsIp, int dwWebberHandle, int dwStuSchoolId, int dwMsgId, string wsUserID, int lVerifyType, int lVerifyStat, string dwVerifyTime,
                int lOpenDoorTime, int lRecoguseTime, int IAccessAttempt, int lSimilarity, string wsCurrentTime, int lIsUpload, int lSendState, int lHaveSnapFile)
        {
            if ((this.m_OnEventTrapRecordDelegate != null)) {
                this.m_OnEventTrapRecordDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, wsUserID, lVerifyType, lVerifyStat, dwVerifyTime,
                                                 lOpenDoorTime, lRecoguseTime, IAccessAttempt, lSimilarity, wsCurrentTime, lIsUpload, lSendState, lHaveSnapFile);
            }
            else {
                return ;
            }
        }
        
        /// <summary>
        /// The (string, int, int, int) shape matches the four-value handlers that carry
        /// dwStuSchoolId, so a handler written for those would still compile here but would read
        /// dwMsgId as its third argument.
        /// </summary>
        public void OnEventSetRoleInfo(string wsIp,int dwWebberHandle, int dwMsgId, int lParam) {
            if ((this.m_OnEventSetRoleInfoDelegate != null)) {
                this.m_OnEventSetRoleInfoDelegate(wsIp, dwWebberHandle, dwMsgId, lParam);
            }
            else {
                return ;
            }
        }
        
        /// <summary>
        /// lpRoleId and lpRoleName arrive as a plain int and string. Assigning to them inside the
        /// handler has no effect on the caller.
        /// </summary>
        public void OnEventGetRoleInfo(string wsIp,int dwWebberHandle, int dwMsgId, int lpRoleId, string lpRoleName) {
            if ((this.m_OnEventGetRoleInfoDelegate != null)) {
                this.m_OnEventGetRoleInfoDelegate(wsIp, dwWebberHandle, dwMsgId, lpRoleId, lpRoleName);
            }
            else {
                return ;
            }
        }
        
        /// <summary>
        /// Has exactly the same parameter list as OnEventCurrencyInterFaceAuthentication but reads
        /// a different field, so assigning one handler does not enable the other.
        /// </summary>
        public void OnEventCurrencyInterFaceWithParam(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lMainId, int lSubId)
        {
            if ((this.m_OnEventCurrencyInterFaceWithParamDelegate != null)) {
                this.m_OnEventCurrencyInterFaceWithParamDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId, lSubId);
            }
            else {
                return ;
            }
        }
        
        /// <summary>
        /// Like OnEventTrapRecord, but lCheckType is inserted before lVerifyType and IAccessAttempt
        /// is absent, which keeps the count at sixteen. Copying a handler between the two position
        /// for position would misplace values.
        /// </summary>
        public void OnEventTrapRecordTWXY(string wsIp, int dwWebberHandle, int dwStuSchoolId, int dwMsgId, string wsUserID, int lCheckType,int lVerifyType, int lVerifyStat, string dwVerifyTime,
                int lOpenDoorTime, int lRecoguseTime, int lSimilarity, string wsCurrentTime, int lIsUpload, int lSendState, int lHaveSnapFile) {
            if ((this.m_OnEventTrapRecordTWXYDelegate != null)) {
                this.m_OnEventTrapRecordTWXYDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, wsUserID, lCheckType, lVerifyType, lVerifyStat, dwVerifyTime,
                                                 lOpenDoorTime, lRecoguseTime, lSimilarity, wsCurrentTime, lIsUpload, lSendState, lHaveSnapFile);
            }
            else {
                return ;
            }
        }
        
        /// <summary>
        /// Fourteen values. Two separate strings, Box and wsBox, travel in the ninth and last
        /// positions, and lUserName between them is an int.
        /// </summary>
        public void OnEventCGetAllUsersBox(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lMainId, int lSubId, int lUserId , int lTotalCount, 
            string Box, string wsUserID, int lUserName, int lUserPrivilege, int lEnable, string wsBox) {
            if ((this.m_OnEventCGetAllUsersBoxDelegate != null)) {
                this.m_OnEventCGetAllUsersBoxDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId, lSubId, lUserId, lTotalCount,
                    Box, wsUserID, lUserName, lUserPrivilege, lEnable, wsBox);
            }
            else {
                return ;
            }
        }
        
        /// <summary>
        /// Same record layout as OnEventCGetAllUsersBox minus lUserId and lTotalCount, so Box moves
        /// up to the seventh position out of twelve.
        /// </summary>
        public void OnEventCGetSingleUserBox(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lMainId, int lSubId, string Box, 
            string wsUserID, int lUserName, int lUserPrivilege, int lEnable, string wsBox) {
            if ((this.m_OnEventCGetSingleUserBoxDelegate != null)) {
                this.m_OnEventCGetSingleUserBoxDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId, lSubId ,Box,
                    wsUserID, lUserName, lUserPrivilege, lEnable, wsBox);
            }
            else {
                return ;
            }
        }
        
        /// <summary>
        /// A bare notification with no school id; lParam is the only value after dwMsgId.
        /// </summary>
        public void OnEventEnrollCUPCard(string wsIp,int dwWebberHandle, int dwMsgId, int lParam) {
            if ((this.m_OnEventEnrollCUPCardDelegate != null)) {
                this.m_OnEventEnrollCUPCardDelegate(wsIp, dwWebberHandle, dwMsgId, lParam);
            }
            else {
                return ;
            }
        }
        
        /// <summary>
        /// Four values. lParam is not inspected or mapped, so a 0 from the caller reaches the
        /// handler as 0.
        /// </summary>
        public void OnEventSetDeviceID(string wsIp,int dwWebberHandle, int dwMsgId, int lParam) {
            if ((this.m_OnEventSetDeviceIDDelegate != null)) {
                this.m_OnEventSetDeviceIDDelegate(wsIp, dwWebberHandle, dwMsgId, lParam);
            }
            else {
                return ;
            }
        }
        
        /// <summary>
        /// lDeviceID follows lParam. Both are ints, so swapping them in the invocation would still
        /// compile and hand the handler the wrong one.
        /// </summary>
        public void OnEventGetDeviceID(string wsIp,int dwWebberHandle, int dwMsgId, int lParam, int lDeviceID) {
            if ((this.m_OnEventGetDeviceIDDelegate != null)) {
                this.m_OnEventGetDeviceIDDelegate(wsIp, dwWebberHandle, dwMsgId, lParam, lDeviceID);
            }
            else {
                return ;
            }
        }

        /// <summary>
        /// Same string-plus-three-ints shape as OnEventSetDeviceID, routed to its own field.
        /// </summary>
        public void OnEventSetRemoteOpenDoor(string wsIp,int dwWebberHandle, int dwMsgId, int lParam)
        {
            if ((this.m_OnEventSetRemoteOpenDoorDelegate != null)) {
                this.m_OnEventSetRemoteOpenDoorDelegate(wsIp, dwWebberHandle, dwMsgId, lParam);
            }
            else {
                return ;
            }
        }
        
        /// <summary>
        /// Four values with no school id. The null check makes assigning a handler for this event
        /// optional.
        /// </summary>
        public void OnEventSetUserState(string wsIp,int dwWebberHandle, int dwMsgId, int lParam) {
            if ((this.m_OnEventSetUserStateDelegate != null)) {
                this.m_OnEventSetUserStateDelegate(wsIp, dwWebberHandle, dwMsgId, lParam);
            }
            else {
                return ;
            }
        }
        
        /// <summary>
        /// lUserState is a fifth value after lParam, the same layout as OnEventGetDeviceID.
        /// </summary>
        public void OnEventGetUserState(string wsIp,int dwWebberHandle, int dwMsgId, int lParam, int lUserState) {
            if ((this.m_OnEventGetUserStateDelegate != null)) {
                this.m_OnEventGetUserStateDelegate(wsIp, dwWebberHandle, dwMsgId, lParam, lUserState);
            }
            else {
                return ;
            }
        }
        
	    /// <summary>
	    /// Reads only m_OnEventSetDeviceStateDelegate. OnEventGetDeviceState below uses a separate
	    /// field, so each needs its own handler.
	    /// </summary>
	    public void OnEventSetDeviceState(string wsIp, int dwWebberHandle, int dwMsgId, int lParam)
	    {
		    if ((this.m_OnEventSetDeviceStateDelegate != null)) {
			    this.m_OnEventSetDeviceStateDelegate(wsIp, dwWebberHandle, dwMsgId, lParam);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// lDeviceLockState is the fifth value. The handler sees exactly what the caller passed,
	    /// with no range checks applied here.
	    /// </summary>
	    public void OnEventGetDeviceState(string wsIp,int dwWebberHandle, int  dwMsgId, int lParam, int lDeviceLockState)
	    {
		    if ((this.m_OnEventGetDeviceStateDelegate != null)) {
			    this.m_OnEventGetDeviceStateDelegate(wsIp, dwWebberHandle, dwMsgId, lParam, lDeviceLockState);
		    }
		    else {
			    return ;
		    }
	    }
        
	    /// <summary>
	    /// Carries 90 values: eight leading ones, then twenty groups of two ints and two strings
	    /// (lValue and wsValue numbered 1 to 40), then lValue41 and lValue42. The invocation
	    /// repeats that exact order, and the delegate type must mirror it.
	    /// </summary>
	    public void OnEventTrapSchedule(string wsIp,int dwWebberHandle, int dwMsgId, int lParam, string wsifValid
		    , string wsbeginTime, string wsendTime, string wsdayFlag
		    , int lValue1, int lValue2, string wsValue1, string wsValue2
		    , int lValue3, int lValue4, string wsValue3, string wsValue4
		    , int lValue5, int lValue6, string wsValue5, string wsValue6
		    , int lValue7, int lValue8, string wsValue7, string wsValue8
		    , int lValue9, int lValue10, string wsValue9, string wsValue10
		    , int lValue11, int lValue12, string wsValue11, string wsValue12
		    , int lValue13, int lValue14, string wsValue13, string wsValue14
		    , int lValue15, int lValue16, string wsValue15, string wsValue16
		    , int lValue17, int lValue18, string wsValue17, string wsValue18
		    , int lValue19, int lValue20, string wsValue19, string wsValue20
		    , int lValue21, int lValue22, string wsValue21, string wsValue22
		    , int lValue23, int lValue24, string wsValue23, string wsValue24
		    , int lValue25, int lValue26, string wsValue25, string wsValue26
		    , int lValue27, int lValue28, string wsValue27, string wsValue28
		    , int lValue29, int lValue30, string wsValue29, string wsValue30
		    , int lValue31, int lValue32, string wsValue31, string wsValue32
		    , int lValue33, int lValue34, string wsValue33, string wsValue34
		    , int lValue35, int lValue36, string wsValue35, string wsValue36
		    , int lValue37, int lValue38, string wsValue37, string wsValue38
		    , int lValue39, int lValue40, string wsValue39, string wsValue40
		    , int lValue41, int lValue42) 
	    {
		    // Only this one field is read. How many handlers see the 90 values depends on its
		    // invocation list, and they run one after another.
		    if ((this.m_OnEventTrapScheduleDelegate != null)) {
			    this.m_OnEventTrapScheduleDelegate(
				    wsIp, dwWebberHandle, dwMsgId, lParam, wsifValid
				    , wsbeginTime, wsendTime, wsdayFlag
				    , lValue1, lValue2, wsValue1, wsValue2
				    , lValue3, lValue4, wsValue3, wsValue4
				    , lValue5, lValue6, wsValue5, wsValue6
				    , lValue7, lValue8, wsValue7, wsValue8
				    , lValue9, lValue10, wsValue9, wsValue10
				    , lValue11, lValue12, wsValue11, wsValue12
				    , lValue13, lValue14, wsValue13, wsValue14
				    , lValue15, lValue16, wsValue15, wsValue16
				    , lValue17, lValue18, wsValue17, wsValue18
				    , lValue19, lValue20, wsValue19, wsValue20
				    , lValue21, lValue22, wsValue21, wsValue22
				    , lValue23, lValue24, wsValue23, wsValue24
				    , lValue25, lValue26, wsValue25, wsValue26
				    , lValue27, lValue28, wsValue27, wsValue28
				    , lValue29, lValue30, wsValue29, wsValue30
				    , lValue31, lValue32, wsValue31, wsValue32
				    , lValue33, lValue34, wsValue33, wsValue34
				    , lValue35, lValue36, wsValue35, wsValue36
				    , lValue37, lValue38, wsValue37, wsValue38
				    , lValue39, lValue40, wsValue39, wsValue40
				    , lValue41, lValue42);
		    }
		    else {
			    return ;
		    }
	    }
        
	    /// <summary>
	    /// Close to OnEventTrapSchedule, but puDoorStatus and puWiegandStatus are inserted after
	    /// lParam, making 92 values. For group k from 1 to 20 the order is lValue(2k-1),
	    /// lValue(2k), wsValue(2k-1), wsValue(2k); for k = 3 that is lValue5, lValue6, wsValue5,
	    /// wsValue6.
	    /// </summary>
	    public void OnEventGetSchedule(string wsIp,int dwWebberHandle, int dwMsgId, int lParam, 
		    int puDoorStatus, int puWiegandStatus
		    , string wsValid, string wsBeginTime, string wsEndTime, string wsDayFlag
		    , int lValue1, int lValue2, string wsValue1, string wsValue2
		    , int lValue3, int lValue4, string wsValue3, string wsValue4
		    , int lValue5, int lValue6, string wsValue5, string wsValue6
		    , int lValue7, int lValue8, string wsValue7, string wsValue8
		    , int lValue9, int lValue10, string wsValue9, string wsValue10
		    , int lValue11, int lValue12, string wsValue11, string wsValue12
		    , int lValue13, int lValue14, string wsValue13, string wsValue14
		    , int lValue15, int lValue16, string wsValue15, string wsValue16
		    , int lValue17, int lValue18, string wsValue17, string wsValue18
		    , int lValue19, int lValue20, string wsValue19, string wsValue20
		    , int lValue21, int lValue22, string wsValue21, string wsValue22
		    , int lValue23, int lValue24, string wsValue23, string wsValue24
		    , int lValue25, int lValue26, string wsValue25, string wsValue26
		    , int lValue27, int lValue28, string wsValue27, string wsValue28
		    , int lValue29, int lValue30, string wsValue29, string wsValue30
		    , int lValue31, int lValue32, string wsValue31, string wsValue32
		    , int lValue33, int lValue34, string wsValue33, string wsValue34
		    , int lValue35, int lValue36, string wsValue35, string wsValue36
		    , int lValue37, int lValue38, string wsValue37, string wsValue38
		    , int lValue39, int lValue40, string wsValue39, string wsValue40
		    , int lValue41, int lValue42) 
	    {
		    // A transposed name in this long list still compiles whenever the swapped values share
		    // a type, so any edit must be checked against the parameter list entry by entry.
		    if ((this.m_OnEventGetScheduleDelegate != null)) 
		    {
			    this.m_OnEventGetScheduleDelegate(wsIp, dwWebberHandle, dwMsgId, lParam,
				    puDoorStatus, puWiegandStatus
				    , wsValid, wsBeginTime, wsEndTime, wsDayFlag
				    , lValue1, lValue2, wsValue1, wsValue2
				    , lValue3, lValue4, wsValue3, wsValue4
				    , lValue5, lValue6, wsValue5, wsValue6
				    , lValue7, lValue8, wsValue7, wsValue8
				    , lValue9, lValue10, wsValue9, wsValue10
				    , lValue11, lValue12, wsValue11, wsValue12
				    , lValue13, lValue14, wsValue13, wsValue14
				    , lValue15, lValue16, wsValue15, wsValue16
				    , lValue17, lValue18, wsValue17, wsValue18
				    , lValue19, lValue20, wsValue19, wsValue20
				    , lValue21, lValue22, wsValue21, wsValue22
				    , lValue23, lValue24, wsValue23, wsValue24
				    , lValue25, lValue26, wsValue25, wsValue26
				    , lValue27, lValue28, wsValue27, wsValue28
				    , lValue29, lValue30, wsValue29, wsValue30
				    , lValue31, lValue32, wsValue31, wsValue32
				    , lValue33, lValue34, wsValue33, wsValue34
				    , lValue35, lValue36, wsValue35, wsValue36
				    , lValue37, lValue38, wsValue37, wsValue38
				    , lValue39, lValue40, wsValue39, wsValue40
				    , lValue41, lValue42);
		    }
		    else {
			    return ;
		    }
	    }
        
	    /// <summary>
	    /// Four values without a school id, passed unchanged. The field name must be used exactly
	    /// as spelled, m_OnEventRealTimrVoiceDelegate.
	    /// </summary>
	    public void OnEventRealTimrVoice(string wsIp,int dwWebberHandle, int dwMsgId, int lParam) {
		    if ((this.m_OnEventRealTimrVoiceDelegate != null)) {
			    this.m_OnEventRealTimrVoiceDelegate(wsIp, dwWebberHandle, dwMsgId, lParam);
		    }
		    else {
			    return ;
		    }
	    }
        
	    /// <summary>
	    /// Twelve values. The strings wsUserName and wsCardNo are interleaved with the ints
	    /// lUserPrv, lVerifyMode and lUserType in declared order.
	    /// </summary>
	    public void OnEventEnrollUserDuplicate(string wsIp,int dwWebberHandle, int dwMsgId, 
		    int lMainId, int lSubId
		    , string wsUserID, string wsUserName, int lUserPrv, string wsCardNo
		    , int lVerifyMode, int lUserType, string wsPhotoFile) {
			    if ((this.m_OnEventEnrollUserDuplicateDelegate != null)) {
				    this.m_OnEventEnrollUserDuplicateDelegate(wsIp, dwWebberHandle, dwMsgId, lMainId, lSubId, wsUserID,wsUserName, lUserPrv, wsCardNo, lVerifyMode, lUserType, wsPhotoFile);
			    }
			    else {
				    return ;
			    }
	    }
        
	    /// <summary>
	    /// Differs from OnEventEnrollUserDuplicate by an extra lParam after lSubId and by
	    /// lVerifyMode coming before wsCardNo. Thirteen values in all.
	    /// </summary>
	    public void OnEventTrapModifyUser(string wsIp,int dwWebberHandle, int dwMsgId, 
		    int lMainId, int lSubId, int lParam, string wsUserID, string wsUserName, int lUserPrv, int lVerifyMode,
		    string wsCardNo, int lUserType, string wsPhotoFile) {
		    if ((this.m_OnEventTrapModifyUserDelegate != null)) {
			    this.m_OnEventTrapModifyUserDelegate(wsIp, dwWebberHandle, dwMsgId, lMainId, lSubId,lParam, wsUserID, wsUserName, lUserPrv, lVerifyMode, wsCardNo,
				    lUserType, wsPhotoFile);
		    }
		    else {
			    return ;
		    }
	    }
        
	    /// <summary>
	    /// A plain four-value notification with no school id, forwarded without change.
	    /// </summary>
	    public void OnEventSetUserSchedule(string wsIp,int dwWebberHandle, int dwMsgId, int lParam) {
		    if ((this.m_OnEventSetUserScheduleDelegate != null)) {
			    this.m_OnEventSetUserScheduleDelegate(wsIp, dwWebberHandle, dwMsgId, lParam);
		    }
		    else {
			    return ;
		    }
	    }
        
	    /// <summary>
	    /// lScheduleQty and lpScheduleNO are both single ints passed by value, so each call
	    /// delivers one schedule number, not a list.
	    /// </summary>
	    public void OnEventGetUserSchedule(string wsIp,int dwWebberHandle, int dwMsgId, int lParam, int lScheduleQty, int lpScheduleNO) {
		    if ((this.m_OnEventGetUserScheduleDelegate != null)) {
			    this.m_OnEventGetUserScheduleDelegate(wsIp, dwWebberHandle, dwMsgId, lParam, lScheduleQty, lpScheduleNO);
		    }
		    else {
			    return ;
		    }
	    }
        
	    /// <summary>
	    /// The four leading values are followed by eight strings, forwarded as received. Nothing
	    /// here replaces missing strings with defaults.
	    /// </summary>
	    public void OnEventGetSysDeviceInfo(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, string wsAppVerison, string wsFirmVersion, string wsMachineType,
		    string wsSerialNumber, string wsMcuVersion, string wsDevicePalte, string wsManufacturer, 
		    string wsDesignSoftware) {
			    if ((this.m_OnEventGetSysDeviceInfoDelegate != null)) {
				    this.m_OnEventGetSysDeviceInfoDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, wsAppVerison, wsFirmVersion, wsMachineType,
					    wsSerialNumber, wsMcuVersion, wsDevicePalte, wsManufacturer, 
					    wsDesignSoftware);
			    }
			    else {
				    return ;
			    }
	    }

	    /// <summary>
	    /// Sixteen values. lUserId and lUserName are adjacent ints after the Box string, and only
	    /// their order in the call keeps them apart.
	    /// </summary>
	    public void OnEventGetSingleUserSuccessAccessQDB(string wsIp, int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lMainId, int lSubId,
		    int lRecIndex, string Box, int lUserId, int lUserName, int lUserPrivilege, int lEnable, int lTimeZone,
		    int lVolumnLimit, int lCardIsValid, string wsBox) {
			    if ((this.m_OnEventGetSingleUserSuccessAccessQDBDelegate != null)) {
				    this.m_OnEventGetSingleUserSuccessAccessQDBDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId, lSubId, lRecIndex, Box, lUserId,
					    lUserName, lUserPrivilege, lEnable, lTimeZone, lVolumnLimit, lCardIsValid, wsBox);
			    }
			    else {
				    return ;
			    }
	    }

	    /// <summary>
	    /// Same sixteen-value layout as the single-user QDB handler, delivered to a different
	    /// field, so list results and single results can go to different code.
	    /// </summary>
	    public void OnEventGetAllUsersAccessQDB(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lMainId, int lSubId, int lRecIndex, string Box, int lUserId, int lUserName, int lUserPrivilege,
		    int lEnable, int lTimeZone, int lVolumnLimit, int lCardIsValid, string wsBox) {
			    if ((this.m_OnEventGetAllUsersAccessQDBDelegate != null)) {
				    this.m_OnEventGetAllUsersAccessQDBDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId, lSubId, lRecIndex, Box, lUserId,
					    lUserName, lUserPrivilege, lEnable, lTimeZone, lVolumnLimit, lCardIsValid, wsBox);
			    }
			    else {
				    return ;
			    }
	    }

	    /// <summary>
	    /// Layout identical to OnEventGetAllUsersAccessQDB. The two are told apart only by which
	    /// method the caller invokes and which field that method reads.
	    /// </summary>
	    public void OnEventGetAllUsersFailAccessQDB(string wsIp, int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lMainId, int lSubId, int lRecIndex, string Box, int lUserId, int lUserName, int lUserPrivilege,
		    int lEnable, int lTimeZone, int lVolumnLimit, int lCardIsValid, string wsBox) {
			    if ((this.m_OnEventGetAllUsersFailAccessQDBDelegate != null)) {
				    this.m_OnEventGetAllUsersFailAccessQDBDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId, lSubId, lRecIndex, Box, lUserId,
					    lUserName, lUserPrivilege, lEnable, lTimeZone, lVolumnLimit, lCardIsValid, wsBox);
			    }
			    else {
				    return ;
			    }
	    }
        
	    /// <summary>
	    /// Eleven values. lpUserID arrives as a string and lpUserName as an int, while the string
	    /// name comes separately in wsUserName.
	    /// </summary>
	    public void OnEventEnrollUserWithName(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, 
		    int lMainId, string lpUserID, int lpUserName, string wsUserName, int lpUserPrivilege,
		    int lUserType, string wsPhotoFile) {
			    if ((this.m_OnEventEnrollUserWithNameDelegate != null)) {
				    this.m_OnEventEnrollUserWithNameDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId, lpUserID, lpUserName,
					    wsUserName, lpUserPrivilege, lUserType, wsPhotoFile);
			    }
			    else {
				    return ;
			    }
	    }
        
	    /// <summary>
	    /// Only the four leading values, including dwStuSchoolId. No further payload follows
	    /// dwMsgId.
	    /// </summary>
	    public void OnEventExtractFeature(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId) {
		    if ((this.m_OnEventExtractFeatureDelegate != null)) {
			    this.m_OnEventExtractFeatureDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Sixteen values, like OnEventTrapRecord, but without dwVerifyTime and with lLookType
	    /// between wsCurrentTime and lIsUpload.
	    /// </summary>
	    public void OnEventTrapRecordZy(string wsIp, int dwWebberHandle, int dwStuSchoolId, int dwMsgId, string wsUserID,int lVerifyType, int lVerifyStat,
		    int lOpenDoorTime, int lRecoguseTime, int IAccessAttempt, int lSimilarity, string wsCurrentTime, int lLookType, int lIsUpload, int lSendState, int lHaveSnapFile) {
			    if ((this.m_OnEventTrapRecordZyDelegate != null)) {
				    this.m_OnEventTrapRecordZyDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, wsUserID,lVerifyType, lVerifyStat,
					    lOpenDoorTime, lRecoguseTime, IAccessAttempt, lSimilarity, wsCurrentTime, lLookType, lIsUpload, lSendState, lHaveSnapFile);
			    }
			    else {
				    return ;
			    }
	    }

	    /// <summary>
	    /// Seven values: the four leading ones, then wsUserID and wsCurrentTime as strings, then
	    /// lIsUpload.
	    /// </summary>
	    public void OnEventTrapSalesRecord(string wsIp, int dwWebberHandle, int dwStuSchoolId, int dwMsgId, string wsUserID, string wsCurrentTime, int lIsUpload) {
		    if ((this.m_OnEventTrapSalesRecordDelegate != null)) {
			    this.m_OnEventTrapSalesRecordDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, wsUserID, wsCurrentTime, lIsUpload);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four values that include dwStuSchoolId. The braces are laid out differently from its
	    /// neighbours, but the null check and forward are the same.
	    /// </summary>
	    public void OnEventSetRecognizeTimeOut(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId)
	    {
		    if ((this.m_OnEventSetRecognizeTimeOutDelegate != null))
		    {
			    this.m_OnEventSetRecognizeTimeOutDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else
		    {
			    return ;
		    }
	    }

	    /// <summary>
	    /// lpOutValue is received by value, so changing it inside the handler does not reach the
	    /// caller.
	    /// </summary>
	    public void OnEventGetRecognizeTimeOut(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lpOutValue) {
		    if ((this.m_OnEventGetRecognizeTimeOutDelegate != null)) {
			    this.m_OnEventGetRecognizeTimeOutDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lpOutValue);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Separate from OnEventRealTimrVoice: this one carries dwStuSchoolId and reads its own
	    /// field.
	    /// </summary>
	    public void OnEventSetRealTimeVoiceWithType(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId) {
		    if ((this.m_OnEventSetRealTimeVoiceWithTypeDelegate != null)) {
			    this.m_OnEventSetRealTimeVoiceWithTypeDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Fourteen values, the QDB record layout without lTimeZone and lVolumnLimit.
	    /// </summary>
	    public void OnEventGetAllRecordHaveNoChineseName(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lMainId, int lSubId, int lRecIndex, string Box, int lUserId,
		    int lUserName, int lUserPrivilege, int lEnable, int lCardIsValid, string wsBox) {
			    if ((this.m_OnEventGetAllRecordHaveNoChineseNameDelegate != null)) {
				    this.m_OnEventGetAllRecordHaveNoChineseNameDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId, lSubId, lRecIndex, Box, lUserId,
					    lUserName, lUserPrivilege, lEnable, lCardIsValid, wsBox);
			    }
			    else {
				    return ;
			    }
	    }

	    /// <summary>
	    /// Twenty-eight values. Nine wsIDCard strings in a row follow wsIDCardAddr's predecessor
	    /// lUserPrivilege, so reordering among them would compile and silently swap fields.
	    /// </summary>
	    public void OnEventTrapAddUserWithIDCard(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lMainId, int lSubId, int lParam,
		    string lpUserID, string wsUserName, int lUserPrivilege,
		    string wsIDCardAddr,  string wsIDCardHomeAddr, string wsIDCardNation, string wsIDCardSex, 
		    string wsIDCardValidDateBegin, string wsIDCardValidDateEnd, string wsIDCardCompetentAuthority, string wsIDCardNumber, string wsIDCardPublishDate,
		    string wsExtra1, string wsExtra2,
		    int lUserType, int lCardIndex, int lCardNo, string wsExtra3, int lExtra1, int lExtra2, string wsPhotoFile) {
			    if ((this.m_OnEventTrapAddUserWithIDCardDelegate != null)) {
				    this.m_OnEventTrapAddUserWithIDCardDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId, lSubId, lParam, lpUserID, wsUserName, lUserPrivilege,
					    wsIDCardAddr, wsIDCardHomeAddr, wsIDCardNation, wsIDCardSex, wsIDCardValidDateBegin, wsIDCardValidDateEnd, wsIDCardCompetentAuthority,
					    wsIDCardNumber, wsIDCardPublishDate, wsExtra1, wsExtra2, lUserType, lCardIndex, lCardNo, wsExtra3, lExtra1, lExtra2, wsPhotoFile);
			    }
			    else {
				    return ;
			    }
	    }

	    /// <summary>
	    /// Twenty-six values, including a run of twelve strings from wsStudentId to wsEnrollYear. A
	    /// handler must accept all of them in this order.
	    /// </summary>
	    public void OnEventGetSingleUserAndIDCardInfo(string wsIp, int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lMainId, int lSubId, int lParam,
		    string wsStudentId, string wsStudentName, string wsCardType, string wsStudentSex, string wsIDCard, 
		    string wsSchoolCode, string wsBoxCode, string wsCollDate, string wsInsCode, string wsClassCode,
		    string wsGrade, string wsEnrollYear,
		    int lUserType, int lCardIndex, int lCardNo, string wsExtra1, int lExtra1, int lExtra2, string wsPhotoFile) {
			    if ((this.m_OnEventGetSingleUserAndIDCardInfoDelegate != null)) {
				    this.m_OnEventGetSingleUserAndIDCardInfoDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId, lSubId, lParam, wsStudentId, wsStudentName, wsCardType,
					    wsStudentSex, wsIDCard, wsSchoolCode, wsBoxCode, wsCollDate, wsInsCode, wsClassCode, wsGrade, wsEnrollYear,
					    lUserType, lCardIndex, lCardNo, wsExtra1, lExtra1, lExtra2, wsPhotoFile);
			    }
			    else {
				    return ;
			    }
	    }

	    /// <summary>
	    /// Same student block as the single-record version, but lRecNo, lUserCount and lPageNo
	    /// replace lParam, giving twenty-eight values.
	    /// </summary>
	    public void OnEventGetAllUserAndIDCardInfo(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lMainId, int lSubId, int lRecNo, int lUserCount, 
		    int lPageNo, string wsStudentId, string wsStudentName, string wsCardType, string wsStudentSex, string wsIDCard, 
		    string wsSchoolCode, string wsBoxCode, string wsCollDate, string wsInsCode, string wsClassCode,
		    string wsGrade, string wsEnrollYear,
		    int lUserType, int lCardIndex, int lCardNo, string wsExtra1, int lExtra1, int lExtra2, string wsPhotoFile) {
			    if ((this.m_OnEventGetAllUserAndIDCardInfoDelegate != null)) {
				    this.m_OnEventGetAllUserAndIDCardInfoDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId, lSubId, lRecNo, lUserCount, lPageNo,
					    wsStudentId, wsStudentName, wsCardType, wsStudentSex, wsIDCard, wsSchoolCode, wsBoxCode, wsCollDate, wsInsCode, wsClassCode, wsGrade, wsEnrollYear,
					    lUserType, lCardIndex, lCardNo, wsExtra1, lExtra1, lExtra2, wsPhotoFile);
			    }
			    else {
				    return ;
			    }
	    }

	    /// <summary>
	    /// Five values ending with lMainId. The modify and delete-single parent handlers below use
	    /// the same shape, each with its own field.
	    /// </summary>
	    public void OnEventAddParentInfo(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lMainId)
	    {
		    if ((this.m_OnEventAddParentInfoDelegate != null)) {
			    this.m_OnEventAddParentInfoDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Mirrors OnEventAddParentInfo. For a call carrying lMainId 3, the handler receives 3 as
	    /// its fifth argument.
	    /// </summary>
	    public void OnEventModifyParentInfo(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lMainId)
	    {
		    if ((this.m_OnEventModifyParentInfoDelegate != null)) {
			    this.m_OnEventModifyParentInfoDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Five values with lMainId last. No lookup or deletion happens here, only the forward.
	    /// </summary>
	    public void OnEventDelSingleParent(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lMainId)
	    {
		    if ((this.m_OnEventDelSingleParentDelegate != null)) {
			    this.m_OnEventDelSingleParentDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Only the four leading values. Unlike the single-parent delete, there is no lMainId.
	    /// </summary>
	    public void OnEventDelAllParents(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId)
	    {
		    if ((this.m_OnEventDelAllParentsDelegate != null)) {
			    this.m_OnEventDelAllParentsDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Fourteen values. lCardIndex sits between lUserType and wsParentName, a slot the list
	    /// version below does not have.
	    /// </summary>
	    public void OnEventGetSingleParentInfo(string wsIp, int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lMainId, int lSubId,
		    string wsStudentId, string wsParentID, int lValid, int lUserType, int lCardIndex, string wsParentName, int lCardNo, string wsPhotoFile)
	    {
		    if ((this.m_OnEventGetSingleParentInfoDelegate != null)) {
			    this.m_OnEventGetSingleParentInfoDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId, lSubId, wsStudentId, wsParentID, lValid,
				    lUserType, lCardIndex, wsParentName, lCardNo, wsPhotoFile);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Fifteen values. Compared with the single-parent form, lRecNo and lUserCount are added
	    /// after lSubId and lCardIndex is absent.
	    /// </summary>
	    public void OnEventGetAllParentsInfo(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lMainId, int lSubId, int lRecNo, int lUserCount, 
		    string wsStudentId, string wsParentID, int lValid, int lUserType, string wsParentName, int lCardNo, string wsPhotoFile)
	    {
		    if ((this.m_OnEventGetAllParentsInfoDelegate != null)) {
			    this.m_OnEventGetAllParentsInfoDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId, lSubId, lRecNo, lUserCount, wsStudentId, wsParentID, lValid,
					    lUserType, wsParentName, lCardNo, wsPhotoFile);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Fifteen values. wsParentName comes before lCardIndex here, the reverse of
	    /// OnEventGetSingleParentInfo, and wsExtra1 sits between lCardIndex and lCardNo.
	    /// </summary>
	    public void OnEventTrapAddParent(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lMainId, int lSubId,
		    string wsStudentId, string wsParentID, int lValid, int lUserType, string wsParentName, int lCardIndex, string wsExtra1, int lCardNo, string wsPhotoFile)
	    {
		    if ((this.m_OnEventTrapAddParentDelegate != null)) {
			    this.m_OnEventTrapAddParentDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId, lSubId, wsStudentId, wsParentID, lValid,
				    lUserType, wsParentName, lCardIndex, wsExtra1, lCardNo, wsPhotoFile);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Parameter list identical to OnEventTrapAddParent; only the field it reads is different.
	    /// </summary>
	    public void OnEventTrapModifyParent(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lMainId, int lSubId,
		    string wsStudentId, string wsParentID, int lValid, int lUserType, string wsParentName, int lCardIndex, string wsExtra1, int lCardNo, string wsPhotoFile)
	    {
		    if ((this.m_OnEventTrapModifyParentDelegate != null)) {
			    this.m_OnEventTrapModifyParentDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId, lSubId, wsStudentId, wsParentID, lValid,
				    lUserType, wsParentName, lCardIndex, wsExtra1, lCardNo, wsPhotoFile);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Six values ending with two ints, lMainId then lRecNo.
	    /// </summary>
	    public void OnEventTrapDelParent(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lMainId, int lRecNo)
	    {
		    if ((this.m_OnEventTrapDelParentDelegate != null)) {
			    this.m_OnEventTrapDelParentDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId, lRecNo);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Five values, the same shape as the parent add, modify and delete-single handlers.
	    /// </summary>
	    public void OnEventAddBabyInfo(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lMainId)
	    {
		    if ((this.m_OnEventAddBabyInfoDelegate != null)) {
			    this.m_OnEventAddBabyInfoDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Forwards five values to its own field. Nothing links it to the state of the add handler.
	    /// </summary>
	    public void OnEventModifyBabyInfo(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lMainId)
	    {
		    if ((this.m_OnEventModifyBabyInfoDelegate != null)) {
			    this.m_OnEventModifyBabyInfoDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Same types as OnEventDelSingleParent, but the fields are separate, so assigning one does
	    /// not cover the other.
	    /// </summary>
	    public void OnEventDelSingleBaby(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lMainId)
	    {
		    if ((this.m_OnEventDelSingleBabyDelegate != null)) {
			    this.m_OnEventDelSingleBabyDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Only the four leading values. A handler that needs no data still has to accept all four.
	    /// </summary>
	    public void OnEventDelAllBabys(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId)
	    {
		    if ((this.m_OnEventDelAllBabysDelegate != null)) {
			    this.m_OnEventDelAllBabysDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Ten values. After lMainId come wsParentID, wsBabyID, lValid, lUserType and wsBabyName.
	    /// </summary>
	    public void OnEventGetSingleBabyInfo(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lMainId,
		    string wsParentID, string wsBabyID, int lValid, int lUserType, string wsBabyName)
	    {
		    if ((this.m_OnEventGetSingleBabyInfoDelegate != null)) {
			    this.m_OnEventGetSingleBabyInfoDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId, wsParentID, wsBabyID, lValid,
				    lUserType, wsBabyName);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Twelve values. lRecNo and lUserCount sit between lMainId and wsParentID, which is the
	    /// only difference from the single-baby form.
	    /// </summary>
	    public void OnEventGetAllBabysInfo(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lMainId, int lRecNo, int lUserCount, 
		    string wsParentID, string wsBabyID, int lValid, int lUserType, string wsBabyName)
	    {
		    if ((this.m_OnEventGetAllBabysInfoDelegate != null)) {
			    this.m_OnEventGetAllBabysInfoDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId, lRecNo, lUserCount, wsParentID, wsBabyID, lValid,
				    lUserType, wsBabyName);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Same ten-value list as OnEventGetSingleBabyInfo, routed to m_OnEventTrapAddBabyDelegate.
	    /// </summary>
	    public void OnEventTrapAddBaby(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lMainId,
		    string wsParentID, string wsBabyID, int lValid, int lUserType, string wsBabyName)
	    {
		    if ((this.m_OnEventTrapAddBabyDelegate != null)) {
			    this.m_OnEventTrapAddBabyDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId, wsParentID, wsBabyID, lValid,
				    lUserType, wsBabyName);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Ten values in the add-baby order. For a call whose lValid is 1, the handler's eighth
	    /// parameter receives 1.
	    /// </summary>
	    public void OnEventTrapModifyBaby(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lMainId,
		    string wsParentID, string wsBabyID, int lValid, int lUserType, string wsBabyName)
	    {
		    if ((this.m_OnEventTrapModifyBabyDelegate != null)) {
			    this.m_OnEventTrapModifyBabyDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId, wsParentID, wsBabyID, lValid,
				    lUserType, wsBabyName);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Five values, mirroring OnEventTrapDelParent without lRecNo.
	    /// </summary>
	    public void OnEventTrapDelBaby(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lMainId)
	    {
		    if ((this.m_OnEventTrapDelBabyDelegate != null)) {
			    this.m_OnEventTrapDelBabyDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Five values. The record itself is not passed, only lMainId after the leading four.
	    /// </summary>
	    public void OnEventAddUserAndIDCardInfo(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lMainId)
	    {
		    if ((this.m_OnEventAddUserAndIDCardInfoDelegate != null)) {
			    this.m_OnEventAddUserAndIDCardInfoDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Same five-value shape as the add variant, with its own handler field.
	    /// </summary>
	    public void OnEventModifyUserAndIDCardInfo(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lMainId)
	    {
		    if ((this.m_OnEventModifyUserAndIDCardInfoDelegate != null)) {
			    this.m_OnEventModifyUserAndIDCardInfoDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Fourteen values in the OnEventCGetAllUsersBox layout, except that lRecIndex takes the
	    /// place of lUserId.
	    /// </summary>
	    public void OnEventGetAllUsersNoChineseName(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lMainId, int lSubId, int lRecIndex, int lTotalCount,
		    string Box, string wsUserID, int lUserName, int lUserPrivilege, int lEnable, string wsBox) {
			    if ((this.m_OnEventGetAllUsersNoChineseNameDelegate != null)) {
				    this.m_OnEventGetAllUsersNoChineseNameDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId, lSubId, lRecIndex, lTotalCount,
					    Box, wsUserID, lUserName, lUserPrivilege, lEnable, wsBox);
			    }
			    else {
				    return ;
			    }
	    }

	    /// <summary>
	    /// Ten values with no school id: dwLParam, then lCurIn1 to lCurIn3 and lCurOut1 to lCurOut3
	    /// in that order.
	    /// </summary>
	    public void OnEventGetIOStatus(string wsIp,int dwWebberHandle, int dwMsgId, int dwLParam, int lCurIn1, int lCurIn2, int lCurIn3, 
		    int lCurOut1, int lCurOut2, int lCurOut3) {
			    if ((this.m_OnEventGetIOStatusDelegate != null)) {
				    this.m_OnEventGetIOStatusDelegate(wsIp, dwWebberHandle, dwMsgId, dwLParam, lCurIn1, lCurIn2, lCurIn3, lCurOut1,
				    lCurOut2, lCurOut3);
			    }
			    else {
				    return ;
			    }
	    }

	    /// <summary>
	    /// Twenty values. Ints and strings alternate irregularly (lpUserName int, wsUserName
	    /// string, lpPwd int, wsPwd string), so positions must match the delegate exactly.
	    /// </summary>
	    public void OnEventGetUserInfoXmsd(string wsIp, int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lMainId, int lSubId, string lpUserID, int lpUserName, 
		    string wsUserName, int lpUserPrivilege, int lpPwd, int lEnable, int pTimeZoneValid, string wsCardNo, string wsPwd, string wsTimeZone, 
		    int lVolumnLimit, string wsPhotoFile, int lCardIsValid, int lUserType) {
			    if ((this.m_OnEventGetUserInfoXmsdDelegate != null)) {
				    this.m_OnEventGetUserInfoXmsdDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId, lSubId, lpUserID, lpUserName, wsUserName,
					    lpUserPrivilege, lpPwd, lEnable, pTimeZoneValid, wsCardNo, wsPwd, wsTimeZone, lVolumnLimit, wsPhotoFile, lCardIsValid, lUserType);
			    }
			    else {
				    return ;
			    }
	    }

	    /// <summary>
	    /// Four values, but the last is state rather than dwMsgId, so a handler written for the
	    /// usual four-value form gets state in its fourth slot.
	    /// </summary>
	    public void OnEventUpdateFirmWare(string wsIp, int dwWebberHandle, int dwStuSchoolId, int state) {
		    if ((this.m_OnEventUpdateFirmWareDelegate != null)) {
			    this.m_OnEventUpdateFirmWareDelegate(wsIp, dwWebberHandle, dwStuSchoolId, state);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Seventeen values. flag comes right after dwMsgId, ahead of the wsUserID and wsCardNo
	    /// strings.
	    /// </summary>
	    public void OnEventTrapUserAccessRecord(string wsIp, int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int flag, string wsUserID, string wsCardNo,
		    int lUserType, int lVerifyMode, string wsTime, int lFeatrueLen, int lSn, int lReqLenth, int lVerifyResult, int lIdentifyType, int lSimilarity, string wsPhotoFile) {
			    if ((this.m_OnEventTrapUserAccessRecordDelegate != null)) {
				    this.m_OnEventTrapUserAccessRecordDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, flag, wsUserID, wsCardNo,
					    lUserType, lVerifyMode, wsTime, lFeatrueLen, lSn, lReqLenth, lVerifyResult, lIdentifyType, lSimilarity, wsPhotoFile);
			    }
			    else {
				    return ;
			    }
	    }

	    /// <summary>
	    /// Eight values, all ints after wsIp. The four trailing ints are lEmStatus, lIoState,
	    /// lEmCancel and lEnable, in that order.
	    /// </summary>
	    public void OnEventTrapUdisHeatBeat(string wsIp, int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lEmStatus, int lIoState, int lEmCancel, int lEnable) {
		    if ((this.m_OnEventTrapUdisHeatBeatDelegate != null)) {
			    this.m_OnEventTrapUdisHeatBeatDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lEmStatus, lIoState, lEmCancel, lEnable);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Five values. wsIntErVal is passed as a single string, and nothing here splits or parses
	    /// it.
	    /// </summary>
	    public void OnEventTrapIntErLockEvent(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, string wsIntErVal) {
		    if ((this.m_OnEventTrapIntErLockEventDelegate != null)) {
			    this.m_OnEventTrapIntErLockEventDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, wsIntErVal);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Forwards the four leading values only.
	    /// </summary>
	    public void OnEventSetSrvRepond(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId) {
		    if ((this.m_OnEventSetSrvRepondDelegate != null)) {
			    this.m_OnEventSetSrvRepondDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values, passed to its own field.
	    /// </summary>
	    public void OnEventSetLockTimeout(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId) {
		    if ((this.m_OnEventSetLockTimeoutDelegate != null)) {
			    this.m_OnEventSetLockTimeoutDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four values. The matching read, OnEventGetLockMainStat, adds lockmainstat.
	    /// </summary>
	    public void OnEventSetLockMainStat(string wsIp, int dwWebberHandle, int dwStuSchoolId, int dwMsgId) {
		    if ((this.m_OnEventSetLockMainStatDelegate != null)) {
			    this.m_OnEventSetLockMainStatDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// lockmainstat is the fifth value. OnEventTrapLockMainStat further down has the same list
	    /// but a separate field.
	    /// </summary>
	    public void OnEventGetLockMainStat(string wsIp, int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lockmainstat) {
		    if ((this.m_OnEventGetLockMainStatDelegate != null)) {
			    this.m_OnEventGetLockMainStatDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lockmainstat);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Seven values. dwIpValue is an int, distinct from the wsIp string at the head of the
	    /// list, and dwSchoolId is a second school value after dwStuSchoolId.
	    /// </summary>
	    public void OnEventCurrencyInterFaceReBoot(string wsIp,int dwWebberHandle,int dwStuSchoolId, int dwMsgId, int dwIpValue, int dwSchoolId, int dwDevceId) {
		    if ((this.m_OnEventCurrencyInterFaceReBootDelegate != null)) {
			    this.m_OnEventCurrencyInterFaceReBootDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, dwIpValue, dwSchoolId, dwDevceId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Five values. wsfeaReplyData is handed over as one string without parsing.
	    /// </summary>
	    public void OnEventCurrencyInterFace(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, string wsfeaReplyData) {
		    if ((this.m_OnEventCurrencyInterFaceDelegate != null)) {
			    this.m_OnEventCurrencyInterFaceDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, wsfeaReplyData);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values. It is a different method from OnEventTrapUploadMagentic further
	    /// down, and each reads its own field.
	    /// </summary>
	    public void OnEventTrapUpLoadMgAlarm(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId) {
		    if ((this.m_OnEventTrapUpLoadMgAlarmDelegate != null)) {
			    this.m_OnEventTrapUpLoadMgAlarmDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Fourteen values. wsProperty sits between lVerifyType and lVerifyStat, and wsUserID comes
	    /// last, after wsCurrentTime.
	    /// </summary>
	    public void OnEventTrapDZAccess(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId,
		    int lVerifyType, string wsProperty, int lVerifyStat,int lSubCode,
		    int lOpenDoorTime,int lRecognizeTimeCost,int lAccessAttempts,int lSimilarity,
		    string wsCurrentTime, string wsUserID) {
			    if ((this.m_OnEventTrapDZAccessDelegate != null)) {
				    this.m_OnEventTrapDZAccessDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId,lVerifyType, wsProperty, lVerifyStat, lSubCode,
				    lOpenDoorTime, lRecognizeTimeCost, lAccessAttempts, lSimilarity, wsCurrentTime, wsUserID);
			    }
			    else {
				    return ;
			    }
	    }

	    /// <summary>
	    /// Six values. The string wsIpValue and the int dwPort follow dwMsgId, and neither is
	    /// checked here.
	    /// </summary>
	    public void OnEventGetIpPort(string wsIp,int dwWebberHandle, int dwStuSchoolId,
		    int dwMsgId, string wsIpValue, int dwPort) {
			    if ((this.m_OnEventGetIpPortDelegate != null)) {
				    this.m_OnEventGetIpPortDelegate(wsIp, dwWebberHandle, dwStuSchoolId,
				    dwMsgId, wsIpValue, dwPort);
			    }
			    else {
				    return ;
			    }
	    }

	    /// <summary>
	    /// Seventeen values. Longitude and latitude arrive as strings here, unlike
	    /// OnEventGetGPSInfo, which passes doubles, so no numeric conversion happens on this path.
	    /// </summary>
	    public void OnEventCTrapAccessWithCardNo_GPS(string wsIp,int dwWebberHandle, int dwStuSchoolId,
		    int dwMsgId,  int lVerifyType, string wsProperty,
		    string wsCardNo, int lVerifyStat, int lSubCode,
		    int lTigFlag, string wsCurrentTime, string wsLongitude,
		    string wsLatitude, int nYYSQMID, int nYYSQMSY,
		    int lSimilarity, string wsUserID) {
	    if ((this.m_OnEventCTrapAccessWithCardNo_GPSDelegate != null)) {
		    this.m_OnEventCTrapAccessWithCardNo_GPSDelegate(wsIp, dwWebberHandle, dwStuSchoolId,
			    dwMsgId,  lVerifyType, wsProperty,
			    wsCardNo, lVerifyStat, lSubCode,
			    lTigFlag, wsCurrentTime, wsLongitude,
			    wsLatitude, nYYSQMID, nYYSQMSY,
			    lSimilarity, wsUserID);
	    }
	    else {
		    return ;
	    }
    }

	    /// <summary>
	    /// Eighteen values. dbDate is a string and comes after the two coordinate strings.
	    /// </summary>
	    public void OnEventCGetSingleUserSuccessAccessWithCardNo_GPS(string wsIp,int dwWebberHandle,
		    int dwStuSchoolId, int dwMsgId, int lMainId, int lSubId, int lRecIndex, string wsCardNo, string wsUserID, int lUserName,
		    int lUserPrivilege, int lEnable,
		    string wsLongitude, string wsLatitude, string dbDate,
		    int lVolumnLimit, int lCardIsValid, string wsBox) {
	    if ((this.m_OnEventCGetSingleUserSuccessAccessWithCardNo_GPSDelegate != null)) {
		    this.m_OnEventCGetSingleUserSuccessAccessWithCardNo_GPSDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId, lSubId, lRecIndex, wsCardNo, wsUserID,lUserName,
			    lUserPrivilege, lEnable, wsLongitude, wsLatitude, dbDate, lVolumnLimit, lCardIsValid, wsBox);
	    }
	    else {
		    return ;
	    }
    }

	    /// <summary>
	    /// Parameter list matches the single-user GPS variant exactly; only the target field
	    /// differs.
	    /// </summary>
	    public void OnEventCGetAllUsersAccessWithCardNo_GPS(string wsIp,int dwWebberHandle,
		    int dwStuSchoolId, int dwMsgId, int lMainId, int lSubId, int lRecIndex, string wsCardNo, string wsUserID,  int lUserName,
		    int lUserPrivilege, int lEnable,
		    string wsLongitude, string wsLatitude, string dbDate,
		    int lVolumnLimit, int lCardIsValid, string wsBox) {
	    if ((this.m_OnEventCGetAllUsersAccessWithCardNo_GPSDelegate != null)) {
		    this.m_OnEventCGetAllUsersAccessWithCardNo_GPSDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId, lSubId, lRecIndex, wsCardNo, wsUserID,
			    lUserName,
			    lUserPrivilege, lEnable, wsLongitude, wsLatitude, dbDate, lVolumnLimit, lCardIsValid, wsBox);
	    }
	    else {
		    return ;
	    }
    }

	    /// <summary>
	    /// Five values. lparam is forwarded as received, so a 2 from the caller stays 2.
	    /// </summary>
	    public void OnEventTrapUploadMagentic(string wsIp, int dwWebberHandle,
		    int dwStuSchoolId, int dwMsgId, int lparam) {
	    if ((this.m_OnEventTrapUploadMagenticDelegate != null)) {
		    this.m_OnEventTrapUploadMagenticDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lparam);
	    }
	    else {
		    return ;
	    }
    }

	    /// <summary>
	    /// Fourteen values. lVerifyStat comes before wsProperty here, the reverse of
	    /// OnEventTrapDZAccess and OnEventCTrapAccess, so a handler written for one will not fit
	    /// the other's delegate.
	    /// </summary>
	    public void OnEventCTrapAccess_EX(string wsIp,int dwWebberHandle, int dwStuSchoolId,
		    int dwMsgId, int lVerifyType, int lVerifyStat, string wsProperty,
		    int lSubCode,
		    int lOpenDoorTime, int lRecognizeTimeCost,
		    int lAccessAttempts, int lSimilarity, int lLookType,
		    string wsCurrentTime) {
	    if ((this.m_OnEventCTrapAccess_EXDelegate != null)) {
		    this.m_OnEventCTrapAccess_EXDelegate(wsIp, dwWebberHandle, dwStuSchoolId,
			    dwMsgId, lVerifyType, lVerifyStat, wsProperty,
			    lSubCode,
			    lOpenDoorTime, lRecognizeTimeCost,
			    lAccessAttempts, lSimilarity, lLookType,
			    wsCurrentTime);
	    }
	    else {
		    return ;
	    }
    }

	    /// <summary>
	    /// Fourteen values. Compared with OnEventTrapAddUser, it adds lParam after lSubId.
	    /// </summary>
	    public void OnEventTrapAddUser_EX(string wsIp,int dwWebberHandle, int dwStuSchoolId,
		    int dwMsgId, int lMainId, int lSubId, int lParam,
		    string wsUserID, string wsUserName, int lUserPrv,
		    int lVerifyMode, string wsCardNo,
		    int lUserType, string wsPhotoFile) {
	    if ((this.m_OnEventTrapAddUser_EXDelegate != null)) {
		    this.m_OnEventTrapAddUser_EXDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId, lSubId, lParam, wsUserID, wsUserName,
			    lUserPrv, lVerifyMode, wsCardNo,
			    lUserType, wsPhotoFile);
	    }
	    else {
		    return ;
	    }
    }

	    /// <summary>
	    /// Seven values. lParam follows lMainId and lSubId, one more value than OnEventTrapDelUser.
	    /// </summary>
	    public void OnEventTrapDelUser_EX(string wsIp,int dwWebberHandle, int dwStuSchoolId,
		    int dwMsgId, int lMainId, int lSubId, int lParam) {
	    if ((this.m_OnEventTrapDelUser_EXDelegate != null)) {
		    this.m_OnEventTrapDelUser_EXDelegate(wsIp, dwWebberHandle, dwStuSchoolId,
			    dwMsgId, lMainId, lSubId, lParam);
	    }
	    else {
		    return ;
	    }
    }

	    /// <summary>
	    /// Same fourteen-value list as OnEventTrapAddUser_EX, forwarded to a separate field.
	    /// </summary>
	    public void OnEventTrapModUser_EX(string wsIp, int dwWebberHandle, int dwStuSchoolId,
		    int dwMsgId, int lMainId, int lSubId, int lParam,
		    string wsUserID, string wsUserName, int lUserPrv,
		    int lVerifyMode, string wsCardNo,
		    int lUserType, string wsPhotoFile) {
	    if ((this.m_OnEventTrapModUser_EXDelegate != null)) {
		    this.m_OnEventTrapModUser_EXDelegate(wsIp, dwWebberHandle, dwStuSchoolId,
			    dwMsgId, lMainId, lSubId, lParam,
			    wsUserID, wsUserName, lUserPrv,
			    lVerifyMode, wsCardNo,
			    lUserType, wsPhotoFile);
	    }
	    else {
		    return ;
	    }
    }
        
	    /// <summary>
	    /// Seven values. wsUserID comes before lMainId here, and wsCardNo comes last.
	    /// </summary>
	    public void OnEventTrapFeatrueCardNo(string wsIp, int dwWebberHandle, int dwStuSchoolId,
		    int dwMsgId, string wsUserID, int lMainId, string wsCardNo) {
		    if ((this.m_OnEventTrapFeatrueCardNoDelegate != null)) {
			    this.m_OnEventTrapFeatrueCardNoDelegate(wsIp, dwWebberHandle, dwStuSchoolId,
				    dwMsgId, wsUserID, lMainId, wsCardNo);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Five values with lparam last, passed on without checking.
	    /// </summary>
	    public void OnEventSetStudentNO(string wsIp, int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lparam) {
		    if ((this.m_OnEventSetStudentNODelegate != null)) {
			    this.m_OnEventSetStudentNODelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lparam);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values only.
	    /// </summary>
	    public void OnEventSetRecogMode(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId)
	    {
		    if ((this.m_OnEventSetRecogModeDelegate != null)) {
			    this.m_OnEventSetRecogModeDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }
        
	    /// <summary>
	    /// Same five-value list as OnEventGetLockMainStat. The two stay apart only because each
	    /// reads its own field.
	    /// </summary>
	    public void OnEventTrapLockMainStat(string wsIp, int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lockmainstat) {
		    if ((this.m_OnEventTrapLockMainStatDelegate != null)) {
			    this.m_OnEventTrapLockMainStatDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lockmainstat);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Six values. The string wsStatus comes before the int lParam.
	    /// </summary>
	    public void OnEventTrapUdisMcuStat(string wsIp, int dwWebberHandle, int dwStuSchoolId, int dwMsgId, string wsStatus, int lParam) {
		    if ((this.m_OnEventTrapUdisMcuStatDelegate != null)) {
			    this.m_OnEventTrapUdisMcuStatDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, wsStatus, lParam);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values. The matching get method adds wsValue.
	    /// </summary>
	    public void OnEventSetCustomInfo(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId) {
		    if ((this.m_OnEventSetCustomInfoDelegate != null)) {
			    this.m_OnEventSetCustomInfoDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// wsValue is the fifth value and is forwarded without parsing.
	    /// </summary>
	    public void OnEventGetCustomInfo(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, string wsValue) {
		    if ((this.m_OnEventGetCustomInfoDelegate != null)) {
			    this.m_OnEventGetCustomInfoDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, wsValue);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values, nothing more.
	    /// </summary>
	    public void OnEventSetMachineInfo(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventSetMachineInfoDelegate != null)) {
			    this.m_OnEventSetMachineInfoDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Eight values. wsRemainDays is a string, not a number, and lkeyvalue is the only int
	    /// among the trailing four.
	    /// </summary>
	    public void OnEventGetMachineInfo(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId,
		    string wsMachineNumber, string wsRegisterState, int lkeyvalue, string wsRemainDays){
		    if ((this.m_OnEventGetMachineInfoDelegate != null)) {
			    this.m_OnEventGetMachineInfoDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId,
				    wsMachineNumber, wsRegisterState, lkeyvalue, wsRemainDays);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values with no further payload.
	    /// </summary>
	    public void OnEventTrapNetOnOff(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventTrapNetOnOffDelegate != null)) {
			    this.m_OnEventTrapNetOnOffDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Six values. lIndex comes before wsUserList, which arrives as one string.
	    /// </summary>
	    public void OnEventGetUserList(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lIndex, string wsUserList){
		    if ((this.m_OnEventGetUserListDelegate != null)) {
			    this.m_OnEventGetUserListDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lIndex, wsUserList);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Six values ending with two ints, lLFMState then lLFMTrainState.
	    /// </summary>
	    public void OnEventGetLFMModelLib(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lLFMState, int lLFMTrainState){
		    if ((this.m_OnEventGetLFMModelLibDelegate != null)) {
			    this.m_OnEventGetLFMModelLibDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lLFMState, lLFMTrainState);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Five values with lState last.
	    /// </summary>
	    public void OnEventLfmTrain(string wsIp,int dwWebberHandle, int dwStuSchoolId,  int dwMsgId, int lState){
		    if ((this.m_OnEventLfmTrainDelegate != null)) {
			    this.m_OnEventLfmTrainDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lState);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values, still including wsIp.
	    /// </summary>
	    public void OnEventUsbDeviceConnect(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventUsbDeviceConnectDelegate != null)) {
			    this.m_OnEventUsbDeviceConnectDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values; the get counterpart below carries the flags.
	    /// </summary>
	    public void OnEventSetAutoSleepSwitch(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventSetAutoSleepSwitchDelegate != null)) {
			    this.m_OnEventSetAutoSleepSwitchDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Eight values, the last four of type bool, so the delegate must take bool in those
	    /// positions, not int.
	    /// </summary>
	    public void OnEventGetAutoSleepSwitch(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, bool lpEnable,  bool lpWiFiEnable,  bool pCanVol,   bool pCanScreen){
		    if ((this.m_OnEventGetAutoSleepSwitchDelegate != null)) {
			    this.m_OnEventGetAutoSleepSwitchDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lpEnable, lpWiFiEnable, pCanVol, pCanScreen);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Six values. The int lSrvIp comes before the string wsUserID.
	    /// </summary>
	    public void OnEventGetUserPassword(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lSrvIp, string wsUserID) {
		    if ((this.m_OnEventGetUserPasswordDelegate != null)) {
			    this.m_OnEventGetUserPasswordDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lSrvIp, wsUserID);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Five values ending with lSrvIp.
	    /// </summary>
	    public void OnEventSetUserPassword(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lSrvIp){
		    if ((this.m_OnEventSetUserPasswordDelegate != null)) {
			    this.m_OnEventSetUserPasswordDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lSrvIp);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Same five-value types as OnEventSetUserPassword, but routed through a separate field.
	    /// </summary>
	    public void OnEventAddUserAndFeature(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lSrvIp){
		    if ((this.m_OnEventAddUserAndFeatureDelegate != null)) {
			    this.m_OnEventAddUserAndFeatureDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lSrvIp);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Eleven values. lParam follows dwMsgId, and no user id string is passed, only wsUserName.
	    /// </summary>
	    public void OnEventEnrollUserWithCard(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lParam
		    , string wsUserName, int lUserPrv, string wsCardNo
		    , int lVerifyMode, int lUserType, string wsPhotoFile) {
			    if ((this.m_OnEventEnrollUserWithCardDelegate != null)) {
				    this.m_OnEventEnrollUserWithCardDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId,
					    lParam, wsUserName, lUserPrv, wsCardNo, lVerifyMode,
					    lUserType, wsPhotoFile);
			    }
			    else {
				    return ;
			    }
	    }

	    /// <summary>
	    /// Five values. value is forwarded as an int, so 1 arrives as 1.
	    /// </summary>
	    public void OnEventGetUpLoadSwitch(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int value){
		    if ((this.m_OnEventGetUpLoadSwitchDelegate != null)) {
			    this.m_OnEventGetUpLoadSwitchDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, value);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values.
	    /// </summary>
	    public void OnEventSetUpLoadSwitch(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventSetUpLoadSwitchDelegate != null)) {
			    this.m_OnEventSetUpLoadSwitchDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Twenty values: the four leading ones and sixteen ints in pairs, week1value1 and
	    /// week1value2 through week8value1 and week8value2.
	    /// </summary>
	    public void OnEventGetForbitCheckIn(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId
		    , int week1value1,int week1value2,
		    int week2value1,int week2value2,
		    int week3value1,int week3value2,
		    int week4value1,int week4value2	,
		    int week5value1,int week5value2	,
		    int week6value1,int week6value2	,
		    int week7value1,int week7value2	,
		    int week8value1,int week8value2)
	    {
		    if ((this.m_OnEventGetForbitCheckInDelegate != null)) {
			    this.m_OnEventGetForbitCheckInDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId,
				    week1value1, week1value2, week2value1, week2value2, week3value1, week3value2, week4value1,week4value2,
				    week5value1, week5value2, week6value1, week6value2, week7value1, week7value2, week8value1, week8value2);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values; the get counterpart carries the sixteen week values.
	    /// </summary>
	    public void OnEventSetForbitCheckIn(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventSetForbitCheckInDelegate != null)) {
			    this.m_OnEventSetForbitCheckInDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Eleven values. lUserName is an int, and wsUserNamevalue is the string next to it.
	    /// </summary>
	    public void OnEventTrapEnroll(string wsIp, int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lMainId, string wsUserID,
		    int lUserName, string wsUserNamevalue, int lUserPrv, string wsCardNo,
		    int lUserType) {
			    if ((this.m_OnEventTrapEnrollDelegate != null)) {
				    this.m_OnEventTrapEnrollDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId, wsUserID,
					    lUserName, wsUserNamevalue, lUserPrv, wsCardNo,
					    lUserType);
			    }
			    else {
				    return ;
			    }
	    }

	    /// <summary>
	    /// Fourteen values. Here the string name comes before the int lUserName, the opposite of
	    /// OnEventTrapEnroll.
	    /// </summary>
	    public void OnEventGetSingleUserInfoAndFeature(string wsIp,int dwWebberHandle, int dwStuSchoolId,
		    int dwMsgId, int lMainId, int lSubId, string wsUserID, string wsUserNamevalue, int lUserName, int lUserPrv,
		    int lVerifyMode, string wsCardNo, int lpUserType, string wsPhotoFile){
		    if ((this.m_OnEventGetSingleUserInfoAndFeatureDelegate != null)) {
			    this.m_OnEventGetSingleUserInfoAndFeatureDelegate(wsIp, dwWebberHandle, dwStuSchoolId,
				    dwMsgId, lMainId, lSubId, wsUserID, wsUserNamevalue, lUserName, lUserPrv,
				    lVerifyMode, wsCardNo, lpUserType, wsPhotoFile);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Five values ending with lMainId.
	    /// </summary>
	    public void OnEventTrapEnrollEvent(string wsIp,int dwWebberHandle,
		    int dwStuSchoolId, int dwMsgId, int lMainId) {
				    if ((this.m_OnEventTrapEnrollEventDelegate != null)) {
					    this.m_OnEventTrapEnrollEventDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId);
				    }
				    else {
					    return ;
				    }
	    }
        
	    /// <summary>
	    /// Five values, with wsWorkSiteName as a single string.
	    /// </summary>
	    public void OnEventGetWorkSiteName(string wsIp, int dwWebberHandle, int dwStuSchoolId, 
		    int dwMsgId, string wsWorkSiteName) {
			    if ((this.m_OnEventGetWorkSiteNameDelegate != null)) {
				    this.m_OnEventGetWorkSiteNameDelegate(wsIp, dwWebberHandle, dwStuSchoolId, 
					    dwMsgId, wsWorkSiteName);
			    }
			    else {
				    return ;
			    }
	    }
        
	    /// <summary>
	    /// Four leading values.
	    /// </summary>
	    public void OnEventSetWorkSiteName(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventSetWorkSiteNameDelegate != null)) {
			    this.m_OnEventSetWorkSiteNameDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Sixteen values. lWorkState is an int between wsPhotoFile and wsWorkSiteName.
	    /// </summary>
	    public void OnEventGetWorkSiteUserInfo(string wsIp,int dwWebberHandle, int dwStuSchoolId,
		    int dwMsgId, int lMainId, int lSubId, int lRecIndex, int lUserCount, string wsUserId,
		    string wsUserName, int lEnable, int lUserType, string wsCardNo,
		    string wsPhotoFile, int lWorkState, string wsWorkSiteName) {
			    if ((this.m_OnEventGetWorkSiteUserInfoDelegate != null)) {
				    this.m_OnEventGetWorkSiteUserInfoDelegate(wsIp, dwWebberHandle, dwStuSchoolId,
					    dwMsgId, lMainId, lSubId, lRecIndex, lUserCount, wsUserId,
					    wsUserName, lEnable, lUserType, wsCardNo,
					    wsPhotoFile, lWorkState, wsWorkSiteName);
			    }
			    else {
				    return ;
			    }
	    }
        
	    /// <summary>
	    /// Fourteen values. wsDt is a string, not a DateTime, and nothing here parses it.
	    /// </summary>
	    public void OnEventGetSingleUserInfoWithCardPeriod(string wsIp,int dwWebberHandle, int dwStuSchoolId,
		    int dwMsgId, int lMainId, int lSubId, string wsUserId,
		    string wsUserName, string wsCardNo, string wsDt,
		    int lStatus, int lTransactionValue,  int lTransactionValue1,string wsPhotoFile) {
			    if ((this.m_OnEventGetSingleUserInfoWithCardPeriodDelegate != null)) {
				    this.m_OnEventGetSingleUserInfoWithCardPeriodDelegate(wsIp, dwWebberHandle, dwStuSchoolId,
					    dwMsgId, lMainId, lSubId, wsUserId,
					    wsUserName, wsCardNo, wsDt,
					    lStatus, lTransactionValue,  lTransactionValue1, wsPhotoFile);
			    }
			    else {
				    return ;
			    }
	    }

	    /// <summary>
	    /// Sixteen values: the single-user card-period list plus lRecIndex and lUserCount after
	    /// lSubId.
	    /// </summary>
	    public void OnEventGetAllUsersInfoWithCardPeriod(string wsIp,int dwWebberHandle, int dwStuSchoolId,
		    int dwMsgId, int lMainId, int lSubId, int lRecIndex, int lUserCount,
		    string wsUserId, string wsUserName, string wsCardNo, string wsDt,
		    int lStatus, int lTransactionValue,  int lTransactionValue1, string wsPhotoFile) {
			    if ((this.m_OnEventGetAllUsersInfoWithCardPeriodDelegate != null)) {
				    this.m_OnEventGetAllUsersInfoWithCardPeriodDelegate(wsIp, dwWebberHandle, dwStuSchoolId,
					    dwMsgId, lMainId, lSubId, lRecIndex, lUserCount,
					    wsUserId, wsUserName, wsCardNo, wsDt,
					    lStatus, lTransactionValue,  lTransactionValue1, wsPhotoFile);
			    }
			    else {
				    return ;
			    }
	    }

	    /// <summary>
	    /// Four leading values; the by-user-id variant below has the same shape.
	    /// </summary>
	    public void OnEventModifyCardPeriodByCardNo(string wsIp, int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventModifyCardPeriodByCardNoDelegate != null)) {
			    this.m_OnEventModifyCardPeriodByCardNoDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Same four-value shape as the by-card-number variant, with its own field.
	    /// </summary>
	    public void OnEventModifyCardPeriodByUserId(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventModifyCardPeriodByUserIdDelegate != null)) {
			    this.m_OnEventModifyCardPeriodByUserIdDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Six values. wsCardNo and wsCardPer are both strings, in that order.
	    /// </summary>
	    public void OnEventGetCardPeriodByCardNo(string wsIp,int dwWebberHandle, int dwStuSchoolId,
		    int dwMsgId, string wsCardNo, string wsCardPer){
			    if ((this.m_OnEventGetCardPeriodByCardNoDelegate != null)) {
				    this.m_OnEventGetCardPeriodByCardNoDelegate(wsIp, dwWebberHandle, dwStuSchoolId,
					    dwMsgId, wsCardNo, wsCardPer);
			    }
			    else {
				    return ;
			    }
	    }

	    /// <summary>
	    /// Same types as the by-card-number getter, with wsUserId in place of wsCardNo.
	    /// </summary>
	    public void OnEventGetCardPeriodByUserId(string wsIp,int dwWebberHandle, int dwStuSchoolId,
		    int dwMsgId, string wsUserId, string wsCardPer){
			    if ((this.m_OnEventGetCardPeriodByUserIdDelegate != null)) {
				    this.m_OnEventGetCardPeriodByUserIdDelegate(wsIp, dwWebberHandle, dwStuSchoolId,
					    dwMsgId, wsUserId, wsCardPer);
			    }
			    else {
				    return ;
			    }
	    }

	    /// <summary>
	    /// Five values, with wsCardNo as the only payload.
	    /// </summary>
	    public void OnEventTrapReadCardNo(string wsIp,int dwWebberHandle, int dwStuSchoolId,
		    int dwMsgId, string wsCardNo) {
			    if ((this.m_OnEventTrapReadCardNoDelegate != null)) {
				    this.m_OnEventTrapReadCardNoDelegate(wsIp, dwWebberHandle, dwStuSchoolId,
					    dwMsgId, wsCardNo);
			    }
			    else {
				    return ;
			    }
	    }

	    /// <summary>
	    /// Four leading values.
	    /// </summary>
	    public void OnEventSetAutoOpenDoor(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventSetAutoOpenDoorDelegate != null)) {
			    this.m_OnEventSetAutoOpenDoorDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Eight values. Four ints follow dwMsgId: effectValue, effectDay, beginTimeHour,
	    /// endTimeHour.
	    /// </summary>
	    public void OnEventGetAutoOpenDoor(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, 
		    int effectValue, int effectDay, int beginTimeHour, int endTimeHour){
		    if ((this.m_OnEventGetAutoOpenDoorDelegate != null)) {
			    this.m_OnEventGetAutoOpenDoorDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId,
				    effectValue, effectDay, beginTimeHour, endTimeHour);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Fourteen values. lRelTime and wsExtra1 sit between wsCardNo and lUserType.
	    /// </summary>
	    public void OnEventTrapEnrollWith2DBarCode(string wsIp, int dwWebberHandle, int dwStuSchoolId, int dwMsgId,
		    int lMainId, string wsUserID, string wsUserName, int lUserPrv, int lVerifyMode, string wsCardNo,
		    int lRelTime, string wsExtra1, int lUserType, string wsPhotoFile ){
		    if ((this.m_OnEventTrapEnrollWith2DBarCodeDelegate != null)) {
			    this.m_OnEventTrapEnrollWith2DBarCodeDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId, wsUserID, wsUserName,
				    lUserPrv, lVerifyMode, wsCardNo, lRelTime, wsExtra1, lUserType, wsPhotoFile);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Six values: the string wsUserNO, then lUserType.
	    /// </summary>
	    public void OnEventTrapFeature2DBarCode(string wsIp,int dwWebberHandle, int dwStuSchoolId,
		    int dwMsgId, string wsUserNO, int lUserType){
		    if ((this.m_OnEventTrapFeature2DBarCodeDelegate != null)) {
			    this.m_OnEventTrapFeature2DBarCodeDelegate(wsIp, dwWebberHandle, dwStuSchoolId,
				    dwMsgId, wsUserNO, lUserType);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// There is no wsIp at all. The list starts with dwWebberHandle, so the delegate's first
	    /// parameter is an int, and the thirteen values follow in order.
	    /// </summary>
	    public void OnEventCGetAllUsersFromUsbFile_EX(int dwWebberHandle, int dwStuSchoolId,
		    int dwMsgId, int lMainId, int lSubId, string path, 
		    string wsUserID, int lUserName, int lUserPrivilege, int lCardIsValid, string wsCardNo,
		    int nTimeZone, string wsPhotoFile) {
			    if ((this.m_OnEventCGetAllUsersFromUsbFile_EXDelegate != null)) {
				    this.m_OnEventCGetAllUsersFromUsbFile_EXDelegate(dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId, lSubId, path, wsUserID,
					    lUserName, lUserPrivilege, lCardIsValid, wsCardNo, nTimeZone, wsPhotoFile);
			    }
			    else {
				    return ;
			    }
	    }

	    /// <summary>
	    /// Fourteen values. Compared with OnEventCTrapAccess, wsCardNo is inserted between
	    /// wsProperty and lVerifyStat.
	    /// </summary>
	    public void OnEventCTrapAccessWithCardNo(string wsIp,int dwWebberHandle, int dwStuSchoolId,
		    int dwMsgId, int lVerifyType, string wsProperty, 
		    string wsCardNo, int lVerifyStat, int lSubCode, int lOpenDoorTime,
		    int lRecognizeTimeCost, int lAccessAttempts, int lSimilarity, string wsCurrentTime){
		    if ((this.m_OnEventCTrapAccessWithCardNoDelegate != null)) {
			    this.m_OnEventCTrapAccessWithCardNoDelegate(wsIp, dwWebberHandle, dwStuSchoolId,
				    dwMsgId, lVerifyType, wsProperty,
				    wsCardNo, lVerifyStat, lSubCode, lOpenDoorTime,
				    lRecognizeTimeCost, lAccessAttempts, lSimilarity, wsCurrentTime);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Fifteen values. wsCardNo comes before wsUserID, and there is no lTimeZone.
	    /// </summary>
	    public void OnEventCGetAllUsersAccessWithCardNo(string wsIp, int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lMainId, int lSubId, int lRecIndex, 
		    string wsCardNo, string wsUserID, int lUserName, int lUserPrivilege, 
		    int lEnable, int lVolumnLimit, int lCardIsValid, string wsBox) {
			    if ((this.m_OnEventCGetAllUsersAccessWithCardNoDelegate != null)) {
				    this.m_OnEventCGetAllUsersAccessWithCardNoDelegate(wsIp, dwWebberHandle,
					    dwStuSchoolId, dwMsgId, lMainId, lSubId, lRecIndex, wsCardNo, wsUserID, lUserName, lUserPrivilege, 
					    lEnable, lVolumnLimit, lCardIsValid, wsBox);
			    }
			    else {
				    return ;
			    }
	    }
        
	    /// <summary>
	    /// Same fifteen-value list as OnEventCGetAllUsersAccessWithCardNo, with a separate field.
	    /// </summary>
	    public void OnEventCGetAllUsersNoUploadAccessWithCardNo(string wsIp, int dwWebberHandle, 
		    int dwStuSchoolId, int dwMsgId, int lMainId, int lSubId, int lRecIndex, 
		    string wsCardNo, string wsUserID, int lUserName, int lUserPrivilege, 
		    int lEnable, int lVolumnLimit, int lCardIsValid, string wsBox) {
			    if ((this.m_OnEventCGetAllUsersNoUploadAccessWithCardNoDelegate != null)) {
				    this.m_OnEventCGetAllUsersNoUploadAccessWithCardNoDelegate(wsIp, dwWebberHandle,
					    dwStuSchoolId, dwMsgId, lMainId, lSubId, lRecIndex, wsCardNo, wsUserID, lUserName, lUserPrivilege, 
					    lEnable, lVolumnLimit, lCardIsValid, wsBox);
			    }
			    else {
				    return ;
			    }
	    }

	    /// <summary>
	    /// Ten values. lpUserName here is a string in the last position, unlike the int lpUserName
	    /// in other handlers.
	    /// </summary>
	    public void OnEventVerifyUserWithName(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lMainId, 
		    int lUserId, int lVeriyPass, int lpMaxGrayVaule, int lpScoreFaceOne, string lpUserName){
		    if ((this.m_OnEventVerifyUserWithNameDelegate != null)) {
			    this.m_OnEventVerifyUserWithNameDelegate(wsIp, dwWebberHandle, dwStuSchoolId,
				    dwMsgId, lMainId, 
				    lUserId, lVeriyPass, lpMaxGrayVaule, lpScoreFaceOne, lpUserName);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Five values, with lpTypeValues as an int.
	    /// </summary>
	    public void OnEventGetGPSOnLine(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lpTypeValues){
		    if ((this.m_OnEventGetGPSOnLineDelegate != null)) {
			    this.m_OnEventGetGPSOnLineDelegate(wsIp, dwWebberHandle, dwStuSchoolId,
				    dwMsgId, lpTypeValues);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Seven values. Three doubles follow in the order latitude, longitude, altitude.
	    /// </summary>
	    public void OnEventGetGPSInfo(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId,
		    double lpLatitude, double lpLongitude, double lpAltitude){
		    if ((this.m_OnEventGetGPSInfoDelegate != null)) {
			    this.m_OnEventGetGPSInfoDelegate(wsIp, dwWebberHandle, dwStuSchoolId,
				    dwMsgId, lpLatitude, lpLongitude, lpAltitude);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Eighteen values. dblLongitude comes before dblLatitude, the opposite of
	    /// OnEventGetGPSInfo, and since both are doubles a swap would compile.
	    /// </summary>
	    public void OnEventGetUserRecordGPS(string wsIp, int dwWebberHandle, int dwStuSchoolId,
		    int dwMsgId, int lMainId, int lSubId, int lRecIndex, string wsCardNo, int lUserName, int lUserPrivilege,
		    int lEnable, string wsUserID, string wsDate, double dblLongitude, double dblLatitude, int lVolumnLimit, int lCardIsValid, string wsBox){
		    if ((this.m_OnEventGetUserRecordGPSDelegate != null)) {
			    this.m_OnEventGetUserRecordGPSDelegate(wsIp, dwWebberHandle, dwStuSchoolId,
				    dwMsgId, lMainId, lSubId, lRecIndex, wsCardNo, lUserName, lUserPrivilege,
				    lEnable, wsUserID, wsDate, dblLongitude, dblLatitude, lVolumnLimit, lCardIsValid, wsBox);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Same eighteen-value list as OnEventGetUserRecordGPS, routed to its own field.
	    /// </summary>
	    public void OnEventTrapUserRecordGPS(string wsIp,int dwWebberHandle, int dwStuSchoolId,
		    int dwMsgId, int lMainId, int lSubId, int lRecIndex, string wsCardNo, int lUserName, int lUserPrivilege,
		    int lEnable, string wsUserID, string wsDate, double dblLongitude, double dblLatitude, int lVolumnLimit, int lCardIsValid, string wsBox){
		    if ((this.m_OnEventTrapUserRecordGPSDelegate != null)) {
			    this.m_OnEventTrapUserRecordGPSDelegate(wsIp, dwWebberHandle, dwStuSchoolId,
				    dwMsgId, lMainId, lSubId, lRecIndex, wsCardNo, lUserName, lUserPrivilege,
				    lEnable, wsUserID, wsDate, dblLongitude, dblLatitude, lVolumnLimit, lCardIsValid, wsBox);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values.
	    /// </summary>
	    public void OnEventSetGPSOnLine(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventSetGPSOnLineDelegate != null)) {
			    this.m_OnEventSetGPSOnLineDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values; OnEventGetGPSInfo is the read with coordinates.
	    /// </summary>
	    public void OnEventSetGPSInfo(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventSetGPSInfoDelegate != null)) {
			    this.m_OnEventSetGPSInfoDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Same fifteen-value list as OnEventCGetAllUsersAccessWithCardNo.
	    /// </summary>
	    public void OnEventCGetSingleUserSuccessAccessWithCardNo(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lMainId, int lSubId, int lRecIndex, 
		    string wsCardNo, string wsUserID, int lUserName, int lUserPrivilege, 
		    int lEnable, int lVolumnLimit, int lCardIsValid, string wsBox){
		    if ((this.m_OnEventCGetSingleUserSuccessAccessWithCardNoDelegate != null)) {
			    this.m_OnEventCGetSingleUserSuccessAccessWithCardNoDelegate(wsIp, dwWebberHandle, 
				    dwStuSchoolId, dwMsgId, lMainId, lSubId, lRecIndex, wsCardNo, wsUserID, lUserName, lUserPrivilege, 
				    lEnable, lVolumnLimit, lCardIsValid, wsBox);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Six values: the int flag, then wsUserID.
	    /// </summary>
	    public void OnEventTrapUserCheck(string wsIp,int dwWebberHandle, int dwStuSchoolId,
		    int dwMsgId, int flag, string wsUserID){
		    if ((this.m_OnEventTrapUserCheckDelegate != null)) {
			    this.m_OnEventTrapUserCheckDelegate(wsIp, dwWebberHandle, dwStuSchoolId,
				    dwMsgId, flag, wsUserID);
		    }
		    else 
		    {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values.
	    /// </summary>
	    public void OnEventPutServerReq(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventPutServerReqDelegate != null)) {
			    this.m_OnEventPutServerReqDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Thirteen values. wsUserId, wsUserName and wsCardNo are three strings in a row.
	    /// </summary>
	    public void OnEventGetUserInfo2(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lMainId, int lSubId,
		    string wsUserId, string wsUserName, string wsCardNo, int lUserPrivilege, int lVerifyMode,
		    int lUserType, string wsPhotoFile){
		    if ((this.m_OnEventGetUserInfo2Delegate != null)) {
			    this.m_OnEventGetUserInfo2Delegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId, lSubId,
				    wsUserId, wsUserName, wsCardNo, lUserPrivilege, lVerifyMode, lUserType, wsPhotoFile);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values; OnEventGetIpPort is the read counterpart.
	    /// </summary>
	    public void OnEventSetIpPort(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventSetIpPortDelegate != null)) {
			    this.m_OnEventSetIpPortDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Fifteen values. lReleTime sits where the single-user form has lUserType.
	    /// </summary>
	    public void OnEventGetAllUsersInfo2(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lMainId, int lSubId,
		    int lRecIndex, int lUserCount, string wsUserId, string wsUserName, string wsCardNo, int lUserPrivilege,
		    int lVerifyMode, int lReleTime, string wsPhotoFile){
		    if ((this.m_OnEventGetAllUsersInfo2Delegate != null)) {
			    this.m_OnEventGetAllUsersInfo2Delegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId, lSubId,
				    lRecIndex, lUserCount, wsUserId, wsUserName, wsCardNo, lUserPrivilege, lVerifyMode, lReleTime, wsPhotoFile);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Thirteen values, one fewer than the _EX form because there is no lParam.
	    /// </summary>
	    public void OnEventTrapAddUser(string wsIp, int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lMainId, int lSubId,
		    string wsUserID, string wsUserName, int lUserPrv, int lVerifyMode, string wsCardNo,
		    int lUserType, string wsPhotoFile){
		    if ((this.m_OnEventTrapAddUserDelegate != null)) {
			    this.m_OnEventTrapAddUserDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId, lSubId,
				    wsUserID, wsUserName, lUserPrv, lVerifyMode, wsCardNo, lUserType, wsPhotoFile);
		    }
		    else 
		    {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Six values ending with lMainId and lSubId.
	    /// </summary>
	    public void OnEventTrapDelUser(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lMainId, int lSubId){
		    if ((this.m_OnEventTrapDelUserDelegate != null)) {
			    this.m_OnEventTrapDelUserDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId, lSubId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values.
	    /// </summary>
	    public void OnEventPutShowInfoResult(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventPutShowInfoResultDelegate != null)) {
			    this.m_OnEventPutShowInfoResultDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values; the get counterpart adds value.
	    /// </summary>
	    public void OnEventSetWebberSwitch(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventSetWebberSwitchDelegate != null)) {
			    this.m_OnEventSetWebberSwitchDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Five values, with value as an int.
	    /// </summary>
	    public void OnEventGetWebberSwitch(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int value){
		    if ((this.m_OnEventGetWebberSwitchDelegate != null)) {
			    this.m_OnEventGetWebberSwitchDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, value);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values.
	    /// </summary>
	    public void OnEventPutAccessTimePeriod(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventPutAccessTimePeriodDelegate != null)) {
			    this.m_OnEventPutAccessTimePeriodDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Thirty-three values: the four leading ones, begin and end hour and minute for six groups
	    /// (00 and 1 to 5), then five validate ints for groups 1 to 5 only. Group 00 has no
	    /// validate value.
	    /// </summary>
	    public void OnEventGetAccessTimePeriod(string wsIp, int dwWebberHandle, int dwStuSchoolId, int dwMsgId, 
		    int nTimeGroup00_Begin_nHour, int nTimeGroup00_Begin_nMinute, int nTimeGroup00_End_nHour, int nTimeGroup00_End_nMinute,
		    int nTimeGroup1_Begin_nHour, int nTimeGroup1_Begin_nMinute, int nTimeGroup1_End_nHour, int nTimeGroup1_End_nMinute,
		    int nTimeGroup2_Begin_nHour, int nTimeGroup2_Begin_nMinute, int nTimeGroup2_End_nHour, int nTimeGroup2_End_nMinute,
		    int nTimeGroup3_Begin_nHour, int nTimeGroup3_Begin_nMinute, int nTimeGroup3_End_nHour, int nTimeGroup3_End_nMinute,
		    int nTimeGroup4_Begin_nHour, int nTimeGroup4_Begin_nMinute, int nTimeGroup4_End_nHour, int nTimeGroup4_End_nMinute,
		    int nTimeGroup5_Begin_nHour, int nTimeGroup5_Begin_nMinute, int nTimeGroup5_End_nHour, int nTimeGroup5_End_nMinute,
		    int nTimeGroup1_Validate, int nTimeGroup2_Validate,  int nTimeGroup3_Validate,  int nTimeGroup4_Validate,  int nTimeGroup5_Validate){
		    if ((this.m_OnEventGetAccessTimePeriodDelegate != null)) {
			    this.m_OnEventGetAccessTimePeriodDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId,
				    nTimeGroup00_Begin_nHour, nTimeGroup00_Begin_nMinute, nTimeGroup00_End_nHour, nTimeGroup00_End_nMinute,
				    nTimeGroup1_Begin_nHour, nTimeGroup1_Begin_nMinute, nTimeGroup1_End_nHour, nTimeGroup1_End_nMinute,
				    nTimeGroup2_Begin_nHour, nTimeGroup2_Begin_nMinute, nTimeGroup2_End_nHour, nTimeGroup2_End_nMinute,
				    nTimeGroup3_Begin_nHour, nTimeGroup3_Begin_nMinute, nTimeGroup3_End_nHour, nTimeGroup3_End_nMinute,
				    nTimeGroup4_Begin_nHour, nTimeGroup4_Begin_nMinute, nTimeGroup4_End_nHour, nTimeGroup4_End_nMinute,
				    nTimeGroup5_Begin_nHour, nTimeGroup5_Begin_nMinute, nTimeGroup5_End_nHour, nTimeGroup5_End_nMinute,
				    nTimeGroup1_Validate, nTimeGroup2_Validate,  nTimeGroup3_Validate,  nTimeGroup4_Validate,  nTimeGroup5_Validate);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values.
	    /// </summary>
	    public void OnEventSetAccessGroup(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventSetAccessGroupDelegate != null)) {
			    this.m_OnEventSetAccessGroupDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Eight values: three ntimegroup ints, then nCombIndex.
	    /// </summary>
	    public void OnEventGetAccessGroup(string wsIp, int dwWebberHandle, int dwStuSchoolId,
		    int dwMsgId, int ntimegroup1, int ntimegroup2, int ntimegroup3, int nCombIndex){
		    if ((this.m_OnEventGetAccessGroupDelegate != null)) {
			    this.m_OnEventGetAccessGroupDelegate(wsIp, dwWebberHandle, dwStuSchoolId,
				    dwMsgId, ntimegroup1, ntimegroup2, ntimegroup3, nCombIndex);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values.
	    /// </summary>
	    public void OnEventSetAccessGroupUserInfo(string wsIp, int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventSetAccessGroupUserInfoDelegate != null)) {
			    this.m_OnEventSetAccessGroupUserInfoDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Twelve values. pCanRemoteOpenDoor is a bool in the seventh position, and body is the
	    /// only string among the trailing values.
	    /// </summary>
	    public void OnEventGetAccessGroupUserInfo(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, 
		    int pCombIndex, int pTimezoneCheck, bool pCanRemoteOpenDoor, int pOpenLockDelay, int pCloseLockDelay, int pbugOpenLockDelay, string body, int pUserType){
		    if ((this.m_OnEventGetAccessGroupUserInfoDelegate != null)) {
			    this.m_OnEventGetAccessGroupUserInfoDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, pCombIndex, pTimezoneCheck, 
				    pCanRemoteOpenDoor, pOpenLockDelay, pCloseLockDelay, pbugOpenLockDelay, body, pUserType);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values.
	    /// </summary>
	    public void OnEventSetAccessUnlockComb(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventSetAccessUnlockCombDelegate != null)) {
			    this.m_OnEventSetAccessUnlockCombDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Ten values: pCombIndex as an int, followed by five bools.
	    /// </summary>
	    public void OnEventGetAccessUnlockComb(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId,
		    int pCombIndex, bool pCombCanUnlock, bool bCombUnlockStatus, bool btimezoneCombStatus, bool bThreeDayCombStatus,bool bUnlockDelayCombStatus){
		    if ((this.m_OnEventGetAccessUnlockCombDelegate != null)) {
			    this.m_OnEventGetAccessUnlockCombDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, 
				    pCombIndex, pCombCanUnlock, bCombUnlockStatus, btimezoneCombStatus, bThreeDayCombStatus, bUnlockDelayCombStatus);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values.
	    /// </summary>
	    public void OnEventSetAccessLockDelay(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventSetAccessLockDelayDelegate != null)) {
			    this.m_OnEventSetAccessLockDelayDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Five values. Several getters here name their fifth int lampvalues, so it is the field
	    /// read, not the argument name, that decides which handler runs.
	    /// </summary>
	    public void OnEventGetAccessLockDelay(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lampvalues){
		    if ((this.m_OnEventGetAccessLockDelayDelegate != null)) {
			    this.m_OnEventGetAccessLockDelayDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lampvalues);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values; OnEventGetAccessDoorDelay is the read counterpart.
	    /// </summary>
	    public void OnEventSetAccessDoorDelay(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventSetAccessDoorDelayDelegate != null)) {
			    this.m_OnEventSetAccessDoorDelayDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Five values, with lampvalues last.
	    /// </summary>
	    public void OnEventGetAccessMagneticType(string wsIp, int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lampvalues){
		    if ((this.m_OnEventGetAccessMagneticTypeDelegate != null)) {
			    this.m_OnEventGetAccessMagneticTypeDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lampvalues);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values.
	    /// </summary>
	    public void OnEventSetAccessMagneticType(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventSetAccessMagneticTypeDelegate != null)) {
			    this.m_OnEventSetAccessMagneticTypeDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Five values, with lampvalues as the only payload.
	    /// </summary>
	    public void OnEventGetAccessAlarmDelay(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lampvalues){
		    if ((this.m_OnEventGetAccessAlarmDelayDelegate != null)) {
			    this.m_OnEventGetAccessAlarmDelayDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lampvalues);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values.
	    /// </summary>
	    public void OnEventSetAccessAlarmDelay(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventSetAccessAlarmDelayDelegate != null)) {
			    this.m_OnEventSetAccessAlarmDelayDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Six values: two ints, lampvalues then lampvalues1.
	    /// </summary>
	    public void OnEventGetAccessUnlockPattern(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lampvalues, int lampvalues1){
		    if ((this.m_OnEventGetAccessUnlockPatternDelegate != null)) {
			    this.m_OnEventGetAccessUnlockPatternDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lampvalues, lampvalues1);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values.
	    /// </summary>
	    public void OnEventSetAccessUnlockPattern(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventSetAccessUnlockPatternDelegate != null)) {
			    this.m_OnEventSetAccessUnlockPatternDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values.
	    /// </summary>
	    public void OnEventSetAccessDuressAlarm(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventSetAccessDuressAlarmDelegate != null)) {
			    this.m_OnEventSetAccessDuressAlarmDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Five values, with lampvalues last.
	    /// </summary>
	    public void OnEventGetAccessDuressAlarm(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lampvalues){
		    if ((this.m_OnEventGetAccessDuressAlarmDelegate != null)) {
			    this.m_OnEventGetAccessDuressAlarmDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lampvalues);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Five values, forwarded to the sneak-back field.
	    /// </summary>
	    public void OnEventGetAccessSneakBack(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lampvalues){
		    if ((this.m_OnEventGetAccessSneakBackDelegate != null)) {
			    this.m_OnEventGetAccessSneakBackDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lampvalues);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values.
	    /// </summary>
	    public void OnEventSetAccessSneakBack(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventSetAccessSneakBackDelegate != null)) {
			    this.m_OnEventSetAccessSneakBackDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values, with no get counterpart in this class.
	    /// </summary>
	    public void OnEventSetAccessAlarmDisable(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventSetAccessAlarmDisableDelegate != null)) {
			    this.m_OnEventSetAccessAlarmDisableDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Five values, with lampvalues last.
	    /// </summary>
	    public void OnEventGetAccessDoorDelay(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lampvalues){
		    if ((this.m_OnEventGetAccessDoorDelayDelegate != null)) {
			    this.m_OnEventGetAccessDoorDelayDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lampvalues);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Twelve values. Both the int lUserID and the string wsUserId are carried.
	    /// </summary>
	    public void OnEventGetLogSys(string wsIp, int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lMainId, int lSubId, int lRecIndex, int lUserID,
		    string wsUserId, int lAction, int lActionStatue, string wsLogTime){
		    if ((this.m_OnEventGetLogSysDelegate != null)) {
			    this.m_OnEventGetLogSysDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId, lSubId, lRecIndex, lUserID,
				    wsUserId, lAction, lActionStatue, wsLogTime);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Fourteen values. lMac is an int, placed just before wsLogTime.
	    /// </summary>
	    public void OnEventGetLogMan(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lMainId, int lSubId, int lRecInde, int lUserId,
		    string wsUserId, string wsUserName, int lAction, int lActionStatue, int lMac, string wsLogTime){
		    if ((this.m_OnEventGetLogManDelegate != null)) {
			    this.m_OnEventGetLogManDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId, lSubId, lRecInde, lUserId,
				    wsUserId, wsUserName, lAction, lActionStatue, lMac, wsLogTime);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Thirty-three values. lExtra1 to lExtra7 are seven ints in a row after wsProperty, and
	    /// the last three values are the strings wsLandMark, wsSignature, wsWorkNumber.
	    /// </summary>
	    public void OnEventGetLogAccess(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lMainId, int lSubId, int lRecInde, int lUserId,
		    int lVerifyType, int lVerifyState, int lSubCode, int lIsDuress, int lReservedCode, string wsUserId, int lAccessMode, int lReserved, 
		    int lOpenDoorTime, int lRecognizeTimeCost, int lAccessAttempts,  int lSimilarity, string wsProperty,
		    int lExtra1, int lExtra2, int lExtra3, int lExtra4, int lExtra5, int lExtra6, int lExtra7,
		    string wsCurrentTime, string wsVerifyReulst
		    , string wsLandMark, string wsSignature, string wsWorkNumber){
		    if ((this.m_OnEventGetLogAccessDelegate != null)) {
			    this.m_OnEventGetLogAccessDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId, lSubId, lRecInde, lUserId,
				    lVerifyType, lVerifyState, lSubCode, lIsDuress, lReservedCode, wsUserId, lAccessMode, lReserved,
				    lOpenDoorTime, lRecognizeTimeCost, lAccessAttempts,  lSimilarity, wsProperty,
				    lExtra1, lExtra2, lExtra3, lExtra4, lExtra5, lExtra6, lExtra7,
				    wsCurrentTime, wsVerifyReulst
				    , wsLandMark, wsSignature, wsWorkNumber);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Five values with lparam last.
	    /// </summary>
	    public void OnEventSetUserDelByCardNO(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lparam){
		    if ((this.m_OnEventSetUserDelByCardNODelegate != null)) {
			    this.m_OnEventSetUserDelByCardNODelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lparam);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values.
	    /// </summary>
	    public void OnEventSetSysSignType(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventSetSysSignTypeDelegate != null)) {
			    this.m_OnEventSetSysSignTypeDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Thirteen values: a bool, then eight strings as begin/end pairs numbered 0 to 3.
	    /// </summary>
	    public void OnEventGetSysSingType(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, bool pCanSign, string BeginTime0,
		    string EndTime0, string BeginTime1, string EndTime1, string BeginTime2, string EndTime2, string BeginTime3, string EndTime3){
		    if ((this.m_OnEventGetSysSingTypeDelegate != null)) {
			    this.m_OnEventGetSysSingTypeDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, pCanSign, BeginTime0, EndTime0,
				    BeginTime1, EndTime1, BeginTime2, EndTime2, BeginTime3, EndTime3);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values.
	    /// </summary>
	    public void OnEventSetSysPostType(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventSetSysPostTypeDelegate != null)) {
			    this.m_OnEventSetSysPostTypeDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Fifteen values. No user id is passed; wsProperty follows dwMsgId directly.
	    /// </summary>
	    public void OnEventTrapRecordQDB(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, string wsProperty, 
		    int lVerifyType, int lVerifyStat, int lOpenDoorTime,
		    int lRecognizeTimeCost, int lAccessAttempts, int lSimilarity, string wsCurrentTime, 
		    int lIsUpload, int lSendState, int lHaveSnapFile){
		    if ((this.m_OnEventTrapRecordQDBDelegate != null)) {
			    this.m_OnEventTrapRecordQDBDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, wsProperty, lVerifyType, lVerifyStat, lOpenDoorTime,
				    lRecognizeTimeCost, lAccessAttempts, lSimilarity, wsCurrentTime, lIsUpload, lSendState, lHaveSnapFile);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Six values ending with two ints, lThreshold1 then lThreshold2.
	    /// </summary>
	    public void OnEventGetDetailQDB(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lThreshold1, int lThreshold2){
		    if ((this.m_OnEventGetDetailQDBDelegate != null)) {
			    this.m_OnEventGetDetailQDBDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lThreshold1, lThreshold2);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Same thirteen-value types as OnEventGetSysSingType, routed to a different field.
	    /// </summary>
	    public void OnEventGetSysPostType(string wsIp, int dwWebberHandle, int dwStuSchoolId, int dwMsgId, bool pCanPost, string BeginTime0,
		    string EndTime0, string BeginTime1, string EndTime1, string BeginTime2, string EndTime2, string BeginTime3, string EndTime3){
		    if ((this.m_OnEventGetSysPostTypeDelegate != null)) {
			    this.m_OnEventGetSysPostTypeDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, pCanPost, BeginTime0, EndTime0,
				    BeginTime1, EndTime1, BeginTime2, EndTime2, BeginTime3, EndTime3);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Nine values. After lMain and lSub come three strings.
	    /// </summary>
	    public void OnEventCGetDeviceVersion(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId,
		    int lMain, int lSub, string MachineType, string AppVersion, string FirmwareVersion){
		    if ((this.m_OnEventCGetDeviceVersionDelegate != null)) {
			    this.m_OnEventCGetDeviceVersionDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId,
				    lMain, lSub, MachineType, AppVersion, FirmwareVersion);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Eight values. DeviceTime is a string, and lRtcInit is the int between it and
	    /// sSerialNumber.
	    /// </summary>
	    public void OnEventCGetDeviceTime(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lParam,
		    string DeviceTime, int lRtcInit, string sSerialNumber){
		    if ((this.m_OnEventCGetDeviceTimeDelegate != null)) {
			    this.m_OnEventCGetDeviceTimeDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lParam,
				    DeviceTime, lRtcInit, sSerialNumber);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Twelve values, identical in layout to OnEventCGetSingleUserBox.
	    /// </summary>
	    public void OnEventCGetSingleUserInfo(string wsIp,int dwWebberHandle, int dwStuSchoolId, 
		    int dwMsgId, int lMainId, int lSubId, string Box, string wsUserID, int lUserName, 
		    int lUserPrivilege, int lEnable, string wsBox) {
			    if ((this.m_OnEventCGetSingleUserInfoDelegate != null)) {
				    this.m_OnEventCGetSingleUserInfoDelegate(wsIp, dwWebberHandle, dwStuSchoolId, 
					    dwMsgId, lMainId, lSubId, Box, wsUserID, lUserName, lUserPrivilege, lEnable,
					    wsBox);
			    }
			    else {
				    return ;
			    }
	    }

	    /// <summary>
	    /// Fourteen values, identical in layout to OnEventGetAllUsersNoChineseName.
	    /// </summary>
	    public void OnEventCGetAllUsersInfo(string wsIp,int dwWebberHandle, int dwStuSchoolId, 
		    int dwMsgId, int lMainId, int lSubId, int lRecIndex, int lTotalCount, string Box, string wsUserID, 
		    int lUserName, int lUserPrivilege, int lEnable, string wsBox) {
			    if ((this.m_OnEventCGetAllUsersInfoDelegate != null)) {
				    this.m_OnEventCGetAllUsersInfoDelegate(wsIp, dwWebberHandle, dwStuSchoolId, 
					    dwMsgId, lMainId, lSubId, lRecIndex, lTotalCount, Box, wsUserID, lUserName, lUserPrivilege, lEnable,
					    wsBox);
			    }
			    else {
				    return ;
			    }
	    }

	    /// <summary>
	    /// Eight values, with the Box string last after lParam.
	    /// </summary>
	    public void OnEventCGetSingleUserFeature(string wsIp,int dwWebberHandle, int dwStuSchoolId, 
		    int dwMsgId, int lMainId, int lSubId, int lParam, string Box) {
			    if ((this.m_OnEventCGetSingleUserFeatureDelegate != null)) {
				    this.m_OnEventCGetSingleUserFeatureDelegate(wsIp, dwWebberHandle, dwStuSchoolId, 
					    dwMsgId, lMainId, lSubId, lParam, Box);
			    }
			    else {
				    return ;
			    }
	    }
        
	    /// <summary>
	    /// Fourteen values. It has neither lUserId nor lTimeZone, unlike the QDB single-user form.
	    /// </summary>
	    public void OnEventCGetSingleUserSuccessAccess(string wsIp,int dwWebberHandle, int dwStuSchoolId, 
		    int dwMsgId, int lMainId, int lSubId, int lRecIndex, string Box, 
		    int lUserName, int lUserPrivilege, int lEnable, int lVolumnLimit, 
		    int lCardIsValid, string wsBox) {
			    if ((this.m_OnEventCGetSingleUserSuccessAccessDelegate != null)) {
				    this.m_OnEventCGetSingleUserSuccessAccessDelegate(wsIp, dwWebberHandle, dwStuSchoolId, 
					    dwMsgId, lMainId, lSubId, lRecIndex, Box, lUserName, lUserPrivilege, 
					    lEnable, lVolumnLimit, lCardIsValid, wsBox);
			    }
			    else {
				    return ;
			    }
	    }

	    /// <summary>
	    /// Same fourteen-value list as OnEventCGetSingleUserSuccessAccess.
	    /// </summary>
	    public void OnEventCGetAllUsersAccess(string wsIp,int dwWebberHandle, int dwStuSchoolId, 
		    int dwMsgId, int lMainId, int lSubId, int lRecIndex, string Box, 
		    int lUserName, int lUserPrivilege, int lEnable, int lVolumnLimit, 
		    int lCardIsValid, string wsBox) {
			    if ((this.m_OnEventCGetAllUsersAccessDelegate != null)) {
				    this.m_OnEventCGetAllUsersAccessDelegate(wsIp, dwWebberHandle, dwStuSchoolId, 
					    dwMsgId, lMainId, lSubId, lRecIndex, Box, lUserName, lUserPrivilege, 
					    lEnable, lVolumnLimit, lCardIsValid, wsBox);
			    }
			    else {
				    return ;
			    }
	    }

	    /// <summary>
	    /// Same list again. Only the field read separates failed-access records from the other two.
	    /// </summary>
	    public void OnEventCGetAllUsersFailAccess(string wsIp,int dwWebberHandle, int dwStuSchoolId, 
		    int dwMsgId, int lMainId, int lSubId, int lRecIndex, string Box, 
		    int lUserName, int lUserPrivilege, int lEnable, int lVolumnLimit, 
		    int lCardIsValid, string wsBox) {
			    if ((this.m_OnEventCGetAllUsersFailAccessDelegate != null)) {
				    this.m_OnEventCGetAllUsersFailAccessDelegate(wsIp, dwWebberHandle, dwStuSchoolId, 
					    dwMsgId, lMainId, lSubId, lRecIndex, Box, lUserName, lUserPrivilege, 
					    lEnable, lVolumnLimit, lCardIsValid, wsBox);
			    }
			    else {
				    return ;
			    }
	    }

	    /// <summary>
	    /// Five values ending with lMainId.
	    /// </summary>
	    public void OnEventCAddUserInfo(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lMainId){
		    if ((this.m_OnEventCAddUserInfoDelegate != null)) {
			    this.m_OnEventCAddUserInfoDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Five values, the same shape as OnEventCAddUserInfo.
	    /// </summary>
	    public void OnEventCModifyUserInfo(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lMainId){
		    if ((this.m_OnEventCModifyUserInfoDelegate != null)) {
			    this.m_OnEventCModifyUserInfoDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Five values ending with lMainId.
	    /// </summary>
	    public void OnEventCDelSingleUser(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lMainId){
		    if ((this.m_OnEventCDelSingleUserDelegate != null)) {
			    this.m_OnEventCDelSingleUserDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values, with no lMainId.
	    /// </summary>
	    public void OnEventCDelAllUsers(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventCDelAllUsersDelegate != null)) {
			    this.m_OnEventCDelAllUsersDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Five values ending with lMainId.
	    /// </summary>
	    public void OnEventCModifyUserFeature(string wsIp, int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lMainId){
		    if ((this.m_OnEventCModifyUserFeatureDelegate != null)) {
			    this.m_OnEventCModifyUserFeatureDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Eleven values, the same layout as OnEventEnrollUserWithName.
	    /// </summary>
	    public void OnEventCGenPhotoAndFeature(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, 
		    int lMainId, string lpUserID, int lpUserName, string wsUserName, int lpUserPrivilege, int lUserType, string wsPhotoFile){
		    if ((this.m_OnEventCGenPhotoAndFeatureDelegate != null)) {
			    this.m_OnEventCGenPhotoAndFeatureDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, 
				    lMainId, lpUserID, lpUserName, wsUserName, lpUserPrivilege, lUserType, wsPhotoFile);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Eleven values. boxLength and szBox are forwarded as a pair; this method does not compare
	    /// them.
	    /// </summary>
	    public void OnEventCEnrollUser(string wsIp, int dwWebberHandle, int dwStuSchoolId, int dwMsgId,
		    int lMainId, string lpUserID, int lpUserName, string wsUserName, int lpUserPrivilege,
		    int boxLength, string szBox){
		    if ((this.m_OnEventCEnrollUserDelegate != null)) {
			    this.m_OnEventCEnrollUserDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId,
				    lMainId, lpUserID, lpUserName, wsUserName, lpUserPrivilege,
				    boxLength, szBox);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Ten values. sbox is the only string after wsIp.
	    /// </summary>
	    public void OnEventCVerifyUserDownload(string wsIp, int dwWebberHandle, int dwStuSchoolId, int dwMsgId,
		    int lMainId, int lUserId, int lVeriyPass, int lMaxGrayVaule, int lScoreFaceOne,
		    string sbox){
		    if ((this.m_OnEventCVerifyUserDownloadDelegate != null)) {
			    this.m_OnEventCVerifyUserDownloadDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId,
				    lMainId, lUserId, lVeriyPass, lMaxGrayVaule, lScoreFaceOne,
				    sbox);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Same ten-value list as OnEventCVerifyUserDownload, with a separate field.
	    /// </summary>
	    public void OnEventCVerifyUser(string wsIp, int dwWebberHandle,
		    int dwStuSchoolId, int dwMsgId, int lMainId, int lUserId, int lVeriyPass,
		    int lMaxGrayVaule, int lScoreFaceOne, string sbox){
		    if ((this.m_OnEventCVerifyUserDelegate != null)) {
			    this.m_OnEventCVerifyUserDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId,
				    lMainId, lUserId, lVeriyPass, lMaxGrayVaule, lScoreFaceOne, sbox);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Ten values. wsCurrentTime is the last value, after four ints.
	    /// </summary>
	    public void OnEventCTrap(string wsIp,int dwWebberHandle, int dwStuSchoolId,
		    int dwMsgId, int lMainId, int lSubId, int lRecordIndex, 
		    int lNeedWriError, int lHaveClearAll, string wsCurrentTime){
		    if ((this.m_OnEventCTrapDelegate != null)) {
			    this.m_OnEventCTrapDelegate(wsIp, dwWebberHandle, dwStuSchoolId,
				    dwMsgId, lMainId, lSubId, lRecordIndex,
				    lNeedWriError, lHaveClearAll, wsCurrentTime);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Five values ending with lMainId.
	    /// </summary>
	    public void OnEventCDelUserAccess(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lMainId){
		    if ((this.m_OnEventCDelUserAccessDelegate != null)) {
			    this.m_OnEventCDelUserAccessDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Eleven values. LogBuffer comes between lSubId and lRecIndex, and wsOriIP is last.
	    /// </summary>
	    public void OnEventCGetSystemLog(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId,
		    int lMainId, int lSubId, string LogBuffer, int lRecIndex, int lOpCode, 
		    string wsCurrentTime, string wsOriIP){
		    if ((this.m_OnEventCGetSystemLogDelegate != null)) {
			    this.m_OnEventCGetSystemLogDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId,
				    lMainId, lSubId, LogBuffer, lRecIndex, lOpCode, wsCurrentTime, wsOriIP);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values; OnEventCGetDeviceTime is the read counterpart.
	    /// </summary>
	    public void OnEventCSetDeviceTime(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventCSetDeviceTimeDelegate != null)) {
			    this.m_OnEventCSetDeviceTimeDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values.
	    /// </summary>
	    public void OnEventCDisconnect(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventCDisconnectDelegate != null)) {
			    this.m_OnEventCDisconnectDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Fourteen values, all ints after wsIp: lMainId, then nine values from lUsbOrNet to
	    /// lCheckFlag.
	    /// </summary>
	    public void OnEventCTransparencyTransmitData(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lMainId,
		    int lUsbOrNet, int lExtBoardAddr, int lExtBoardCom, int lExtBusCom, int extReaderAddr, 
		    int lExtReaderCom, int lExtSubType, int lRetValue, int lCheckFlag){
		    if ((this.m_OnEventCTransparencyTransmitDataDelegate != null)) {
			    this.m_OnEventCTransparencyTransmitDataDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId,
				    lUsbOrNet, lExtBoardAddr, lExtBoardCom, lExtBusCom, extReaderAddr, 
				    lExtReaderCom, lExtSubType, lRetValue, lCheckFlag);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Five values, with dwLParam as an int.
	    /// </summary>
	    public void OnEventCGetDoorSensorStatus(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int dwLParam){
		    if ((this.m_OnEventCGetDoorSensorStatusDelegate != null)) {
			    this.m_OnEventCGetDoorSensorStatusDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, dwLParam);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Named without the Event prefix, unlike the other methods here. It forwards five values
	    /// with status last.
	    /// </summary>
	    public void OnTrapCDoorSensorStatus(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int status){
		    if ((this.m_OnTrapCDoorSensorStatusDelegate != null)) {
			    this.m_OnTrapCDoorSensorStatusDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, status);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Six values. DeviceIp is a string and DevicePort is an int.
	    /// </summary>
	    public void OnEventCConnect(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId,
		    string DeviceIp, int DevicePort){
		    if ((this.m_OnEventCConnectDelegate != null)) {
			    this.m_OnEventCConnectDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId,
				    DeviceIp, DevicePort);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Six values, with lpErrText as a string after lMainId.
	    /// </summary>
	    public void OnEventCErrorNotify(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, 
		    int lMainId, string lpErrText){
		    if ((this.m_OnEventCErrorNotifyDelegate != null)) {
			    this.m_OnEventCErrorNotifyDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, 
				    lMainId, lpErrText);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Thirteen values, in the order lVerifyType, wsProperty, lVerifyStat.
	    /// </summary>
	    public void OnEventCTrapAccess(string wsIp,int dwWebberHandle, int dwStuSchoolId,
		    int dwMsgId, int lVerifyType, string wsProperty, int lVerifyStat, int lSubCode,
		    int lOpenDoorTime, int lRecognizeTimeCost, int lAccessAttempts, int lSimilarity, string wsCurrentTime){
		    if ((this.m_OnEventCTrapAccessDelegate != null)) {
			    this.m_OnEventCTrapAccessDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId,
				    lVerifyType, wsProperty, lVerifyStat, lSubCode,
				    lOpenDoorTime, lRecognizeTimeCost, lAccessAttempts, lSimilarity, wsCurrentTime);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Six values: lMainId, then wsCardNo.
	    /// </summary>
	    public void OnEventCTrapUserIdAndCardNo(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lMainId,
		    string wsCardNo){
		    if ((this.m_OnEventCTrapUserIdAndCardNoDelegate != null)) {
			    this.m_OnEventCTrapUserIdAndCardNoDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId ,lMainId,
				    wsCardNo);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Seven values: lMainId, lUserId, then wsCardNo.
	    /// </summary>
	    public void OnEventCTrapUserOrTempExist(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lMainId,
		    int lUserId, string wsCardNo){
		    if ((this.m_OnEventCTrapUserOrTempExistDelegate != null)) {
			    this.m_OnEventCTrapUserOrTempExistDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId, 
				    lUserId, wsCardNo);
		    }
		    else {
			    return ;
		    }
	    }	    

	    /// <summary>
	    /// Five values, with lParam as the only payload.
	    /// </summary>
	    public void OnEventCGetRecogResultTime(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lParam){
		    if ((this.m_OnEventCGetRecogResultTimeDelegate != null)) {
			    this.m_OnEventCGetRecogResultTimeDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lParam);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values.
	    /// </summary>
	    public void OnEventCSetRecogResultTime(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventCSetRecogResultTimeDelegate != null)) {
			    this.m_OnEventCSetRecogResultTimeDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Five values, with lParam last.
	    /// </summary>
	    public void OnEventCGetRecogProcessTime(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lParam){
		    if ((this.m_OnEventCGetRecogProcessTimeDelegate != null)) {
			    this.m_OnEventCGetRecogProcessTimeDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lParam);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values.
	    /// </summary>
	    public void OnEventCSetRecogProcessTime(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventCSetRecogProcessTimeDelegate != null)) {
			    this.m_OnEventCSetRecogProcessTimeDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Five values, with lParam last.
	    /// </summary>
	    public void OnEventCGetDelSdCardThreshold(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lParam){
		    if ((this.m_OnEventCGetDelSdCardThresholdDelegate != null)) {
			    this.m_OnEventCGetDelSdCardThresholdDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lParam);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values.
	    /// </summary>
	    public void OnEventCSetDelSdCardThreshold(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventCSetDelSdCardThresholdDelegate != null)) {
			    this.m_OnEventCSetDelSdCardThresholdDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Five values. lParam is passed as an int, so a count of 0 arrives as 0.
	    /// </summary>
	    public void OnEventCGetAccessRecordCount(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lParam){
		    if ((this.m_OnEventCGetAccessRecordCountDelegate != null)) {
			    this.m_OnEventCGetAccessRecordCountDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lParam);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values; OnEventGetAudio is the read counterpart.
	    /// </summary>
	    public void OnEventCSetAudio(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventCSetAudioDelegate != null)) {
			    this.m_OnEventCSetAudioDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values; OnEventGetNet is the read counterpart.
	    /// </summary>
	    public void OnEventCSetNet(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventCSetNetDelegate != null)) {
			    this.m_OnEventCSetNetDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values, with no get counterpart in this class.
	    /// </summary>
	    public void OnEventCSetWiegandIn(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventCSetWiegandInDelegate != null)) {
			    this.m_OnEventCSetWiegandInDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values; OnEventGetWiegandOut is the read counterpart.
	    /// </summary>
	    public void OnEventCSetWiegandOut(string wsIp, int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventCSetWiegandOutDelegate != null)) {
			    this.m_OnEventCSetWiegandOutDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values.
	    /// </summary>
	    public void OnEventCSetDoorDelay(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventCSetDoorDelayDelegate != null)) {
			    this.m_OnEventCSetDoorDelayDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values.
	    /// </summary>
	    public void OnEventCSetIOConfig(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventCSetIOConfigDelegate != null)) {
			    this.m_OnEventCSetIOConfigDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values.
	    /// </summary>
	    public void OnEventCSetBell(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventCSetBellDelegate != null)) {
			    this.m_OnEventCSetBellDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values; OnEventGetRing carries the ring data.
	    /// </summary>
	    public void OnEventCSetRing(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventCSetRingDelegate != null)) {
			    this.m_OnEventCSetRingDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values.
	    /// </summary>
	    public void OnEventCSetDeviceSyncMode(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventCSetDeviceSyncModeDelegate != null)) {
			    this.m_OnEventCSetDeviceSyncModeDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values.
	    /// </summary>
	    public void OnEventCSetAttendInterval(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventCSetAttendIntervalDelegate != null)) {
			    this.m_OnEventCSetAttendIntervalDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values.
	    /// </summary>
	    public void OnEventCSetFunctionKeys(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventCSetFunctionKeysDelegate != null)) {
			    this.m_OnEventCSetFunctionKeysDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values.
	    /// </summary>
	    public void OnEventCSetLockShellAlarm(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventCSetLockShellAlarmDelegate != null)) {
			    this.m_OnEventCSetLockShellAlarmDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values; OnEventGetAutoSleep carries the settings.
	    /// </summary>
	    public void OnEventCSetAutoSleep(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventCSetAutoSleepDelegate != null)) {
			    this.m_OnEventCSetAutoSleepDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values.
	    /// </summary>
	    public void OnEventCSetScreenSaver(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventCSetScreenSaverDelegate != null)) {
			    this.m_OnEventCSetScreenSaverDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values.
	    /// </summary>
	    public void OnEventCSetShowTimeMode(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventCSetShowTimeModeDelegate != null)) {
			    this.m_OnEventCSetShowTimeModeDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values.
	    /// </summary>
	    public void OnEventCSetRecogThreshold(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventCSetRecogThresholdDelegate != null)) {
			    this.m_OnEventCSetRecogThresholdDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values.
	    /// </summary>
	    public void OnEventCSetSafeConfig(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventCSetSafeConfigDelegate != null)) {
			    this.m_OnEventCSetSafeConfigDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values.
	    /// </summary>
	    public void OnEventCSetScreenCalib(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventCSetScreenCalibDelegate != null)) {
			    this.m_OnEventCSetScreenCalibDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values.
	    /// </summary>
	    public void OnEventCSetHumanSense(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventCSetHumanSenseDelegate != null)) {
			    this.m_OnEventCSetHumanSenseDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values.
	    /// </summary>
	    public void OnEventCSystemRenew(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventCSystemRenewDelegate != null)) {
			    this.m_OnEventCSystemRenewDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values; OnEventGetLanguage is the read counterpart.
	    /// </summary>
	    public void OnEventCSetLanguage(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventCSetLanguageDelegate != null)) {
			    this.m_OnEventCSetLanguageDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Seven values: lParam, lMicrophone, lLoudspeaker, all ints.
	    /// </summary>
	    public void OnEventGetAudio(string wsIp, int dwWebberHandle, int dwStuSchoolId, int dwMsgId, 
		    int lParam, int lMicrophone, int lLoudspeaker){
		    if ((this.m_OnEventGetAudioDelegate != null)) {
			    this.m_OnEventGetAudioDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, 
				    lParam, lMicrophone, lLoudspeaker);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Eight values. The ports wsnLocalPort and wsnWebPort arrive as strings, not ints.
	    /// </summary>
	    public void OnEventGetNet(string wsIp, int dwWebberHandle, int dwStuSchoolId,
		    int dwMsgId, string wsnLocalIp, string wsnLocalPort, string wsnWebIp, string wsnWebPort){
		    if ((this.m_OnEventGetNetDelegate != null)) {
			    this.m_OnEventGetNetDelegate(wsIp, dwWebberHandle, dwStuSchoolId,
				    dwMsgId, wsnLocalIp, wsnLocalPort, wsnWebIp, wsnWebPort);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Six values: lWiegandOutEnable, then lWiegandOutMode.
	    /// </summary>
	    public void OnEventGetWiegandOut(string wsIp,int dwWebberHandle, int dwStuSchoolId,
		    int dwMsgId, int lWiegandOutEnable, int lWiegandOutMode){
		    if ((this.m_OnEventGetWiegandOutDelegate != null)) {
			    this.m_OnEventGetWiegandOutDelegate(wsIp, dwWebberHandle, dwStuSchoolId,
				    dwMsgId, lWiegandOutEnable, lWiegandOutMode);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Five values, with KeepLock as an int.
	    /// </summary>
	    public void OnEventGetDoorDelay(string wsIp,int dwWebberHandle, int dwStuSchoolId,
		    int dwMsgId, int KeepLock){
		    if ((this.m_OnEventGetDoorDelayDelegate != null)) {
			    this.m_OnEventGetDoorDelayDelegate(wsIp, dwWebberHandle, dwStuSchoolId,
				    dwMsgId, KeepLock);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Ten values: three named ints, then lExtra1 to lExtra3.
	    /// </summary>
	    public void OnEventGetIoConfig(string wsIp,int dwWebberHandle, int dwStuSchoolId,
		    int dwMsgId, int ExternAlarm,  int EntranceGuard,  int Lockout, int lExtra1, int lExtra2, int lExtra3){
		    if ((this.m_OnEventGetIoConfigDelegate != null)) {
			    this.m_OnEventGetIoConfigDelegate(wsIp, dwWebberHandle, dwStuSchoolId,
				    dwMsgId, ExternAlarm,  EntranceGuard,  Lockout, lExtra1, lExtra2, lExtra3);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Five values, with lBell as an int.
	    /// </summary>
	    public void OnEventGetBell(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, 
		    int lBell){
		    if ((this.m_OnEventGetBellDelegate != null)) {
			    this.m_OnEventGetBellDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, 
				    lBell);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Twenty-four values: four leading ones, then five groups each of begin hour, begin
	    /// minute, end hour and a bool. No group carries an end minute.
	    /// </summary>
	    public void OnEventGetRing(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId,  int begintimetm_hour,  int begintimetm_min,
		    int endtimetm_hour,  bool brings1,	 int begintimetm1_hour,  int begintimetm1_min,
		    int endtimetm1_hour,  bool brings2,	 int begintimetm2_hour,  int begintimetm2_min,
		    int endtimetm2_hour,  bool brings3,  int begintimetm3_hour,  int begintimetm3_min,
		    int endtimetm3_hour,  bool brings4,  int begintimetm4_hour,  int begintimetm4_min,
		    int endtimetm4_hour,  bool brings5)
	    {
		    if ((this.m_OnEventGetRingDelegate != null)) 
		    {
			    this.m_OnEventGetRingDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId,  begintimetm_hour,  begintimetm_min,
				    endtimetm_hour,  brings1,	 begintimetm1_hour,  begintimetm1_min,
				    endtimetm1_hour,  brings2,	 begintimetm2_hour,  begintimetm2_min,
				    endtimetm2_hour,  brings3,  begintimetm3_hour,  begintimetm3_min,
				    endtimetm3_hour,  brings4,  begintimetm4_hour,  begintimetm4_min,
				    endtimetm4_hour,  brings5);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Five values, with lType last.
	    /// </summary>
	    public void OnEventGetDeviceSyncMode(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lType){
		    if ((this.m_OnEventGetDeviceSyncModeDelegate != null)) {
			    this.m_OnEventGetDeviceSyncModeDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId,lType);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Five values, with lType last, on its own field.
	    /// </summary>
	    public void OnEventGetAttendInterval(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lType){
		    if ((this.m_OnEventGetAttendIntervalDelegate != null)) {
			    this.m_OnEventGetAttendIntervalDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lType);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Fifteen values: the bool lpCanCheckIn, then ten strings from wsCHECK_IN to wsDEF4.
	    /// </summary>
	    public void OnEventGetFunctionKeys(string wsIp, int dwWebberHandle, int dwStuSchoolId,
		    int dwMsgId, bool lpCanCheckIn, string wsCHECK_IN, string wsCHECK_OUT, string wsGO_OUT, string wsGO_BACK,
		    string wsOVER_TIME_IN, string wsOVER_TIME_OUT, string wsDEF1, string wsDEF2, string wsDEF3, string wsDEF4){
		    if ((this.m_OnEventGetFunctionKeysDelegate != null)) {
			    this.m_OnEventGetFunctionKeysDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId,
				    lpCanCheckIn, wsCHECK_IN, wsCHECK_OUT, wsGO_OUT, wsGO_BACK, wsOVER_TIME_IN, wsOVER_TIME_OUT,
				    wsDEF1, wsDEF2, wsDEF3, wsDEF4);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Five values, with lparam last.
	    /// </summary>
	    public void OnEventGetLanguage(string wsIp,int dwWebberHandle, int dwStuSchoolId,
		    int dwMsgId, int lparam){
		    if ((this.m_OnEventGetLanguageDelegate != null)) {
			    this.m_OnEventGetLanguageDelegate(wsIp, dwWebberHandle, dwStuSchoolId,
				    dwMsgId, lparam);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Five values, with lparam last.
	    /// </summary>
	    public void OnEventGetLockShellAlarm(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lparam){
		    if ((this.m_OnEventGetLockShellAlarmDelegate != null)) {
			    this.m_OnEventGetLockShellAlarmDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lparam);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Five values, with lparam last.
	    /// </summary>
	    public void OnEventGetShowTimeMode(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lparam){
		    if ((this.m_OnEventGetShowTimeModeDelegate != null)) {
			    this.m_OnEventGetShowTimeModeDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lparam);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Seven values: three threshold ints in declared order.
	    /// </summary>
	    public void OnEventGetRecogThreshold(string wsIp,int dwWebberHandle, int dwStuSchoolId,
		    int dwMsgId, int recogThreshold, int stereoThreshold, int stereoFarThresholdRange){
		    if ((this.m_OnEventGetRecogThresholdDelegate != null)) {
			    this.m_OnEventGetRecogThresholdDelegate(wsIp, dwWebberHandle, dwStuSchoolId,
				    dwMsgId, recogThreshold, stereoThreshold, stereoFarThresholdRange);

		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Seven values. sAdminPassword, sAdminIp and sAdminMac are forwarded as plain strings.
	    /// </summary>
	    public void OnEventGetSafeConfig(string wsIp, int dwWebberHandle, int dwStuSchoolId,
		    int dwMsgId, string sAdminPassword, string sAdminIp, string sAdminMac){
		    if ((this.m_OnEventGetSafeConfigDelegate != null)) {
			    this.m_OnEventGetSafeConfigDelegate(wsIp, dwWebberHandle, dwStuSchoolId,
				    dwMsgId, sAdminPassword, sAdminIp, sAdminMac);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Five values, with lparam last.
	    /// </summary>
	    public void OnEventGetHumanSense(string wsIp,int dwWebberHandle, int dwStuSchoolId,
		    int dwMsgId, int lparam){
		    if ((this.m_OnEventGetHumanSenseDelegate != null)) {
			    this.m_OnEventGetHumanSenseDelegate(wsIp, dwWebberHandle, dwStuSchoolId,
				    dwMsgId, lparam);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Twelve values: eight count ints from pCapacity to pCardNoCount.
	    /// </summary>
	    public void OnEventGetStorage(string wsIp, int dwWebberHandle, int dwStuSchoolId, 
		    int dwMsgId, int pCapacity, int pEnrollCount, int pAccessCount, int pAvailableCount,
		    int pAccessTotalCount, int pAdminCount, int pPasswordCount, int pCardNoCount){
		    if ((this.m_OnEventGetStorageDelegate != null)) {
			    this.m_OnEventGetStorageDelegate(wsIp, dwWebberHandle, dwStuSchoolId, 
				    dwMsgId, pCapacity, pEnrollCount, pAccessCount, pAvailableCount,
				    pAccessTotalCount, pAdminCount, pPasswordCount, pCardNoCount);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values.
	    /// </summary>
	    public void OnEventReboot(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventRebootDelegate != null)) {
			    this.m_OnEventRebootDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Six values: the int lMainPwd, then the string wsValue.
	    /// </summary>
	    public void OnEventGetAdminPWD(string wsIp,int dwWebberHandle, int dwStuSchoolId, 
		    int dwMsgId, int lMainPwd, string wsValue){
		    if ((this.m_OnEventGetAdminPWDDelegate != null)) {
			    this.m_OnEventGetAdminPWDDelegate(wsIp, dwWebberHandle, dwStuSchoolId, 
				    dwMsgId, lMainPwd, wsValue);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values.
	    /// </summary>
	    public void OnEventSetAdminPWD(string wsIp,int dwWebberHandle, int dwStuSchoolId, 
		    int dwMsgId){
		    if ((this.m_OnEventSetAdminPWDDelegate != null)) {
			    this.m_OnEventSetAdminPWDDelegate(wsIp, dwWebberHandle, dwStuSchoolId, 
				    dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Twenty values: lpEnableValue, lWifi, two second values, then begin/end hour and minute
	    /// for three groups.
	    /// </summary>
	    public void OnEventGetAutoSleep(string wsIp, int dwWebberHandle, int dwStuSchoolId, int dwMsgId,
		    int lpEnableValue, int lWifi,  int lpAutoSleepBeginValidSec,  int lpAutoSleepEndValidSec,  int lpAutoSleepBeginValidHour,  int lpAutoSleepBeginValidMin,
		    int lpAutoSleepEndValidHour,  int lpAutoSleepEndValidMin,  int lpAutoSleepBeginValidHour1,
		    int lpAutoSleepBeginValidMin1,  int lpAutoSleepEndValidHour1,  int lpAutoSleepEndValidMin1,
		    int lpAutoSleepBeginValidHour2,  int lpAutoSleepBeginValidMin2,  int lpAutoSleepEndValidHour2,  int lpAutoSleepEndValidMin2){
		    if ((this.m_OnEventGetAutoSleepDelegate != null)) {
			    this.m_OnEventGetAutoSleepDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId,
				    lpEnableValue, lWifi, lpAutoSleepBeginValidSec, lpAutoSleepEndValidSec, lpAutoSleepBeginValidHour, lpAutoSleepBeginValidMin,
				    lpAutoSleepEndValidHour, lpAutoSleepEndValidMin, lpAutoSleepBeginValidHour1,
				    lpAutoSleepBeginValidMin1, lpAutoSleepEndValidHour1, lpAutoSleepEndValidMin1,
				    lpAutoSleepBeginValidHour2, lpAutoSleepBeginValidMin2, lpAutoSleepEndValidHour2, lpAutoSleepEndValidMin2);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// No wsIp. Twelve values start at dwWebberHandle, and unlike the _EX form there is no
	    /// lSubId.
	    /// </summary>
	    public void OnEventCGetAllUsersFromUsbFile(int dwWebberHandle, int dwStuSchoolId,
		    int dwMsgId, int lMainId, string path, string wsUserID, int lUserName, int lUserPrivilege, 
		    int lCardIsValid, string wsCardNo, int nTimeZone, string wsPhotoFile){
		    if ((this.m_OnEventCGetAllUsersFromUsbFileDelegate != null)) {
			    this.m_OnEventCGetAllUsersFromUsbFileDelegate(dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId, path,
				    wsUserID, lUserName, lUserPrivilege, lCardIsValid,
				    wsCardNo, nTimeZone, wsPhotoFile);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values.
	    /// </summary>
	    public void OnEventSetRingDuration(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId){
		    if ((this.m_OnEventSetRingDurationDelegate != null)) {
			    this.m_OnEventSetRingDurationDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Five values, with Value as an int.
	    /// </summary>
	    public void OnEventGetRingDuration(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int Value){
		    if ((this.m_OnEventGetRingDurationDelegate != null)) {
			    this.m_OnEventGetRingDurationDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, Value);
		    }
		    else {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Twelve values, ending with lCardIsValid and wsPhotoFile.
	    /// </summary>
	    public void OnEventGetLFMUserPhoto(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId, int lMainId,
		    int lSubId, int lRecIndex, int lTotalCount, int lUserName, int lUserPrivilege,
		    int lCardIsValid, string wsPhotoFile)
	    {
		    if ((this.m_OnEventGetLFMUserPhotoDelegate != null))
		    {
			    this.m_OnEventGetLFMUserPhotoDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId, lMainId, lSubId, lRecIndex,
				    lTotalCount, lUserName, lUserPrivilege, lCardIsValid, wsPhotoFile);
		    }
		    else
		    {
			    return;
		    }
	    }

	    /// <summary>
	    /// Four leading values.
	    /// </summary>
	    public void OnEventSetLFMUserPhoto(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId)
	    {
		    if ((this.m_OnEventSetLFMUserPhotoDelegate != null))
		    {
			    this.m_OnEventSetLFMUserPhotoDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else
		    {
			    return ;
		    }
	    }

	    /// <summary>
	    /// Four leading values.
	    /// </summary>
	    public void OnEventDownLoadLFMModelLib(string wsIp,int dwWebberHandle, int dwStuSchoolId, int dwMsgId)
	    {
		    if ((this.m_OnEventDownLoadLFMModelLibDelegate != null))
		    {
			    this.m_OnEventDownLoadLFMModelLibDelegate(wsIp, dwWebberHandle, dwStuSchoolId, dwMsgId);
		    }
		    else
		    {
			    return ;
		    }
	    }
    
	    /// <summary>
	    /// Being internal, the helper can only be created from within this assembly.
	    /// </summary>
	    internal _DFaceServerSdkEvents_SinkHelper()
        {
            // Starts the cookie at zero. None of the On... methods read it.
            m_dwCookie = 0;
            // The handler fields are cleared here, so each On... method takes its else branch
            // until a delegate is stored in its field.
            m_OnEventCurrencyInterFaceSysSetParamDelegate = null;
            m_OnEventSetGroupInfoDelegate = null;
            m_OnEventGetGroupInfoDelegate = null;
            m_OnEventDelGroupInfoDelegate = null;
            m_OnEventCurrencyInterFaceAuthenticationDelegate = null;
            m_OnEventTrapRecordDelegate = null;
            m_OnEventSetRoleInfoDelegate = null;
            m_OnEventGetRoleInfoDelegate = null;
            m_OnEventCurrencyInterFaceWithParamDelegate = null;
            m_OnEventTrapRecordTWXYDelegate = null;
            m_OnEventCGetAllUsersBoxDelegate = null;
            m_OnEventCGetSingleUserBoxDelegate = null;
            m_OnEventEnrollCUPCardDelegate = null;
            m_OnEventSetDeviceIDDelegate = null;
            m_OnEventGetDeviceIDDelegate = null;
            m_OnEventSetRemoteOpenDoorDelegate = null;
            m_OnEventSetUserStateDelegate = null;
            m_OnEventGetUserStateDelegate = null;
            m_OnEventSetDeviceStateDelegate = null;
            m_OnEventGetDeviceStateDelegate = null;
            m_OnEventTrapScheduleDelegate = null;
            m_OnEventGetScheduleDelegate = null;
            m_OnEventRealTimrVoiceDelegate = null;
            m_OnEventEnrollUserDuplicateDelegate = null;
            m_OnEventTrapModifyUserDelegate = null;
            m_OnEventSetUserScheduleDelegate = null;
            m_OnEventGetUserScheduleDelegate = null;
            m_OnEventGetSysDeviceInfoDelegate = null;
            m_OnEventGetSingleUserSuccessAccessQDBDelegate = null;
            m_OnEventGetAllUsersAccessQDBDelegate = null;
            m_OnEventGetAllUsersFailAccessQDBDelegate = null;
            m_OnEventEnrollUserWithNameDelegate = null;
            m_OnEventExtractFeatureDelegate = null;
            m_OnEventTrapRecordZyDelegate = null;
            m_OnEventTrapSalesRecordDelegate = null;
            m_OnEventSetRecognizeTimeOutDelegate = null;
            m_OnEventGetRecognizeTimeOutDelegate = null;
            m_OnEventSetRealTimeVoiceWithTypeDelegate = null;
            m_OnEventGetAllRecordHaveNoChineseNameDelegate = null;
            m_OnEventTrapAddUserWithIDCardDelegate = null;
            m_OnEventGetSingleUserAndIDCardInfoDelegate = null;
            m_OnEventGetAllUserAndIDCardInfoDelegate = null;
            m_OnEventAddParentInfoDelegate = null;
            m_OnEventModifyParentInfoDelegate = null;
            m_OnEventDelSingleParentDelegate = null;
            m_OnEventDelAllParentsDelegate = null;
            m_OnEventGetSingleParentInfoDelegate = null;
            m_OnEventGetAllParentsInfoDelegate = null;
            m_OnEventTrapAddParentDelegate = null;
            m_OnEventTrapModifyParentDelegate = null;
            m_OnEventTrapDelParentDelegate = null;
            m_OnEventAddBabyInfoDelegate = null;
            m_OnEventModifyBabyInfoDelegate = null;
            m_OnEventDelSingleBabyDelegate = null;
            m_OnEventDelAllBabysDelegate = null;
            m_OnEventGetSingleBabyInfoDelegate = null;
            m_OnEventGetAllBabysInfoDelegate = null;
            m_OnEventTrapAddBabyDelegate = null;
            m_OnEventTrapModifyBabyDelegate = null;
            m_OnEventTrapDelBabyDelegate = null;
            m_OnEventAddUserAndIDCardInfoDelegate = null;
            m_OnEventModifyUserAndIDCardInfoDelegate = null;
            m_OnEventGetAllUsersNoChineseNameDelegate = null;
            m_OnEventGetIOStatusDelegate = null;
            m_OnEventGetUserInfoXmsdDelegate = null;
            m_OnEventUpdateFirmWareDelegate = null;
            m_OnEventTrapUserAccessRecordDelegate = null;
            m_OnEventTrapUdisHeatBeatDelegate = null;
            m_OnEventTrapIntErLockEventDelegate = null;
            m_OnEventSetSrvRepondDelegate = null;
            m_OnEventSetLockTimeoutDelegate = null;
            m_OnEventSetLockMainStatDelegate = null;
            m_OnEventGetLockMainStatDelegate = null;
            m_OnEventCurrencyInterFaceReBootDelegate = null;
            m_OnEventCurrencyInterFaceDelegate = null;
            m_OnEventTrapUpLoadMgAlarmDelegate = null;
            m_OnEventTrapDZAccessDelegate = null;
            m_OnEventGetIpPortDelegate = null;
            m_OnEventCTrapAccessWithCardNo_GPSDelegate = null;
            m_OnEventCGetSingleUserSuccessAccessWithCardNo_GPSDelegate = null;
            m_OnEventCGetAllUsersAccessWithCardNo_GPSDelegate = null;
            m_OnEventTrapUploadMagenticDelegate = null;
            m_OnEventCTrapAccess_EXDelegate = null;
            m_OnEventTrapAddUser_EXDelegate = null;
            m_OnEventTrapDelUser_EXDelegate = null;
            m_OnEventTrapModUser_EXDelegate = null;
            m_OnEventTrapFeatrueCardNoDelegate = null;
            m_OnEventSetStudentNODelegate = null;
            m_OnEventSetRecogModeDelegate = null;
            m_OnEventTrapLockMainStatDelegate = null;
            m_OnEventTrapUdisMcuStatDelegate = null;
            m_OnEventSetCustomInfoDelegate = null;
            m_OnEventGetCustomInfoDelegate = null;
            m_OnEventSetMachineInfoDelegate = null;
            m_OnEventGetMachineInfoDelegate = null;
            m_OnEventTrapNetOnOffDelegate = null;
            m_OnEventGetUserListDelegate = null;
            m_OnEventGetLFMModelLibDelegate = null;
            m_OnEventLfmTrainDelegate = null;
            m_OnEventUsbDeviceConnectDelegate = null;
            m_OnEventSetAutoSleepSwitchDelegate = null;
            m_OnEventGetAutoSleepSwitchDelegate = null;
            m_OnEventGetUserPasswordDelegate = null;
            m_OnEventSetUserPasswordDelegate = null;
            m_OnEventAddUserAndFeatureDelegate = null;
            m_OnEventEnrollUserWithCardDelegate = null;
            m_OnEventGetUpLoadSwitchDelegate = null;
            m_OnEventSetUpLoadSwitchDelegate = null;
            m_OnEventGetForbitCheckInDelegate = null;
            m_OnEventSetForbitCheckInDelegate = null;
            m_OnEventTrapEnrollDelegate = null;
            m_OnEventGetSingleUserInfoAndFeatureDelegate = null;
            m_OnEventTrapEnrollEventDelegate = null;
            m_OnEventGetWorkSiteNameDelegate = null;
            m_OnEventSetWorkSiteNameDelegate = null;
            m_OnEventGetWorkSiteUserInfoDelegate = null;
            m_OnEventGetSingleUserInfoWithCardPeriodDelegate = null;
            m_OnEventGetAllUsersInfoWithCardPeriodDelegate = null;
            m_OnEventModifyCardPeriodByCardNoDelegate = null;
            m_OnEventModifyCardPeriodByUserIdDelegate = null;
            m_OnEventGetCardPeriodByCardNoDelegate = null;
            m_OnEventGetCardPeriodByUserIdDelegate = null;
            m_OnEventTrapReadCardNoDelegate = null;
            m_OnEventSetAutoOpenDoorDelegate = null;
            m_OnEventGetAutoOpenDoorDelegate = null;
            m_OnEventTrapEnrollWith2DBarCodeDelegate = null;
            m_OnEventTrapFeature2DBarCodeDelegate = null;
            m_OnEventCGetAllUsersFromUsbFile_EXDelegate = null;
            m_OnEventCTrapAccessWithCardNoDelegate = null;
            m_OnEventCGetAllUsersAccessWithCardNoDelegate = null;
            m_OnEventCGetAllUsersNoUploadAccessWithCardNoDelegate = null;
            m_OnEventVerifyUserWithNameDelegate = null;
            m_OnEventGetGPSOnLineDelegate = null;
            m_OnEventGetGPSInfoDelegate = null;
            m_OnEventGetUserRecordGPSDelegate = null;
            m_OnEventTrapUserRecordGPSDelegate = null;
            m_OnEventSetGPSOnLineDelegate = null;
            m_OnEventSetGPSInfoDelegate = null;
            m_OnEventCGetSingleUserSuccessAccessWithCardNoDelegate = null;
            m_OnEventTrapUserCheckDelegate = null;
            m_OnEventPutServerReqDelegate = null;
            m_OnEventGetUserInfo2Delegate = null;
            m_OnEventSetIpPortDelegate = null;
            m_OnEventGetAllUsersInfo2Delegate = null;
            m_OnEventTrapAddUserDelegate = null;
            m_OnEventTrapDelUserDelegate = null;
            m_OnEventPutShowInfoResultDelegate = null;
            m_OnEventSetWebberSwitchDelegate = null;
            m_OnEventGetWebberSwitchDelegate = null;
            m_OnEventPutAccessTimePeriodDelegate = null;
            m_OnEventGetAccessTimePeriodDelegate = null;
            m_OnEventSetAccessGroupDelegate = null;
            m_OnEventGetAccessGroupDelegate = null;
            m_OnEventSetAccessGroupUserInfoDelegate = null;
            m_OnEventGetAccessGroupUserInfoDelegate = null;
            m_OnEventSetAccessUnlockCombDelegate = null;
            m_OnEventGetAccessUnlockCombDelegate = null;
            m_OnEventSetAccessLockDelayDelegate = null;
            m_OnEventGetAccessLockDelayDelegate = null;
            m_OnEventSetAccessDoorDelayDelegate = null;
            m_OnEventGetAccessMagneticTypeDelegate = null;
            m_OnEventSetAccessMagneticTypeDelegate = null;
            m_OnEventGetAccessAlarmDelayDelegate = null;
            m_OnEventSetAccessAlarmDelayDelegate = null;
            m_OnEventGetAccessUnlockPatternDelegate = null;
            m_OnEventSetAccessUnlockPatternDelegate = null;
            m_OnEventSetAccessDuressAlarmDelegate = null;
            m_OnEventGetAccessDuressAlarmDelegate = null;
            m_OnEventGetAccessSneakBackDelegate = null;
            m_OnEventSetAccessSneakBackDelegate = null;
            m_OnEventSetAccessAlarmDisableDelegate = null;
            m_OnEventGetAccessDoorDelayDelegate = null;
            m_OnEventGetLogSysDelegate = null;
            m_OnEventGetLogManDelegate = null;
            m_OnEventGetLogAccessDelegate = null;
            m_OnEventSetUserDelByCardNODelegate = null;
            m_OnEventSetSysSignTypeDelegate = null;
            m_OnEventGetSysSingTypeDelegate = null;
            m_OnEventSetSysPostTypeDelegate = null;
            m_OnEventTrapRecordQDBDelegate = null;
            m_OnEventGetDetailQDBDelegate = null;
            m_OnEventGetSysPostTypeDelegate = null;
            m_OnEventCGetDeviceVersionDelegate = null;
            m_OnEventCGetDeviceTimeDelegate = null;
            m_OnEventCGetSingleUserInfoDelegate = null;
            m_OnEventCGetAllUsersInfoDelegate = null;
            m_OnEventCGetSingleUserFeatureDelegate = null;
            m_OnEventCGetSingleUserSuccessAccessDelegate = null;
            m_OnEventCGetAllUsersAccessDelegate = null;
            m_OnEventCGetAllUsersFailAccessDelegate = null;
            m_OnEventCAddUserInfoDelegate = null;
            m_OnEventCModifyUserInfoDelegate = null;
            m_OnEventCDelSingleUserDelegate = null;
            m_OnEventCDelAllUsersDelegate = null;
            m_OnEventCModifyUserFeatureDelegate = null;
            m_OnEventCGenPhotoAndFeatureDelegate = null;
            m_OnEventCEnrollUserDelegate = null;
            m_OnEventCVerifyUserDownloadDelegate = null;
            m_OnEventCVerifyUserDelegate = null;
            m_OnEventCTrapDelegate = null;
            m_OnEventCDelUserAccessDelegate = null;
            m_OnEventCGetSystemLogDelegate = null;
            m_OnEventCSetDeviceTimeDelegate = null;
            m_OnEventCDisconnectDelegate = null;
            m_OnEventCTransparencyTransmitDataDelegate = null;
            m_OnEventCGetDoorSensorStatusDelegate = null;
            m_OnTrapCDoorSensorStatusDelegate = null;
            m_OnEventCConnectDelegate = null;
            m_OnEventCErrorNotifyDelegate = null;
            m_OnEventCTrapAccessDelegate = null;
            m_OnEventCTrapUserIdAndCardNoDelegate = null;
            m_OnEventCTrapUserOrTempExistDelegate = null;
            m_OnEventCGetRecogResultTimeDelegate = null;
            m_OnEventCSetRecogResultTimeDelegate = null;
            m_OnEventCGetRecogProcessTimeDelegate = null;
            m_OnEventCSetRecogProcessTimeDelegate = null;
            m_OnEventCGetDelSdCardThresholdDelegate = null;
            m_OnEventCSetDelSdCardThresholdDelegate = null;
            m_OnEventCGetAccessRecordCountDelegate = null;
            m_OnEventCSetAudioDelegate = null;
            m_OnEventCSetNetDelegate = null;
            m_OnEventCSetWiegandInDelegate = null;
            m_OnEventCSetWiegandOutDelegate = null;
            m_OnEventCSetDoorDelayDelegate = null;
            m_OnEventCSetIOConfigDelegate = null;
            m_OnEventCSetBellDelegate = null;
            m_OnEventCSetRingDelegate = null;
            m_OnEventCSetDeviceSyncModeDelegate = null;
            m_OnEventCSetAttendIntervalDelegate = null;
            m_OnEventCSetFunctionKeysDelegate = null;
            m_OnEventCSetLockShellAlarmDelegate = null;
            m_OnEventCSetAutoSleepDelegate = null;
            m_OnEventCSetScreenSaverDelegate = null;
            m_OnEventCSetShowTimeModeDelegate = null;
            m_OnEventCSetRecogThresholdDelegate = null;
            m_OnEventCSetSafeConfigDelegate = null;
            m_OnEventCSetScreenCalibDelegate = null;
            m_OnEventCSetHumanSenseDelegate = null;
            m_OnEventCSystemRenewDelegate = null;
            m_OnEventCSetLanguageDelegate = null;
            m_OnEventGetAudioDelegate = null;
            m_OnEventGetNetDelegate = null;
            m_OnEventGetWiegandOutDelegate = null;
            m_OnEventGetDoorDelayDelegate = null;
            m_OnEventGetIoConfigDelegate = null;
            m_OnEventGetBellDelegate = null;
            m_OnEventGetRingDelegate = null;
            m_OnEventGetDeviceSyncModeDelegate = null;
            m_OnEventGetAttendIntervalDelegate = null;
            m_OnEventGetFunctionKeysDelegate = null;
            m_OnEventGetLanguageDelegate = null;
            m_OnEventGetLockShellAlarmDelegate = null;
            m_OnEventGetShowTimeModeDelegate = null;
            m_OnEventGetRecogThresholdDelegate = null;
            m_OnEventGetSafeConfigDelegate = null;
            m_OnEventGetHumanSenseDelegate = null;
            m_OnEventGetStorageDelegate = null;
            m_OnEventRebootDelegate = null;
            m_OnEventGetAdminPWDDelegate = null;
            m_OnEventSetAdminPWDDelegate = null;
            m_OnEventGetAutoSleepDelegate = null;
            m_OnEventCGetAllUsersFromUsbFileDelegate = null;
            m_OnEventSetRingDurationDelegate = null;
            m_OnEventGetRingDurationDelegate = null;
            m_OnEventGetLFMUserPhotoDelegate = null;
            m_OnEventSetLFMUserPhotoDelegate = null;
            m_OnEventDownLoadLFMModelLibDelegate = null;
        }
    }
}
