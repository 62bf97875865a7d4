/*
 * Declares, on the partial class that hosts the face server ActiveX control in Windows Forms
 * through AxHost, public field-like events that callers subscribe to with +=. The first three are
 * trap events: access, user ID and card number, and user or temp existence. The rest are named for
 * get or set operations on device settings. Handlers only see events raised after they are added.
 */
namespace AxCFaceServerSdkLib {
    
    
    /// <summary>
    /// Wrapper of ActiveX Control for Face
    /// </summary>
    public partial class AxC_FaceServerSdk : System.Windows.Forms.AxHost {
#pragma warning disable 0067
        /// <summary>
        /// Each field-like event keeps a delegate that stays null until a handler is added, so any
        /// code in this class that raises one must check for null first.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventCTrapAccessEventHandler OnEventCTrapAccess;
#pragma warning restore 0067
#pragma warning disable 0067
        public event _DFaceServerSdkEvents_OnEventCTrapUserIdAndCardNoEventHandler OnEventCTrapUserIdAndCardNo;
#pragma warning restore 0067
#pragma warning disable 0067
        public event _DFaceServerSdkEvents_OnEventCTrapUserOrTempExistEventHandler OnEventCTrapUserOrTempExist;
#pragma warning restore 0067
#pragma warning disable 0067
        /// <summary>
        /// Get and set events come in pairs for one setting. To follow both reads and writes of the
        /// recognition result time, a caller subscribes to OnEventCGetRecogResultTime and
        /// OnEventCSetRecogResultTime.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventCGetRecogResultTimeEventHandler OnEventCGetRecogResultTime;
#pragma warning restore 0067
#pragma warning disable 0067
        public event _DFaceServerSdkEvents_OnEventCSetRecogResultTimeEventHandler OnEventCSetRecogResultTime;
#pragma warning restore 0067
#pragma warning disable 0067
        public event _DFaceServerSdkEvents_OnEventCGetRecogProcessTimeEventHandler OnEventCGetRecogProcessTime;
#pragma warning restore 0067
#pragma warning disable 0067
        public event _DFaceServerSdkEvents_OnEventCSetRecogProcessTimeEventHandler OnEventCSetRecogProcessTime;
#pragma warning restore 0067
#pragma warning disable 0067
        public event _DFaceServerSdkEvents_OnEventCGetDelSdCardThresholdEventHandler OnEventCGetDelSdCardThreshold;
#pragma warning restore 0067
#pragma warning disable 0067
        public event _DFaceServerSdkEvents_OnEventCSetDelSdCardThresholdEventHandler OnEventCSetDelSdCardThreshold;
#pragma warning restore 0067
#pragma warning disable 0067
        /// <summary>
        /// The access record count has only a get event, with no matching set event.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventCGetAccessRecordCountEventHandler OnEventCGetAccessRecordCount;
#pragma warning restore 0067
#pragma warning disable 0067
        /// <summary>
        /// From here to the end, each setting has only a set event, so these settings have no get
        /// event declared here.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventCSetAudioEventHandler OnEventCSetAudio;
#pragma warning restore 0067
#pragma warning disable 0067
        public event _DFaceServerSdkEvents_OnEventCSetNetEventHandler OnEventCSetNet;
#pragma warning restore 0067
#pragma warning disable 0067
        public event _DFaceServerSdkEvents_OnEventCSetWiegandInEventHandler OnEventCSetWiegandIn;
#pragma warning restore 0067
#pragma warning disable 0067
        public event _DFaceServerSdkEvents_OnEventCSetWiegandOutEventHandler OnEventCSetWiegandOut;
#pragma warning restore 0067
#pragma warning disable 0067
        public event _DFaceServerSdkEvents_OnEventCSetDoorDelayEventHandler OnEventCSetDoorDelay;
#pragma warning restore 0067
#pragma warning disable 0067
        public event _DFaceServerSdkEvents_OnEventCSetIOConfigEventHandler OnEventCSetIOConfig;
#pragma warning restore 0067
#pragma warning disable 0067
        public event _DFaceServerSdkEvents_OnEventCSetBellEventHandler OnEventCSetBell;
#pragma warning restore 0067
#pragma warning disable 0067
        public event _DFaceServerSdkEvents_OnEventCSetRingEventHandler OnEventCSetRing;
#pragma warning restore 0067
#pragma warning disable 0067
        public event _DFaceServerSdkEvents_OnEventCSetDeviceSyncModeEventHandler OnEventCSetDeviceSyncMode;
#pragma warning restore 0067
#pragma warning disable 0067
        public event _DFaceServerSdkEvents_OnEventCSetAttendIntervalEventHandler OnEventCSetAttendInterval;
#pragma warning restore 0067
#pragma warning disable 0067
        /// <summary>
        /// Removing a handler with -= that was never added leaves the event unchanged.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventCSetFunctionKeysEventHandler OnEventCSetFunctionKeys;
#pragma warning restore 0067
    }
}
