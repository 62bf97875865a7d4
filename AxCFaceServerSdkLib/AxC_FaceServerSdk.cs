/*
 * Wraps a COM ActiveX control, identified by a fixed CLSID, as a Windows Forms AxHost so it can be
 * placed on a form and handled in the designer. Each device notification has a private delegate
 * field paired with a public event. The event's add and remove accessors replace that field
 * through a lock-free compare-and-swap loop, so subscribers on different threads cannot overwrite
 * each other's handlers. The constructor hands the CLSID to AxHost and registers the about-box
 * callback. The handles for the control interface, an event multicaster and a connection-point
 * cookie all start out null.
 */
namespace AxCFaceServerSdkLib
{
    [System.ComponentModel.DefaultEvent("OnEventCGetDeviceVersion")]
    [System.ComponentModel.DesignTimeVisible(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{8bcd4411-d055-4daf-baa6-2942ddd370e0}")]
    public partial class AxC_FaceServerSdk : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Holds the control's interface from CFaceServerSdkLib, typed as _DFaceServerSdk. It is
        /// null until assigned, so any call made through it before then throws a
        /// NullReferenceException rather than reaching the control.
        /// </summary>
        private CFaceServerSdkLib._DFaceServerSdk ocx = null;
        /// <summary>
        /// Holds an AxC_FaceServerSdkEventMulticaster instance and starts out null like the other
        /// two handles declared next to it.
        /// </summary>
        private AxC_FaceServerSdkEventMulticaster eventMulticaster = null;
        /// <summary>
        /// A Windows Forms ConnectionPointCookie represents an advise connection between a COM
        /// connection point and a sink object. While it exists, the COM object can call back into
        /// the sink, and calling Disconnect on it ends those callbacks. It starts out null here.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie = null;
        /// <summary>
        /// Backing stores for the public events, one field per event. Each holds the current
        /// immutable multicast delegate, or null when nobody is subscribed. The accessors below
        /// replace a field as a whole instead of changing it in place. Because of that, code that
        /// copies a field once into a local sees a complete, consistent handler list, even if
        /// another thread subscribes or unsubscribes at the same moment.
        /// </summary>
        private _DFaceServerSdkEvents_OnEventCurrencyInterFaceSysSetParamEventHandler OnEventCurrencyInterFaceSysSetParamEvent;
        private _DFaceServerSdkEvents_OnEventSetGroupInfoEventHandler OnEventSetGroupInfoEvent;
        private _DFaceServerSdkEvents_OnEventGetGroupInfoEventHandler OnEventGetGroupInfoEvent;
        private _DFaceServerSdkEvents_OnEventDelGroupInfoEventHandler OnEventDelGroupInfoEvent;
        private _DFaceServerSdkEvents_OnEventCurrencyInterFaceAuthenticationEventHandler OnEventCurrencyInterFaceAuthenticationEvent;
        private _DFaceServerSdkEvents_OnEventTrapRecordEventHandler OnEventTrapRecordEvent;
        private _DFaceServerSdkEvents_OnEventSetRoleInfoEventHandler OnEventSetRoleInfoEvent;
        private _DFaceServerSdkEvents_OnEventGetRoleInfoEventHandler OnEventGetRoleInfoEvent;
        private _DFaceServerSdkEvents_OnEventCurrencyInterFaceWithParamEventHandler OnEventCurrencyInterFaceWithParamEvent;
        private _DFaceServerSdkEvents_OnEventTrapRecordTWXYEventHandler OnEventTrapRecordTWXYEvent;
        private _DFaceServerSdkEvents_OnEventCGetAllUsersBoxEventHandler OnEventCGetAllUsersBoxEvent;
        private _DFaceServerSdkEvents_OnEventCGetSingleUserBoxEventHandler OnEventCGetSingleUserBoxEvent;
        private _DFaceServerSdkEvents_OnEventEnrollCUPCardEventHandler OnEventEnrollCUPCardEvent;
        private _DFaceServerSdkEvents_OnEventSetDeviceIDEventHandler OnEventSetDeviceIDEvent;
        private _DFaceServerSdkEvents_OnEventGetDeviceIDEventHandler OnEventGetDeviceIDEvent;
        private _DFaceServerSdkEvents_OnEventSetRemoteOpenDoorEventHandler OnEventSetRemoteOpenDoorEvent;
        private _DFaceServerSdkEvents_OnEventSetUserStateEventHandler OnEventSetUserStateEvent;
        private _DFaceServerSdkEvents_OnEventGetUserStateEventHandler OnEventGetUserStateEvent;
        private _DFaceServerSdkEvents_OnEventSetDeviceStateEventHandler OnEventSetDeviceStateEvent;
        private _DFaceServerSdkEvents_OnEventGetDeviceStateEventHandler OnEventGetDeviceStateEvent;
        private _DFaceServerSdkEvents_OnEventTrapScheduleEventHandler OnEventTrapScheduleEvent;
        private _DFaceServerSdkEvents_OnEventGetScheduleEventHandler OnEventGetScheduleEvent;
        private _DFaceServerSdkEvents_OnEventRealTimrVoiceEventHandler OnEventRealTimrVoiceEvent;
        private _DFaceServerSdkEvents_OnEventEnrollUserDuplicateEventHandler OnEventEnrollUserDuplicateEvent;
        private _DFaceServerSdkEvents_OnEventTrapModifyUserEventHandler OnEventTrapModifyUserEvent;
        private _DFaceServerSdkEvents_OnEventSetUserScheduleEventHandler OnEventSetUserScheduleEvent;
        private _DFaceServerSdkEvents_OnEventGetUserScheduleEventHandler OnEventGetUserScheduleEvent;
        private _DFaceServerSdkEvents_OnEventGetSysDeviceInfoEventHandler OnEventGetSysDeviceInfoEvent;
        private _DFaceServerSdkEvents_OnEventGetSingleUserSuccessAccessQDBEventHandler OnEventGetSingleUserSuccessAccessQDBEvent;
        private _DFaceServerSdkEvents_OnEventGetAllUsersAccessQDBEventHandler OnEventGetAllUsersAccessQDBEvent;
        private _DFaceServerSdkEvents_OnEventGetAllUsersFailAccessQDBEventHandler OnEventGetAllUsersFailAccessQDBEvent;
        private _DFaceServerSdkEvents_OnEventEnrollUserWithNameEventHandler OnEventEnrollUserWithNameEvent;
        private _DFaceServerSdkEvents_OnEventExtractFeatureEventHandler OnEventExtractFeatureEvent;
        private _DFaceServerSdkEvents_OnEventTrapRecordZyEventHandler OnEventTrapRecordZyEvent;
        private _DFaceServerSdkEvents_OnEventTrapSalesRecordEventHandler OnEventTrapSalesRecordEvent;
        private _DFaceServerSdkEvents_OnEventSetRecognizeTimeOutEventHandler OnEventSetRecognizeTimeOutEvent;
        private _DFaceServerSdkEvents_OnEventGetRecognizeTimeOutEventHandler OnEventGetRecognizeTimeOutEvent;
        private _DFaceServerSdkEvents_OnEventSetRealTimeVoiceWithTypeEventHandler OnEventSetRealTimeVoiceWithTypeEvent;
        private _DFaceServerSdkEvents_OnEventGetAllRecordHaveNoChineseNameEventHandler OnEventGetAllRecordHaveNoChineseNameEvent;
        private _DFaceServerSdkEvents_OnEventTrapAddUserWithIDCardEventHandler OnEventTrapAddUserWithIDCardEvent;
        private _DFaceServerSdkEvents_OnEventGetSingleUserAndIDCardInfoEventHandler OnEventGetSingleUserAndIDCardInfoEvent;
        private _DFaceServerSdkEvents_OnEventGetAllUserAndIDCardInfoEventHandler OnEventGetAllUserAndIDCardInfoEvent;
        private _DFaceServerSdkEvents_OnEventAddParentInfoEventHandler OnEventAddParentInfoEvent;
        private _DFaceServerSdkEvents_OnEventModifyParentInfoEventHandler OnEventModifyParentInfoEvent;
        private _DFaceServerSdkEvents_OnEventDelSingleParentEventHandler OnEventDelSingleParentEvent;
        private _DFaceServerSdkEvents_OnEventDelAllParentsEventHandler OnEventDelAllParentsEvent;
        private _DFaceServerSdkEvents_OnEventGetSingleParentInfoEventHandler OnEventGetSingleParentInfoEvent;
        private _DFaceServerSdkEvents_OnEventGetAllParentsInfoEventHandler OnEventGetAllParentsInfoEvent;
        private _DFaceServerSdkEvents_OnEventTrapAddParentEventHandler OnEventTrapAddParentEvent;
        private _DFaceServerSdkEvents_OnEventTrapModifyParentEventHandler OnEventTrapModifyParentEvent;
        private _DFaceServerSdkEvents_OnEventTrapDelParentEventHandler OnEventTrapDelParentEvent;
        private _DFaceServerSdkEvents_OnEventAddBabyInfoEventHandler OnEventAddBabyInfoEvent;
        private _DFaceServerSdkEvents_OnEventModifyBabyInfoEventHandler OnEventModifyBabyInfoEvent;
        private _DFaceServerSdkEvents_OnEventDelSingleBabyEventHandler OnEventDelSingleBabyEvent;
        private _DFaceServerSdkEvents_OnEventDelAllBabysEventHandler OnEventDelAllBabysEvent;
        private _DFaceServerSdkEvents_OnEventGetSingleBabyInfoEventHandler OnEventGetSingleBabyInfoEvent;
        private _DFaceServerSdkEvents_OnEventGetAllBabysInfoEventHandler OnEventGetAllBabysInfoEvent;
        private _DFaceServerSdkEvents_OnEventTrapAddBabyEventHandler OnEventTrapAddBabyEvent;
        private _DFaceServerSdkEvents_OnEventTrapModifyBabyEventHandler OnEventTrapModifyBabyEvent;
        private _DFaceServerSdkEvents_OnEventTrapDelBabyEventHandler OnEventTrapDelBabyEvent;
        private _DFaceServerSdkEvents_OnEventAddUserAndIDCardInfoEventHandler OnEventAddUserAndIDCardInfoEvent;
        private _DFaceServerSdkEvents_OnEventModifyUserAndIDCardInfoEventHandler OnEventModifyUserAndIDCardInfoEvent;
        private _DFaceServerSdkEvents_OnEventGetAllUsersNoChineseNameEventHandler OnEventGetAllUsersNoChineseNameEvent;
        private _DFaceServerSdkEvents_OnEventGetIOStatusEventHandler OnEventGetIOStatusEvent;
        private _DFaceServerSdkEvents_OnEventGetUserInfoXmsdEventHandler OnEventGetUserInfoXmsdEvent;
        private _DFaceServerSdkEvents_OnEventUpdateFirmWareEventHandler OnEventUpdateFirmWareEvent;
        private _DFaceServerSdkEvents_OnEventTrapUserAccessRecordEventHandler OnEventTrapUserAccessRecordEvent;
        private _DFaceServerSdkEvents_OnEventTrapUdisHeatBeatEventHandler OnEventTrapUdisHeatBeatEvent;
        private _DFaceServerSdkEvents_OnEventTrapIntErLockEventEventHandler OnEventTrapIntErLockEventEvent;
        private _DFaceServerSdkEvents_OnEventSetSrvRepondEventHandler OnEventSetSrvRepondEvent;
        private _DFaceServerSdkEvents_OnEventSetLockTimeoutEventHandler OnEventSetLockTimeoutEvent;
        private _DFaceServerSdkEvents_OnEventSetLockMainStatEventHandler OnEventSetLockMainStatEvent;
        private _DFaceServerSdkEvents_OnEventGetLockMainStatEventHandler OnEventGetLockMainStatEvent;
        private _DFaceServerSdkEvents_OnEventCurrencyInterFaceReBootEventHandler OnEventCurrencyInterFaceReBootEvent;
        private _DFaceServerSdkEvents_OnEventCurrencyInterFaceEventHandler OnEventCurrencyInterFaceEvent;
        private _DFaceServerSdkEvents_OnEventTrapUpLoadMgAlarmEventHandler OnEventTrapUpLoadMgAlarmEvent;
        private _DFaceServerSdkEvents_OnEventTrapDZAccessEventHandler OnEventTrapDZAccessEvent;
        private _DFaceServerSdkEvents_OnEventGetIpPortEventHandler OnEventGetIpPortEvent;
        private _DFaceServerSdkEvents_OnEventCTrapAccessWithCardNo_GPSEventHandler OnEventCTrapAccessWithCardNo_GPSEvent;
        private _DFaceServerSdkEvents_OnEventCGetSingleUserSuccessAccessWithCardNo_GPSEventHandler OnEventCGetSingleUserSuccessAccessWithCardNo_GPSEvent;
        private _DFaceServerSdkEvents_OnEventCGetAllUsersAccessWithCardNo_GPSEventHandler OnEventCGetAllUsersAccessWithCardNo_GPSEvent;
        private _DFaceServerSdkEvents_OnEventTrapUploadMagenticEventHandler OnEventTrapUploadMagenticEvent;
        private _DFaceServerSdkEvents_OnEventCTrapAccess_EXEventHandler OnEventCTrapAccess_EXEvent;
        private _DFaceServerSdkEvents_OnEventTrapAddUser_EXEventHandler OnEventTrapAddUser_EXEvent;
        private _DFaceServerSdkEvents_OnEventTrapDelUser_EXEventHandler OnEventTrapDelUser_EXEvent;
        private _DFaceServerSdkEvents_OnEventTrapModUser_EXEventHandler OnEventTrapModUser_EXEvent;
        private _DFaceServerSdkEvents_OnEventTrapFeatrueCardNoEventHandler OnEventTrapFeatrueCardNoEvent;
        private _DFaceServerSdkEvents_OnEventSetStudentNOEventHandler OnEventSetStudentNOEvent;
        private _DFaceServerSdkEvents_OnEventSetRecogModeEventHandler OnEventSetRecogModeEvent;
        private _DFaceServerSdkEvents_OnEventTrapLockMainStatEventHandler OnEventTrapLockMainStatEvent;
        private _DFaceServerSdkEvents_OnEventTrapUdisMcuStatEventHandler OnEventTrapUdisMcuStatEvent;
        private _DFaceServerSdkEvents_OnEventSetCustomInfoEventHandler OnEventSetCustomInfoEvent;
        private _DFaceServerSdkEvents_OnEventGetCustomInfoEventHandler OnEventGetCustomInfoEvent;
        private _DFaceServerSdkEvents_OnEventSetMachineInfoEventHandler OnEventSetMachineInfoEvent;
        private _DFaceServerSdkEvents_OnEventGetMachineInfoEventHandler OnEventGetMachineInfoEvent;
        private _DFaceServerSdkEvents_OnEventTrapNetOnOffEventHandler OnEventTrapNetOnOffEvent;
        private _DFaceServerSdkEvents_OnEventGetUserListEventHandler OnEventGetUserListEvent;
        private _DFaceServerSdkEvents_OnEventGetLFMModelLibEventHandler OnEventGetLFMModelLibEvent;
        private _DFaceServerSdkEvents_OnEventLfmTrainEventHandler OnEventLfmTrainEvent;
        private _DFaceServerSdkEvents_OnEventUsbDeviceConnectEventHandler OnEventUsbDeviceConnectEvent;
        private _DFaceServerSdkEvents_OnEventSetAutoSleepSwitchEventHandler OnEventSetAutoSleepSwitchEvent;
        private _DFaceServerSdkEvents_OnEventGetAutoSleepSwitchEventHandler OnEventGetAutoSleepSwitchEvent;
        private _DFaceServerSdkEvents_OnEventGetUserPasswordEventHandler OnEventGetUserPasswordEvent;
        private _DFaceServerSdkEvents_OnEventSetUserPasswordEventHandler OnEventSetUserPasswordEvent;
        private _DFaceServerSdkEvents_OnEventAddUserAndFeatureEventHandler OnEventAddUserAndFeatureEvent;
        private _DFaceServerSdkEvents_OnEventEnrollUserWithCardEventHandler OnEventEnrollUserWithCardEvent;
        private _DFaceServerSdkEvents_OnEventGetUpLoadSwitchEventHandler OnEventGetUpLoadSwitchEvent;
        private _DFaceServerSdkEvents_OnEventSetUpLoadSwitchEventHandler OnEventSetUpLoadSwitchEvent;
        private _DFaceServerSdkEvents_OnEventGetForbitCheckInEventHandler OnEventGetForbitCheckInEvent;
        private _DFaceServerSdkEvents_OnEventSetForbitCheckInEventHandler OnEventSetForbitCheckInEvent;
        /// <summary>
        /// This field's name ends in Delegate rather than Event, unlike its neighbours. Its handler
        /// type is OnEventTrapEnrollEventHandler. The field two lines below uses the separate
        /// OnEventTrapEnrollEventEventHandler type, so the two must not be swapped when writing or
        /// raising their events.
        /// </summary>
        private _DFaceServerSdkEvents_OnEventTrapEnrollEventHandler OnEventTrapEnrollDelegate;
        private _DFaceServerSdkEvents_OnEventGetSingleUserInfoAndFeatureEventHandler OnEventGetSingleUserInfoAndFeatureEvent;
        /// <summary>
        /// Its handler type carries the doubled EventEvent suffix and differs from the type of
        /// OnEventTrapEnrollDelegate above. The two fields are independent handler lists.
        /// </summary>
        private _DFaceServerSdkEvents_OnEventTrapEnrollEventEventHandler OnEventTrapEnrollEventEvent;
        private _DFaceServerSdkEvents_OnEventGetWorkSiteNameEventHandler OnEventGetWorkSiteNameEvent;
        private _DFaceServerSdkEvents_OnEventSetWorkSiteNameEventHandler OnEventSetWorkSiteNameEvent;
        private _DFaceServerSdkEvents_OnEventGetWorkSiteUserInfoEventHandler OnEventGetWorkSiteUserInfoEvent;
        private _DFaceServerSdkEvents_OnEventGetSingleUserInfoWithCardPeriodEventHandler OnEventGetSingleUserInfoWithCardPeriodEvent;
        private _DFaceServerSdkEvents_OnEventGetAllUsersInfoWithCardPeriodEventHandler OnEventGetAllUsersInfoWithCardPeriodEvent;
        private _DFaceServerSdkEvents_OnEventModifyCardPeriodByCardNoEventHandler OnEventModifyCardPeriodByCardNoEvent;
        private _DFaceServerSdkEvents_OnEventModifyCardPeriodByUserIdEventHandler OnEventModifyCardPeriodByUserIdEvent;
        private _DFaceServerSdkEvents_OnEventGetCardPeriodByCardNoEventHandler OnEventGetCardPeriodByCardNoEvent;
        private _DFaceServerSdkEvents_OnEventGetCardPeriodByUserIdEventHandler OnEventGetCardPeriodByUserIdEvent;
        private _DFaceServerSdkEvents_OnEventTrapReadCardNoEventHandler OnEventTrapReadCardNoEvent;
        private _DFaceServerSdkEvents_OnEventSetAutoOpenDoorEventHandler OnEventSetAutoOpenDoorEvent;
        private _DFaceServerSdkEvents_OnEventGetAutoOpenDoorEventHandler OnEventGetAutoOpenDoorEvent;
        private _DFaceServerSdkEvents_OnEventTrapEnrollWith2DBarCodeEventHandler OnEventTrapEnrollWith2DBarCodeEvent;
        private _DFaceServerSdkEvents_OnEventTrapFeature2DBarCodeEventHandler OnEventTrapFeature2DBarCodeEvent;
        private _DFaceServerSdkEvents_OnEventCGetAllUsersFromUsbFile_EXEventHandler OnEventCGetAllUsersFromUsbFile_EXEvent;
        private _DFaceServerSdkEvents_OnEventCTrapAccessWithCardNoEventHandler OnEventCTrapAccessWithCardNoEvent;
        private _DFaceServerSdkEvents_OnEventCGetAllUsersAccessWithCardNoEventHandler OnEventCGetAllUsersAccessWithCardNoEvent;
        private _DFaceServerSdkEvents_OnEventCGetAllUsersNoUploadAccessWithCardNoEventHandler OnEventCGetAllUsersNoUploadAccessWithCardNoEvent;
        private _DFaceServerSdkEvents_OnEventVerifyUserWithNameEventHandler OnEventVerifyUserWithNameEvent;
        private _DFaceServerSdkEvents_OnEventGetGPSOnLineEventHandler OnEventGetGPSOnLineEvent;
        private _DFaceServerSdkEvents_OnEventGetGPSInfoEventHandler OnEventGetGPSInfoEvent;
        private _DFaceServerSdkEvents_OnEventGetUserRecordGPSEventHandler OnEventGetUserRecordGPSEvent;
        private _DFaceServerSdkEvents_OnEventTrapUserRecordGPSEventHandler OnEventTrapUserRecordGPSEvent;
        private _DFaceServerSdkEvents_OnEventSetGPSOnLineEventHandler OnEventSetGPSOnLineEvent;
        private _DFaceServerSdkEvents_OnEventSetGPSInfoEventHandler OnEventSetGPSInfoEvent;
        private _DFaceServerSdkEvents_OnEventCGetSingleUserSuccessAccessWithCardNoEventHandler OnEventCGetSingleUserSuccessAccessWithCardNoEvent;
        private _DFaceServerSdkEvents_OnEventTrapUserCheckEventHandler OnEventTrapUserCheckEvent;
        private _DFaceServerSdkEvents_OnEventPutServerReqEventHandler OnEventPutServerReqEvent;
        private _DFaceServerSdkEvents_OnEventGetUserInfo2EventHandler OnEventGetUserInfo2Event;
        private _DFaceServerSdkEvents_OnEventSetIpPortEventHandler OnEventSetIpPortEvent;
        private _DFaceServerSdkEvents_OnEventGetAllUsersInfo2EventHandler OnEventGetAllUsersInfo2Event;
        private _DFaceServerSdkEvents_OnEventTrapAddUserEventHandler OnEventTrapAddUserEvent;
        private _DFaceServerSdkEvents_OnEventTrapDelUserEventHandler OnEventTrapDelUserEvent;
        private _DFaceServerSdkEvents_OnEventPutShowInfoResultEventHandler OnEventPutShowInfoResultEvent;
        private _DFaceServerSdkEvents_OnEventSetWebberSwitchEventHandler OnEventSetWebberSwitchEvent;
        private _DFaceServerSdkEvents_OnEventGetWebberSwitchEventHandler OnEventGetWebberSwitchEvent;
        private _DFaceServerSdkEvents_OnEventPutAccessTimePeriodEventHandler OnEventPutAccessTimePeriodEvent;
        private _DFaceServerSdkEvents_OnEventGetAccessTimePeriodEventHandler OnEventGetAccessTimePeriodEvent;
        private _DFaceServerSdkEvents_OnEventSetAccessGroupEventHandler OnEventSetAccessGroupEvent;
        private _DFaceServerSdkEvents_OnEventGetAccessGroupEventHandler OnEventGetAccessGroupEvent;
        private _DFaceServerSdkEvents_OnEventSetAccessGroupUserInfoEventHandler OnEventSetAccessGroupUserInfoEvent;
        private _DFaceServerSdkEvents_OnEventGetAccessGroupUserInfoEventHandler OnEventGetAccessGroupUserInfoEvent;
        private _DFaceServerSdkEvents_OnEventSetAccessUnlockCombEventHandler OnEventSetAccessUnlockCombEvent;
        private _DFaceServerSdkEvents_OnEventGetAccessUnlockCombEventHandler OnEventGetAccessUnlockCombEvent;
        private _DFaceServerSdkEvents_OnEventSetAccessLockDelayEventHandler OnEventSetAccessLockDelayEvent;
        private _DFaceServerSdkEvents_OnEventGetAccessLockDelayEventHandler OnEventGetAccessLockDelayEvent;
        private _DFaceServerSdkEvents_OnEventSetAccessDoorDelayEventHandler OnEventSetAccessDoorDelayEvent;
        private _DFaceServerSdkEvents_OnEventGetAccessMagneticTypeEventHandler OnEventGetAccessMagneticTypeEvent;
        private _DFaceServerSdkEvents_OnEventSetAccessMagneticTypeEventHandler OnEventSetAccessMagneticTypeEvent;
        private _DFaceServerSdkEvents_OnEventGetAccessAlarmDelayEventHandler OnEventGetAccessAlarmDelayEvent;
        private _DFaceServerSdkEvents_OnEventSetAccessAlarmDelayEventHandler OnEventSetAccessAlarmDelayEvent;
        private _DFaceServerSdkEvents_OnEventGetAccessUnlockPatternEventHandler OnEventGetAccessUnlockPatternEvent;
        private _DFaceServerSdkEvents_OnEventSetAccessUnlockPatternEventHandler OnEventSetAccessUnlockPatternEvent;
        private _DFaceServerSdkEvents_OnEventSetAccessDuressAlarmEventHandler OnEventSetAccessDuressAlarmEvent;
        private _DFaceServerSdkEvents_OnEventGetAccessDuressAlarmEventHandler OnEventGetAccessDuressAlarmEvent;
        private _DFaceServerSdkEvents_OnEventGetAccessSneakBackEventHandler OnEventGetAccessSneakBackEvent;
        private _DFaceServerSdkEvents_OnEventSetAccessSneakBackEventHandler OnEventSetAccessSneakBackEvent;
        private _DFaceServerSdkEvents_OnEventSetAccessAlarmDisableEventHandler OnEventSetAccessAlarmDisableEvent;
        private _DFaceServerSdkEvents_OnEventGetAccessDoorDelayEventHandler OnEventGetAccessDoorDelayEvent;
        private _DFaceServerSdkEvents_OnEventGetLogSysEventHandler OnEventGetLogSysEvent;
        private _DFaceServerSdkEvents_OnEventGetLogManEventHandler OnEventGetLogManEvent;
        private _DFaceServerSdkEvents_OnEventGetLogAccessEventHandler OnEventGetLogAccessEvent;
        private _DFaceServerSdkEvents_OnEventSetUserDelByCardNOEventHandler OnEventSetUserDelByCardNOEvent;
        private _DFaceServerSdkEvents_OnEventSetSysSignTypeEventHandler OnEventSetSysSignTypeEvent;
        private _DFaceServerSdkEvents_OnEventGetSysSingTypeEventHandler OnEventGetSysSingTypeEvent;
        private _DFaceServerSdkEvents_OnEventSetSysPostTypeEventHandler OnEventSetSysPostTypeEvent;
        private _DFaceServerSdkEvents_OnEventTrapRecordQDBEventHandler OnEventTrapRecordQDBEvent;
        private _DFaceServerSdkEvents_OnEventGetDetailQDBEventHandler OnEventGetDetailQDBEvent;
        private _DFaceServerSdkEvents_OnEventGetSysPostTypeEventHandler OnEventGetSysPostTypeEvent;
        private _DFaceServerSdkEvents_OnEventCGetDeviceVersionEventHandler OnEventCGetDeviceVersionEvent;
        private _DFaceServerSdkEvents_OnEventCGetDeviceTimeEventHandler OnEventCGetDeviceTimeEvent;
        private _DFaceServerSdkEvents_OnEventCGetSingleUserInfoEventHandler OnEventCGetSingleUserInfoEvent;
        private _DFaceServerSdkEvents_OnEventCGetAllUsersInfoEventHandler OnEventCGetAllUsersInfoEvent;
        private _DFaceServerSdkEvents_OnEventCGetSingleUserFeatureEventHandler OnEventCGetSingleUserFeatureEvent;
        private _DFaceServerSdkEvents_OnEventCGetSingleUserSuccessAccessEventHandler OnEventCGetSingleUserSuccessAccessEvent;
        private _DFaceServerSdkEvents_OnEventCGetAllUsersAccessEventHandler OnEventCGetAllUsersAccessEvent;
        private _DFaceServerSdkEvents_OnEventCGetAllUsersFailAccessEventHandler OnEventCGetAllUsersFailAccessEvent;
        private _DFaceServerSdkEvents_OnEventCAddUserInfoEventHandler OnEventCAddUserInfoEvent;
        private _DFaceServerSdkEvents_OnEventCModifyUserInfoEventHandler OnEventCModifyUserInfoEvent;
        private _DFaceServerSdkEvents_OnEventCDelSingleUserEventHandler OnEventCDelSingleUserEvent;
        private _DFaceServerSdkEvents_OnEventCDelAllUsersEventHandler OnEventCDelAllUsersEvent;
        private _DFaceServerSdkEvents_OnEventCModifyUserFeatureEventHandler OnEventCModifyUserFeatureEvent;
        private _DFaceServerSdkEvents_OnEventCGenPhotoAndFeatureEventHandler OnEventCGenPhotoAndFeatureEvent;
        private _DFaceServerSdkEvents_OnEventCEnrollUserEventHandler OnEventCEnrollUserEvent;
        private _DFaceServerSdkEvents_OnEventCVerifyUserDownloadEventHandler OnEventCVerifyUserDownloadEvent;
        private _DFaceServerSdkEvents_OnEventCVerifyUserEventHandler OnEventCVerifyUserEvent;
        private _DFaceServerSdkEvents_OnEventCTrapEventHandler OnEventCTrapEvent;
        private _DFaceServerSdkEvents_OnEventCDelUserAccessEventHandler OnEventCDelUserAccessEvent;
        private _DFaceServerSdkEvents_OnEventCGetSystemLogEventHandler OnEventCGetSystemLogEvent;
        private _DFaceServerSdkEvents_OnEventCSetDeviceTimeEventHandler OnEventCSetDeviceTimeEvent;
        private _DFaceServerSdkEvents_OnEventCDisconnectEventHandler OnEventCDisconnectEvent;
        private _DFaceServerSdkEvents_OnEventCTransparencyTransmitDataEventHandler OnEventCTransparencyTransmitDataEvent;
        private _DFaceServerSdkEvents_OnEventCGetDoorSensorStatusEventHandler OnEventCGetDoorSensorStatusEvent;
        /// <summary>
        /// Unlike every neighbouring field, this field and its handler type begin with OnTrap
        /// rather than OnEvent. A search over the OnEvent prefix misses it.
        /// </summary>
        private _DFaceServerSdkEvents_OnTrapCDoorSensorStatusEventHandler OnTrapCDoorSensorStatusEvent;
        private _DFaceServerSdkEvents_OnEventCConnectEventHandler OnEventCConnectEvent;
        private _DFaceServerSdkEvents_OnEventCErrorNotifyEventHandler OnEventCErrorNotifyEvent;
        private _DFaceServerSdkEvents_OnEventCTrapAccessEventHandler OnEventCTrapAccessEvent;
        private _DFaceServerSdkEvents_OnEventCTrapUserIdAndCardNoEventHandler OnEventCTrapUserIdAndCardNoEvent;
        private _DFaceServerSdkEvents_OnEventCTrapUserOrTempExistEventHandler OnEventCTrapUserOrTempExistEvent;
        private _DFaceServerSdkEvents_OnEventCGetRecogResultTimeEventHandler OnEventCGetRecogResultTimeEvent;
        private _DFaceServerSdkEvents_OnEventCSetRecogResultTimeEventHandler OnEventCSetRecogResultTimeEvent;
        private _DFaceServerSdkEvents_OnEventCGetRecogProcessTimeEventHandler OnEventCGetRecogProcessTimeEvent;
        private _DFaceServerSdkEvents_OnEventCSetRecogProcessTimeEventHandler OnEventCSetRecogProcessTimeEvent;
        private _DFaceServerSdkEvents_OnEventCGetDelSdCardThresholdEventHandler OnEventCGetDelSdCardThresholdEvent;
        private _DFaceServerSdkEvents_OnEventCSetDelSdCardThresholdEventHandler OnEventCSetDelSdCardThresholdEvent;
        private _DFaceServerSdkEvents_OnEventCGetAccessRecordCountEventHandler OnEventCGetAccessRecordCountEvent;
        private _DFaceServerSdkEvents_OnEventCSetAudioEventHandler OnEventCSetAudioEvent;
        private _DFaceServerSdkEvents_OnEventCSetNetEventHandler OnEventCSetNetEvent;
        private _DFaceServerSdkEvents_OnEventCSetWiegandInEventHandler OnEventCSetWiegandInEvent;
        private _DFaceServerSdkEvents_OnEventCSetWiegandOutEventHandler OnEventCSetWiegandOutEvent;
        private _DFaceServerSdkEvents_OnEventCSetDoorDelayEventHandler OnEventCSetDoorDelayEvent;
        private _DFaceServerSdkEvents_OnEventCSetIOConfigEventHandler OnEventCSetIOConfigEvent;
        private _DFaceServerSdkEvents_OnEventCSetBellEventHandler OnEventCSetBellEvent;
        private _DFaceServerSdkEvents_OnEventCSetRingEventHandler OnEventCSetRingEvent;
        private _DFaceServerSdkEvents_OnEventCSetDeviceSyncModeEventHandler OnEventCSetDeviceSyncModeEvent;
        private _DFaceServerSdkEvents_OnEventCSetAttendIntervalEventHandler OnEventCSetAttendIntervalEvent;
        private _DFaceServerSdkEvents_OnEventCSetFunctionKeysEventHandler OnEventCSetFunctionKeysEvent;
        private _DFaceServerSdkEvents_OnEventCSetLockShellAlarmEventHandler OnEventCSetLockShellAlarmEvent;
        private _DFaceServerSdkEvents_OnEventCSetAutoSleepEventHandler OnEventCSetAutoSleepEvent;
        private _DFaceServerSdkEvents_OnEventCSetScreenSaverEventHandler OnEventCSetScreenSaverEvent;
        private _DFaceServerSdkEvents_OnEventCSetShowTimeModeEventHandler OnEventCSetShowTimeModeEvent;
        private _DFaceServerSdkEvents_OnEventCSetRecogThresholdEventHandler OnEventCSetRecogThresholdEvent;
        private _DFaceServerSdkEvents_OnEventCSetSafeConfigEventHandler OnEventCSetSafeConfigEvent;
        private _DFaceServerSdkEvents_OnEventCSetScreenCalibEventHandler OnEventCSetScreenCalibEvent;
        private _DFaceServerSdkEvents_OnEventCSetHumanSenseEventHandler OnEventCSetHumanSenseEvent;
        private _DFaceServerSdkEvents_OnEventCSystemRenewEventHandler OnEventCSystemRenewEvent;
        private _DFaceServerSdkEvents_OnEventCSetLanguageEventHandler OnEventCSetLanguageEvent;
        private _DFaceServerSdkEvents_OnEventGetAudioEventHandler OnEventGetAudioEvent;
        private _DFaceServerSdkEvents_OnEventGetNetEventHandler OnEventGetNetEvent;
        private _DFaceServerSdkEvents_OnEventGetWiegandOutEventHandler OnEventGetWiegandOutEvent;
        private _DFaceServerSdkEvents_OnEventGetDoorDelayEventHandler OnEventGetDoorDelayEvent;
        private _DFaceServerSdkEvents_OnEventGetIoConfigEventHandler OnEventGetIoConfigEvent;
        private _DFaceServerSdkEvents_OnEventGetBellEventHandler OnEventGetBellEvent;
        private _DFaceServerSdkEvents_OnEventGetRingEventHandler OnEventGetRingEvent;
        private _DFaceServerSdkEvents_OnEventGetDeviceSyncModeEventHandler OnEventGetDeviceSyncModeEvent;
        private _DFaceServerSdkEvents_OnEventGetAttendIntervalEventHandler OnEventGetAttendIntervalEvent;
        private _DFaceServerSdkEvents_OnEventGetFunctionKeysEventHandler OnEventGetFunctionKeysEvent;
        private _DFaceServerSdkEvents_OnEventGetLanguageEventHandler OnEventGetLanguageEvent;
        private _DFaceServerSdkEvents_OnEventGetLockShellAlarmEventHandler OnEventGetLockShellAlarmEvent;
        private _DFaceServerSdkEvents_OnEventGetShowTimeModeEventHandler OnEventGetShowTimeModeEvent;
        private _DFaceServerSdkEvents_OnEventGetRecogThresholdEventHandler OnEventGetRecogThresholdEvent;
        private _DFaceServerSdkEvents_OnEventGetSafeConfigEventHandler OnEventGetSafeConfigEvent;
        private _DFaceServerSdkEvents_OnEventGetHumanSenseEventHandler OnEventGetHumanSenseEvent;
        private _DFaceServerSdkEvents_OnEventGetStorageEventHandler OnEventGetStorageEvent;
        private _DFaceServerSdkEvents_OnEventRebootEventHandler OnEventRebootEvent;
        private _DFaceServerSdkEvents_OnEventGetAdminPWDEventHandler OnEventGetAdminPWDEvent;
        private _DFaceServerSdkEvents_OnEventSetAdminPWDEventHandler OnEventSetAdminPWDEvent;
        private _DFaceServerSdkEvents_OnEventGetAutoSleepEventHandler OnEventGetAutoSleepEvent;
        private _DFaceServerSdkEvents_OnEventCGetAllUsersFromUsbFileEventHandler OnEventCGetAllUsersFromUsbFileEvent;
        private _DFaceServerSdkEvents_OnEventSetRingDurationEventHandler OnEventSetRingDurationEvent;
        private _DFaceServerSdkEvents_OnEventGetRingDurationEventHandler OnEventGetRingDurationEvent;
        private _DFaceServerSdkEvents_OnEventGetLFMUserPhotoEventHandler OnEventGetLFMUserPhotoEvent;
        private _DFaceServerSdkEvents_OnEventSetLFMUserPhotoEventHandler OnEventSetLFMUserPhotoEvent;
        private _DFaceServerSdkEvents_OnEventDownLoadLFMModelLibEventHandler OnEventDownLoadLFMModelLibEvent;

        /// <summary>
        /// Passes the CLSID string to AxHost, which uses it to locate and create the hosted ActiveX
        /// control. It must equal the ClsidAttribute value on the class.
        /// </summary>
        public AxC_FaceServerSdk() : base("8bcd4411-d055-4daf-baa6-2942ddd370e0")
        {
            // Registers AboutBox as the callback AxHost runs when its about box is requested
            // through ShowAboutBox. Without this registration, that request would not reach
            // AboutBox.
            this.SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// Explicit add and remove accessors replace the default field-like event. Every
        /// subscription therefore goes through an atomic swap of
        /// OnEventCurrencyInterFaceSysSetParamEvent, while callers still use += and -= as usual.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventCurrencyInterFaceSysSetParamEventHandler OnEventCurrencyInterFaceSysSetParam
        {
            // The loop reads the current list and builds a new combined list with
            // Delegate.Combine. It then publishes the new list with Interlocked.CompareExchange,
            // which stores it only if the field still holds the list that was read, and returns
            // whatever the field actually held. If another thread changed the field in between,
            // the loop retries from that returned value. For example, threads T1 and T2 add
            // handlers A and B to an empty field. T1 reads null and builds A; T2 reads null,
            // builds B and stores it. T1's swap then finds B instead of null, fails and returns B.
            // T1 retries, builds B+A and stores it, so neither handler is lost.
            add { _DFaceServerSdkEvents_OnEventCurrencyInterFaceSysSetParamEventHandler __delegate = OnEventCurrencyInterFaceSysSetParamEvent; _DFaceServerSdkEvents_OnEventCurrencyInterFaceSysSetParamEventHandler __delegate2; do { __delegate2 = __delegate; _DFaceServerSdkEvents_OnEventCurrencyInterFaceSysSetParamEventHandler __value = (_DFaceServerSdkEvents_OnEventCurrencyInterFaceSysSetParamEventHandler)System.Delegate.Combine(__delegate2, value); __delegate = System.Threading.Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventCurrencyInterFaceSysSetParamEventHandler>(ref OnEventCurrencyInterFaceSysSetParamEvent, __value, __delegate2); } while ((object)__delegate != (object)__delegate2); }
            // Same retry loop as add, but the new list comes from Delegate.Remove. Remove takes
            // out the last occurrence of the handler and returns a new list without it. If the
            // handler is absent, it returns the original list, so the swap stores the same
            // reference and the loop ends after one pass. Removing the only handler returns null,
            // which puts the field back in its empty state.
            remove { _DFaceServerSdkEvents_OnEventCurrencyInterFaceSysSetParamEventHandler __delegate = OnEventCurrencyInterFaceSysSetParamEvent; _DFaceServerSdkEvents_OnEventCurrencyInterFaceSysSetParamEventHandler __delegate2; do { __delegate2 = __delegate; _DFaceServerSdkEvents_OnEventCurrencyInterFaceSysSetParamEventHandler __value = (_DFaceServerSdkEvents_OnEventCurrencyInterFaceSysSetParamEventHandler)System.Delegate.Remove(__delegate2, value); __delegate = System.Threading.Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventCurrencyInterFaceSysSetParamEventHandler>(ref OnEventCurrencyInterFaceSysSetParamEvent, __value, __delegate2); } while ((object)__delegate != (object)__delegate2); }
        }

        /// <summary>
        /// Like the previous event, this one routes += and -= through swap loops on
        /// OnEventSetGroupInfoEvent. Its accessors need no lock, so a handler running on one thread
        /// never blocks subscription on another.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventSetGroupInfoEventHandler OnEventSetGroupInfo
        {
            // The loop condition casts both sides to object so that it compares references. The
            // delegate equality operator instead compares invocation lists, and two distinct lists
            // with equal contents would wrongly end the loop. CompareExchange itself also compares
            // by reference, so the check matches exactly whether the swap happened. Adding a null
            // handler is harmless: Combine returns the existing list, the swap succeeds and the
            // loop exits.
            add { _DFaceServerSdkEvents_OnEventSetGroupInfoEventHandler __delegate = OnEventSetGroupInfoEvent; _DFaceServerSdkEvents_OnEventSetGroupInfoEventHandler __delegate2; do { __delegate2 = __delegate; _DFaceServerSdkEvents_OnEventSetGroupInfoEventHandler __value = (_DFaceServerSdkEvents_OnEventSetGroupInfoEventHandler)System.Delegate.Combine(__delegate2, value); __delegate = System.Threading.Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventSetGroupInfoEventHandler>(ref OnEventSetGroupInfoEvent, __value, __delegate2); } while ((object)__delegate != (object)__delegate2); }
            // Unsubscribing a handler that was never added leaves OnEventSetGroupInfoEvent
            // unchanged and throws nothing. Remove returns the same list, and the swap writes that
            // same reference back.
            remove { _DFaceServerSdkEvents_OnEventSetGroupInfoEventHandler __delegate = OnEventSetGroupInfoEvent; _DFaceServerSdkEvents_OnEventSetGroupInfoEventHandler __delegate2; do { __delegate2 = __delegate; _DFaceServerSdkEvents_OnEventSetGroupInfoEventHandler __value = (_DFaceServerSdkEvents_OnEventSetGroupInfoEventHandler)System.Delegate.Remove(__delegate2, value); __delegate = System.Threading.Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventSetGroupInfoEventHandler>(ref OnEventSetGroupInfoEvent, __value, __delegate2); } while ((object)__delegate != (object)__delegate2); }
        }

        /// <summary>
        /// Explicit accessors that update OnEventGetGroupInfoEvent atomically. Subscribing the same
        /// handler twice adds it to the list twice, so it runs twice each time the event is raised.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventGetGroupInfoEventHandler OnEventGetGroupInfo
        {
            // The first read of the field happens before the loop and may already be stale by the
            // time the swap runs. CompareExchange detects that staleness. Each retry starts from
            // the value CompareExchange returned, not from a fresh read, so no extra read of the
            // field is needed. Combine appends the new handler after the existing ones, so
            // handlers run in the order they were subscribed: A then B gives A+B.
            add { _DFaceServerSdkEvents_OnEventGetGroupInfoEventHandler __delegate = OnEventGetGroupInfoEvent; _DFaceServerSdkEvents_OnEventGetGroupInfoEventHandler __delegate2; do { __delegate2 = __delegate; _DFaceServerSdkEvents_OnEventGetGroupInfoEventHandler __value = (_DFaceServerSdkEvents_OnEventGetGroupInfoEventHandler)System.Delegate.Combine(__delegate2, value); __delegate = System.Threading.Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventGetGroupInfoEventHandler>(ref OnEventGetGroupInfoEvent, __value, __delegate2); } while ((object)__delegate != (object)__delegate2); }
            // Because Remove drops only the last matching occurrence, a handler subscribed twice
            // needs two unsubscriptions. Given A+B+A, removing A once leaves A+B, and removing it
            // again leaves B. Once the last handler goes, the field becomes null, so code raising
            // the event has to check for null first.
            remove { _DFaceServerSdkEvents_OnEventGetGroupInfoEventHandler __delegate = OnEventGetGroupInfoEvent; _DFaceServerSdkEvents_OnEventGetGroupInfoEventHandler __delegate2; do { __delegate2 = __delegate; _DFaceServerSdkEvents_OnEventGetGroupInfoEventHandler __value = (_DFaceServerSdkEvents_OnEventGetGroupInfoEventHandler)System.Delegate.Remove(__delegate2, value); __delegate = System.Threading.Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventGetGroupInfoEventHandler>(ref OnEventGetGroupInfoEvent, __value, __delegate2); } while ((object)__delegate != (object)__delegate2); }
        }

        /// <summary>
        /// Same atomic subscription scheme, backed by OnEventDelGroupInfoEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventDelGroupInfoEventHandler OnEventDelGroupInfo
        {
            // The loop repeats only when another thread changed OnEventDelGroupInfoEvent between
            // the read and the swap. Every failed attempt therefore means some other subscription
            // succeeded, so the threads as a group always make progress. The new list is built
            // from the snapshot in __delegate2, never from the field directly, which keeps the
            // combine and the comparison working on the same list.
            add { _DFaceServerSdkEvents_OnEventDelGroupInfoEventHandler __delegate = OnEventDelGroupInfoEvent; _DFaceServerSdkEvents_OnEventDelGroupInfoEventHandler __delegate2; do { __delegate2 = __delegate; _DFaceServerSdkEvents_OnEventDelGroupInfoEventHandler __value = (_DFaceServerSdkEvents_OnEventDelGroupInfoEventHandler)System.Delegate.Combine(__delegate2, value); __delegate = System.Threading.Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventDelGroupInfoEventHandler>(ref OnEventDelGroupInfoEvent, __value, __delegate2); } while ((object)__delegate != (object)__delegate2); }
            // When the value being removed is itself a multicast list, Remove takes out the last
            // contiguous run that matches its whole invocation list. With a field holding A+B+C,
            // removing B+C leaves A. Removing A+C changes nothing, because A and C are not next to
            // each other in the list.
            remove { _DFaceServerSdkEvents_OnEventDelGroupInfoEventHandler __delegate = OnEventDelGroupInfoEvent; _DFaceServerSdkEvents_OnEventDelGroupInfoEventHandler __delegate2; do { __delegate2 = __delegate; _DFaceServerSdkEvents_OnEventDelGroupInfoEventHandler __value = (_DFaceServerSdkEvents_OnEventDelGroupInfoEventHandler)System.Delegate.Remove(__delegate2, value); __delegate = System.Threading.Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventDelGroupInfoEventHandler>(ref OnEventDelGroupInfoEvent, __value, __delegate2); } while ((object)__delegate != (object)__delegate2); }
        }
    }
}
