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
        /// Each event here keeps its handlers in the delegate field named in its own accessors, and
        /// each event uses a different field, so raising one never calls another event's handlers.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventCGetAllUsersAccessEventHandler OnEventCGetAllUsersAccess
        {
            // Combining delegates appends the handler, so adding the same handler twice makes it
            // run twice for each notification.
            add { gm += value; }
            // Removing takes off the last matching instance only, and removing a handler that was
            // never added leaves the list unchanged without an error.
            remove { gm -= value; }
        }
        /// <summary>
        /// This event has a separate field from OnEventCGetAllUsersAccess, so a handler for success
        /// notifications does not also receive failures.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventCGetAllUsersFailAccessEventHandler OnEventCGetAllUsersFailAccess
        {
            add { gn += value; }
            remove { gn -= value; }
        }
        public event _DFaceServerSdkEvents_OnEventCAddUserInfoEventHandler OnEventCAddUserInfo
        {
            add { go += value; }
            remove { go -= value; }
        }
        public event _DFaceServerSdkEvents_OnEventCModifyUserInfoEventHandler OnEventCModifyUserInfo
        {
            add { gp += value; }
            remove { gp -= value; }
        }
        public event _DFaceServerSdkEvents_OnEventCDelSingleUserEventHandler OnEventCDelSingleUser
        {
            add { gq += value; }
            remove { gq -= value; }
        }
        public event _DFaceServerSdkEvents_OnEventCDelAllUsersEventHandler OnEventCDelAllUsers
        {
            add { gr += value; }
            remove { gr -= value; }
        }
        public event _DFaceServerSdkEvents_OnEventCModifyUserFeatureEventHandler OnEventCModifyUserFeature
        {
            add { gs += value; }
            remove { gs -= value; }
        }
        public event _DFaceServerSdkEvents_OnEventCGenPhotoAndFeatureEventHandler OnEventCGenPhotoAndFeature
        {
            add { gt += value; }
            remove { gt -= value; }
        }
        public event _DFaceServerSdkEvents_OnEventCEnrollUserEventHandler OnEventCEnrollUser
        {
            add { gu += value; }
            remove { gu -= value; }
        }
        public event _DFaceServerSdkEvents_OnEventCVerifyUserDownloadEventHandler OnEventCVerifyUserDownload
        {
            add { gv += value; }
            remove { gv -= value; }
        }
        public event _DFaceServerSdkEvents_OnEventCVerifyUserEventHandler OnEventCVerifyUser
        {
            add { gw += value; }
            remove { gw -= value; }
        }
        /// <summary>
        /// OnEventCTrap and OnTrapCDoorSensorStatus have separate fields, so handlers on one do not
        /// see the other's notifications.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventCTrapEventHandler OnEventCTrap
        {
            add { gx += value; }
            remove { gx -= value; }
        }
        public event _DFaceServerSdkEvents_OnEventCDelUserAccessEventHandler OnEventCDelUserAccess
        {
            add { gy += value; }
            remove { gy -= value; }
        }
        public event _DFaceServerSdkEvents_OnEventCGetSystemLogEventHandler OnEventCGetSystemLog
        {
            add { gz += value; }
            remove { gz -= value; }
        }
        public event _DFaceServerSdkEvents_OnEventCSetDeviceTimeEventHandler OnEventCSetDeviceTime
        {
            add { ha += value; }
            remove { ha -= value; }
        }
        /// <summary>
        /// OnEventCDisconnect and OnEventCConnect have separate fields, so code watching both
        /// connection changes must subscribe to each.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventCDisconnectEventHandler OnEventCDisconnect
        {
            add { hb += value; }
            remove { hb -= value; }
        }
        public event _DFaceServerSdkEvents_OnEventCTransparencyTransmitDataEventHandler OnEventCTransparencyTransmitData
        {
            add { hc += value; }
            remove { hc -= value; }
        }
        public event _DFaceServerSdkEvents_OnEventCGetDoorSensorStatusEventHandler OnEventCGetDoorSensorStatus
        {
            add { hd += value; }
            remove { hd -= value; }
        }
        /// <summary>
        /// OnTrapCDoorSensorStatus is separate from OnEventCGetDoorSensorStatus, and a handler on
        /// only one of them receives only that event's notifications.
        /// </summary>
        public event _DFaceServerSdkEvents_OnTrapCDoorSensorStatusEventHandler OnTrapCDoorSensorStatus
        {
            add { he += value; }
            remove { he -= value; }
        }
        public event _DFaceServerSdkEvents_OnEventCConnectEventHandler OnEventCConnect
        {
            add { hf += value; }
            remove { hf -= value; }
        }
        /// <summary>
        /// Subscribe here to receive OnEventCErrorNotify notifications, because they arrive through
        /// this field and not through any of the other events.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventCErrorNotifyEventHandler OnEventCErrorNotify
        {
            add { hg += value; }
            remove { hg -= value; }
        }
#endregion
    }
}
