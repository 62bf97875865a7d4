/*
 * Connects Windows Forms code to a hosted COM control in both directions. Outbound, each public C_
 * method checks that the control's interface has been obtained and then passes its arguments
 * unchanged to the same-named member of that interface, returning whatever it returns. Inbound,
 * CreateSink registers eventMulticaster, built with a reference to this control, as the receiver
 * of the control's _DFaceServerSdkEvents events. The internal RaiseOnOn methods hand a sender and
 * event object to whatever handlers are attached to the matching .NET event. AttachInterfaces
 * fills the shared ocx field that both the C_ methods and CreateSink depend on, and DetachSink
 * undoes the registration through the cookie that CreateSink stored.
 */
namespace AxCFaceServerSdkLib
{
    using CFaceServerSdkLib;
    using System;
    using System.Windows.Forms;

    public partial class AxC_FaceServerSdk : AxHost
    {
        /// <summary>
        /// Sends strDevSn unchanged to the control's C_GetNet and returns its integer as is. This
        /// class does not check the string, so null, an empty string or an unknown serial reaches
        /// the control without change. Because the method is virtual, a derived host can override
        /// it to intercept or log the call before it reaches the control.
        /// </summary>
        public virtual int C_GetNet(string strDevSn)
        {
            // ocx is only assigned in AttachInterfaces. A call made before that method has run, or
            // after its cast failed, takes this branch instead of reaching the control.
            if (this.ocx == null)
            {
                // The first argument is a plain string naming the member, paired with MethodInvoke
                // as the kind of access. When a new method is added in this pattern, that string
                // has to be edited by hand to match, or the exception will name the wrong member.
                throw new AxHost.InvalidActiveXStateException("C_GetNet", ActiveXInvokeKind.MethodInvoke);
            }
            // The call goes through COM interop on the _DFaceServerSdk interface. A failing
            // HRESULT surfaces as an exception from this line, and since nothing here catches it,
            // it propagates to the caller.
            return this.ocx.C_GetNet(strDevSn);
        }

        /// <summary>
        /// Has the same guard-then-forward shape as C_GetNet, targeting C_GetWiegandOut. The guard
        /// tests only whether ocx is null, not whether any connection to the device named by
        /// strDevSn exists.
        /// </summary>
        public virtual int C_GetWiegandOut(string strDevSn)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("C_GetWiegandOut", ActiveXInvokeKind.MethodInvoke);
            }
            // The integer result is neither interpreted nor range-checked here, so its meaning
            // rests with the control.
            return this.ocx.C_GetWiegandOut(strDevSn);
        }

        /// <summary>
        /// Forwards to C_GetDoorDelay. Nothing is cached, so each call reaches the control again,
        /// even for the same serial.
        /// </summary>
        public virtual int C_GetDoorDelay(string strDevSn)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("C_GetDoorDelay", ActiveXInvokeKind.MethodInvoke);
            }
            // The return value passes straight through. Two calls with the same strDevSn can
            // return different values if the control's answer changes between them.
            return this.ocx.C_GetDoorDelay(strDevSn);
        }

        /// <summary>
        /// Forwards to C_GetIOConfig with only the serial. Any detail beyond the returned integer
        /// would have to come from the control by some other path, because this class adds none.
        /// </summary>
        public virtual int C_GetIOConfig(string strDevSn)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("C_GetIOConfig", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.C_GetIOConfig(strDevSn);
        }

        /// <summary>
        /// Forwards to C_GetBell. Like the getters above it, the method holds no state of its own
        /// and reads ocx only once, after the null test.
        /// </summary>
        public virtual int C_GetBell(string strDevSn)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("C_GetBell", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.C_GetBell(strDevSn);
        }

        /// <summary>
        /// Forwards to C_GetRing. Only ocx is tested before the call.
        /// </summary>
        public virtual int C_GetRing(string strDevSn)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("C_GetRing", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.C_GetRing(strDevSn);
        }

        /// <summary>
        /// Forwards to C_GetDeviceSync. A COM failure inside the control propagates as an
        /// exception, not as a return value, because the call is not wrapped.
        /// </summary>
        public virtual int C_GetDeviceSync(string strDevSn)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("C_GetDeviceSync", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.C_GetDeviceSync(strDevSn);
        }

        /// <summary>
        /// Forwards to C_GetAttendInterval. strDevSn is the only input, and it is not trimmed or
        /// normalised before being sent.
        /// </summary>
        public virtual int C_GetAttendInterval(string strDevSn)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("C_GetAttendInterval", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.C_GetAttendInterval(strDevSn);
        }

        /// <summary>
        /// Forwards to C_GetFunctionKeys with the same single-serial signature the earlier getters
        /// use.
        /// </summary>
        public virtual int C_GetFunctionKeys(string strDevSn)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("C_GetFunctionKeys", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.C_GetFunctionKeys(strDevSn);
        }

        /// <summary>
        /// Forwards to C_GetLanguage. The result is returned as an int exactly as the control gives
        /// it.
        /// </summary>
        public virtual int C_GetLanguage(string strDevSn)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("C_GetLanguage", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.C_GetLanguage(strDevSn);
        }

        /// <summary>
        /// Forwards to C_GetLockShellAlarm. The error path is the same as for every other C_
        /// method: an exception that names this member when ocx is null.
        /// </summary>
        public virtual int C_GetLockShellAlarm(string strDevSn)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("C_GetLockShellAlarm", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.C_GetLockShellAlarm(strDevSn);
        }

        /// <summary>
        /// Forwards to C_GetAutoSleep.
        /// </summary>
        public virtual int C_GetAutoSleep(string strDevSn)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("C_GetAutoSleep", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.C_GetAutoSleep(strDevSn);
        }

        /// <summary>
        /// Forwards to C_GetShowTimeMode.
        /// </summary>
        public virtual int C_GetShowTimeMode(string strDevSn)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("C_GetShowTimeMode", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.C_GetShowTimeMode(strDevSn);
        }

        /// <summary>
        /// Forwards to C_GetRecogThreshold. Any numeric range the value may have is not enforced or
        /// documented by this class.
        /// </summary>
        public virtual int C_GetRecogThreshold(string strDevSn)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("C_GetRecogThreshold", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.C_GetRecogThreshold(strDevSn);
        }

        /// <summary>
        /// Forwards to C_GetSafeConfig.
        /// </summary>
        public virtual int C_GetSafeConfig(string strDevSn)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("C_GetSafeConfig", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.C_GetSafeConfig(strDevSn);
        }

        /// <summary>
        /// Forwards to C_GetHumanSense.
        /// </summary>
        public virtual int C_GetHumanSense(string strDevSn)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("C_GetHumanSense", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.C_GetHumanSense(strDevSn);
        }

        /// <summary>
        /// Forwards to C_GetStorage. This is the last of the single-serial getters before the
        /// methods with other signatures.
        /// </summary>
        public virtual int C_GetStorage(string strDevSn)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("C_GetStorage", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.C_GetStorage(strDevSn);
        }

        /// <summary>
        /// Passes strDevSn to C_Reboot. The only precondition enforced here is the null test on
        /// ocx, so no confirmation or connection check happens before the request reaches the
        /// control.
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
        /// The first member here that takes two arguments. lUserId is passed as a 32-bit int
        /// without range checks, so zero or negative values reach the control unchanged.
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
        /// Passes strDevSn, lUserId and szPwd through in that order. szPwd is not stored, copied
        /// into a field or logged by this class; it exists only for the duration of the call.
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
        /// This method does not take a device serial. It sends szSourceFile and szDesFile to the
        /// control and still requires ocx to be set. This class does not check whether either path
        /// exists.
        /// </summary>
        public virtual int C_DecryptFile(string szSourceFile, string szDesFile)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("C_DecryptFile", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.C_DecryptFile(szSourceFile, szDesFile);
        }

        /// <summary>
        /// The only forwarder that returns a string rather than an int. strIP, lPort, strUser and
        /// strPwd reach the control unchanged, and lPort is not checked against any port range
        /// here.
        /// </summary>
        public virtual string C_Connect(string strIP, int lPort, string strUser, string strPwd)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("C_Connect", ActiveXInvokeKind.MethodInvoke);
            }
            // The string is returned exactly as the control produces it, whether that is null or
            // empty. This class does not interpret it.
            return this.ocx.C_Connect(strIP, lPort, strUser, strPwd);
        }

        /// <summary>
        /// Takes its serial as szSN rather than strDevSn, but the guard and the pass-through are
        /// the same as in the other C_ methods.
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
        /// Sets up event delivery from the control. It creates eventMulticaster and then connects
        /// it to the control through a ConnectionPointCookie, which is kept in cookie for
        /// DetachSink. Because ocx is passed as the source, this method depends on AttachInterfaces
        /// having already set that field.
        /// </summary>
        protected override void CreateSink()
        {
            // Any exception during setup, whether from building the multicaster or from
            // connecting, is caught below and discarded. The control then stays usable for
            // outbound calls but receives no events.
            try
            {
                // The multicaster is built before the cookie because the cookie constructor needs
                // it as the sink object. It receives this control so that it has a reference back
                // to the host.
                this.eventMulticaster = new AxC_FaceServerSdkEventMulticaster(this);
                // typeof(_DFaceServerSdkEvents) selects which of the control's connection points
                // the sink is attached to. The resulting cookie is the only handle through which
                // that attachment can later be released.
                this.cookie = new ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(_DFaceServerSdkEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Releases the event connection made by CreateSink, using the stored cookie.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // If CreateSink never produced a cookie, this call fails. The catch below discards
                // that failure together with any error raised by Disconnect itself.
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Obtains the control's _DFaceServerSdk interface and stores it in ocx. Every C_ method
        /// and CreateSink read that field.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // GetOcx returns the underlying object, and the cast asks it for _DFaceServerSdk.
                // If the cast throws, the catch discards the exception and ocx is not assigned, so
                // later C_ calls fail their null test.
                this.ocx = (_DFaceServerSdk) this.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Invokes OnEventCurrencyInterFaceSysSetParamEvent with the sender and event object
        /// exactly as received; sender is not replaced with this control. The method is internal,
        /// so only code inside this assembly can raise the event this way.
        /// </summary>
        internal void RaiseOnOnEventCurrencyInterFaceSysSetParam(object sender, _DFaceServerSdkEvents_OnEventCurrencyInterFaceSysSetParamEvent e)
        {
            // With no handlers attached, the event field is null. The test makes the raise a no-op
            // in that case instead of throwing NullReferenceException.
            if (this.OnEventCurrencyInterFaceSysSetParamEvent != null)
            {
                // Handlers run synchronously on the thread that called this method, in the order
                // they were subscribed. An exception from any handler propagates back to the
                // caller, because nothing here catches it.
                this.OnEventCurrencyInterFaceSysSetParamEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises OnEventSetGroupInfoEvent. This raiser and the Get and Del group raisers that
        /// follow each feed their own event field, so a handler on one never receives the others'
        /// notifications.
        /// </summary>
        internal void RaiseOnOnEventSetGroupInfo(object sender, _DFaceServerSdkEvents_OnEventSetGroupInfoEvent e)
        {
            if (this.OnEventSetGroupInfoEvent != null)
            {
                this.OnEventSetGroupInfoEvent(sender, e);
            }
        }

        /// <summary>
        /// The parameter type is specific to the GetGroupInfo event, so the compiler rejects
        /// passing another event's argument object here.
        /// </summary>
        internal void RaiseOnOnEventGetGroupInfo(object sender, _DFaceServerSdkEvents_OnEventGetGroupInfoEvent e)
        {
            if (this.OnEventGetGroupInfoEvent != null)
            {
                this.OnEventGetGroupInfoEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises OnEventDelGroupInfoEvent. e is not checked for null and is passed to handlers as
        /// is.
        /// </summary>
        internal void RaiseOnOnEventDelGroupInfo(object sender, _DFaceServerSdkEvents_OnEventDelGroupInfoEvent e)
        {
            if (this.OnEventDelGroupInfoEvent != null)
            {
                this.OnEventDelGroupInfoEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises OnEventCurrencyInterFaceAuthenticationEvent. As in every raiser here, exactly one
        /// invocation of the handler list happens per call, with no buffering or filtering.
        /// </summary>
        internal void RaiseOnOnEventCurrencyInterFaceAuthentication(object sender, _DFaceServerSdkEvents_OnEventCurrencyInterFaceAuthenticationEvent e)
        {
            if (this.OnEventCurrencyInterFaceAuthenticationEvent != null)
            {
                this.OnEventCurrencyInterFaceAuthenticationEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises OnEventTrapRecordEvent. No state is kept between calls, so each raise is
        /// independent of earlier ones.
        /// </summary>
        internal void RaiseOnOnEventTrapRecord(object sender, _DFaceServerSdkEvents_OnEventTrapRecordEvent e)
        {
            if (this.OnEventTrapRecordEvent != null)
            {
                this.OnEventTrapRecordEvent(sender, e);
            }
        }

        /// <summary>
        /// The SetRoleInfo and GetRoleInfo raisers follow the same null-test-then-invoke pattern,
        /// each with its own event field.
        /// </summary>
        internal void RaiseOnOnEventSetRoleInfo(object sender, _DFaceServerSdkEvents_OnEventSetRoleInfoEvent e)
        {
            if (this.OnEventSetRoleInfoEvent != null)
            {
                this.OnEventSetRoleInfoEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetRoleInfo(object sender, _DFaceServerSdkEvents_OnEventGetRoleInfoEvent e)
        {
            if (this.OnEventGetRoleInfoEvent != null)
            {
                this.OnEventGetRoleInfoEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises OnEventCurrencyInterFaceWithParamEvent. This is separate from the plain
        /// CurrencyInterFace, ReBoot and SysSetParam raisers, so a subscriber has to attach to each
        /// event it needs.
        /// </summary>
        internal void RaiseOnOnEventCurrencyInterFaceWithParam(object sender, _DFaceServerSdkEvents_OnEventCurrencyInterFaceWithParamEvent e)
        {
            if (this.OnEventCurrencyInterFaceWithParamEvent != null)
            {
                this.OnEventCurrencyInterFaceWithParamEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises OnEventTrapRecordTWXYEvent, which is a separate event from
        /// OnEventTrapRecordEvent. Handlers for one are not called for the other.
        /// </summary>
        internal void RaiseOnOnEventTrapRecordTWXY(object sender, _DFaceServerSdkEvents_OnEventTrapRecordTWXYEvent e)
        {
            if (this.OnEventTrapRecordTWXYEvent != null)
            {
                this.OnEventTrapRecordTWXYEvent(sender, e);
            }
        }

        /// <summary>
        /// The CGetAllUsersBox and CGetSingleUserBox raisers each raise their own event.
        /// Subscribing to one does not deliver the other.
        /// </summary>
        internal void RaiseOnOnEventCGetAllUsersBox(object sender, _DFaceServerSdkEvents_OnEventCGetAllUsersBoxEvent e)
        {
            if (this.OnEventCGetAllUsersBoxEvent != null)
            {
                this.OnEventCGetAllUsersBoxEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventCGetSingleUserBox(object sender, _DFaceServerSdkEvents_OnEventCGetSingleUserBoxEvent e)
        {
            if (this.OnEventCGetSingleUserBoxEvent != null)
            {
                this.OnEventCGetSingleUserBoxEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises OnEventEnrollCUPCardEvent with arguments unchanged.
        /// </summary>
        internal void RaiseOnOnEventEnrollCUPCard(object sender, _DFaceServerSdkEvents_OnEventEnrollCUPCardEvent e)
        {
            if (this.OnEventEnrollCUPCardEvent != null)
            {
                this.OnEventEnrollCUPCardEvent(sender, e);
            }
        }

        /// <summary>
        /// The SetDeviceID and GetDeviceID raisers use separate event fields and separate argument
        /// types.
        /// </summary>
        internal void RaiseOnOnEventSetDeviceID(object sender, _DFaceServerSdkEvents_OnEventSetDeviceIDEvent e)
        {
            if (this.OnEventSetDeviceIDEvent != null)
            {
                this.OnEventSetDeviceIDEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetDeviceID(object sender, _DFaceServerSdkEvents_OnEventGetDeviceIDEvent e)
        {
            if (this.OnEventGetDeviceIDEvent != null)
            {
                this.OnEventGetDeviceIDEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises OnEventSetRemoteOpenDoorEvent. Like every raiser here, it takes no action of its
        /// own beyond invoking handlers.
        /// </summary>
        internal void RaiseOnOnEventSetRemoteOpenDoor(object sender, _DFaceServerSdkEvents_OnEventSetRemoteOpenDoorEvent e)
        {
            if (this.OnEventSetRemoteOpenDoorEvent != null)
            {
                this.OnEventSetRemoteOpenDoorEvent(sender, e);
            }
        }

        /// <summary>
        /// The user-state, device-state and schedule raisers that follow all keep the same shape:
        /// read their own event field, and invoke it only if it is non-null.
        /// </summary>
        internal void RaiseOnOnEventSetUserState(object sender, _DFaceServerSdkEvents_OnEventSetUserStateEvent e)
        {
            if (this.OnEventSetUserStateEvent != null)
            {
                this.OnEventSetUserStateEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetUserState(object sender, _DFaceServerSdkEvents_OnEventGetUserStateEvent e)
        {
            if (this.OnEventGetUserStateEvent != null)
            {
                this.OnEventGetUserStateEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventSetDeviceState(object sender, _DFaceServerSdkEvents_OnEventSetDeviceStateEvent e)
        {
            if (this.OnEventSetDeviceStateEvent != null)
            {
                this.OnEventSetDeviceStateEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetDeviceState(object sender, _DFaceServerSdkEvents_OnEventGetDeviceStateEvent e)
        {
            if (this.OnEventGetDeviceStateEvent != null)
            {
                this.OnEventGetDeviceStateEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventTrapSchedule(object sender, _DFaceServerSdkEvents_OnEventTrapScheduleEvent e)
        {
            if (this.OnEventTrapScheduleEvent != null)
            {
                this.OnEventTrapScheduleEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetSchedule(object sender, _DFaceServerSdkEvents_OnEventGetScheduleEvent e)
        {
            if (this.OnEventGetScheduleEvent != null)
            {
                this.OnEventGetScheduleEvent(sender, e);
            }
        }

        /// <summary>
        /// The name keeps the spelling RealTimrVoice, and the method raises the field with that
        /// same spelling. When renaming, the method, the field and the argument type have to stay
        /// paired.
        /// </summary>
        internal void RaiseOnOnEventRealTimrVoice(object sender, _DFaceServerSdkEvents_OnEventRealTimrVoiceEvent e)
        {
            if (this.OnEventRealTimrVoiceEvent != null)
            {
                this.OnEventRealTimrVoiceEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises OnEventEnrollUserDuplicateEvent with sender and e as received.
        /// </summary>
        internal void RaiseOnOnEventEnrollUserDuplicate(object sender, _DFaceServerSdkEvents_OnEventEnrollUserDuplicateEvent e)
        {
            if (this.OnEventEnrollUserDuplicateEvent != null)
            {
                this.OnEventEnrollUserDuplicateEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventTrapModifyUser(object sender, _DFaceServerSdkEvents_OnEventTrapModifyUserEvent e)
        {
            if (this.OnEventTrapModifyUserEvent != null)
            {
                this.OnEventTrapModifyUserEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventSetUserSchedule(object sender, _DFaceServerSdkEvents_OnEventSetUserScheduleEvent e)
        {
            if (this.OnEventSetUserScheduleEvent != null)
            {
                this.OnEventSetUserScheduleEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetUserSchedule(object sender, _DFaceServerSdkEvents_OnEventGetUserScheduleEvent e)
        {
            if (this.OnEventGetUserScheduleEvent != null)
            {
                this.OnEventGetUserScheduleEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises OnEventGetSysDeviceInfoEvent.
        /// </summary>
        internal void RaiseOnOnEventGetSysDeviceInfo(object sender, _DFaceServerSdkEvents_OnEventGetSysDeviceInfoEvent e)
        {
            if (this.OnEventGetSysDeviceInfoEvent != null)
            {
                this.OnEventGetSysDeviceInfoEvent(sender, e);
            }
        }

        /// <summary>
        /// The three access-record raisers that follow, for single user success, all users and all
        /// users fail, each feed a distinct event. A handler on one does not see the others.
        /// </summary>
        internal void RaiseOnOnEventGetSingleUserSuccessAccessQDB(object sender, _DFaceServerSdkEvents_OnEventGetSingleUserSuccessAccessQDBEvent e)
        {
            if (this.OnEventGetSingleUserSuccessAccessQDBEvent != null)
            {
                this.OnEventGetSingleUserSuccessAccessQDBEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetAllUsersAccessQDB(object sender, _DFaceServerSdkEvents_OnEventGetAllUsersAccessQDBEvent e)
        {
            if (this.OnEventGetAllUsersAccessQDBEvent != null)
            {
                this.OnEventGetAllUsersAccessQDBEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetAllUsersFailAccessQDB(object sender, _DFaceServerSdkEvents_OnEventGetAllUsersFailAccessQDBEvent e)
        {
            if (this.OnEventGetAllUsersFailAccessQDBEvent != null)
            {
                this.OnEventGetAllUsersFailAccessQDBEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises OnEventEnrollUserWithNameEvent.
        /// </summary>
        internal void RaiseOnOnEventEnrollUserWithName(object sender, _DFaceServerSdkEvents_OnEventEnrollUserWithNameEvent e)
        {
            if (this.OnEventEnrollUserWithNameEvent != null)
            {
                this.OnEventEnrollUserWithNameEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises OnEventExtractFeatureEvent. Any handler exception surfaces to the caller of this
        /// method.
        /// </summary>
        internal void RaiseOnOnEventExtractFeature(object sender, _DFaceServerSdkEvents_OnEventExtractFeatureEvent e)
        {
            if (this.OnEventExtractFeatureEvent != null)
            {
                this.OnEventExtractFeatureEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventTrapRecordZy(object sender, _DFaceServerSdkEvents_OnEventTrapRecordZyEvent e)
        {
            if (this.OnEventTrapRecordZyEvent != null)
            {
                this.OnEventTrapRecordZyEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises OnEventTrapSalesRecordEvent.
        /// </summary>
        internal void RaiseOnOnEventTrapSalesRecord(object sender, _DFaceServerSdkEvents_OnEventTrapSalesRecordEvent e)
        {
            if (this.OnEventTrapSalesRecordEvent != null)
            {
                this.OnEventTrapSalesRecordEvent(sender, e);
            }
        }

        /// <summary>
        /// The Set and Get RecognizeTimeOut raisers are separate, each tied to its own argument
        /// type.
        /// </summary>
        internal void RaiseOnOnEventSetRecognizeTimeOut(object sender, _DFaceServerSdkEvents_OnEventSetRecognizeTimeOutEvent e)
        {
            if (this.OnEventSetRecognizeTimeOutEvent != null)
            {
                this.OnEventSetRecognizeTimeOutEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetRecognizeTimeOut(object sender, _DFaceServerSdkEvents_OnEventGetRecognizeTimeOutEvent e)
        {
            if (this.OnEventGetRecognizeTimeOutEvent != null)
            {
                this.OnEventGetRecognizeTimeOutEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventSetRealTimeVoiceWithType(object sender, _DFaceServerSdkEvents_OnEventSetRealTimeVoiceWithTypeEvent e)
        {
            if (this.OnEventSetRealTimeVoiceWithTypeEvent != null)
            {
                this.OnEventSetRealTimeVoiceWithTypeEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises OnEventGetAllRecordHaveNoChineseNameEvent. This is a different event from
        /// OnEventGetAllUsersNoChineseNameEvent, raised further down.
        /// </summary>
        internal void RaiseOnOnEventGetAllRecordHaveNoChineseName(object sender, _DFaceServerSdkEvents_OnEventGetAllRecordHaveNoChineseNameEvent e)
        {
            if (this.OnEventGetAllRecordHaveNoChineseNameEvent != null)
            {
                this.OnEventGetAllRecordHaveNoChineseNameEvent(sender, e);
            }
        }

        /// <summary>
        /// The IDCard raisers here and the Add and Modify UserAndIDCardInfo raisers below all use
        /// distinct event fields.
        /// </summary>
        internal void RaiseOnOnEventTrapAddUserWithIDCard(object sender, _DFaceServerSdkEvents_OnEventTrapAddUserWithIDCardEvent e)
        {
            if (this.OnEventTrapAddUserWithIDCardEvent != null)
            {
                this.OnEventTrapAddUserWithIDCardEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetSingleUserAndIDCardInfo(object sender, _DFaceServerSdkEvents_OnEventGetSingleUserAndIDCardInfoEvent e)
        {
            if (this.OnEventGetSingleUserAndIDCardInfoEvent != null)
            {
                this.OnEventGetSingleUserAndIDCardInfoEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetAllUserAndIDCardInfo(object sender, _DFaceServerSdkEvents_OnEventGetAllUserAndIDCardInfoEvent e)
        {
            if (this.OnEventGetAllUserAndIDCardInfoEvent != null)
            {
                this.OnEventGetAllUserAndIDCardInfoEvent(sender, e);
            }
        }

        /// <summary>
        /// The parent raisers that begin here cover add, modify, single and all delete, single and
        /// all get, and three trap variants. Each invokes only its own event field.
        /// </summary>
        internal void RaiseOnOnEventAddParentInfo(object sender, _DFaceServerSdkEvents_OnEventAddParentInfoEvent e)
        {
            if (this.OnEventAddParentInfoEvent != null)
            {
                this.OnEventAddParentInfoEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventModifyParentInfo(object sender, _DFaceServerSdkEvents_OnEventModifyParentInfoEvent e)
        {
            if (this.OnEventModifyParentInfoEvent != null)
            {
                this.OnEventModifyParentInfoEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventDelSingleParent(object sender, _DFaceServerSdkEvents_OnEventDelSingleParentEvent e)
        {
            if (this.OnEventDelSingleParentEvent != null)
            {
                this.OnEventDelSingleParentEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventDelAllParents(object sender, _DFaceServerSdkEvents_OnEventDelAllParentsEvent e)
        {
            if (this.OnEventDelAllParentsEvent != null)
            {
                this.OnEventDelAllParentsEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetSingleParentInfo(object sender, _DFaceServerSdkEvents_OnEventGetSingleParentInfoEvent e)
        {
            if (this.OnEventGetSingleParentInfoEvent != null)
            {
                this.OnEventGetSingleParentInfoEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetAllParentsInfo(object sender, _DFaceServerSdkEvents_OnEventGetAllParentsInfoEvent e)
        {
            if (this.OnEventGetAllParentsInfoEvent != null)
            {
                this.OnEventGetAllParentsInfoEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventTrapAddParent(object sender, _DFaceServerSdkEvents_OnEventTrapAddParentEvent e)
        {
            if (this.OnEventTrapAddParentEvent != null)
            {
                this.OnEventTrapAddParentEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventTrapModifyParent(object sender, _DFaceServerSdkEvents_OnEventTrapModifyParentEvent e)
        {
            if (this.OnEventTrapModifyParentEvent != null)
            {
                this.OnEventTrapModifyParentEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventTrapDelParent(object sender, _DFaceServerSdkEvents_OnEventTrapDelParentEvent e)
        {
            if (this.OnEventTrapDelParentEvent != null)
            {
                this.OnEventTrapDelParentEvent(sender, e);
            }
        }

        /// <summary>
        /// The baby raisers mirror the parent group one for one, each with its own field and
        /// argument type.
        /// </summary>
        internal void RaiseOnOnEventAddBabyInfo(object sender, _DFaceServerSdkEvents_OnEventAddBabyInfoEvent e)
        {
            if (this.OnEventAddBabyInfoEvent != null)
            {
                this.OnEventAddBabyInfoEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventModifyBabyInfo(object sender, _DFaceServerSdkEvents_OnEventModifyBabyInfoEvent e)
        {
            if (this.OnEventModifyBabyInfoEvent != null)
            {
                this.OnEventModifyBabyInfoEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventDelSingleBaby(object sender, _DFaceServerSdkEvents_OnEventDelSingleBabyEvent e)
        {
            if (this.OnEventDelSingleBabyEvent != null)
            {
                this.OnEventDelSingleBabyEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventDelAllBabys(object sender, _DFaceServerSdkEvents_OnEventDelAllBabysEvent e)
        {
            if (this.OnEventDelAllBabysEvent != null)
            {
                this.OnEventDelAllBabysEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetSingleBabyInfo(object sender, _DFaceServerSdkEvents_OnEventGetSingleBabyInfoEvent e)
        {
            if (this.OnEventGetSingleBabyInfoEvent != null)
            {
                this.OnEventGetSingleBabyInfoEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetAllBabysInfo(object sender, _DFaceServerSdkEvents_OnEventGetAllBabysInfoEvent e)
        {
            if (this.OnEventGetAllBabysInfoEvent != null)
            {
                this.OnEventGetAllBabysInfoEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventTrapAddBaby(object sender, _DFaceServerSdkEvents_OnEventTrapAddBabyEvent e)
        {
            if (this.OnEventTrapAddBabyEvent != null)
            {
                this.OnEventTrapAddBabyEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventTrapModifyBaby(object sender, _DFaceServerSdkEvents_OnEventTrapModifyBabyEvent e)
        {
            if (this.OnEventTrapModifyBabyEvent != null)
            {
                this.OnEventTrapModifyBabyEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventTrapDelBaby(object sender, _DFaceServerSdkEvents_OnEventTrapDelBabyEvent e)
        {
            if (this.OnEventTrapDelBabyEvent != null)
            {
                this.OnEventTrapDelBabyEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventAddUserAndIDCardInfo(object sender, _DFaceServerSdkEvents_OnEventAddUserAndIDCardInfoEvent e)
        {
            if (this.OnEventAddUserAndIDCardInfoEvent != null)
            {
                this.OnEventAddUserAndIDCardInfoEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventModifyUserAndIDCardInfo(object sender, _DFaceServerSdkEvents_OnEventModifyUserAndIDCardInfoEvent e)
        {
            if (this.OnEventModifyUserAndIDCardInfoEvent != null)
            {
                this.OnEventModifyUserAndIDCardInfoEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises OnEventGetAllUsersNoChineseNameEvent.
        /// </summary>
        internal void RaiseOnOnEventGetAllUsersNoChineseName(object sender, _DFaceServerSdkEvents_OnEventGetAllUsersNoChineseNameEvent e)
        {
            if (this.OnEventGetAllUsersNoChineseNameEvent != null)
            {
                this.OnEventGetAllUsersNoChineseNameEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises OnEventGetIOStatusEvent. This is not connected to the C_GetIOConfig forwarder
        /// above, which returns its value directly.
        /// </summary>
        internal void RaiseOnOnEventGetIOStatus(object sender, _DFaceServerSdkEvents_OnEventGetIOStatusEvent e)
        {
            if (this.OnEventGetIOStatusEvent != null)
            {
                this.OnEventGetIOStatusEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetUserInfoXmsd(object sender, _DFaceServerSdkEvents_OnEventGetUserInfoXmsdEvent e)
        {
            if (this.OnEventGetUserInfoXmsdEvent != null)
            {
                this.OnEventGetUserInfoXmsdEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises OnEventUpdateFirmWareEvent.
        /// </summary>
        internal void RaiseOnOnEventUpdateFirmWare(object sender, _DFaceServerSdkEvents_OnEventUpdateFirmWareEvent e)
        {
            if (this.OnEventUpdateFirmWareEvent != null)
            {
                this.OnEventUpdateFirmWareEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventTrapUserAccessRecord(object sender, _DFaceServerSdkEvents_OnEventTrapUserAccessRecordEvent e)
        {
            if (this.OnEventTrapUserAccessRecordEvent != null)
            {
                this.OnEventTrapUserAccessRecordEvent(sender, e);
            }
        }

        /// <summary>
        /// The name keeps the spelling UdisHeatBeat, and the method and the field it raises use
        /// that same spelling.
        /// </summary>
        internal void RaiseOnOnEventTrapUdisHeatBeat(object sender, _DFaceServerSdkEvents_OnEventTrapUdisHeatBeatEvent e)
        {
            if (this.OnEventTrapUdisHeatBeatEvent != null)
            {
                this.OnEventTrapUdisHeatBeatEvent(sender, e);
            }
        }

        /// <summary>
        /// The word Event appears twice in the field name OnEventTrapIntErLockEventEvent, following
        /// the same rule that adds Event after the name in every raiser.
        /// </summary>
        internal void RaiseOnOnEventTrapIntErLockEvent(object sender, _DFaceServerSdkEvents_OnEventTrapIntErLockEventEvent e)
        {
            if (this.OnEventTrapIntErLockEventEvent != null)
            {
                this.OnEventTrapIntErLockEventEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises OnEventSetSrvRepondEvent, keeping the Repond spelling in both the method and the
        /// field.
        /// </summary>
        internal void RaiseOnOnEventSetSrvRepond(object sender, _DFaceServerSdkEvents_OnEventSetSrvRepondEvent e)
        {
            if (this.OnEventSetSrvRepondEvent != null)
            {
                this.OnEventSetSrvRepondEvent(sender, e);
            }
        }

        /// <summary>
        /// The lock-timeout and lock-main-status raisers each feed their own event field.
        /// OnEventTrapLockMainStatEvent, further down, is separate again.
        /// </summary>
        internal void RaiseOnOnEventSetLockTimeout(object sender, _DFaceServerSdkEvents_OnEventSetLockTimeoutEvent e)
        {
            if (this.OnEventSetLockTimeoutEvent != null)
            {
                this.OnEventSetLockTimeoutEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventSetLockMainStat(object sender, _DFaceServerSdkEvents_OnEventSetLockMainStatEvent e)
        {
            if (this.OnEventSetLockMainStatEvent != null)
            {
                this.OnEventSetLockMainStatEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetLockMainStat(object sender, _DFaceServerSdkEvents_OnEventGetLockMainStatEvent e)
        {
            if (this.OnEventGetLockMainStatEvent != null)
            {
                this.OnEventGetLockMainStatEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises OnEventCurrencyInterFaceReBootEvent. It is not triggered by C_Reboot in this
        /// class; it is raised only when something calls this method.
        /// </summary>
        internal void RaiseOnOnEventCurrencyInterFaceReBoot(object sender, _DFaceServerSdkEvents_OnEventCurrencyInterFaceReBootEvent e)
        {
            if (this.OnEventCurrencyInterFaceReBootEvent != null)
            {
                this.OnEventCurrencyInterFaceReBootEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises the plain OnEventCurrencyInterFaceEvent, separate from the WithParam, ReBoot,
        /// SysSetParam and Authentication variants.
        /// </summary>
        internal void RaiseOnOnEventCurrencyInterFace(object sender, _DFaceServerSdkEvents_OnEventCurrencyInterFaceEvent e)
        {
            if (this.OnEventCurrencyInterFaceEvent != null)
            {
                this.OnEventCurrencyInterFaceEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventTrapUpLoadMgAlarm(object sender, _DFaceServerSdkEvents_OnEventTrapUpLoadMgAlarmEvent e)
        {
            if (this.OnEventTrapUpLoadMgAlarmEvent != null)
            {
                this.OnEventTrapUpLoadMgAlarmEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises OnEventTrapDZAccessEvent.
        /// </summary>
        internal void RaiseOnOnEventTrapDZAccess(object sender, _DFaceServerSdkEvents_OnEventTrapDZAccessEvent e)
        {
            if (this.OnEventTrapDZAccessEvent != null)
            {
                this.OnEventTrapDZAccessEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises OnEventGetIpPortEvent.
        /// </summary>
        internal void RaiseOnOnEventGetIpPort(object sender, _DFaceServerSdkEvents_OnEventGetIpPortEvent e)
        {
            if (this.OnEventGetIpPortEvent != null)
            {
                this.OnEventGetIpPortEvent(sender, e);
            }
        }

        /// <summary>
        /// The three _GPS raisers keep the underscore in their method, field and argument type
        /// names, and each is paired with its own event.
        /// </summary>
        internal void RaiseOnOnEventCTrapAccessWithCardNo_GPS(object sender, _DFaceServerSdkEvents_OnEventCTrapAccessWithCardNo_GPSEvent e)
        {
            if (this.OnEventCTrapAccessWithCardNo_GPSEvent != null)
            {
                this.OnEventCTrapAccessWithCardNo_GPSEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventCGetSingleUserSuccessAccessWithCardNo_GPS(object sender, _DFaceServerSdkEvents_OnEventCGetSingleUserSuccessAccessWithCardNo_GPSEvent e)
        {
            if (this.OnEventCGetSingleUserSuccessAccessWithCardNo_GPSEvent != null)
            {
                this.OnEventCGetSingleUserSuccessAccessWithCardNo_GPSEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventCGetAllUsersAccessWithCardNo_GPS(object sender, _DFaceServerSdkEvents_OnEventCGetAllUsersAccessWithCardNo_GPSEvent e)
        {
            if (this.OnEventCGetAllUsersAccessWithCardNo_GPSEvent != null)
            {
                this.OnEventCGetAllUsersAccessWithCardNo_GPSEvent(sender, e);
            }
        }

        /// <summary>
        /// The name keeps the spelling UploadMagentic, and the method and field use that same
        /// spelling.
        /// </summary>
        internal void RaiseOnOnEventTrapUploadMagentic(object sender, _DFaceServerSdkEvents_OnEventTrapUploadMagenticEvent e)
        {
            if (this.OnEventTrapUploadMagenticEvent != null)
            {
                this.OnEventTrapUploadMagenticEvent(sender, e);
            }
        }

        /// <summary>
        /// The _EX raisers for access, add, delete and modify user are distinct from the
        /// non-suffixed trap events, so handlers have to be attached to each one separately.
        /// </summary>
        internal void RaiseOnOnEventCTrapAccess_EX(object sender, _DFaceServerSdkEvents_OnEventCTrapAccess_EXEvent e)
        {
            if (this.OnEventCTrapAccess_EXEvent != null)
            {
                this.OnEventCTrapAccess_EXEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventTrapAddUser_EX(object sender, _DFaceServerSdkEvents_OnEventTrapAddUser_EXEvent e)
        {
            if (this.OnEventTrapAddUser_EXEvent != null)
            {
                this.OnEventTrapAddUser_EXEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventTrapDelUser_EX(object sender, _DFaceServerSdkEvents_OnEventTrapDelUser_EXEvent e)
        {
            if (this.OnEventTrapDelUser_EXEvent != null)
            {
                this.OnEventTrapDelUser_EXEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventTrapModUser_EX(object sender, _DFaceServerSdkEvents_OnEventTrapModUser_EXEvent e)
        {
            if (this.OnEventTrapModUser_EXEvent != null)
            {
                this.OnEventTrapModUser_EXEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises OnEventTrapFeatrueCardNoEvent, keeping the Featrue spelling throughout.
        /// </summary>
        internal void RaiseOnOnEventTrapFeatrueCardNo(object sender, _DFaceServerSdkEvents_OnEventTrapFeatrueCardNoEvent e)
        {
            if (this.OnEventTrapFeatrueCardNoEvent != null)
            {
                this.OnEventTrapFeatrueCardNoEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises OnEventSetStudentNOEvent.
        /// </summary>
        internal void RaiseOnOnEventSetStudentNO(object sender, _DFaceServerSdkEvents_OnEventSetStudentNOEvent e)
        {
            if (this.OnEventSetStudentNOEvent != null)
            {
                this.OnEventSetStudentNOEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventSetRecogMode(object sender, _DFaceServerSdkEvents_OnEventSetRecogModeEvent e)
        {
            if (this.OnEventSetRecogModeEvent != null)
            {
                this.OnEventSetRecogModeEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises OnEventTrapLockMainStatEvent. This is a separate event from
        /// OnEventGetLockMainStatEvent and OnEventSetLockMainStatEvent.
        /// </summary>
        internal void RaiseOnOnEventTrapLockMainStat(object sender, _DFaceServerSdkEvents_OnEventTrapLockMainStatEvent e)
        {
            if (this.OnEventTrapLockMainStatEvent != null)
            {
                this.OnEventTrapLockMainStatEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventTrapUdisMcuStat(object sender, _DFaceServerSdkEvents_OnEventTrapUdisMcuStatEvent e)
        {
            if (this.OnEventTrapUdisMcuStatEvent != null)
            {
                this.OnEventTrapUdisMcuStatEvent(sender, e);
            }
        }

        /// <summary>
        /// The Set and Get CustomInfo raisers, and the MachineInfo pair after them, each use their
        /// own field.
        /// </summary>
        internal void RaiseOnOnEventSetCustomInfo(object sender, _DFaceServerSdkEvents_OnEventSetCustomInfoEvent e)
        {
            if (this.OnEventSetCustomInfoEvent != null)
            {
                this.OnEventSetCustomInfoEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetCustomInfo(object sender, _DFaceServerSdkEvents_OnEventGetCustomInfoEvent e)
        {
            if (this.OnEventGetCustomInfoEvent != null)
            {
                this.OnEventGetCustomInfoEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventSetMachineInfo(object sender, _DFaceServerSdkEvents_OnEventSetMachineInfoEvent e)
        {
            if (this.OnEventSetMachineInfoEvent != null)
            {
                this.OnEventSetMachineInfoEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetMachineInfo(object sender, _DFaceServerSdkEvents_OnEventGetMachineInfoEvent e)
        {
            if (this.OnEventGetMachineInfoEvent != null)
            {
                this.OnEventGetMachineInfoEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises OnEventTrapNetOnOffEvent.
        /// </summary>
        internal void RaiseOnOnEventTrapNetOnOff(object sender, _DFaceServerSdkEvents_OnEventTrapNetOnOffEvent e)
        {
            if (this.OnEventTrapNetOnOffEvent != null)
            {
                this.OnEventTrapNetOnOffEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises OnEventGetUserListEvent with arguments unchanged.
        /// </summary>
        internal void RaiseOnOnEventGetUserList(object sender, _DFaceServerSdkEvents_OnEventGetUserListEvent e)
        {
            if (this.OnEventGetUserListEvent != null)
            {
                this.OnEventGetUserListEvent(sender, e);
            }
        }

        /// <summary>
        /// This is the last raiser. Like the others, it does nothing when
        /// OnEventGetLFMModelLibEvent has no handlers, and it lets handler exceptions propagate to
        /// its caller.
        /// </summary>
        internal void RaiseOnOnEventGetLFMModelLib(object sender, _DFaceServerSdkEvents_OnEventGetLFMModelLibEvent e)
        {
            if (this.OnEventGetLFMModelLibEvent != null)
            {
                this.OnEventGetLFMModelLibEvent(sender, e);
            }
        }
    }
}
