/*
 * Exposes twenty-one public events on this AxHost-derived control, each with explicit add and
 * remove accessors that hand the subscriber's delegate to a same-named member ending in Event.
 * Callers subscribe through these events, while storing and raising the handlers is left to those
 * members. Because each accessor is a bare += or -=, how handlers are combined, ordered and
 * removed follows that member's own rules. Disabling warning 1591 stops the compiler from
 * reporting the missing XML documentation on these public members.
 */
#pragma warning disable 1591

namespace AxCFaceServerSdkLib
{
    using System.Windows.Forms;


    /// <summary>
    /// axCFaceServerSdk Host Control Class
    /// </summary>
    public partial class AxC_FaceServerSdk : AxHost
    {

#region AxHost required code

        /// <summary>
        /// The add accessor only passes the handler on, with no null check or locking here, so
        /// whatever is supplied reaches the += unchanged.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventCGetAllUsersAccessEventHandler OnEventCGetAllUsersAccess
        {
            add { OnEventCGetAllUsersAccessEvent += value; }
            // Removal is forwarded the same way; for a delegate-typed member, removing a handler
            // that was never added leaves the list as it was.
            remove { OnEventCGetAllUsersAccessEvent -= value; }
        }
        /// <summary>
        /// This event forwards to a member separate from OnEventCGetAllUsersAccess, so a handler
        /// attached to one of the two is not attached to the other.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventCGetAllUsersFailAccessEventHandler OnEventCGetAllUsersFailAccess
        {
            add { OnEventCGetAllUsersFailAccessEvent += value; }
            remove { OnEventCGetAllUsersFailAccessEvent -= value; }
        }
        public event _DFaceServerSdkEvents_OnEventCAddUserInfoEventHandler OnEventCAddUserInfo
        {
            add { OnEventCAddUserInfoEvent += value; }
            remove { OnEventCAddUserInfoEvent -= value; }
        }
        public event _DFaceServerSdkEvents_OnEventCModifyUserInfoEventHandler OnEventCModifyUserInfo
        {
            add { OnEventCModifyUserInfoEvent += value; }
            remove { OnEventCModifyUserInfoEvent -= value; }
        }
        public event _DFaceServerSdkEvents_OnEventCDelSingleUserEventHandler OnEventCDelSingleUser
        {
            add { OnEventCDelSingleUserEvent += value; }
            remove { OnEventCDelSingleUserEvent -= value; }
        }
        /// <summary>
        /// OnEventCDelAllUsers and OnEventCDelSingleUser forward to separate members, so each must
        /// be subscribed on its own.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventCDelAllUsersEventHandler OnEventCDelAllUsers
        {
            add { OnEventCDelAllUsersEvent += value; }
            remove { OnEventCDelAllUsersEvent -= value; }
        }
        public event _DFaceServerSdkEvents_OnEventCModifyUserFeatureEventHandler OnEventCModifyUserFeature
        {
            add { OnEventCModifyUserFeatureEvent += value; }
            remove { OnEventCModifyUserFeatureEvent -= value; }
        }
        public event _DFaceServerSdkEvents_OnEventCGenPhotoAndFeatureEventHandler OnEventCGenPhotoAndFeature
        {
            add { OnEventCGenPhotoAndFeatureEvent += value; }
            remove { OnEventCGenPhotoAndFeatureEvent -= value; }
        }
        public event _DFaceServerSdkEvents_OnEventCEnrollUserEventHandler OnEventCEnrollUser
        {
            add { OnEventCEnrollUserEvent += value; }
            remove { OnEventCEnrollUserEvent -= value; }
        }
        public event _DFaceServerSdkEvents_OnEventCVerifyUserDownloadEventHandler OnEventCVerifyUserDownload
        {
            add { OnEventCVerifyUserDownloadEvent += value; }
            remove { OnEventCVerifyUserDownloadEvent -= value; }
        }
        public event _DFaceServerSdkEvents_OnEventCVerifyUserEventHandler OnEventCVerifyUser
        {
            add { OnEventCVerifyUserEvent += value; }
            remove { OnEventCVerifyUserEvent -= value; }
        }
        /// <summary>
        /// The general trap event has its own member; subscribing here does not attach the handler
        /// to OnTrapCDoorSensorStatus.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventCTrapEventHandler OnEventCTrap
        {
            add { OnEventCTrapEvent += value; }
            remove { OnEventCTrapEvent -= value; }
        }
        public event _DFaceServerSdkEvents_OnEventCDelUserAccessEventHandler OnEventCDelUserAccess
        {
            add { OnEventCDelUserAccessEvent += value; }
            remove { OnEventCDelUserAccessEvent -= value; }
        }
        public event _DFaceServerSdkEvents_OnEventCGetSystemLogEventHandler OnEventCGetSystemLog
        {
            add { OnEventCGetSystemLogEvent += value; }
            remove { OnEventCGetSystemLogEvent -= value; }
        }
        public event _DFaceServerSdkEvents_OnEventCSetDeviceTimeEventHandler OnEventCSetDeviceTime
        {
            add { OnEventCSetDeviceTimeEvent += value; }
            remove { OnEventCSetDeviceTimeEvent -= value; }
        }
        /// <summary>
        /// Disconnect handlers are kept apart from OnEventCConnect handlers, so a caller tracking
        /// link state subscribes to both.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventCDisconnectEventHandler OnEventCDisconnect
        {
            add { OnEventCDisconnectEvent += value; }
            remove { OnEventCDisconnectEvent -= value; }
        }
        public event _DFaceServerSdkEvents_OnEventCTransparencyTransmitDataEventHandler OnEventCTransparencyTransmitData
        {
            add { OnEventCTransparencyTransmitDataEvent += value; }
            remove { OnEventCTransparencyTransmitDataEvent -= value; }
        }
        public event _DFaceServerSdkEvents_OnEventCGetDoorSensorStatusEventHandler OnEventCGetDoorSensorStatus
        {
            add { OnEventCGetDoorSensorStatusEvent += value; }
            remove { OnEventCGetDoorSensorStatusEvent -= value; }
        }
        /// <summary>
        /// Unlike OnEventCGetDoorSensorStatus, this event's name starts with OnTrap, and it
        /// forwards to its own member, so subscribing to one does not subscribe to the other.
        /// </summary>
        public event _DFaceServerSdkEvents_OnTrapCDoorSensorStatusEventHandler OnTrapCDoorSensorStatus
        {
            add { OnTrapCDoorSensorStatusEvent += value; }
            remove { OnTrapCDoorSensorStatusEvent -= value; }
        }
        public event _DFaceServerSdkEvents_OnEventCConnectEventHandler OnEventCConnect
        {
            add { OnEventCConnectEvent += value; }
            remove { OnEventCConnectEvent -= value; }
        }
        /// <summary>
        /// Error notifications go to their own member, separate from per-operation events such as
        /// OnEventCGetAllUsersFailAccess, so a handler on one does not receive the other.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventCErrorNotifyEventHandler OnEventCErrorNotify
        {
            add { OnEventCErrorNotifyEvent += value; }
            remove { OnEventCErrorNotifyEvent -= value; }
        }
#endregion
    }
}
