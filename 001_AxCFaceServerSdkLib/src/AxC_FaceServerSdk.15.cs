namespace AxCFaceServerSdkLib
{
    using CFaceServerSdkLib;
    using System;
    using System.Windows.Forms;

    public partial class AxC_FaceServerSdk : AxHost
    {
        /// <summary>
        /// Every wrapper in this class follows the same pattern: it checks that the ActiveX control
        /// is attached, then passes the arguments straight to it. The return value is whatever the
        /// control returns, with no checking or translation here. Devices are addressed by the
        /// serial string passed as strDevSn.
        /// </summary>
        public virtual int C_GetNet(string strDevSn)
        {
            // ocx is null before the control's handle is created and after AttachInterfaces fails.
            // Throwing here keeps a call on a detached control from becoming a
            // NullReferenceException, and it reports which method was invoked.
            if (this.ocx == null)
            {
                // The name passed here must match the method, because it appears in the exception
                // message that callers see.
                throw new AxHost.InvalidActiveXStateException("C_GetNet", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.C_GetNet(strDevSn);
        }

        public virtual int C_GetWiegandOut(string strDevSn)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("C_GetWiegandOut", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.C_GetWiegandOut(strDevSn);
        }

        public virtual int C_GetDoorDelay(string strDevSn)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("C_GetDoorDelay", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.C_GetDoorDelay(strDevSn);
        }

        public virtual int C_GetIOConfig(string strDevSn)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("C_GetIOConfig", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.C_GetIOConfig(strDevSn);
        }

        public virtual int C_GetBell(string strDevSn)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("C_GetBell", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.C_GetBell(strDevSn);
        }

        public virtual int C_GetRing(string strDevSn)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("C_GetRing", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.C_GetRing(strDevSn);
        }

        public virtual int C_GetDeviceSync(string strDevSn)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("C_GetDeviceSync", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.C_GetDeviceSync(strDevSn);
        }

        public virtual int C_GetAttendInterval(string strDevSn)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("C_GetAttendInterval", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.C_GetAttendInterval(strDevSn);
        }

        public virtual int C_GetFunctionKeys(string strDevSn)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("C_GetFunctionKeys", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.C_GetFunctionKeys(strDevSn);
        }

        public virtual int C_GetLanguage(string strDevSn)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("C_GetLanguage", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.C_GetLanguage(strDevSn);
        }

        public virtual int C_GetLockShellAlarm(string strDevSn)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("C_GetLockShellAlarm", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.C_GetLockShellAlarm(strDevSn);
        }

        public virtual int C_GetAutoSleep(string strDevSn)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("C_GetAutoSleep", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.C_GetAutoSleep(strDevSn);
        }

        public virtual int C_GetShowTimeMode(string strDevSn)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("C_GetShowTimeMode", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.C_GetShowTimeMode(strDevSn);
        }

        public virtual int C_GetRecogThreshold(string strDevSn)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("C_GetRecogThreshold", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.C_GetRecogThreshold(strDevSn);
        }

        public virtual int C_GetSafeConfig(string strDevSn)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("C_GetSafeConfig", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.C_GetSafeConfig(strDevSn);
        }

        public virtual int C_GetHumanSense(string strDevSn)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("C_GetHumanSense", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.C_GetHumanSense(strDevSn);
        }

        public virtual int C_GetStorage(string strDevSn)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("C_GetStorage", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.C_GetStorage(strDevSn);
        }

        /// <summary>
        /// Asks the device to reboot. After this, the device is expected to drop off until it
        /// reconnects.
        /// </summary>
        public virtual int C_Reboot(string strDevSn)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("C_Reboot", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.C_Reboot(strDevSn);
        }

        /// <summary>
        /// lUserId selects which admin account is read. The result comes back as an int, not a
        /// string, so any password data arrives by other means than this return value.
        /// </summary>
        public virtual int C_GetAdminPWD(string strDevSn, int lUserId)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("C_GetAdminPWD", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.C_GetAdminPWD(strDevSn, lUserId);
        }

        /// <summary>
        /// Passes szPwd to the control unchanged. No length or character check is done here.
        /// </summary>
        public virtual int C_SetAdminPWD(string strDevSn, int lUserId, string szPwd)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("C_SetAdminPWD", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.C_SetAdminPWD(strDevSn, lUserId, szPwd);
        }

        /// <summary>
        /// Works on local file paths, not on a device, so no device serial is needed. The ocx check
        /// still applies.
        /// </summary>
        public virtual int C_DecryptFile(string szSourceFile, string szDesFile)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("C_DecryptFile", ActiveXInvokeKind.MethodInvoke);
            }
            // Source and destination are given as separate paths. Whether an existing szDesFile is
            // overwritten is decided by the control.
            return this.ocx.C_DecryptFile(szSourceFile, szDesFile);
        }

        /// <summary>
        /// The only wrapper that returns a string. Callers get exactly what the control returns,
        /// and an empty or null result is not turned into an exception here.
        /// </summary>
        public virtual string C_Connect(string strIP, int lPort, string strUser, string strPwd)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("C_Connect", ActiveXInvokeKind.MethodInvoke);
            }
            // strUser and strPwd are passed as given. The port is an int and is not range-checked
            // before the call.
            return this.ocx.C_Connect(strIP, lPort, strUser, strPwd);
        }

        /// <summary>
        /// Takes the device serial string, matching the strDevSn argument used by the other
        /// wrappers.
        /// </summary>
        public virtual int C_DisConnect(string szSN)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("C_DisConnect", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.C_DisConnect(szSN);
        }

        /// <summary>
        /// Runs after AttachInterfaces, because the connection point is opened on this.ocx. Any
        /// failure here is swallowed, so the control still loads but none of the Raise methods
        /// below is ever called and no event handler fires.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The multicaster is the sink object that COM calls back into; it forwards each
                // device notification to the matching Raise method on this control.
                this.eventMulticaster = new AxC_FaceServerSdkEventMulticaster(this);
                // Subscribes the multicaster to the control's _DFaceServerSdkEvents interface. If
                // this throws, cookie keeps its previous value and eventMulticaster is already
                // replaced.
                this.cookie = new ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(_DFaceServerSdkEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Undoes CreateSink when the control is torn down. Any exception is swallowed, including
        /// the one from a null cookie when CreateSink failed.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // Stops the control calling back into the multicaster, so no event handler runs
                // after teardown.
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fetches the typed COM interface that every wrapper method calls through. The cast
        /// failing, or GetOcx failing, is swallowed, which leaves ocx null; after that every C_
        /// method throws InvalidActiveXStateException instead of reaching the device.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // The cast requires the hosted control to implement _DFaceServerSdk; any other
                // control leaves ocx null.
                this.ocx = (_DFaceServerSdk) this.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Each Raise method is called by the event multicaster when the device sends a
        /// notification. It invokes the matching public event. If nothing has subscribed, the
        /// notification is dropped silently, with no queueing or retry.
        /// </summary>
        internal void RaiseOnOnEventCurrencyInterFaceSysSetParam(object sender, _DFaceServerSdkEvents_OnEventCurrencyInterFaceSysSetParamEvent e)
        {
            // The null check avoids a NullReferenceException when no handler is attached. Handlers
            // run on the thread that delivered the COM event, so a handler that touches other form
            // controls must keep to WinForms threading rules.
            if (this.OnOnEventCurrencyInterFaceSysSetParam != null)
            {
                // sender is passed on as received from the multicaster, and e carries the
                // notification's fields unchanged.
                this.OnOnEventCurrencyInterFaceSysSetParam(sender, e);
            }
        }

        internal void RaiseOnOnEventSetGroupInfo(object sender, _DFaceServerSdkEvents_OnEventSetGroupInfoEvent e)
        {
            if (this.OnOnEventSetGroupInfo != null)
            {
                this.OnOnEventSetGroupInfo(sender, e);
            }
        }

        internal void RaiseOnOnEventGetGroupInfo(object sender, _DFaceServerSdkEvents_OnEventGetGroupInfoEvent e)
        {
            if (this.OnOnEventGetGroupInfo != null)
            {
                this.OnOnEventGetGroupInfo(sender, e);
            }
        }

        internal void RaiseOnOnEventDelGroupInfo(object sender, _DFaceServerSdkEvents_OnEventDelGroupInfoEvent e)
        {
            if (this.OnOnEventDelGroupInfo != null)
            {
                this.OnOnEventDelGroupInfo(sender, e);
            }
        }

        internal void RaiseOnOnEventCurrencyInterFaceAuthentication(object sender, _DFaceServerSdkEvents_OnEventCurrencyInterFaceAuthenticationEvent e)
        {
            if (this.OnOnEventCurrencyInterFaceAuthentication != null)
            {
                this.OnOnEventCurrencyInterFaceAuthentication(sender, e);
            }
        }

        /// <summary>
        /// Forwards access records that the device pushes without being asked, rather than replies
        /// to a request.
        /// </summary>
        internal void RaiseOnOnEventTrapRecord(object sender, _DFaceServerSdkEvents_OnEventTrapRecordEvent e)
        {
            if (this.OnOnEventTrapRecord != null)
            {
                this.OnOnEventTrapRecord(sender, e);
            }
        }

        internal void RaiseOnOnEventSetRoleInfo(object sender, _DFaceServerSdkEvents_OnEventSetRoleInfoEvent e)
        {
            if (this.OnOnEventSetRoleInfo != null)
            {
                this.OnOnEventSetRoleInfo(sender, e);
            }
        }

        internal void RaiseOnOnEventGetRoleInfo(object sender, _DFaceServerSdkEvents_OnEventGetRoleInfoEvent e)
        {
            if (this.OnOnEventGetRoleInfo != null)
            {
                this.OnOnEventGetRoleInfo(sender, e);
            }
        }

        internal void RaiseOnOnEventCurrencyInterFaceWithParam(object sender, _DFaceServerSdkEvents_OnEventCurrencyInterFaceWithParamEvent e)
        {
            if (this.OnOnEventCurrencyInterFaceWithParam != null)
            {
                this.OnOnEventCurrencyInterFaceWithParam(sender, e);
            }
        }

        internal void RaiseOnOnEventTrapRecordTWXY(object sender, _DFaceServerSdkEvents_OnEventTrapRecordTWXYEvent e)
        {
            if (this.OnOnEventTrapRecordTWXY != null)
            {
                this.OnOnEventTrapRecordTWXY(sender, e);
            }
        }

        internal void RaiseOnOnEventCGetAllUsersBox(object sender, _DFaceServerSdkEvents_OnEventCGetAllUsersBoxEvent e)
        {
            if (this.OnOnEventCGetAllUsersBox != null)
            {
                this.OnOnEventCGetAllUsersBox(sender, e);
            }
        }

        internal void RaiseOnOnEventCGetSingleUserBox(object sender, _DFaceServerSdkEvents_OnEventCGetSingleUserBoxEvent e)
        {
            if (this.OnOnEventCGetSingleUserBox != null)
            {
                this.OnOnEventCGetSingleUserBox(sender, e);
            }
        }

        internal void RaiseOnOnEventEnrollCUPCard(object sender, _DFaceServerSdkEvents_OnEventEnrollCUPCardEvent e)
        {
            if (this.OnOnEventEnrollCUPCard != null)
            {
                this.OnOnEventEnrollCUPCard(sender, e);
            }
        }

        internal void RaiseOnOnEventSetDeviceID(object sender, _DFaceServerSdkEvents_OnEventSetDeviceIDEvent e)
        {
            if (this.OnOnEventSetDeviceID != null)
            {
                this.OnOnEventSetDeviceID(sender, e);
            }
        }

        internal void RaiseOnOnEventGetDeviceID(object sender, _DFaceServerSdkEvents_OnEventGetDeviceIDEvent e)
        {
            if (this.OnOnEventGetDeviceID != null)
            {
                this.OnOnEventGetDeviceID(sender, e);
            }
        }

        internal void RaiseOnOnEventSetRemoteOpenDoor(object sender, _DFaceServerSdkEvents_OnEventSetRemoteOpenDoorEvent e)
        {
            if (this.OnOnEventSetRemoteOpenDoor != null)
            {
                this.OnOnEventSetRemoteOpenDoor(sender, e);
            }
        }

        internal void RaiseOnOnEventSetUserState(object sender, _DFaceServerSdkEvents_OnEventSetUserStateEvent e)
        {
            if (this.OnOnEventSetUserState != null)
            {
                this.OnOnEventSetUserState(sender, e);
            }
        }

        internal void RaiseOnOnEventGetUserState(object sender, _DFaceServerSdkEvents_OnEventGetUserStateEvent e)
        {
            if (this.OnOnEventGetUserState != null)
            {
                this.OnOnEventGetUserState(sender, e);
            }
        }

        internal void RaiseOnOnEventSetDeviceState(object sender, _DFaceServerSdkEvents_OnEventSetDeviceStateEvent e)
        {
            if (this.OnOnEventSetDeviceState != null)
            {
                this.OnOnEventSetDeviceState(sender, e);
            }
        }

        internal void RaiseOnOnEventGetDeviceState(object sender, _DFaceServerSdkEvents_OnEventGetDeviceStateEvent e)
        {
            if (this.OnOnEventGetDeviceState != null)
            {
                this.OnOnEventGetDeviceState(sender, e);
            }
        }

        internal void RaiseOnOnEventTrapSchedule(object sender, _DFaceServerSdkEvents_OnEventTrapScheduleEvent e)
        {
            if (this.OnOnEventTrapSchedule != null)
            {
                this.OnOnEventTrapSchedule(sender, e);
            }
        }

        internal void RaiseOnOnEventGetSchedule(object sender, _DFaceServerSdkEvents_OnEventGetScheduleEvent e)
        {
            if (this.OnOnEventGetSchedule != null)
            {
                this.OnOnEventGetSchedule(sender, e);
            }
        }

        internal void RaiseOnOnEventRealTimrVoice(object sender, _DFaceServerSdkEvents_OnEventRealTimrVoiceEvent e)
        {
            if (this.OnOnEventRealTimrVoice != null)
            {
                this.OnOnEventRealTimrVoice(sender, e);
            }
        }

        /// <summary>
        /// Forwards the device's report of a duplicate found during enrollment. Whether enrollment
        /// stopped is in e, not decided here.
        /// </summary>
        internal void RaiseOnOnEventEnrollUserDuplicate(object sender, _DFaceServerSdkEvents_OnEventEnrollUserDuplicateEvent e)
        {
            if (this.OnOnEventEnrollUserDuplicate != null)
            {
                this.OnOnEventEnrollUserDuplicate(sender, e);
            }
        }

        internal void RaiseOnOnEventTrapModifyUser(object sender, _DFaceServerSdkEvents_OnEventTrapModifyUserEvent e)
        {
            if (this.OnOnEventTrapModifyUser != null)
            {
                this.OnOnEventTrapModifyUser(sender, e);
            }
        }

        internal void RaiseOnOnEventSetUserSchedule(object sender, _DFaceServerSdkEvents_OnEventSetUserScheduleEvent e)
        {
            if (this.OnOnEventSetUserSchedule != null)
            {
                this.OnOnEventSetUserSchedule(sender, e);
            }
        }

        internal void RaiseOnOnEventGetUserSchedule(object sender, _DFaceServerSdkEvents_OnEventGetUserScheduleEvent e)
        {
            if (this.OnOnEventGetUserSchedule != null)
            {
                this.OnOnEventGetUserSchedule(sender, e);
            }
        }

        internal void RaiseOnOnEventGetSysDeviceInfo(object sender, _DFaceServerSdkEvents_OnEventGetSysDeviceInfoEvent e)
        {
            if (this.OnOnEventGetSysDeviceInfo != null)
            {
                this.OnOnEventGetSysDeviceInfo(sender, e);
            }
        }

        internal void RaiseOnOnEventGetSingleUserSuccessAccessQDB(object sender, _DFaceServerSdkEvents_OnEventGetSingleUserSuccessAccessQDBEvent e)
        {
            if (this.OnOnEventGetSingleUserSuccessAccessQDB != null)
            {
                this.OnOnEventGetSingleUserSuccessAccessQDB(sender, e);
            }
        }

        internal void RaiseOnOnEventGetAllUsersAccessQDB(object sender, _DFaceServerSdkEvents_OnEventGetAllUsersAccessQDBEvent e)
        {
            if (this.OnOnEventGetAllUsersAccessQDB != null)
            {
                this.OnOnEventGetAllUsersAccessQDB(sender, e);
            }
        }

        internal void RaiseOnOnEventGetAllUsersFailAccessQDB(object sender, _DFaceServerSdkEvents_OnEventGetAllUsersFailAccessQDBEvent e)
        {
            if (this.OnOnEventGetAllUsersFailAccessQDB != null)
            {
                this.OnOnEventGetAllUsersFailAccessQDB(sender, e);
            }
        }

        internal void RaiseOnOnEventEnrollUserWithName(object sender, _DFaceServerSdkEvents_OnEventEnrollUserWithNameEvent e)
        {
            if (this.OnOnEventEnrollUserWithName != null)
            {
                this.OnOnEventEnrollUserWithName(sender, e);
            }
        }

        internal void RaiseOnOnEventExtractFeature(object sender, _DFaceServerSdkEvents_OnEventExtractFeatureEvent e)
        {
            if (this.OnOnEventExtractFeature != null)
            {
                this.OnOnEventExtractFeature(sender, e);
            }
        }

        internal void RaiseOnOnEventTrapRecordZy(object sender, _DFaceServerSdkEvents_OnEventTrapRecordZyEvent e)
        {
            if (this.OnOnEventTrapRecordZy != null)
            {
                this.OnOnEventTrapRecordZy(sender, e);
            }
        }

        internal void RaiseOnOnEventTrapSalesRecord(object sender, _DFaceServerSdkEvents_OnEventTrapSalesRecordEvent e)
        {
            if (this.OnOnEventTrapSalesRecord != null)
            {
                this.OnOnEventTrapSalesRecord(sender, e);
            }
        }

        internal void RaiseOnOnEventSetRecognizeTimeOut(object sender, _DFaceServerSdkEvents_OnEventSetRecognizeTimeOutEvent e)
        {
            if (this.OnOnEventSetRecognizeTimeOut != null)
            {
                this.OnOnEventSetRecognizeTimeOut(sender, e);
            }
        }

        internal void RaiseOnOnEventGetRecognizeTimeOut(object sender, _DFaceServerSdkEvents_OnEventGetRecognizeTimeOutEvent e)
        {
            if (this.OnOnEventGetRecognizeTimeOut != null)
            {
                this.OnOnEventGetRecognizeTimeOut(sender, e);
            }
        }

        internal void RaiseOnOnEventSetRealTimeVoiceWithType(object sender, _DFaceServerSdkEvents_OnEventSetRealTimeVoiceWithTypeEvent e)
        {
            if (this.OnOnEventSetRealTimeVoiceWithType != null)
            {
                this.OnOnEventSetRealTimeVoiceWithType(sender, e);
            }
        }

        internal void RaiseOnOnEventGetAllRecordHaveNoChineseName(object sender, _DFaceServerSdkEvents_OnEventGetAllRecordHaveNoChineseNameEvent e)
        {
            if (this.OnOnEventGetAllRecordHaveNoChineseName != null)
            {
                this.OnOnEventGetAllRecordHaveNoChineseName(sender, e);
            }
        }

        internal void RaiseOnOnEventTrapAddUserWithIDCard(object sender, _DFaceServerSdkEvents_OnEventTrapAddUserWithIDCardEvent e)
        {
            if (this.OnOnEventTrapAddUserWithIDCard != null)
            {
                this.OnOnEventTrapAddUserWithIDCard(sender, e);
            }
        }

        internal void RaiseOnOnEventGetSingleUserAndIDCardInfo(object sender, _DFaceServerSdkEvents_OnEventGetSingleUserAndIDCardInfoEvent e)
        {
            if (this.OnOnEventGetSingleUserAndIDCardInfo != null)
            {
                this.OnOnEventGetSingleUserAndIDCardInfo(sender, e);
            }
        }

        internal void RaiseOnOnEventGetAllUserAndIDCardInfo(object sender, _DFaceServerSdkEvents_OnEventGetAllUserAndIDCardInfoEvent e)
        {
            if (this.OnOnEventGetAllUserAndIDCardInfo != null)
            {
                this.OnOnEventGetAllUserAndIDCardInfo(sender, e);
            }
        }

        /// <summary>
        /// Parent records have add, modify, delete-one, delete-all and get events. The Trap
        /// versions below carry changes that the device pushes itself.
        /// </summary>
        internal void RaiseOnOnEventAddParentInfo(object sender, _DFaceServerSdkEvents_OnEventAddParentInfoEvent e)
        {
            if (this.OnOnEventAddParentInfo != null)
            {
                this.OnOnEventAddParentInfo(sender, e);
            }
        }

        internal void RaiseOnOnEventModifyParentInfo(object sender, _DFaceServerSdkEvents_OnEventModifyParentInfoEvent e)
        {
            if (this.OnOnEventModifyParentInfo != null)
            {
                this.OnOnEventModifyParentInfo(sender, e);
            }
        }

        internal void RaiseOnOnEventDelSingleParent(object sender, _DFaceServerSdkEvents_OnEventDelSingleParentEvent e)
        {
            if (this.OnOnEventDelSingleParent != null)
            {
                this.OnOnEventDelSingleParent(sender, e);
            }
        }

        internal void RaiseOnOnEventDelAllParents(object sender, _DFaceServerSdkEvents_OnEventDelAllParentsEvent e)
        {
            if (this.OnOnEventDelAllParents != null)
            {
                this.OnOnEventDelAllParents(sender, e);
            }
        }

        internal void RaiseOnOnEventGetSingleParentInfo(object sender, _DFaceServerSdkEvents_OnEventGetSingleParentInfoEvent e)
        {
            if (this.OnOnEventGetSingleParentInfo != null)
            {
                this.OnOnEventGetSingleParentInfo(sender, e);
            }
        }

        internal void RaiseOnOnEventGetAllParentsInfo(object sender, _DFaceServerSdkEvents_OnEventGetAllParentsInfoEvent e)
        {
            if (this.OnOnEventGetAllParentsInfo != null)
            {
                this.OnOnEventGetAllParentsInfo(sender, e);
            }
        }

        internal void RaiseOnOnEventTrapAddParent(object sender, _DFaceServerSdkEvents_OnEventTrapAddParentEvent e)
        {
            if (this.OnOnEventTrapAddParent != null)
            {
                this.OnOnEventTrapAddParent(sender, e);
            }
        }

        internal void RaiseOnOnEventTrapModifyParent(object sender, _DFaceServerSdkEvents_OnEventTrapModifyParentEvent e)
        {
            if (this.OnOnEventTrapModifyParent != null)
            {
                this.OnOnEventTrapModifyParent(sender, e);
            }
        }

        internal void RaiseOnOnEventTrapDelParent(object sender, _DFaceServerSdkEvents_OnEventTrapDelParentEvent e)
        {
            if (this.OnOnEventTrapDelParent != null)
            {
                this.OnOnEventTrapDelParent(sender, e);
            }
        }

        /// <summary>
        /// Child records mirror the parent set, with separate events for replies and for changes
        /// the device pushes.
        /// </summary>
        internal void RaiseOnOnEventAddBabyInfo(object sender, _DFaceServerSdkEvents_OnEventAddBabyInfoEvent e)
        {
            if (this.OnOnEventAddBabyInfo != null)
            {
                this.OnOnEventAddBabyInfo(sender, e);
            }
        }

        internal void RaiseOnOnEventModifyBabyInfo(object sender, _DFaceServerSdkEvents_OnEventModifyBabyInfoEvent e)
        {
            if (this.OnOnEventModifyBabyInfo != null)
            {
                this.OnOnEventModifyBabyInfo(sender, e);
            }
        }

        internal void RaiseOnOnEventDelSingleBaby(object sender, _DFaceServerSdkEvents_OnEventDelSingleBabyEvent e)
        {
            if (this.OnOnEventDelSingleBaby != null)
            {
                this.OnOnEventDelSingleBaby(sender, e);
            }
        }

        internal void RaiseOnOnEventDelAllBabys(object sender, _DFaceServerSdkEvents_OnEventDelAllBabysEvent e)
        {
            if (this.OnOnEventDelAllBabys != null)
            {
                this.OnOnEventDelAllBabys(sender, e);
            }
        }

        internal void RaiseOnOnEventGetSingleBabyInfo(object sender, _DFaceServerSdkEvents_OnEventGetSingleBabyInfoEvent e)
        {
            if (this.OnOnEventGetSingleBabyInfo != null)
            {
                this.OnOnEventGetSingleBabyInfo(sender, e);
            }
        }

        internal void RaiseOnOnEventGetAllBabysInfo(object sender, _DFaceServerSdkEvents_OnEventGetAllBabysInfoEvent e)
        {
            if (this.OnOnEventGetAllBabysInfo != null)
            {
                this.OnOnEventGetAllBabysInfo(sender, e);
            }
        }

        internal void RaiseOnOnEventTrapAddBaby(object sender, _DFaceServerSdkEvents_OnEventTrapAddBabyEvent e)
        {
            if (this.OnOnEventTrapAddBaby != null)
            {
                this.OnOnEventTrapAddBaby(sender, e);
            }
        }

        internal void RaiseOnOnEventTrapModifyBaby(object sender, _DFaceServerSdkEvents_OnEventTrapModifyBabyEvent e)
        {
            if (this.OnOnEventTrapModifyBaby != null)
            {
                this.OnOnEventTrapModifyBaby(sender, e);
            }
        }

        internal void RaiseOnOnEventTrapDelBaby(object sender, _DFaceServerSdkEvents_OnEventTrapDelBabyEvent e)
        {
            if (this.OnOnEventTrapDelBaby != null)
            {
                this.OnOnEventTrapDelBaby(sender, e);
            }
        }

        internal void RaiseOnOnEventAddUserAndIDCardInfo(object sender, _DFaceServerSdkEvents_OnEventAddUserAndIDCardInfoEvent e)
        {
            if (this.OnOnEventAddUserAndIDCardInfo != null)
            {
                this.OnOnEventAddUserAndIDCardInfo(sender, e);
            }
        }

        internal void RaiseOnOnEventModifyUserAndIDCardInfo(object sender, _DFaceServerSdkEvents_OnEventModifyUserAndIDCardInfoEvent e)
        {
            if (this.OnOnEventModifyUserAndIDCardInfo != null)
            {
                this.OnOnEventModifyUserAndIDCardInfo(sender, e);
            }
        }

        internal void RaiseOnOnEventGetAllUsersNoChineseName(object sender, _DFaceServerSdkEvents_OnEventGetAllUsersNoChineseNameEvent e)
        {
            if (this.OnOnEventGetAllUsersNoChineseName != null)
            {
                this.OnOnEventGetAllUsersNoChineseName(sender, e);
            }
        }

        internal void RaiseOnOnEventGetIOStatus(object sender, _DFaceServerSdkEvents_OnEventGetIOStatusEvent e)
        {
            if (this.OnOnEventGetIOStatus != null)
            {
                this.OnOnEventGetIOStatus(sender, e);
            }
        }

        internal void RaiseOnOnEventGetUserInfoXmsd(object sender, _DFaceServerSdkEvents_OnEventGetUserInfoXmsdEvent e)
        {
            if (this.OnOnEventGetUserInfoXmsd != null)
            {
                this.OnOnEventGetUserInfoXmsd(sender, e);
            }
        }

        internal void RaiseOnOnEventUpdateFirmWare(object sender, _DFaceServerSdkEvents_OnEventUpdateFirmWareEvent e)
        {
            if (this.OnOnEventUpdateFirmWare != null)
            {
                this.OnOnEventUpdateFirmWare(sender, e);
            }
        }

        /// <summary>
        /// Forwards individual user access records. These are separate from the TrapRecord,
        /// TrapRecordTWXY, TrapRecordZy and CTrapAccess_EX variants, so a subscriber must attach to
        /// each variant it needs.
        /// </summary>
        internal void RaiseOnOnEventTrapUserAccessRecord(object sender, _DFaceServerSdkEvents_OnEventTrapUserAccessRecordEvent e)
        {
            if (this.OnOnEventTrapUserAccessRecord != null)
            {
                this.OnOnEventTrapUserAccessRecord(sender, e);
            }
        }

        /// <summary>
        /// Forwards device heartbeats. A subscriber tracking device liveness depends on this event
        /// being wired, which needs CreateSink to have succeeded.
        /// </summary>
        internal void RaiseOnOnEventTrapUdisHeatBeat(object sender, _DFaceServerSdkEvents_OnEventTrapUdisHeatBeatEvent e)
        {
            if (this.OnOnEventTrapUdisHeatBeat != null)
            {
                this.OnOnEventTrapUdisHeatBeat(sender, e);
            }
        }

        /// <summary>
        /// Forwards lock events. Lock state also arrives through TrapLockMainStat and
        /// GetLockMainStat, which are raised separately.
        /// </summary>
        internal void RaiseOnOnEventTrapIntErLockEvent(object sender, _DFaceServerSdkEvents_OnEventTrapIntErLockEventEvent e)
        {
            if (this.OnOnEventTrapIntErLockEvent != null)
            {
                this.OnOnEventTrapIntErLockEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventSetSrvRepond(object sender, _DFaceServerSdkEvents_OnEventSetSrvRepondEvent e)
        {
            if (this.OnOnEventSetSrvRepond != null)
            {
                this.OnOnEventSetSrvRepond(sender, e);
            }
        }

        internal void RaiseOnOnEventSetLockTimeout(object sender, _DFaceServerSdkEvents_OnEventSetLockTimeoutEvent e)
        {
            if (this.OnOnEventSetLockTimeout != null)
            {
                this.OnOnEventSetLockTimeout(sender, e);
            }
        }

        internal void RaiseOnOnEventSetLockMainStat(object sender, _DFaceServerSdkEvents_OnEventSetLockMainStatEvent e)
        {
            if (this.OnOnEventSetLockMainStat != null)
            {
                this.OnOnEventSetLockMainStat(sender, e);
            }
        }

        internal void RaiseOnOnEventGetLockMainStat(object sender, _DFaceServerSdkEvents_OnEventGetLockMainStatEvent e)
        {
            if (this.OnOnEventGetLockMainStat != null)
            {
                this.OnOnEventGetLockMainStat(sender, e);
            }
        }

        /// <summary>
        /// Forwards the reply to a reboot request. C_Reboot returns only its int result, and this
        /// event carries the device's answer later.
        /// </summary>
        internal void RaiseOnOnEventCurrencyInterFaceReBoot(object sender, _DFaceServerSdkEvents_OnEventCurrencyInterFaceReBootEvent e)
        {
            if (this.OnOnEventCurrencyInterFaceReBoot != null)
            {
                this.OnOnEventCurrencyInterFaceReBoot(sender, e);
            }
        }

        /// <summary>
        /// Generic reply event. The typed variants, WithParam, SysSetParam, Authentication and
        /// ReBoot, are raised separately, not through this one.
        /// </summary>
        internal void RaiseOnOnEventCurrencyInterFace(object sender, _DFaceServerSdkEvents_OnEventCurrencyInterFaceEvent e)
        {
            if (this.OnOnEventCurrencyInterFace != null)
            {
                this.OnOnEventCurrencyInterFace(sender, e);
            }
        }

        internal void RaiseOnOnEventTrapUpLoadMgAlarm(object sender, _DFaceServerSdkEvents_OnEventTrapUpLoadMgAlarmEvent e)
        {
            if (this.OnOnEventTrapUpLoadMgAlarm != null)
            {
                this.OnOnEventTrapUpLoadMgAlarm(sender, e);
            }
        }

        internal void RaiseOnOnEventTrapDZAccess(object sender, _DFaceServerSdkEvents_OnEventTrapDZAccessEvent e)
        {
            if (this.OnOnEventTrapDZAccess != null)
            {
                this.OnOnEventTrapDZAccess(sender, e);
            }
        }

        internal void RaiseOnOnEventGetIpPort(object sender, _DFaceServerSdkEvents_OnEventGetIpPortEvent e)
        {
            if (this.OnOnEventGetIpPort != null)
            {
                this.OnOnEventGetIpPort(sender, e);
            }
        }

        internal void RaiseOnOnEventCTrapAccessWithCardNo_GPS(object sender, _DFaceServerSdkEvents_OnEventCTrapAccessWithCardNo_GPSEvent e)
        {
            if (this.OnOnEventCTrapAccessWithCardNo_GPS != null)
            {
                this.OnOnEventCTrapAccessWithCardNo_GPS(sender, e);
            }
        }

        internal void RaiseOnOnEventCGetSingleUserSuccessAccessWithCardNo_GPS(object sender, _DFaceServerSdkEvents_OnEventCGetSingleUserSuccessAccessWithCardNo_GPSEvent e)
        {
            if (this.OnOnEventCGetSingleUserSuccessAccessWithCardNo_GPS != null)
            {
                this.OnOnEventCGetSingleUserSuccessAccessWithCardNo_GPS(sender, e);
            }
        }

        internal void RaiseOnOnEventCGetAllUsersAccessWithCardNo_GPS(object sender, _DFaceServerSdkEvents_OnEventCGetAllUsersAccessWithCardNo_GPSEvent e)
        {
            if (this.OnOnEventCGetAllUsersAccessWithCardNo_GPS != null)
            {
                this.OnOnEventCGetAllUsersAccessWithCardNo_GPS(sender, e);
            }
        }

        internal void RaiseOnOnEventTrapUploadMagentic(object sender, _DFaceServerSdkEvents_OnEventTrapUploadMagenticEvent e)
        {
            if (this.OnOnEventTrapUploadMagentic != null)
            {
                this.OnOnEventTrapUploadMagentic(sender, e);
            }
        }

        internal void RaiseOnOnEventCTrapAccess_EX(object sender, _DFaceServerSdkEvents_OnEventCTrapAccess_EXEvent e)
        {
            if (this.OnOnEventCTrapAccess_EX != null)
            {
                this.OnOnEventCTrapAccess_EX(sender, e);
            }
        }

        internal void RaiseOnOnEventTrapAddUser_EX(object sender, _DFaceServerSdkEvents_OnEventTrapAddUser_EXEvent e)
        {
            if (this.OnOnEventTrapAddUser_EX != null)
            {
                this.OnOnEventTrapAddUser_EX(sender, e);
            }
        }

        internal void RaiseOnOnEventTrapDelUser_EX(object sender, _DFaceServerSdkEvents_OnEventTrapDelUser_EXEvent e)
        {
            if (this.OnOnEventTrapDelUser_EX != null)
            {
                this.OnOnEventTrapDelUser_EX(sender, e);
            }
        }

        internal void RaiseOnOnEventTrapModUser_EX(object sender, _DFaceServerSdkEvents_OnEventTrapModUser_EXEvent e)
        {
            if (this.OnOnEventTrapModUser_EX != null)
            {
                this.OnOnEventTrapModUser_EX(sender, e);
            }
        }

        internal void RaiseOnOnEventTrapFeatrueCardNo(object sender, _DFaceServerSdkEvents_OnEventTrapFeatrueCardNoEvent e)
        {
            if (this.OnOnEventTrapFeatrueCardNo != null)
            {
                this.OnOnEventTrapFeatrueCardNo(sender, e);
            }
        }

        internal void RaiseOnOnEventSetStudentNO(object sender, _DFaceServerSdkEvents_OnEventSetStudentNOEvent e)
        {
            if (this.OnOnEventSetStudentNO != null)
            {
                this.OnOnEventSetStudentNO(sender, e);
            }
        }

        internal void RaiseOnOnEventSetRecogMode(object sender, _DFaceServerSdkEvents_OnEventSetRecogModeEvent e)
        {
            if (this.OnOnEventSetRecogMode != null)
            {
                this.OnOnEventSetRecogMode(sender, e);
            }
        }

        internal void RaiseOnOnEventTrapLockMainStat(object sender, _DFaceServerSdkEvents_OnEventTrapLockMainStatEvent e)
        {
            if (this.OnOnEventTrapLockMainStat != null)
            {
                this.OnOnEventTrapLockMainStat(sender, e);
            }
        }

        internal void RaiseOnOnEventTrapUdisMcuStat(object sender, _DFaceServerSdkEvents_OnEventTrapUdisMcuStatEvent e)
        {
            if (this.OnOnEventTrapUdisMcuStat != null)
            {
                this.OnOnEventTrapUdisMcuStat(sender, e);
            }
        }

        internal void RaiseOnOnEventSetCustomInfo(object sender, _DFaceServerSdkEvents_OnEventSetCustomInfoEvent e)
        {
            if (this.OnOnEventSetCustomInfo != null)
            {
                this.OnOnEventSetCustomInfo(sender, e);
            }
        }

        internal void RaiseOnOnEventGetCustomInfo(object sender, _DFaceServerSdkEvents_OnEventGetCustomInfoEvent e)
        {
            if (this.OnOnEventGetCustomInfo != null)
            {
                this.OnOnEventGetCustomInfo(sender, e);
            }
        }

        internal void RaiseOnOnEventSetMachineInfo(object sender, _DFaceServerSdkEvents_OnEventSetMachineInfoEvent e)
        {
            if (this.OnOnEventSetMachineInfo != null)
            {
                this.OnOnEventSetMachineInfo(sender, e);
            }
        }

        internal void RaiseOnOnEventGetMachineInfo(object sender, _DFaceServerSdkEvents_OnEventGetMachineInfoEvent e)
        {
            if (this.OnOnEventGetMachineInfo != null)
            {
                this.OnOnEventGetMachineInfo(sender, e);
            }
        }

        /// <summary>
        /// Forwards network on/off notices from devices.
        /// </summary>
        internal void RaiseOnOnEventTrapNetOnOff(object sender, _DFaceServerSdkEvents_OnEventTrapNetOnOffEvent e)
        {
            if (this.OnOnEventTrapNetOnOff != null)
            {
                this.OnOnEventTrapNetOnOff(sender, e);
            }
        }

        internal void RaiseOnOnEventGetUserList(object sender, _DFaceServerSdkEvents_OnEventGetUserListEvent e)
        {
            if (this.OnOnEventGetUserList != null)
            {
                this.OnOnEventGetUserList(sender, e);
            }
        }

        /// <summary>
        /// Last Raise method. Every event the multicaster can deliver needs a matching Raise method
        /// and public event in this class, or that notification can never reach the application.
        /// </summary>
        internal void RaiseOnOnEventGetLFMModelLib(object sender, _DFaceServerSdkEvents_OnEventGetLFMModelLibEvent e)
        {
            if (this.OnOnEventGetLFMModelLib != null)
            {
                this.OnOnEventGetLFMModelLib(sender, e);
            }
        }
    }
}
