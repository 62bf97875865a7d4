/*
 * Gives code inside the assembly one internal entry point per device event of this AxHost-based
 * control. Each entry point takes a sender and a typed payload and hands both to the matching
 * event of the partial class. Every method does the same two steps: it reads the event's delegate,
 * then invokes it only when at least one handler is subscribed, so raising an event nobody listens
 * to simply returns. The methods hold no state of their own and do not call each other, so they
 * can be called in any order. Invocation is synchronous, so handlers run on whatever thread the
 * caller uses.
 */
using System.Windows.Forms;

namespace AxCFaceServerSdkLib
{
    public partial class AxC_FaceServerSdk : AxHost
    {
        /// <summary>
        /// Handlers subscribed to OnEventCSetSafeConfigEvent run one after another in subscription
        /// order on the calling thread, and this method returns only after the last one has
        /// finished.
        /// </summary>
        internal void RaiseOnOnEventCSetSafeConfig(object sender, _DFaceServerSdkEvents_OnEventCSetSafeConfigEvent e)
        {
            // An event with no subscribers holds null, so invoking it without this check would
            // throw NullReferenceException; the check turns the no-listener case into a silent
            // return.
            if (this.OnEventCSetSafeConfigEvent != null)
            {
                // sender and e are forwarded untouched, so every handler receives the same e
                // instance. An exception thrown by one handler skips the handlers after it and
                // propagates to whoever called this method.
                this.OnEventCSetSafeConfigEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventCSetScreenCalib(object sender, _DFaceServerSdkEvents_OnEventCSetScreenCalibEvent e)
        {
            if (this.OnEventCSetScreenCalibEvent != null)
            {
                this.OnEventCSetScreenCalibEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventCSetHumanSense(object sender, _DFaceServerSdkEvents_OnEventCSetHumanSenseEvent e)
        {
            if (this.OnEventCSetHumanSenseEvent != null)
            {
                this.OnEventCSetHumanSenseEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventCSystemRenew(object sender, _DFaceServerSdkEvents_OnEventCSystemRenewEvent e)
        {
            if (this.OnEventCSystemRenewEvent != null)
            {
                this.OnEventCSystemRenewEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventCSetLanguage(object sender, _DFaceServerSdkEvents_OnEventCSetLanguageEvent e)
        {
            if (this.OnEventCSetLanguageEvent != null)
            {
                this.OnEventCSetLanguageEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetAudio(object sender, _DFaceServerSdkEvents_OnEventGetAudioEvent e)
        {
            if (this.OnEventGetAudioEvent != null)
            {
                this.OnEventGetAudioEvent(sender, e);
            }
        }

        /// <summary>
        /// Names follow one literal pattern. The suffix GetNet gives the raiser
        /// RaiseOnOnEventGetNet, the event OnEventGetNetEvent and the payload type
        /// _DFaceServerSdkEvents_OnEventGetNetEvent. A new raiser must keep all three aligned,
        /// because each event has its own payload type and a mismatched pairing does not compile.
        /// </summary>
        internal void RaiseOnOnEventGetNet(object sender, _DFaceServerSdkEvents_OnEventGetNetEvent e)
        {
            if (this.OnEventGetNetEvent != null)
            {
                this.OnEventGetNetEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetWiegandOut(object sender, _DFaceServerSdkEvents_OnEventGetWiegandOutEvent e)
        {
            if (this.OnEventGetWiegandOutEvent != null)
            {
                this.OnEventGetWiegandOutEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetDoorDelay(object sender, _DFaceServerSdkEvents_OnEventGetDoorDelayEvent e)
        {
            if (this.OnEventGetDoorDelayEvent != null)
            {
                this.OnEventGetDoorDelayEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetIoConfig(object sender, _DFaceServerSdkEvents_OnEventGetIoConfigEvent e)
        {
            if (this.OnEventGetIoConfigEvent != null)
            {
                this.OnEventGetIoConfigEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetBell(object sender, _DFaceServerSdkEvents_OnEventGetBellEvent e)
        {
            if (this.OnEventGetBellEvent != null)
            {
                this.OnEventGetBellEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetRing(object sender, _DFaceServerSdkEvents_OnEventGetRingEvent e)
        {
            if (this.OnEventGetRingEvent != null)
            {
                this.OnEventGetRingEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetDeviceSyncMode(object sender, _DFaceServerSdkEvents_OnEventGetDeviceSyncModeEvent e)
        {
            if (this.OnEventGetDeviceSyncModeEvent != null)
            {
                this.OnEventGetDeviceSyncModeEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetAttendInterval(object sender, _DFaceServerSdkEvents_OnEventGetAttendIntervalEvent e)
        {
            if (this.OnEventGetAttendIntervalEvent != null)
            {
                this.OnEventGetAttendIntervalEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetFunctionKeys(object sender, _DFaceServerSdkEvents_OnEventGetFunctionKeysEvent e)
        {
            if (this.OnEventGetFunctionKeysEvent != null)
            {
                this.OnEventGetFunctionKeysEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetLanguage(object sender, _DFaceServerSdkEvents_OnEventGetLanguageEvent e)
        {
            if (this.OnEventGetLanguageEvent != null)
            {
                this.OnEventGetLanguageEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetLockShellAlarm(object sender, _DFaceServerSdkEvents_OnEventGetLockShellAlarmEvent e)
        {
            if (this.OnEventGetLockShellAlarmEvent != null)
            {
                this.OnEventGetLockShellAlarmEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetShowTimeMode(object sender, _DFaceServerSdkEvents_OnEventGetShowTimeModeEvent e)
        {
            if (this.OnEventGetShowTimeModeEvent != null)
            {
                this.OnEventGetShowTimeModeEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetRecogThreshold(object sender, _DFaceServerSdkEvents_OnEventGetRecogThresholdEvent e)
        {
            if (this.OnEventGetRecogThresholdEvent != null)
            {
                this.OnEventGetRecogThresholdEvent(sender, e);
            }
        }

        /// <summary>
        /// GetSafeConfig and CSetSafeConfig use separate events and separate payload types, so a
        /// handler subscribed to one is never called for the other.
        /// </summary>
        internal void RaiseOnOnEventGetSafeConfig(object sender, _DFaceServerSdkEvents_OnEventGetSafeConfigEvent e)
        {
            if (this.OnEventGetSafeConfigEvent != null)
            {
                this.OnEventGetSafeConfigEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetHumanSense(object sender, _DFaceServerSdkEvents_OnEventGetHumanSenseEvent e)
        {
            if (this.OnEventGetHumanSenseEvent != null)
            {
                this.OnEventGetHumanSenseEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetStorage(object sender, _DFaceServerSdkEvents_OnEventGetStorageEvent e)
        {
            if (this.OnEventGetStorageEvent != null)
            {
                this.OnEventGetStorageEvent(sender, e);
            }
        }

        /// <summary>
        /// A null e is not rejected here: if a caller passes null, every subscribed handler
        /// receives null and must cope with it.
        /// </summary>
        internal void RaiseOnOnEventReboot(object sender, _DFaceServerSdkEvents_OnEventRebootEvent e)
        {
            if (this.OnEventRebootEvent != null)
            {
                this.OnEventRebootEvent(sender, e);
            }
        }

        /// <summary>
        /// Nothing here filters, copies or inspects the payload, so whatever e carries reaches
        /// every subscriber exactly as the caller built it.
        /// </summary>
        internal void RaiseOnOnEventGetAdminPWD(object sender, _DFaceServerSdkEvents_OnEventGetAdminPWDEvent e)
        {
            if (this.OnEventGetAdminPWDEvent != null)
            {
                this.OnEventGetAdminPWDEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventSetAdminPWD(object sender, _DFaceServerSdkEvents_OnEventSetAdminPWDEvent e)
        {
            if (this.OnEventSetAdminPWDEvent != null)
            {
                this.OnEventSetAdminPWDEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetAutoSleep(object sender, _DFaceServerSdkEvents_OnEventGetAutoSleepEvent e)
        {
            if (this.OnEventGetAutoSleepEvent != null)
            {
                this.OnEventGetAutoSleepEvent(sender, e);
            }
        }

        /// <summary>
        /// Only the compiler checks the payload type; at run time this method does no validation of
        /// sender or e before handing them on.
        /// </summary>
        internal void RaiseOnOnEventCGetAllUsersFromUsbFile(object sender, _DFaceServerSdkEvents_OnEventCGetAllUsersFromUsbFileEvent e)
        {
            if (this.OnEventCGetAllUsersFromUsbFileEvent != null)
            {
                this.OnEventCGetAllUsersFromUsbFileEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventSetRingDuration(object sender, _DFaceServerSdkEvents_OnEventSetRingDurationEvent e)
        {
            if (this.OnEventSetRingDurationEvent != null)
            {
                this.OnEventSetRingDurationEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetRingDuration(object sender, _DFaceServerSdkEvents_OnEventGetRingDurationEvent e)
        {
            if (this.OnEventGetRingDurationEvent != null)
            {
                this.OnEventGetRingDurationEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetLFMUserPhoto(object sender, _DFaceServerSdkEvents_OnEventGetLFMUserPhotoEvent e)
        {
            if (this.OnEventGetLFMUserPhotoEvent != null)
            {
                this.OnEventGetLFMUserPhotoEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventSetLFMUserPhoto(object sender, _DFaceServerSdkEvents_OnEventSetLFMUserPhotoEvent e)
        {
            if (this.OnEventSetLFMUserPhotoEvent != null)
            {
                this.OnEventSetLFMUserPhotoEvent(sender, e);
            }
        }

        /// <summary>
        /// None of these raisers returns a value or reports whether a handler ran, so a caller
        /// cannot tell from the call alone whether anyone was listening.
        /// </summary>
        internal void RaiseOnOnEventDownLoadLFMModelLib(object sender, _DFaceServerSdkEvents_OnEventDownLoadLFMModelLibEvent e)
        {
            if (this.OnEventDownLoadLFMModelLibEvent != null)
            {
                this.OnEventDownLoadLFMModelLibEvent(sender, e);
            }
        }
    }
}
