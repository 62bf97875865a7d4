/*
 * Exposes a Windows Forms AxHost wrapper over a COM control so managed code can call device
 * operations and subscribe to device events. Each public event forwards subscriptions to a
 * matching delegate field named with an extra "Event" suffix. Each public method first checks the
 * `ocx` interface reference, throws an AxHost.InvalidActiveXStateException when it is null, and
 * otherwise passes its arguments unchanged to the method of the same name on `ocx`. The int result
 * is returned as is, and this layer never interprets it.
 */
namespace AxCFaceServerSdkLib {
    using System.Windows.Forms;
    
    
    public partial class AxC_FaceServerSdk : AxHost {
        
        /// <summary>
        /// Custom add and remove accessors combine the handler into the backing delegate field.
        /// Using `+=` on a null field yields just the new handler, and `-=` with a handler that was
        /// never added leaves the field unchanged. Adding the same handler twice makes it run twice
        /// per raise, and one removal takes off only its last occurrence.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventGetLockShellAlarmEventHandler OnEventGetLockShellAlarm {
            add { this.OnEventGetLockShellAlarmEvent += value; }
            remove { this.OnEventGetLockShellAlarmEvent -= value; }
        }

        /// <summary>
        /// Follows the same forwarding pattern as the events above it, so every rule about
        /// duplicate or absent handlers applies here too.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventGetShowTimeModeEventHandler OnEventGetShowTimeMode {
            add { this.OnEventGetShowTimeModeEvent += value; }
            remove { this.OnEventGetShowTimeModeEvent -= value; }
        }
        
        public event _DFaceServerSdkEvents_OnEventGetRecogThresholdEventHandler OnEventGetRecogThreshold {
            add { this.OnEventGetRecogThresholdEvent += value; }
            remove { this.OnEventGetRecogThresholdEvent -= value; }
        }
        
        public event _DFaceServerSdkEvents_OnEventGetSafeConfigEventHandler OnEventGetSafeConfig {
            add { this.OnEventGetSafeConfigEvent += value; }
            remove { this.OnEventGetSafeConfigEvent -= value; }
        }
        
        public event _DFaceServerSdkEvents_OnEventGetHumanSenseEventHandler OnEventGetHumanSense {
            add { this.OnEventGetHumanSenseEvent += value; }
            remove { this.OnEventGetHumanSenseEvent -= value; }
        }
        
        public event _DFaceServerSdkEvents_OnEventGetStorageEventHandler OnEventGetStorage {
            add { this.OnEventGetStorageEvent += value; }
            remove { this.OnEventGetStorageEvent -= value; }
        }
        
        /// <summary>
        /// Subscribing here only stores the handler in the backing field. Nothing in these
        /// accessors raises the event or reaches the device.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventRebootEventHandler OnEventReboot {
            add { this.OnEventRebootEvent += value; }
            remove { this.OnEventRebootEvent -= value; }
        }
        
        /// <summary>
        /// Getter and setter events are separate delegates, so a handler on one does not receive
        /// the other's notifications.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventGetAdminPWDEventHandler OnEventGetAdminPWD {
            add { this.OnEventGetAdminPWDEvent += value; }
            remove { this.OnEventGetAdminPWDEvent -= value; }
        }
        
        public event _DFaceServerSdkEvents_OnEventSetAdminPWDEventHandler OnEventSetAdminPWD {
            add { this.OnEventSetAdminPWDEvent += value; }
            remove { this.OnEventSetAdminPWDEvent -= value; }
        }
        
        public event _DFaceServerSdkEvents_OnEventGetAutoSleepEventHandler OnEventGetAutoSleep {
            add { this.OnEventGetAutoSleepEvent += value; }
            remove { this.OnEventGetAutoSleepEvent -= value; }
        }
        
        /// <summary>
        /// The handler type is specific to this event. A method written for another event's
        /// delegate type cannot be attached here unless its signature matches.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventCGetAllUsersFromUsbFileEventHandler OnEventCGetAllUsersFromUsbFile {
            add { this.OnEventCGetAllUsersFromUsbFileEvent += value; }
            remove { this.OnEventCGetAllUsersFromUsbFileEvent -= value; }
        }
        
        public event _DFaceServerSdkEvents_OnEventSetRingDurationEventHandler OnEventSetRingDuration {
            add { this.OnEventSetRingDurationEvent += value; }
            remove { this.OnEventSetRingDurationEvent -= value; }
        }
        
        public event _DFaceServerSdkEvents_OnEventGetRingDurationEventHandler OnEventGetRingDuration {
            add { this.OnEventGetRingDurationEvent += value; }
            remove { this.OnEventGetRingDurationEvent -= value; }
        }
        
        public event _DFaceServerSdkEvents_OnEventGetLFMUserPhotoEventHandler OnEventGetLFMUserPhoto {
            add { this.OnEventGetLFMUserPhotoEvent += value; }
            remove { this.OnEventGetLFMUserPhotoEvent -= value; }
        }
        
        public event _DFaceServerSdkEvents_OnEventSetLFMUserPhotoEventHandler OnEventSetLFMUserPhoto {
            add { this.OnEventSetLFMUserPhotoEvent += value; }
            remove { this.OnEventSetLFMUserPhotoEvent -= value; }
        }
        
        /// <summary>
        /// This is the last event forwarded in this part of the class. Every accessor touches only
        /// its own backing field, so subscriptions never cross between events.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventDownLoadLFMModelLibEventHandler OnEventDownLoadLFMModelLib {
            add { this.OnEventDownLoadLFMModelLibEvent += value; }
            remove { this.OnEventDownLoadLFMModelLibEvent -= value; }
        }

    
        /// <summary>
        /// Methods are virtual, so a subclass can override one to log or intercept a call, while
        /// still calling the base method to reach the control. The base method forwards all six
        /// arguments in order, with no checks on IDs, strings or the date text.
        /// </summary>
        public virtual int C_EnrollCUPCard(string strDevSn, int lUserId, string strIdCard, string strName, string strValidateDate, int lDeviceNo) {
            
            // This guard stops a call from reaching a null interface, which would throw a
            // NullReferenceException. The exception instead carries the method name and marks the
            // failure as a method invocation rather than a property get or set, so the error
            // identifies which call failed.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_EnrollCUPCard", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Null or empty strings are handed on as they are, because this wrapper does no
            // validation.
            int lRes = this.ocx.C_EnrollCUPCard(strDevSn, lUserId, strIdCard, strName, strValidateDate, lDeviceNo);

            // The int returned by the control is passed back untouched. Callers must read its
            // meaning from the control itself.
            return lRes;
        }
        
        public virtual int C_SetDeviceID(string strDevSn, int lDeviceID) {
            
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_SetDeviceID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int lRes = this.ocx.C_SetDeviceID(strDevSn, lDeviceID);

            return lRes;
        }
        
        /// <summary>
        /// Returns the control's int directly, and this wrapper does not separate a status code
        /// from a returned value.
        /// </summary>
        public virtual int C_GetDeviceID(string strDevSn) {
            
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_GetDeviceID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int lRes = this.ocx.C_GetDeviceID(strDevSn);

            return lRes;
        }
        
        /// <summary>
        /// Takes only the device serial string, so the target device is chosen entirely by that
        /// text.
        /// </summary>
        public virtual int C_SetRemoteOpenDoor(string strDevSn) {
            
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_SetRemoteOpenDoor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int lRes = this.ocx.C_SetRemoteOpenDoor(strDevSn);
            return lRes;
        }

        /// <summary>
        /// The state number is passed through with no range check. Any int, including negatives,
        /// reaches the control.
        /// </summary>
        public virtual int C_SetUserState(string strDevSn, int lUserId, int lState) {
            
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_SetUserState", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int lRes = this.ocx.C_SetUserState(strDevSn, lUserId, lState);
            return lRes;
        }

        /// <summary>
        /// Pairs with C_SetUserState by sharing the same device-serial and user-ID arguments.
        /// </summary>
        public virtual int C_GetUserState(string strDevSn, int lUserId) {
            
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_GetUserState", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int lRes = this.ocx.C_GetUserState(strDevSn, lUserId);
            return lRes;
        }

        /// <summary>
        /// Like the per-user setter, any int state value is forwarded without bounds checking.
        /// </summary>
        public virtual int C_SetDeviceState(string strDevSn, int lState) {
            
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_SetDeviceState", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int lRes = this.ocx.C_SetDeviceState(strDevSn, lState);
            return lRes;
        }

        public virtual int C_GetDeviceState(string strDevSn) {
            
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_GetDeviceState", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int lRes = this.ocx.C_GetDeviceState(strDevSn);
            return lRes;
        }

        /// <summary>
        /// Only the serial is sent, and the result is the control's int return value.
        /// </summary>
        public virtual int C_GetSchedule(string strDevSn) {
            
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_GetSchedule", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int lRes = this.ocx.C_GetSchedule(strDevSn);
            return lRes;
        }

        /// <summary>
        /// The voice file argument is a string path or name given to the control as is. Whether the
        /// file exists is not checked here.
        /// </summary>
        public virtual int C_SetRealTimeVoice(string strDevSn, string strVoiceFile) {
            
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_SetRealTimeVoice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int lRes = this.ocx.C_SetRealTimeVoice(strDevSn, strVoiceFile);
            return lRes;
        }

        /// <summary>
        /// The schedule value is an int forwarded unchanged, in the same argument order as
        /// C_GetUserSchedule plus the new value.
        /// </summary>
        public virtual int C_SetUserSchedule(string strDevSn, int lUserId, int lSchedule) {
            
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_SetUserSchedule", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int lRes = this.ocx.C_SetUserSchedule(strDevSn, lUserId, lSchedule);
            return lRes;
        }

        public virtual int C_GetUserSchedule(string strDevSn, int lUserId) {
            
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_GetUserSchedule", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int lRes = this.ocx.C_GetUserSchedule(strDevSn, lUserId);
            return lRes;
        }

        /// <summary>
        /// Follows the same guard-then-forward pattern, with only the serial as input.
        /// </summary>
        public virtual int C_GetSysDeviceInfo(string strDevSn) {
            
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_GetSysDeviceInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int lRes = this.ocx.C_GetSysDeviceInfo(strDevSn);
            return lRes;
        }

        /// <summary>
        /// The start and end dates are plain strings, so their format and order are not checked
        /// before the call. The bool for photos is passed straight through.
        /// </summary>
        public virtual int C_GetSingleUserSuccessAccessQDB(string strDevSn, int lUserId, string startDate, string endDate, bool bPhoto) {
            
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_GetSingleUserSuccessAccessQDB", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int lRes = this.ocx.C_GetSingleUserSuccessAccessQDB(strDevSn, lUserId, startDate, endDate, bPhoto);
            return lRes;
        }

        /// <summary>
        /// Takes the same date pair and photo flag as the single-user query, without the user ID.
        /// </summary>
        public virtual int C_GetAllUsersAccessQDB(string strDevSn, string startDate, string endDate, bool bPhoto) {
            
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_GetAllUsersAccessQDB", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int lRes = this.ocx.C_GetAllUsersAccessQDB(strDevSn, startDate, endDate, bPhoto);
            return lRes;
        }

        /// <summary>
        /// Takes the same argument shape as C_GetAllUsersAccessQDB, and the two differ only in
        /// which control method they invoke.
        /// </summary>
        public virtual int C_GetAllUsersFailAccessQDB(string strDevSn, string startDate, string endDate, bool bPhoto) {
            
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_GetAllUsersFailAccessQDB", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int lRes = this.ocx.C_GetAllUsersFailAccessQDB(strDevSn, startDate, endDate, bPhoto);
            return lRes;
        }

        /// <summary>
        /// The user type and verify mode ints are forwarded without interpretation, and the name
        /// string may be null or empty.
        /// </summary>
        public virtual int C_EnrollUserWithName(string strDevSn, int lUserId, int lUserType, int lVerifyMode, string strUserName) {
            
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_EnrollUserWithName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int lRes = this.ocx.C_EnrollUserWithName(strDevSn, lUserId, lUserType, lVerifyMode, strUserName);
            return lRes;
        }

        /// <summary>
        /// Needs only the serial, and its result is the control's int.
        /// </summary>
        public virtual int C_ExtractFeature(string strDevSn) {
            
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_ExtractFeature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int lRes = this.ocx.C_ExtractFeature(strDevSn);
            return lRes;
        }

        /// <summary>
        /// The interval is an int forwarded unchanged, so zero or negative values reach the control
        /// without being rejected here.
        /// </summary>
        public virtual int C_SetRecognizeTimeOut(string strDevSn, int lTimeInterval) {
            
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("C_SetRecognizeTimeOut", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int lRes = this.ocx.C_SetRecognizeTimeOut(strDevSn, lTimeInterval);
            return lRes;
        }
    }
}
