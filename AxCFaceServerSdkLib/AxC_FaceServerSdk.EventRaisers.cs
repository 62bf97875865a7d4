/*
 * Dispatches typed event arguments to attached .NET handlers for a control class built on the
 * Windows Forms AxHost ActiveX host. Each internal RaiseOnOn method here takes a sender and one
 * _DFaceServerSdkEvents_ args object, tests whether its own handler member is non-null, and if so
 * invokes it with both values unchanged. The methods share no state beyond their own handler
 * member, and none needs a prior call, so they can be raised in any order. With no handler
 * attached a call does nothing; with handlers attached they run synchronously on the calling
 * thread before the method returns.
 */
namespace AxCFaceServerSdkLib
{
    using CFaceServerSdkLib;
    using System.CodeDom.Compiler;
    using System.Windows.Forms;


    public partial class AxC_FaceServerSdk : AxHost
    {
        /// <summary>
        /// Hands the args to whatever handlers are attached to OnEventLfmTrainEvent. The handlers
        /// run synchronously on the thread that called this method, so that caller does not
        /// continue until all of them have returned.
        /// </summary>
        internal void RaiseOnOnEventLfmTrain(object sender, _DFaceServerSdkEvents_OnEventLfmTrainEvent e)
        {
            // Invoking a null delegate throws NullReferenceException, and the member is null while
            // nothing is attached. Without this test, a raise with no subscribers would throw
            // instead of quietly doing nothing.
            if (OnEventLfmTrainEvent != null)
            {
                // With two handlers A and B attached in that order, A runs first and then B, and
                // both get this same sender and this same e object. If A throws, B is skipped and
                // the exception leaves this method and reaches its caller, since no try/catch
                // surrounds the call.
                OnEventLfmTrainEvent(sender, e);
            }
        }

        /// <summary>
        /// The parameter type fixes which args class reaches OnEventUsbDeviceConnectEvent. A caller
        /// holding a different _DFaceServerSdkEvents_ args type cannot pass it here, so these
        /// handlers are only given their own args type.
        /// </summary>
        internal void RaiseOnOnEventUsbDeviceConnect(object sender, _DFaceServerSdkEvents_OnEventUsbDeviceConnectEvent e)
        {
            if (OnEventUsbDeviceConnectEvent != null)
            {
                OnEventUsbDeviceConnectEvent(sender, e);
            }
        }

        /// <summary>
        /// The Set and Get members are separate: a handler attached to
        /// OnEventSetAutoSleepSwitchEvent is not run by RaiseOnOnEventGetAutoSleepSwitch, and the
        /// reverse also holds, so a listener for both must subscribe to both.
        /// </summary>
        internal void RaiseOnOnEventSetAutoSleepSwitch(object sender, _DFaceServerSdkEvents_OnEventSetAutoSleepSwitchEvent e)
        {
            if (OnEventSetAutoSleepSwitchEvent != null)
            {
                OnEventSetAutoSleepSwitchEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetAutoSleepSwitch(object sender, _DFaceServerSdkEvents_OnEventGetAutoSleepSwitchEvent e)
        {
            if (OnEventGetAutoSleepSwitchEvent != null)
            {
                OnEventGetAutoSleepSwitchEvent(sender, e);
            }
        }

		/// <summary>
		/// The sender is passed through as received rather than replaced with this control, so
		/// OnEventGetUserPasswordEvent handlers see whatever object the calling code supplied,
		/// which may be null if the caller passes null.
		/// </summary>
		internal void RaiseOnOnEventGetUserPassword(object sender, _DFaceServerSdkEvents_OnEventGetUserPasswordEvent e)
		{
			if (OnEventGetUserPasswordEvent != null)
			{
				OnEventGetUserPasswordEvent(sender, e);
			}
		}

		/// <summary>
		/// Being internal, this method can only be called from code in the same assembly; it is one
		/// of the entry points through which that code reaches OnEventSetUserPasswordEvent
		/// handlers.
		/// </summary>
		internal void RaiseOnOnEventSetUserPassword(object sender, _DFaceServerSdkEvents_OnEventSetUserPasswordEvent e)
		{
			if (OnEventSetUserPasswordEvent != null)
			{
				OnEventSetUserPasswordEvent(sender, e);
			}
		}

		/// <summary>
		/// Nothing is returned and nothing records whether a handler ran. Code in this class that
		/// needs to know whether anyone is listening has to test OnEventAddUserAndFeatureEvent for
		/// null itself.
		/// </summary>
		internal void RaiseOnOnEventAddUserAndFeature(object sender, _DFaceServerSdkEvents_OnEventAddUserAndFeatureEvent e)
		{
			if (OnEventAddUserAndFeatureEvent != null)
			{
				OnEventAddUserAndFeatureEvent(sender, e);
			}
		}

		/// <summary>
		/// A handler that adds or removes handlers on OnEventEnrollUserWithCardEvent while it runs
		/// does not change which handlers this call runs, because delegates are immutable and the
		/// call uses the invocation list it read.
		/// </summary>
		internal void RaiseOnOnEventEnrollUserWithCard(object sender, _DFaceServerSdkEvents_OnEventEnrollUserWithCardEvent e)
		{
			if (OnEventEnrollUserWithCardEvent != null)
			{
				OnEventEnrollUserWithCardEvent(sender, e);
			}
		}

		/// <summary>
		/// Get and Set for the upload switch go to two different members; raising one never reaches
		/// handlers of the other.
		/// </summary>
		internal void RaiseOnOnEventGetUpLoadSwitch(object sender, _DFaceServerSdkEvents_OnEventGetUpLoadSwitchEvent e)
		{
			if (OnEventGetUpLoadSwitchEvent != null)
			{
				OnEventGetUpLoadSwitchEvent(sender, e);
			}
		}

		internal void RaiseOnOnEventSetUpLoadSwitch(object sender, _DFaceServerSdkEvents_OnEventSetUpLoadSwitchEvent e)
		{
			if (OnEventSetUpLoadSwitchEvent != null)
			{
				OnEventSetUpLoadSwitchEvent(sender, e);
			}
		}

		/// <summary>
		/// The name ForbitCheckIn is used as it stands in both the args type and the member;
		/// renaming one without the other stops this method from compiling.
		/// </summary>
		internal void RaiseOnOnEventGetForbitCheckIn(object sender, _DFaceServerSdkEvents_OnEventGetForbitCheckInEvent e)
		{
			if (OnEventGetForbitCheckInEvent != null)
			{
				OnEventGetForbitCheckInEvent(sender, e);
			}
		}

		internal void RaiseOnOnEventSetForbitCheckIn(object sender, _DFaceServerSdkEvents_OnEventSetForbitCheckInEvent e)
		{
			if (OnEventSetForbitCheckInEvent != null)
			{
				OnEventSetForbitCheckInEvent(sender, e);
			}
		}

		/// <summary>
		/// This method tests and invokes OnEventTrapEnrollDelegate, a different member from
		/// OnEventTrapEnrollEventEvent used further down. The two take different args types, so a
		/// handler attached to one is not run by the other's raise method.
		/// </summary>
		internal void RaiseOnOnEventTrapEnroll(object sender, _DFaceServerSdkEvents_OnEventTrapEnrollEvent e)
		{
			if (OnEventTrapEnrollDelegate != null)
			{
				OnEventTrapEnrollDelegate(sender, e);
			}
		}

        /// <summary>
        /// Handlers attached to OnEventGetSingleUserInfoAndFeatureEvent receive only this args
        /// type; nothing here merges it with the separate single-user info raises further down.
        /// </summary>
        internal void RaiseOnOnEventGetSingleUserInfoAndFeature(object sender, _DFaceServerSdkEvents_OnEventGetSingleUserInfoAndFeatureEvent e)
		{
			// The null test and the call must name the same member. If an edit changes only one of
			// them, the test no longer guards the call and a raise with no subscriber can throw
			// NullReferenceException.
			if (OnEventGetSingleUserInfoAndFeatureEvent != null)
			{
				OnEventGetSingleUserInfoAndFeatureEvent(sender, e);
			}
		}

		/// <summary>
		/// OnEventTrapEnrollEventEvent is the member guarded and invoked here; it is distinct from
		/// OnEventTrapEnrollDelegate, which the earlier RaiseOnOnEventTrapEnroll uses.
		/// </summary>
		internal void RaiseOnOnEventTrapEnrollEvent(object sender, _DFaceServerSdkEvents_OnEventTrapEnrollEventEvent e)
		{
			if (OnEventTrapEnrollEventEvent != null)
			{
				OnEventTrapEnrollEventEvent(sender, e);
			}
		}

		/// <summary>
		/// The work-site Get and Set raises go to separate members, so code that listens for both
		/// must attach a handler to each.
		/// </summary>
		internal void RaiseOnOnEventGetWorkSiteName(object sender, _DFaceServerSdkEvents_OnEventGetWorkSiteNameEvent e)
		{
			if (OnEventGetWorkSiteNameEvent != null)
			{
				OnEventGetWorkSiteNameEvent(sender, e);
			}
		}

		internal void RaiseOnOnEventSetWorkSiteName(object sender, _DFaceServerSdkEvents_OnEventSetWorkSiteNameEvent e)
		{
			if (OnEventSetWorkSiteNameEvent != null)
			{
				OnEventSetWorkSiteNameEvent(sender, e);
			}
		}

		/// <summary>
		/// A handler may call another Raise method of this class from inside its body. That nested
		/// call runs to completion before the outer handler resumes, since nothing here queues or
		/// defers invocation.
		/// </summary>
		internal void RaiseOnOnEventGetWorkSiteUserInfo(object sender, _DFaceServerSdkEvents_OnEventGetWorkSiteUserInfoEvent e)
		{
			if (OnEventGetWorkSiteUserInfoEvent != null)
			{
				OnEventGetWorkSiteUserInfoEvent(sender, e);
			}
		}

		/// <summary>
		/// The single-user and all-users card-period raises are separate members with separate args
		/// types; a handler on one is not run when the other is raised.
		/// </summary>
		internal void RaiseOnOnEventGetSingleUserInfoWithCardPeriod(object sender, _DFaceServerSdkEvents_OnEventGetSingleUserInfoWithCardPeriodEvent e)
		{
			if (OnEventGetSingleUserInfoWithCardPeriodEvent != null)
			{
				OnEventGetSingleUserInfoWithCardPeriodEvent(sender, e);
			}
		}

		internal void RaiseOnOnEventGetAllUsersInfoWithCardPeriod(object sender, _DFaceServerSdkEvents_OnEventGetAllUsersInfoWithCardPeriodEvent e)
		{
			if (OnEventGetAllUsersInfoWithCardPeriodEvent != null)
			{
				OnEventGetAllUsersInfoWithCardPeriodEvent(sender, e);
			}
		}

		/// <summary>
		/// The ByCardNo and ByUserId modify raises target different members, so listeners must
		/// subscribe to each form they care about.
		/// </summary>
		internal void RaiseOnOnEventModifyCardPeriodByCardNo(object sender, _DFaceServerSdkEvents_OnEventModifyCardPeriodByCardNoEvent e)
		{
			if (OnEventModifyCardPeriodByCardNoEvent != null)
			{
				OnEventModifyCardPeriodByCardNoEvent(sender, e);
			}
		}

		internal void RaiseOnOnEventModifyCardPeriodByUserId(object sender, _DFaceServerSdkEvents_OnEventModifyCardPeriodByUserIdEvent e)
		{
			if (OnEventModifyCardPeriodByUserIdEvent != null)
			{
				OnEventModifyCardPeriodByUserIdEvent(sender, e);
			}
		}

		/// <summary>
		/// The Get raises by card number and by user id mirror the two modify raises above and are
		/// likewise four independent members.
		/// </summary>
		internal void RaiseOnOnEventGetCardPeriodByCardNo(object sender, _DFaceServerSdkEvents_OnEventGetCardPeriodByCardNoEvent e)
		{
			if (OnEventGetCardPeriodByCardNoEvent != null)
			{
				OnEventGetCardPeriodByCardNoEvent(sender, e);
			}
		}

		internal void RaiseOnOnEventGetCardPeriodByUserId(object sender, _DFaceServerSdkEvents_OnEventGetCardPeriodByUserIdEvent e)
		{
			if (OnEventGetCardPeriodByUserIdEvent != null)
			{
				OnEventGetCardPeriodByUserIdEvent(sender, e);
			}
		}

		/// <summary>
		/// Nothing here marshals to the UI thread. Handlers run on whichever thread calls this
		/// method, so a handler that touches Windows Forms controls and can be reached from another
		/// thread has to check InvokeRequired itself.
		/// </summary>
		internal void RaiseOnOnEventTrapReadCardNo(object sender, _DFaceServerSdkEvents_OnEventTrapReadCardNoEvent e)
		{
			if (OnEventTrapReadCardNoEvent != null)
			{
				OnEventTrapReadCardNoEvent(sender, e);
			}
		}

		/// <summary>
		/// Set and Get for the auto open door setting are independent members; raising the Set does
		/// not notify Get handlers.
		/// </summary>
		internal void RaiseOnOnEventSetAutoOpenDoor(object sender, _DFaceServerSdkEvents_OnEventSetAutoOpenDoorEvent e)
		{
			if (OnEventSetAutoOpenDoorEvent != null)
			{
				OnEventSetAutoOpenDoorEvent(sender, e);
			}
		}

		internal void RaiseOnOnEventGetAutoOpenDoor(object sender, _DFaceServerSdkEvents_OnEventGetAutoOpenDoorEvent e)
		{
			if (OnEventGetAutoOpenDoorEvent != null)
			{
				OnEventGetAutoOpenDoorEvent(sender, e);
			}
		}

		/// <summary>
		/// The two 2D bar code raises use different args types and different members, so a handler
		/// for one cannot be attached to the other.
		/// </summary>
		internal void RaiseOnOnEventTrapEnrollWith2DBarCode(object sender, _DFaceServerSdkEvents_OnEventTrapEnrollWith2DBarCodeEvent e)
		{
			if (OnEventTrapEnrollWith2DBarCodeEvent != null)
			{
				OnEventTrapEnrollWith2DBarCodeEvent(sender, e);
			}
		}

		internal void RaiseOnOnEventTrapFeature2DBarCode(object sender, _DFaceServerSdkEvents_OnEventTrapFeature2DBarCodeEvent e)
		{
			if (OnEventTrapFeature2DBarCodeEvent != null)
			{
				OnEventTrapFeature2DBarCodeEvent(sender, e);
			}
		}

        /// <summary>
        /// The _EX suffix is part of both the member name and the args type name, and it has to be
        /// kept on both for this method to compile.
        /// </summary>
        internal void RaiseOnOnEventCGetAllUsersFromUsbFile_EX(object sender, _DFaceServerSdkEvents_OnEventCGetAllUsersFromUsbFile_EXEvent e)
        {
            if (OnEventCGetAllUsersFromUsbFile_EXEvent != null)
            {
                OnEventCGetAllUsersFromUsbFile_EXEvent(sender, e);
            }
        }

        /// <summary>
        /// This WithCardNo raise is separate from RaiseOnOnEventCTrapAccess further down; handlers
        /// on OnEventCTrapAccess are not run here.
        /// </summary>
        internal void RaiseOnOnEventCTrapAccessWithCardNo(object sender, _DFaceServerSdkEvents_OnEventCTrapAccessWithCardNoEvent e)
        {
            if (OnEventCTrapAccessWithCardNoEvent != null)
            {
                OnEventCTrapAccessWithCardNoEvent(sender, e);
            }
        }

        /// <summary>
        /// Distinct from RaiseOnOnEventCGetAllUsersAccess further down; the two members do not
        /// share handlers.
        /// </summary>
        internal void RaiseOnOnEventCGetAllUsersAccessWithCardNo(object sender, _DFaceServerSdkEvents_OnEventCGetAllUsersAccessWithCardNoEvent e)
        {
            if (OnEventCGetAllUsersAccessWithCardNoEvent != null)
            {
                OnEventCGetAllUsersAccessWithCardNoEvent(sender, e);
            }
        }

        /// <summary>
        /// The NoUpload variant has its own member and args type, separate from the plain all-users
        /// access raise just above.
        /// </summary>
        internal void RaiseOnOnEventCGetAllUsersNoUploadAccessWithCardNo(object sender, _DFaceServerSdkEvents_OnEventCGetAllUsersNoUploadAccessWithCardNoEvent e)
        {
            if (OnEventCGetAllUsersNoUploadAccessWithCardNoEvent != null)
            {
                OnEventCGetAllUsersNoUploadAccessWithCardNoEvent(sender, e);
            }
        }

        /// <summary>
        /// VerifyUserWithName is separate from the CVerifyUser and CVerifyUserDownload raises
        /// further down; each has its own handlers.
        /// </summary>
        internal void RaiseOnOnEventVerifyUserWithName(object sender, _DFaceServerSdkEvents_OnEventVerifyUserWithNameEvent e)
        {
            if (OnEventVerifyUserWithNameEvent != null)
            {
                OnEventVerifyUserWithNameEvent(sender, e);
            }
        }

        /// <summary>
        /// The GPS online and GPS info raises come as Get and Set pairs spread across this block,
        /// making four independent members.
        /// </summary>
        internal void RaiseOnOnEventGetGPSOnLine(object sender, _DFaceServerSdkEvents_OnEventGetGPSOnLineEvent e)
        {
            if (OnEventGetGPSOnLineEvent != null)
            {
                OnEventGetGPSOnLineEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetGPSInfo(object sender, _DFaceServerSdkEvents_OnEventGetGPSInfoEvent e)
        {
            if (OnEventGetGPSInfoEvent != null)
            {
                OnEventGetGPSInfoEvent(sender, e);
            }
        }

        /// <summary>
        /// Get and Trap for the user record GPS go to different members with different args types.
        /// </summary>
        internal void RaiseOnOnEventGetUserRecordGPS(object sender, _DFaceServerSdkEvents_OnEventGetUserRecordGPSEvent e)
        {
            if (OnEventGetUserRecordGPSEvent != null)
            {
                OnEventGetUserRecordGPSEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventTrapUserRecordGPS(object sender, _DFaceServerSdkEvents_OnEventTrapUserRecordGPSEvent e)
        {
            if (OnEventTrapUserRecordGPSEvent != null)
            {
                OnEventTrapUserRecordGPSEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventSetGPSOnLine(object sender, _DFaceServerSdkEvents_OnEventSetGPSOnLineEvent e)
        {
            if (OnEventSetGPSOnLineEvent != null)
            {
                OnEventSetGPSOnLineEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventSetGPSInfo(object sender, _DFaceServerSdkEvents_OnEventSetGPSInfoEvent e)
        {
            if (OnEventSetGPSInfoEvent != null)
            {
                OnEventSetGPSInfoEvent(sender, e);
            }
        }

        /// <summary>
        /// Separate from RaiseOnOnEventCGetSingleUserSuccessAccess further down; handlers attached
        /// to that member are not run here.
        /// </summary>
        internal void RaiseOnOnEventCGetSingleUserSuccessAccessWithCardNo(object sender, _DFaceServerSdkEvents_OnEventCGetSingleUserSuccessAccessWithCardNoEvent e)
        {
            if (OnEventCGetSingleUserSuccessAccessWithCardNoEvent != null)
            {
                OnEventCGetSingleUserSuccessAccessWithCardNoEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventTrapUserCheck(object sender, _DFaceServerSdkEvents_OnEventTrapUserCheckEvent e)
        {
            if (OnEventTrapUserCheckEvent != null)
            {
                OnEventTrapUserCheckEvent(sender, e);
            }
        }

        /// <summary>
        /// The args object is given unchanged to every attached handler of
        /// OnEventPutServerReqEvent, with no filtering or conversion in between.
        /// </summary>
        internal void RaiseOnOnEventPutServerReq(object sender, _DFaceServerSdkEvents_OnEventPutServerReqEvent e)
        {
            if (OnEventPutServerReqEvent != null)
            {
                OnEventPutServerReqEvent(sender, e);
            }
        }

        /// <summary>
        /// The Info2 raises, single and all-users, are separate from the CGetSingleUserInfo and
        /// CGetAllUsersInfo raises further down.
        /// </summary>
        internal void RaiseOnOnEventGetUserInfo2(object sender, _DFaceServerSdkEvents_OnEventGetUserInfo2Event e)
        {
            if (OnEventGetUserInfo2Event != null)
            {
                OnEventGetUserInfo2Event(sender, e);
            }
        }

        internal void RaiseOnOnEventSetIpPort(object sender, _DFaceServerSdkEvents_OnEventSetIpPortEvent e)
        {
            if (OnEventSetIpPortEvent != null)
            {
                OnEventSetIpPortEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetAllUsersInfo2(object sender, _DFaceServerSdkEvents_OnEventGetAllUsersInfo2Event e)
        {
            if (OnEventGetAllUsersInfo2Event != null)
            {
                OnEventGetAllUsersInfo2Event(sender, e);
            }
        }

        /// <summary>
        /// TrapAddUser and TrapDelUser are independent of the CAddUserInfo and CDelSingleUser
        /// raises further down; each keeps its own handlers.
        /// </summary>
        internal void RaiseOnOnEventTrapAddUser(object sender, _DFaceServerSdkEvents_OnEventTrapAddUserEvent e)
        {
            if (OnEventTrapAddUserEvent != null)
            {
                OnEventTrapAddUserEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventTrapDelUser(object sender, _DFaceServerSdkEvents_OnEventTrapDelUserEvent e)
        {
            if (OnEventTrapDelUserEvent != null)
            {
                OnEventTrapDelUserEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventPutShowInfoResult(object sender, _DFaceServerSdkEvents_OnEventPutShowInfoResultEvent e)
        {
            if (OnEventPutShowInfoResultEvent != null)
            {
                OnEventPutShowInfoResultEvent(sender, e);
            }
        }

        /// <summary>
        /// Webber Set and Get are separate members, so a listener must attach to both to hear both.
        /// </summary>
        internal void RaiseOnOnEventSetWebberSwitch(object sender, _DFaceServerSdkEvents_OnEventSetWebberSwitchEvent e)
        {
            if (OnEventSetWebberSwitchEvent != null)
            {
                OnEventSetWebberSwitchEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetWebberSwitch(object sender, _DFaceServerSdkEvents_OnEventGetWebberSwitchEvent e)
        {
            if (OnEventGetWebberSwitchEvent != null)
            {
                OnEventGetWebberSwitchEvent(sender, e);
            }
        }

        /// <summary>
        /// The access time period Put and Get raises use different members, as do the group, group
        /// user info, unlock comb and lock delay pairs that follow.
        /// </summary>
        internal void RaiseOnOnEventPutAccessTimePeriod(object sender, _DFaceServerSdkEvents_OnEventPutAccessTimePeriodEvent e)
        {
            if (OnEventPutAccessTimePeriodEvent != null)
            {
                OnEventPutAccessTimePeriodEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetAccessTimePeriod(object sender, _DFaceServerSdkEvents_OnEventGetAccessTimePeriodEvent e)
        {
            if (OnEventGetAccessTimePeriodEvent != null)
            {
                OnEventGetAccessTimePeriodEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventSetAccessGroup(object sender, _DFaceServerSdkEvents_OnEventSetAccessGroupEvent e)
        {
            if (OnEventSetAccessGroupEvent != null)
            {
                OnEventSetAccessGroupEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetAccessGroup(object sender, _DFaceServerSdkEvents_OnEventGetAccessGroupEvent e)
        {
            if (OnEventGetAccessGroupEvent != null)
            {
                OnEventGetAccessGroupEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventSetAccessGroupUserInfo(object sender, _DFaceServerSdkEvents_OnEventSetAccessGroupUserInfoEvent e)
        {
            if (OnEventSetAccessGroupUserInfoEvent != null)
            {
                OnEventSetAccessGroupUserInfoEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetAccessGroupUserInfo(object sender, _DFaceServerSdkEvents_OnEventGetAccessGroupUserInfoEvent e)
        {
            if (OnEventGetAccessGroupUserInfoEvent != null)
            {
                OnEventGetAccessGroupUserInfoEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventSetAccessUnlockComb(object sender, _DFaceServerSdkEvents_OnEventSetAccessUnlockCombEvent e)
        {
            if (OnEventSetAccessUnlockCombEvent != null)
            {
                OnEventSetAccessUnlockCombEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetAccessUnlockComb(object sender, _DFaceServerSdkEvents_OnEventGetAccessUnlockCombEvent e)
        {
            if (OnEventGetAccessUnlockCombEvent != null)
            {
                OnEventGetAccessUnlockCombEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventSetAccessLockDelay(object sender, _DFaceServerSdkEvents_OnEventSetAccessLockDelayEvent e)
        {
            if (OnEventSetAccessLockDelayEvent != null)
            {
                OnEventSetAccessLockDelayEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetAccessLockDelay(object sender, _DFaceServerSdkEvents_OnEventGetAccessLockDelayEvent e)
        {
            if (OnEventGetAccessLockDelayEvent != null)
            {
                OnEventGetAccessLockDelayEvent(sender, e);
            }
        }

        /// <summary>
        /// This Set raise uses OnEventSetAccessDoorDelayEvent, while its Get counterpart further
        /// down uses OnEventGetAccessDoorDelay without the Event suffix, and
        /// RaiseOnOnEventCSetDoorDelay near the end uses a third member.
        /// </summary>
        internal void RaiseOnOnEventSetAccessDoorDelay(object sender, _DFaceServerSdkEvents_OnEventSetAccessDoorDelayEvent e)
        {
            if (OnEventSetAccessDoorDelayEvent != null)
            {
                OnEventSetAccessDoorDelayEvent(sender, e);
            }
        }

        /// <summary>
        /// The Get comes before the Set in this pair and the next few; the order of methods in the
        /// file has no effect on behaviour.
        /// </summary>
        internal void RaiseOnOnEventGetAccessMagneticType(object sender, _DFaceServerSdkEvents_OnEventGetAccessMagneticTypeEvent e)
        {
            if (OnEventGetAccessMagneticTypeEvent != null)
            {
                OnEventGetAccessMagneticTypeEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventSetAccessMagneticType(object sender, _DFaceServerSdkEvents_OnEventSetAccessMagneticTypeEvent e)
        {
            if (OnEventSetAccessMagneticTypeEvent != null)
            {
                OnEventSetAccessMagneticTypeEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetAccessAlarmDelay(object sender, _DFaceServerSdkEvents_OnEventGetAccessAlarmDelayEvent e)
        {
            if (OnEventGetAccessAlarmDelayEvent != null)
            {
                OnEventGetAccessAlarmDelayEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventSetAccessAlarmDelay(object sender, _DFaceServerSdkEvents_OnEventSetAccessAlarmDelayEvent e)
        {
            if (OnEventSetAccessAlarmDelayEvent != null)
            {
                OnEventSetAccessAlarmDelayEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetAccessUnlockPattern(object sender, _DFaceServerSdkEvents_OnEventGetAccessUnlockPatternEvent e)
        {
            if (OnEventGetAccessUnlockPatternEvent != null)
            {
                OnEventGetAccessUnlockPatternEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventSetAccessUnlockPattern(object sender, _DFaceServerSdkEvents_OnEventSetAccessUnlockPatternEvent e)
        {
            if (OnEventSetAccessUnlockPatternEvent != null)
            {
                OnEventSetAccessUnlockPatternEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventSetAccessDuressAlarm(object sender, _DFaceServerSdkEvents_OnEventSetAccessDuressAlarmEvent e)
        {
            if (OnEventSetAccessDuressAlarmEvent != null)
            {
                OnEventSetAccessDuressAlarmEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventGetAccessDuressAlarm(object sender, _DFaceServerSdkEvents_OnEventGetAccessDuressAlarmEvent e)
        {
            // The member name here lacks the Event suffix its neighbours carry, as do several
            // members that follow. Because the member is not named by a fixed pattern, a new raise
            // method has to use the exact member name rather than one inferred from the method
            // name.
            if (OnEventGetAccessDuressAlarm != null)
            {
                OnEventGetAccessDuressAlarm(sender, e);
            }
        }

        /// <summary>
        /// Get and Set for the sneak back setting go to two separate members,
        /// OnEventGetAccessSneakBack and OnEventSetAccessSneakBack.
        /// </summary>
        internal void RaiseOnOnEventGetAccessSneakBack(object sender, _DFaceServerSdkEvents_OnEventGetAccessSneakBackEvent e)
        {
            if (OnEventGetAccessSneakBack != null)
            {
                OnEventGetAccessSneakBack(sender, e);
            }
        }

        internal void RaiseOnOnEventSetAccessSneakBack(object sender, _DFaceServerSdkEvents_OnEventSetAccessSneakBackEvent e)
        {
            if (OnEventSetAccessSneakBack != null)
            {
                OnEventSetAccessSneakBack(sender, e);
            }
        }

        internal void RaiseOnOnEventSetAccessAlarmDisable(object sender, _DFaceServerSdkEvents_OnEventSetAccessAlarmDisableEvent e)
        {
            if (OnEventSetAccessAlarmDisable != null)
            {
                OnEventSetAccessAlarmDisable(sender, e);
            }
        }

        /// <summary>
        /// OnEventGetAccessDoorDelay is the partner of the Set raise higher up, which uses
        /// OnEventSetAccessDoorDelayEvent; a search for one name does not find the other.
        /// </summary>
        internal void RaiseOnOnEventGetAccessDoorDelay(object sender, _DFaceServerSdkEvents_OnEventGetAccessDoorDelayEvent e)
        {
            if (OnEventGetAccessDoorDelay != null)
            {
                OnEventGetAccessDoorDelay(sender, e);
            }
        }

        /// <summary>
        /// The three log raises, for Sys, Man and Access, each have their own member and args type.
        /// </summary>
        internal void RaiseOnOnEventGetLogSys(object sender, _DFaceServerSdkEvents_OnEventGetLogSysEvent e)
        {
            if (OnEventGetLogSys != null)
            {
                OnEventGetLogSys(sender, e);
            }
        }

        internal void RaiseOnOnEventGetLogMan(object sender, _DFaceServerSdkEvents_OnEventGetLogManEvent e)
        {
            if (OnEventGetLogMan != null)
            {
                OnEventGetLogMan(sender, e);
            }
        }

        internal void RaiseOnOnEventGetLogAccess(object sender, _DFaceServerSdkEvents_OnEventGetLogAccessEvent e)
        {
            if (OnEventGetLogAccess != null)
            {
                OnEventGetLogAccess(sender, e);
            }
        }

        internal void RaiseOnOnEventSetUserDelByCardNO(object sender, _DFaceServerSdkEvents_OnEventSetUserDelByCardNOEvent e)
        {
            if (OnEventSetUserDelByCardNO != null)
            {
                OnEventSetUserDelByCardNO(sender, e);
            }
        }

        internal void RaiseOnOnEventSetSysSignType(object sender, _DFaceServerSdkEvents_OnEventSetSysSignTypeEvent e)
        {
            if (OnEventSetSysSignType != null)
            {
                OnEventSetSysSignType(sender, e);
            }
        }

        /// <summary>
        /// The Get member here is OnEventGetSysSingType and the Set member just above is
        /// OnEventSetSysSignType; a text search for one spelling does not find the other.
        /// </summary>
        internal void RaiseOnOnEventGetSysSingType(object sender, _DFaceServerSdkEvents_OnEventGetSysSingTypeEvent e)
        {
            if (OnEventGetSysSingType != null)
            {
                OnEventGetSysSingType(sender, e);
            }
        }

        /// <summary>
        /// SetSysPostType and GetSysPostType are not next to each other, with the two QDB raises
        /// between them; since the methods share no state, where they sit in the file changes
        /// nothing.
        /// </summary>
        internal void RaiseOnOnEventSetSysPostType(object sender, _DFaceServerSdkEvents_OnEventSetSysPostTypeEvent e)
        {
            if (OnEventSetSysPostType != null)
            {
                OnEventSetSysPostType(sender, e);
            }
        }

        internal void RaiseOnOnEventTrapRecordQDB(object sender, _DFaceServerSdkEvents_OnEventTrapRecordQDBEvent e)
        {
            if (OnEventTrapRecordQDB != null)
            {
                OnEventTrapRecordQDB(sender, e);
            }
        }

        internal void RaiseOnOnEventGetDetailQDB(object sender, _DFaceServerSdkEvents_OnEventGetDetailQDBEvent e)
        {
            if (OnEventGetDetailQDB != null)
            {
                OnEventGetDetailQDB(sender, e);
            }
        }

        internal void RaiseOnOnEventGetSysPostType(object sender, _DFaceServerSdkEvents_OnEventGetSysPostTypeEvent e)
        {
            if (OnEventGetSysPostType != null)
            {
                OnEventGetSysPostType(sender, e);
            }
        }

        /// <summary>
        /// From here the C-prefixed raises begin; their members are separate from the similarly
        /// named raises above, so a handler on one is not run by the other.
        /// </summary>
        internal void RaiseOnOnEventCGetDeviceVersion(object sender, _DFaceServerSdkEvents_OnEventCGetDeviceVersionEvent e)
        {
            if (OnEventCGetDeviceVersion != null)
            {
                OnEventCGetDeviceVersion(sender, e);
            }
        }

        internal void RaiseOnOnEventCGetDeviceTime(object sender, _DFaceServerSdkEvents_OnEventCGetDeviceTimeEvent e)
        {
            if (OnEventCGetDeviceTime != null)
            {
                OnEventCGetDeviceTime(sender, e);
            }
        }

        internal void RaiseOnOnEventCGetSingleUserInfo(object sender, _DFaceServerSdkEvents_OnEventCGetSingleUserInfoEvent e)
        {
            if (OnEventCGetSingleUserInfo != null)
            {
                OnEventCGetSingleUserInfo(sender, e);
            }
        }

        internal void RaiseOnOnEventCGetAllUsersInfo(object sender, _DFaceServerSdkEvents_OnEventCGetAllUsersInfoEvent e)
        {
            if (OnEventCGetAllUsersInfo != null)
            {
                OnEventCGetAllUsersInfo(sender, e);
            }
        }

        internal void RaiseOnOnEventCGetSingleUserFeature(object sender, _DFaceServerSdkEvents_OnEventCGetSingleUserFeatureEvent e)
        {
            if (OnEventCGetSingleUserFeature != null)
            {
                OnEventCGetSingleUserFeature(sender, e);
            }
        }

        /// <summary>
        /// This raise and its WithCardNo variant higher up reach different members and take
        /// different args types.
        /// </summary>
        internal void RaiseOnOnEventCGetSingleUserSuccessAccess(object sender, _DFaceServerSdkEvents_OnEventCGetSingleUserSuccessAccessEvent e)
        {
            if (OnEventCGetSingleUserSuccessAccess != null)
            {
                OnEventCGetSingleUserSuccessAccess(sender, e);
            }
        }

        internal void RaiseOnOnEventCGetAllUsersAccess(object sender, _DFaceServerSdkEvents_OnEventCGetAllUsersAccessEvent e)
        {
            if (OnEventCGetAllUsersAccessEvent != null)
            {
                OnEventCGetAllUsersAccessEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventCGetAllUsersFailAccess(object sender, _DFaceServerSdkEvents_OnEventCGetAllUsersFailAccessEvent e)
        {
            if (OnEventCGetAllUsersFailAccessEvent != null)
            {
                OnEventCGetAllUsersFailAccessEvent(sender, e);
            }
        }

        /// <summary>
        /// The add, modify, delete single and delete all user raises are four independent members
        /// with no shared state between them.
        /// </summary>
        internal void RaiseOnOnEventCAddUserInfo(object sender, _DFaceServerSdkEvents_OnEventCAddUserInfoEvent e)
        {
            if (OnEventCAddUserInfoEvent != null)
            {
                OnEventCAddUserInfoEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventCModifyUserInfo(object sender, _DFaceServerSdkEvents_OnEventCModifyUserInfoEvent e)
        {
            if (OnEventCModifyUserInfoEvent != null)
            {
                OnEventCModifyUserInfoEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventCDelSingleUser(object sender, _DFaceServerSdkEvents_OnEventCDelSingleUserEvent e)
        {
            if (OnEventCDelSingleUserEvent != null)
            {
                OnEventCDelSingleUserEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventCDelAllUsers(object sender, _DFaceServerSdkEvents_OnEventCDelAllUsersEvent e)
        {
            if (OnEventCDelAllUsersEvent != null)
            {
                OnEventCDelAllUsersEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventCModifyUserFeature(object sender, _DFaceServerSdkEvents_OnEventCModifyUserFeatureEvent e)
        {
            if (OnEventCModifyUserFeatureEvent != null)
            {
                OnEventCModifyUserFeatureEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventCGenPhotoAndFeature(object sender, _DFaceServerSdkEvents_OnEventCGenPhotoAndFeatureEvent e)
        {
            if (OnEventCGenPhotoAndFeatureEvent != null)
            {
                OnEventCGenPhotoAndFeatureEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventCEnrollUser(object sender, _DFaceServerSdkEvents_OnEventCEnrollUserEvent e)
        {
            if (OnEventCEnrollUserEvent != null)
            {
                OnEventCEnrollUserEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventCVerifyUserDownload(object sender, _DFaceServerSdkEvents_OnEventCVerifyUserDownloadEvent e)
        {
            if (OnEventCVerifyUserDownloadEvent != null)
            {
                OnEventCVerifyUserDownloadEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventCVerifyUser(object sender, _DFaceServerSdkEvents_OnEventCVerifyUserEvent e)
        {
            if (OnEventCVerifyUserEvent != null)
            {
                OnEventCVerifyUserEvent(sender, e);
            }
        }

        /// <summary>
        /// OnEventCTrapEvent is its own member; the more specific CTrap raises further down do not
        /// also run these handlers.
        /// </summary>
        internal void RaiseOnOnEventCTrap(object sender, _DFaceServerSdkEvents_OnEventCTrapEvent e)
        {
            if (OnEventCTrapEvent != null)
            {
                OnEventCTrapEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventCDelUserAccess(object sender, _DFaceServerSdkEvents_OnEventCDelUserAccessEvent e)
        {
            if (OnEventCDelUserAccessEvent != null)
            {
                OnEventCDelUserAccessEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventCGetSystemLog(object sender, _DFaceServerSdkEvents_OnEventCGetSystemLogEvent e)
        {
            if (OnEventCGetSystemLogEvent != null)
            {
                OnEventCGetSystemLogEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventCSetDeviceTime(object sender, _DFaceServerSdkEvents_OnEventCSetDeviceTimeEvent e)
        {
            if (OnEventCSetDeviceTimeEvent != null)
            {
                OnEventCSetDeviceTimeEvent(sender, e);
            }
        }

        /// <summary>
        /// This file imposes no order between raising CConnect and CDisconnect, so handlers cannot
        /// count on this code to deliver them in any sequence.
        /// </summary>
        internal void RaiseOnOnEventCDisconnect(object sender, _DFaceServerSdkEvents_OnEventCDisconnectEvent e)
        {
            if (OnEventCDisconnectEvent != null)
            {
                OnEventCDisconnectEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventCTransparencyTransmitData(object sender, _DFaceServerSdkEvents_OnEventCTransparencyTransmitDataEvent e)
        {
            if (OnEventCTransparencyTransmitDataEvent != null)
            {
                OnEventCTransparencyTransmitDataEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventCGetDoorSensorStatus(object sender, _DFaceServerSdkEvents_OnEventCGetDoorSensorStatusEvent e)
        {
            if (OnEventCGetDoorSensorStatusEvent != null)
            {
                OnEventCGetDoorSensorStatusEvent(sender, e);
            }
        }

        /// <summary>
        /// This member starts with OnTrap rather than OnEvent, unlike its CGetDoorSensorStatus
        /// neighbour just above; the two are separate and do not share handlers.
        /// </summary>
        internal void RaiseOnOnTrapCDoorSensorStatus(object sender, _DFaceServerSdkEvents_OnTrapCDoorSensorStatusEvent e)
        {
            if (OnTrapCDoorSensorStatusEvent != null)
            {
                OnTrapCDoorSensorStatusEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventCConnect(object sender, _DFaceServerSdkEvents_OnEventCConnectEvent e)
        {
            if (OnEventCConnectEvent != null)
            {
                OnEventCConnectEvent(sender, e);
            }
        }

        /// <summary>
        /// An exception thrown by an error handler here propagates to the caller like any other
        /// handler exception, because this method adds no special handling for it.
        /// </summary>
        internal void RaiseOnOnEventCErrorNotify(object sender, _DFaceServerSdkEvents_OnEventCErrorNotifyEvent e)
        {
            if (OnEventCErrorNotifyEvent != null)
            {
                OnEventCErrorNotifyEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventCTrapAccess(object sender, _DFaceServerSdkEvents_OnEventCTrapAccessEvent e)
        {
            if (OnEventCTrapAccess != null)
            {
                OnEventCTrapAccess(sender, e);
            }
        }

        internal void RaiseOnOnEventCTrapUserIdAndCardNo(object sender, _DFaceServerSdkEvents_OnEventCTrapUserIdAndCardNoEvent e)
        {
            if (OnEventCTrapUserIdAndCardNo != null)
            {
                OnEventCTrapUserIdAndCardNo(sender, e);
            }
        }

        internal void RaiseOnOnEventCTrapUserOrTempExist(object sender, _DFaceServerSdkEvents_OnEventCTrapUserOrTempExistEvent e)
        {
            if (OnEventCTrapUserOrTempExist != null)
            {
                OnEventCTrapUserOrTempExist(sender, e);
            }
        }

        /// <summary>
        /// The recognition result time and process time raises come as Get and Set pairs, four
        /// independent members in all.
        /// </summary>
        internal void RaiseOnOnEventCGetRecogResultTime(object sender, _DFaceServerSdkEvents_OnEventCGetRecogResultTimeEvent e)
        {
            if (OnEventCGetRecogResultTime != null)
            {
                OnEventCGetRecogResultTime(sender, e);
            }
        }

        internal void RaiseOnOnEventCSetRecogResultTime(object sender, _DFaceServerSdkEvents_OnEventCSetRecogResultTimeEvent e)
        {
            if (OnEventCSetRecogResultTime != null)
            {
                OnEventCSetRecogResultTime(sender, e);
            }
        }

        internal void RaiseOnOnEventCGetRecogProcessTime(object sender, _DFaceServerSdkEvents_OnEventCGetRecogProcessTimeEvent e)
        {
            if (OnEventCGetRecogProcessTime != null)
            {
                OnEventCGetRecogProcessTime(sender, e);
            }
        }

        internal void RaiseOnOnEventCSetRecogProcessTime(object sender, _DFaceServerSdkEvents_OnEventCSetRecogProcessTimeEvent e)
        {
            if (OnEventCSetRecogProcessTime != null)
            {
                OnEventCSetRecogProcessTime(sender, e);
            }
        }

        internal void RaiseOnOnEventCGetDelSdCardThreshold(object sender, _DFaceServerSdkEvents_OnEventCGetDelSdCardThresholdEvent e)
        {
            if (OnEventCGetDelSdCardThreshold != null)
            {
                OnEventCGetDelSdCardThreshold(sender, e);
            }
        }

        internal void RaiseOnOnEventCSetDelSdCardThreshold(object sender, _DFaceServerSdkEvents_OnEventCSetDelSdCardThresholdEvent e)
        {
            if (OnEventCSetDelSdCardThreshold != null)
            {
                OnEventCSetDelSdCardThreshold(sender, e);
            }
        }

        internal void RaiseOnOnEventCGetAccessRecordCount(object sender, _DFaceServerSdkEvents_OnEventCGetAccessRecordCountEvent e)
        {
            if (OnEventCGetAccessRecordCount != null)
            {
                OnEventCGetAccessRecordCount(sender, e);
            }
        }

        /// <summary>
        /// The CSet members from here to CSetFunctionKeys carry no Event suffix, while
        /// OnEventCSetLockShellAlarmEvent and the ones after it carry it again.
        /// </summary>
        internal void RaiseOnOnEventCSetAudio(object sender, _DFaceServerSdkEvents_OnEventCSetAudioEvent e)
        {
            if (OnEventCSetAudio != null)
            {
                OnEventCSetAudio(sender, e);
            }
        }

        internal void RaiseOnOnEventCSetNet(object sender, _DFaceServerSdkEvents_OnEventCSetNetEvent e)
        {
            if (OnEventCSetNet != null)
            {
                OnEventCSetNet(sender, e);
            }
        }

        internal void RaiseOnOnEventCSetWiegandIn(object sender, _DFaceServerSdkEvents_OnEventCSetWiegandInEvent e)
        {
            if (OnEventCSetWiegandIn != null)
            {
                OnEventCSetWiegandIn(sender, e);
            }
        }

        internal void RaiseOnOnEventCSetWiegandOut(object sender, _DFaceServerSdkEvents_OnEventCSetWiegandOutEvent e)
        {
            if (OnEventCSetWiegandOut != null)
            {
                OnEventCSetWiegandOut(sender, e);
            }
        }

        /// <summary>
        /// CSetDoorDelay uses its own member, distinct from the two access door delay members
        /// higher up; raising it runs only its own handlers.
        /// </summary>
        internal void RaiseOnOnEventCSetDoorDelay(object sender, _DFaceServerSdkEvents_OnEventCSetDoorDelayEvent e)
        {
            if (OnEventCSetDoorDelay != null)
            {
                OnEventCSetDoorDelay(sender, e);
            }
        }

        internal void RaiseOnOnEventCSetIOConfig(object sender, _DFaceServerSdkEvents_OnEventCSetIOConfigEvent e)
        {
            if (OnEventCSetIOConfig != null)
            {
                OnEventCSetIOConfig(sender, e);
            }
        }

        internal void RaiseOnOnEventCSetBell(object sender, _DFaceServerSdkEvents_OnEventCSetBellEvent e)
        {
            if (OnEventCSetBell != null)
            {
                OnEventCSetBell(sender, e);
            }
        }

        internal void RaiseOnOnEventCSetRing(object sender, _DFaceServerSdkEvents_OnEventCSetRingEvent e)
        {
            if (OnEventCSetRing != null)
            {
                OnEventCSetRing(sender, e);
            }
        }

        internal void RaiseOnOnEventCSetDeviceSyncMode(object sender, _DFaceServerSdkEvents_OnEventCSetDeviceSyncModeEvent e)
        {
            if (OnEventCSetDeviceSyncMode != null)
            {
                OnEventCSetDeviceSyncMode(sender, e);
            }
        }

        internal void RaiseOnOnEventCSetAttendInterval(object sender, _DFaceServerSdkEvents_OnEventCSetAttendIntervalEvent e)
        {
            if (OnEventCSetAttendInterval != null)
            {
                OnEventCSetAttendInterval(sender, e);
            }
        }

        internal void RaiseOnOnEventCSetFunctionKeys(object sender, _DFaceServerSdkEvents_OnEventCSetFunctionKeysEvent e)
        {
            if (OnEventCSetFunctionKeys != null)
            {
                OnEventCSetFunctionKeys(sender, e);
            }
        }

        internal void RaiseOnOnEventCSetLockShellAlarm(object sender, _DFaceServerSdkEvents_OnEventCSetLockShellAlarmEvent e)
        {
            if (OnEventCSetLockShellAlarmEvent != null)
            {
                OnEventCSetLockShellAlarmEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventCSetAutoSleep(object sender, _DFaceServerSdkEvents_OnEventCSetAutoSleepEvent e)
        {
            if (OnEventCSetAutoSleepEvent != null)
            {
                OnEventCSetAutoSleepEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventCSetScreenSaver(object sender, _DFaceServerSdkEvents_OnEventCSetScreenSaverEvent e)
        {
            if (OnEventCSetScreenSaverEvent != null)
            {
                OnEventCSetScreenSaverEvent(sender, e);
            }
        }

        internal void RaiseOnOnEventCSetShowTimeMode(object sender, _DFaceServerSdkEvents_OnEventCSetShowTimeModeEvent e)
        {
            if (OnEventCSetShowTimeModeEvent != null)
            {
                OnEventCSetShowTimeModeEvent(sender, e);
            }
        }

        /// <summary>
        /// A new event needs one more method of this same shape: a null test and a call on its own
        /// handler member with its own args type. The raise methods share no state, so where it
        /// goes in the file does not matter.
        /// </summary>
        internal void RaiseOnOnEventCSetRecogThreshold(object sender, _DFaceServerSdkEvents_OnEventCSetRecogThresholdEvent e)
        {
            if (OnEventCSetRecogThresholdEvent != null)
            {
                OnEventCSetRecogThresholdEvent(sender, e);
            }
        }
    }
}
