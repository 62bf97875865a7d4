using System.Windows.Forms;

namespace AxCFaceServerSdkLib
{
    public partial class AxC_FaceServerSdk : AxHost
    {
        /// <summary>
        /// Handlers run synchronously on the caller's thread, so an exception thrown by a handler
        /// reaches whoever raised the reply.
        /// </summary>
        internal void RaiseOnOnEventCSetSafeConfig(object sender, _DFaceServerSdkEvents_OnEventCSetSafeConfigEvent e)
        {
            // The null check makes a reply with no subscriber a silent no-op, so the device reply
            // is dropped and nothing reports it.
            if (this.OnOnEventCSetSafeConfigEvent != null)
            {
                this.OnOnEventCSetSafeConfigEvent(sender, e);
            }
        }

        /// <summary>
        /// Same pattern as the other raisers: forward the reply unchanged to subscribers, or do
        /// nothing when none are attached.
        /// </summary>
        internal void RaiseOnOnEventCSetScreenCalib(object sender, _DFaceServerSdkEvents_OnEventCSetScreenCalibEvent e)
        {
            if (this.OnOnEventCSetScreenCalibEvent != null)
            {
                this.OnOnEventCSetScreenCalibEvent(sender, e);
            }
        }

        /// <summary>
        /// The event data object is passed through as received. Any handler can change its public
        /// fields, and later handlers will see that change.
        /// </summary>
        internal void RaiseOnOnEventCSetHumanSense(object sender, _DFaceServerSdkEvents_OnEventCSetHumanSenseEvent e)
        {
            if (this.OnOnEventCSetHumanSenseEvent != null)
            {
                this.OnOnEventCSetHumanSenseEvent(sender, e);
            }
        }

        /// <summary>
        /// A missing subscriber discards the reply without any error, so a host that never attaches
        /// a handler cannot tell a reply arrived.
        /// </summary>
        internal void RaiseOnOnEventCSystemRenew(object sender, _DFaceServerSdkEvents_OnEventCSystemRenewEvent e)
        {
            if (this.OnOnEventCSystemRenewEvent != null)
            {
                this.OnOnEventCSystemRenewEvent(sender, e);
            }
        }

        /// <summary>
        /// Forwards sender unchanged, so handlers receive whichever object the caller supplied, not
        /// necessarily this control.
        /// </summary>
        internal void RaiseOnOnEventCSetLanguage(object sender, _DFaceServerSdkEvents_OnEventCSetLanguageEvent e)
        {
            if (this.OnOnEventCSetLanguageEvent != null)
            {
                this.OnOnEventCSetLanguageEvent(sender, e);
            }
        }

        /// <summary>
        /// Every raiser in this file follows the same check-then-invoke shape. Keep new ones in
        /// that shape so the no-subscriber behaviour stays uniform.
        /// </summary>
        internal void RaiseOnOnEventGetAudio(object sender, _DFaceServerSdkEvents_OnEventGetAudioEvent e)
        {
            if (this.OnOnEventGetAudioEvent != null)
            {
                this.OnOnEventGetAudioEvent(sender, e);
            }
        }

        /// <summary>
        /// If one handler throws, any handlers after it on the same event do not run, because
        /// multicast invocation stops at the first exception.
        /// </summary>
        internal void RaiseOnOnEventGetNet(object sender, _DFaceServerSdkEvents_OnEventGetNetEvent e)
        {
            if (this.OnOnEventGetNetEvent != null)
            {
                this.OnOnEventGetNetEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetWiegandOut(object sender, _DFaceServerSdkEvents_OnEventGetWiegandOutEvent e)
        {
            if (this.OnOnEventGetWiegandOutEvent != null)
            {
                this.OnOnEventGetWiegandOutEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetDoorDelay(object sender, _DFaceServerSdkEvents_OnEventGetDoorDelayEvent e)
        {
            if (this.OnOnEventGetDoorDelayEvent != null)
            {
                this.OnOnEventGetDoorDelayEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetIoConfig(object sender, _DFaceServerSdkEvents_OnEventGetIoConfigEvent e)
        {
            if (this.OnOnEventGetIoConfigEvent != null)
            {
                this.OnOnEventGetIoConfigEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetBell(object sender, _DFaceServerSdkEvents_OnEventGetBellEvent e)
        {
            if (this.OnOnEventGetBellEvent != null)
            {
                this.OnOnEventGetBellEvent(sender, e);
            }
        }

        /// <summary>
        /// The ring reply and the ring-duration replies below are separate events, so a handler on
        /// one does not see the others.
        /// </summary>
        internal void RaiseOnOnEventGetRing(object sender, _DFaceServerSdkEvents_OnEventGetRingEvent e)
        {
            if (this.OnOnEventGetRingEvent != null)
            {
                this.OnOnEventGetRingEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetDeviceSyncMode(object sender, _DFaceServerSdkEvents_OnEventGetDeviceSyncModeEvent e)
        {
            if (this.OnOnEventGetDeviceSyncModeEvent != null)
            {
                this.OnOnEventGetDeviceSyncModeEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetAttendInterval(object sender, _DFaceServerSdkEvents_OnEventGetAttendIntervalEvent e)
        {
            if (this.OnOnEventGetAttendIntervalEvent != null)
            {
                this.OnOnEventGetAttendIntervalEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetFunctionKeys(object sender, _DFaceServerSdkEvents_OnEventGetFunctionKeysEvent e)
        {
            if (this.OnOnEventGetFunctionKeysEvent != null)
            {
                this.OnOnEventGetFunctionKeysEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetLanguage(object sender, _DFaceServerSdkEvents_OnEventGetLanguageEvent e)
        {
            if (this.OnOnEventGetLanguageEvent != null)
            {
                this.OnOnEventGetLanguageEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetLockShellAlarm(object sender, _DFaceServerSdkEvents_OnEventGetLockShellAlarmEvent e)
        {
            if (this.OnOnEventGetLockShellAlarmEvent != null)
            {
                this.OnOnEventGetLockShellAlarmEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetShowTimeMode(object sender, _DFaceServerSdkEvents_OnEventGetShowTimeModeEvent e)
        {
            if (this.OnOnEventGetShowTimeModeEvent != null)
            {
                this.OnOnEventGetShowTimeModeEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetRecogThreshold(object sender, _DFaceServerSdkEvents_OnEventGetRecogThresholdEvent e)
        {
            if (this.OnOnEventGetRecogThresholdEvent != null)
            {
                this.OnOnEventGetRecogThresholdEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetSafeConfig(object sender, _DFaceServerSdkEvents_OnEventGetSafeConfigEvent e)
        {
            if (this.OnOnEventGetSafeConfigEvent != null)
            {
                this.OnOnEventGetSafeConfigEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetHumanSense(object sender, _DFaceServerSdkEvents_OnEventGetHumanSenseEvent e)
        {
            if (this.OnOnEventGetHumanSenseEvent != null)
            {
                this.OnOnEventGetHumanSenseEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetStorage(object sender, _DFaceServerSdkEvents_OnEventGetStorageEvent e)
        {
            if (this.OnOnEventGetStorageEvent != null)
            {
                this.OnOnEventGetStorageEvent(sender, e);
            }
        }

        /// <summary>
        /// Raised for the reboot reply. As with every raiser here, nothing is queued when no
        /// handler is attached.
        /// </summary>
        internal void RaiseOnOnEventReboot(object sender, _DFaceServerSdkEvents_OnEventRebootEvent e)
        {
            if (this.OnOnEventRebootEvent != null)
            {
                this.OnOnEventRebootEvent(sender, e);
            }
        }

        /// <summary>
        /// The reply data passes through unmodified, with no masking or filtering in this method.
        /// </summary>
        internal void RaiseOnOnEventGetAdminPWD(object sender, _DFaceServerSdkEvents_OnEventGetAdminPWDEvent e)
        {
            if (this.OnOnEventGetAdminPWDEvent != null)
            {
                this.OnOnEventGetAdminPWDEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventSetAdminPWD(object sender, _DFaceServerSdkEvents_OnEventSetAdminPWDEvent e)
        {
            if (this.OnOnEventSetAdminPWDEvent != null)
            {
                this.OnOnEventSetAdminPWDEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetAutoSleep(object sender, _DFaceServerSdkEvents_OnEventGetAutoSleepEvent e)
        {
            if (this.OnOnEventGetAutoSleepEvent != null)
            {
                this.OnOnEventGetAutoSleepEvent(sender, e);
            }
        }

        /// <summary>
        /// The USB-file user listing goes through its own event, separate from the event data types
        /// that carry device user listings.
        /// </summary>
        internal void RaiseOnOnEventCGetAllUsersFromUsbFile(object sender, _DFaceServerSdkEvents_OnEventCGetAllUsersFromUsbFileEvent e)
        {
            if (this.OnOnEventCGetAllUsersFromUsbFileEvent != null)
            {
                this.OnOnEventCGetAllUsersFromUsbFileEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventSetRingDuration(object sender, _DFaceServerSdkEvents_OnEventSetRingDurationEvent e)
        {
            if (this.OnOnEventSetRingDurationEvent != null)
            {
                this.OnOnEventSetRingDurationEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetRingDuration(object sender, _DFaceServerSdkEvents_OnEventGetRingDurationEvent e)
        {
            if (this.OnOnEventGetRingDurationEvent != null)
            {
                this.OnOnEventGetRingDurationEvent(sender, e);
            }
        }

        /// <summary>
        /// The photo get and set replies are separate events, so a host needs a handler on each to
        /// see both directions.
        /// </summary>
        internal void RaiseOnOnEventGetLFMUserPhoto(object sender, _DFaceServerSdkEvents_OnEventGetLFMUserPhotoEvent e)
        {
            if (this.OnOnEventGetLFMUserPhotoEvent != null)
            {
                this.OnOnEventGetLFMUserPhotoEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventSetLFMUserPhoto(object sender, _DFaceServerSdkEvents_OnEventSetLFMUserPhotoEvent e)
        {
            if (this.OnOnEventSetLFMUserPhotoEvent != null)
            {
                this.OnOnEventSetLFMUserPhotoEvent(sender, e);
            }
        }

        /// <summary>
        /// Same forward-or-drop rule as the raisers above; this method keeps no state between
        /// calls.
        /// </summary>
        internal void RaiseOnOnEventDownLoadLFMModelLib(object sender, _DFaceServerSdkEvents_OnEventDownLoadLFMModelLibEvent e)
        {
            if (this.OnOnEventDownLoadLFMModelLibEvent != null)
            {
                this.OnOnEventDownLoadLFMModelLibEvent(sender, e);
            }
        }
    }
}
