namespace AxCFaceServerSdkLib
{
    using CFaceServerSdkLib;
    using System.CodeDom.Compiler;
    using System.Windows.Forms;


    public partial class AxC_FaceServerSdk : AxHost
    {
        /// <summary>
        /// Each RaiseOn method is internal, so only code in this assembly can fire these events. It
        /// passes the given sender and event args on unchanged to every handler subscribed to the
        /// matching public event.
        /// </summary>
        internal void RaiseOnOnEventLfmTrain(object sender, _DFaceServerSdkEvents_OnEventLfmTrainEvent e)
        {
            // The null check is what makes an unsubscribed notification a no-op. Invoking a
            // delegate field with no handlers would throw NullReferenceException.
            if (OnEventLfmTrain != null)
            {
                // Handlers run synchronously, in subscription order, on the thread that called
                // this method. An exception from one handler skips the rest and propagates back to
                // that caller.
                OnEventLfmTrain(sender, e);
            }
        }

        /// <summary>
        /// The same pattern holds for every method below: check for subscribers, then invoke with
        /// the caller's sender and args as given.
        /// </summary>
        internal void RaiseOnOnEventUsbDeviceConnect(object sender, _DFaceServerSdkEvents_OnEventUsbDeviceConnectEvent e)
        {
            if (OnEventUsbDeviceConnect != null)
            {
                // The sender is forwarded as received rather than replaced by this control, so
                // handlers see whatever object the caller supplied.
                OnEventUsbDeviceConnect(sender, e);
            }
        }

        internal void RaiseOnOnEventSetAutoSleepSwitch(object sender, _DFaceServerSdkEvents_OnEventSetAutoSleepSwitchEvent e)
        {
            if (OnEventSetAutoSleepSwitch != null)
            {
                OnEventSetAutoSleepSwitch(sender, e);
            }
        }

        internal void RaiseOnOnEventGetAutoSleepSwitch(object sender, _DFaceServerSdkEvents_OnEventGetAutoSleepSwitchEvent e)
        {
            if (OnEventGetAutoSleepSwitch != null)
            {
                OnEventGetAutoSleepSwitch(sender, e);
            }
        }

		/// <summary>
		/// Every handler gets the same event args instance. A value one handler writes into it is
		/// visible to the handlers that run after it.
		/// </summary>
		internal void RaiseOnOnEventGetUserPassword(object sender, _DFaceServerSdkEvents_OnEventGetUserPasswordEvent e)
		{
			if (OnEventGetUserPassword != null)
			{
				OnEventGetUserPassword(sender, e);
			}
		}

		internal void RaiseOnOnEventSetUserPassword(object sender, _DFaceServerSdkEvents_OnEventSetUserPasswordEvent e)
		{
			if (OnEventSetUserPassword != null)
			{
				OnEventSetUserPassword(sender, e);
			}
		}

		internal void RaiseOnOnEventAddUserAndFeature(object sender, _DFaceServerSdkEvents_OnEventAddUserAndFeatureEvent e)
		{
			if (OnEventAddUserAndFeature != null)
			{
				OnEventAddUserAndFeature(sender, e);
			}
		}

		internal void RaiseOnOnEventEnrollUserWithCard(object sender, _DFaceServerSdkEvents_OnEventEnrollUserWithCardEvent e)
		{
			if (OnEventEnrollUserWithCard != null)
			{
				OnEventEnrollUserWithCard(sender, e);
			}
		}

		internal void RaiseOnOnEventGetUpLoadSwitch(object sender, _DFaceServerSdkEvents_OnEventGetUpLoadSwitchEvent e)
		{
			if (OnEventGetUpLoadSwitch != null)
			{
				OnEventGetUpLoadSwitch(sender, e);
			}
		}

		internal void RaiseOnOnEventSetUpLoadSwitch(object sender, _DFaceServerSdkEvents_OnEventSetUpLoadSwitchEvent e)
		{
			if (OnEventSetUpLoadSwitch != null)
			{
				OnEventSetUpLoadSwitch(sender, e);
			}
		}

		internal void RaiseOnOnEventGetForbitCheckIn(object sender, _DFaceServerSdkEvents_OnEventGetForbitCheckInEvent e)
		{
			if (OnEventGetForbitCheckIn != null)
			{
				OnEventGetForbitCheckIn(sender, e);
			}
		}

		internal void RaiseOnOnEventSetForbitCheckIn(object sender, _DFaceServerSdkEvents_OnEventSetForbitCheckInEvent e)
		{
			if (OnEventSetForbitCheckIn != null)
			{
				OnEventSetForbitCheckIn(sender, e);
			}
		}

		/// <summary>
		/// TrapEnroll and TrapEnrollEvent are separate events with separate argument types.
		/// Subscribing to one never delivers notifications raised through the other.
		/// </summary>
		internal void RaiseOnOnEventTrapEnroll(object sender, _DFaceServerSdkEvents_OnEventTrapEnrollEvent e)
		{
			if (OnEventTrapEnroll != null)
			{
				OnEventTrapEnroll(sender, e);
			}
		}

        /// <summary>
        /// Each event has its own argument type, so a handler must match the exact args class of
        /// the event it attaches to.
        /// </summary>
        internal void RaiseOnOnEventGetSingleUserInfoAndFeature(object sender, _DFaceServerSdkEvents_OnEventGetSingleUserInfoAndFeatureEvent e)
		{
			if (OnEventGetSingleUserInfoAndFeature != null)
			{
				OnEventGetSingleUserInfoAndFeature(sender, e);
			}
		}

		/// <summary>
		/// This method is raised independently of RaiseOnOnEventTrapEnroll above; firing one never
		/// fires the other.
		/// </summary>
		internal void RaiseOnOnEventTrapEnrollEvent(object sender, _DFaceServerSdkEvents_OnEventTrapEnrollEventEvent e)
		{
			if (OnEventTrapEnrollEvent != null)
			{
				OnEventTrapEnrollEvent(sender, e);
			}
		}

		internal void RaiseOnOnEventGetWorkSiteName(object sender, _DFaceServerSdkEvents_OnEventGetWorkSiteNameEvent e)
		{
			if (OnEventGetWorkSiteName != null)
			{
				OnEventGetWorkSiteName(sender, e);
			}
		}

		internal void RaiseOnOnEventSetWorkSiteName(object sender, _DFaceServerSdkEvents_OnEventSetWorkSiteNameEvent e)
		{
			if (OnEventSetWorkSiteName != null)
			{
				OnEventSetWorkSiteName(sender, e);
			}
		}

		internal void RaiseOnOnEventGetWorkSiteUserInfo(object sender, _DFaceServerSdkEvents_OnEventGetWorkSiteUserInfoEvent e)
		{
			if (OnEventGetWorkSiteUserInfo != null)
			{
				OnEventGetWorkSiteUserInfo(sender, e);
			}
		}

		internal void RaiseOnOnEventGetSingleUserInfoWithCardPeriod(object sender, _DFaceServerSdkEvents_OnEventGetSingleUserInfoWithCardPeriodEvent e)
		{
			if (OnEventGetSingleUserInfoWithCardPeriod != null)
			{
				OnEventGetSingleUserInfoWithCardPeriod(sender, e);
			}
		}

		internal void RaiseOnOnEventGetAllUsersInfoWithCardPeriod(object sender, _DFaceServerSdkEvents_OnEventGetAllUsersInfoWithCardPeriodEvent e)
		{
			if (OnEventGetAllUsersInfoWithCardPeriod != null)
			{
				OnEventGetAllUsersInfoWithCardPeriod(sender, e);
			}
		}

		internal void RaiseOnOnEventModifyCardPeriodByCardNo(object sender, _DFaceServerSdkEvents_OnEventModifyCardPeriodByCardNoEvent e)
		{
			if (OnEventModifyCardPeriodByCardNo != null)
			{
				OnEventModifyCardPeriodByCardNo(sender, e);
			}
		}

		internal void RaiseOnOnEventModifyCardPeriodByUserId(object sender, _DFaceServerSdkEvents_OnEventModifyCardPeriodByUserIdEvent e)
		{
			if (OnEventModifyCardPeriodByUserId != null)
			{
				OnEventModifyCardPeriodByUserId(sender, e);
			}
		}

		internal void RaiseOnOnEventGetCardPeriodByCardNo(object sender, _DFaceServerSdkEvents_OnEventGetCardPeriodByCardNoEvent e)
		{
			if (OnEventGetCardPeriodByCardNo != null)
			{
				OnEventGetCardPeriodByCardNo(sender, e);
			}
		}

		internal void RaiseOnOnEventGetCardPeriodByUserId(object sender, _DFaceServerSdkEvents_OnEventGetCardPeriodByUserIdEvent e)
		{
			if (OnEventGetCardPeriodByUserId != null)
			{
				OnEventGetCardPeriodByUserId(sender, e);
			}
		}

		internal void RaiseOnOnEventTrapReadCardNo(object sender, _DFaceServerSdkEvents_OnEventTrapReadCardNoEvent e)
		{
			if (OnEventTrapReadCardNo != null)
			{
				OnEventTrapReadCardNo(sender, e);
			}
		}

		internal void RaiseOnOnEventSetAutoOpenDoor(object sender, _DFaceServerSdkEvents_OnEventSetAutoOpenDoorEvent e)
		{
			if (OnEventSetAutoOpenDoor != null)
			{
				OnEventSetAutoOpenDoor(sender, e);
			}
		}

		internal void RaiseOnOnEventGetAutoOpenDoor(object sender, _DFaceServerSdkEvents_OnEventGetAutoOpenDoorEvent e)
		{
			if (OnEventGetAutoOpenDoor != null)
			{
				OnEventGetAutoOpenDoor(sender, e);
			}
		}

		internal void RaiseOnOnEventTrapEnrollWith2DBarCode(object sender, _DFaceServerSdkEvents_OnEventTrapEnrollWith2DBarCodeEvent e)
		{
			if (OnEventTrapEnrollWith2DBarCode != null)
			{
				OnEventTrapEnrollWith2DBarCode(sender, e);
			}
		}

		internal void RaiseOnOnEventTrapFeature2DBarCode(object sender, _DFaceServerSdkEvents_OnEventTrapFeature2DBarCodeEvent e)
		{
			if (OnEventTrapFeature2DBarCode != null)
			{
				OnEventTrapFeature2DBarCode(sender, e);
			}
		}

        /// <summary>
        /// The _EX variant is a distinct event from any non-_EX notification, and its handlers are
        /// kept separately.
        /// </summary>
        internal void RaiseOnOnEventCGetAllUsersFromUsbFile_EX(object sender, _DFaceServerSdkEvents_OnEventCGetAllUsersFromUsbFile_EXEvent e)
        {
            if (OnEventCGetAllUsersFromUsbFile_EX != null)
            {
                OnEventCGetAllUsersFromUsbFile_EX(sender, e);
            }
        }

        /// <summary>
        /// The card-number access trap is a separate event from the plain CTrapAccess raised
        /// further down. Handlers needing both must subscribe to both.
        /// </summary>
        internal void RaiseOnOnEventCTrapAccessWithCardNo(object sender, _DFaceServerSdkEvents_OnEventCTrapAccessWithCardNoEvent e)
        {
            if (OnEventCTrapAccessWithCardNo != null)
            {
                OnEventCTrapAccessWithCardNo(sender, e);
            }
        }

        internal void RaiseOnOnEventCGetAllUsersAccessWithCardNo(object sender, _DFaceServerSdkEvents_OnEventCGetAllUsersAccessWithCardNoEvent e)
        {
            if (OnEventCGetAllUsersAccessWithCardNo != null)
            {
                OnEventCGetAllUsersAccessWithCardNo(sender, e);
            }
        }

        internal void RaiseOnOnEventCGetAllUsersNoUploadAccessWithCardNo(object sender, _DFaceServerSdkEvents_OnEventCGetAllUsersNoUploadAccessWithCardNoEvent e)
        {
            if (OnEventCGetAllUsersNoUploadAccessWithCardNo != null)
            {
                OnEventCGetAllUsersNoUploadAccessWithCardNo(sender, e);
            }
        }

        internal void RaiseOnOnEventVerifyUserWithName(object sender, _DFaceServerSdkEvents_OnEventVerifyUserWithNameEvent e)
        {
            if (OnEventVerifyUserWithName != null)
            {
                OnEventVerifyUserWithName(sender, e);
            }
        }

        internal void RaiseOnOnEventGetGPSOnLine(object sender, _DFaceServerSdkEvents_OnEventGetGPSOnLineEvent e)
        {
            if (OnEventGetGPSOnLine != null)
            {
                OnEventGetGPSOnLine(sender, e);
            }
        }

        internal void RaiseOnOnEventGetGPSInfo(object sender, _DFaceServerSdkEvents_OnEventGetGPSInfoEvent e)
        {
            if (OnEventGetGPSInfo != null)
            {
                OnEventGetGPSInfo(sender, e);
            }
        }

        internal void RaiseOnOnEventGetUserRecordGPS(object sender, _DFaceServerSdkEvents_OnEventGetUserRecordGPSEvent e)
        {
            if (OnEventGetUserRecordGPS != null)
            {
                OnEventGetUserRecordGPS(sender, e);
            }
        }

        internal void RaiseOnOnEventTrapUserRecordGPS(object sender, _DFaceServerSdkEvents_OnEventTrapUserRecordGPSEvent e)
        {
            if (OnEventTrapUserRecordGPS != null)
            {
                OnEventTrapUserRecordGPS(sender, e);
            }
        }

        internal void RaiseOnOnEventSetGPSOnLine(object sender, _DFaceServerSdkEvents_OnEventSetGPSOnLineEvent e)
        {
            if (OnEventSetGPSOnLine != null)
            {
                OnEventSetGPSOnLine(sender, e);
            }
        }

        internal void RaiseOnOnEventSetGPSInfo(object sender, _DFaceServerSdkEvents_OnEventSetGPSInfoEvent e)
        {
            if (OnEventSetGPSInfo != null)
            {
                OnEventSetGPSInfo(sender, e);
            }
        }

        /// <summary>
        /// This is distinct from OnEventCGetSingleUserSuccessAccess; only subscribers of this exact
        /// event are called.
        /// </summary>
        internal void RaiseOnOnEventCGetSingleUserSuccessAccessWithCardNo(object sender, _DFaceServerSdkEvents_OnEventCGetSingleUserSuccessAccessWithCardNoEvent e)
        {
            if (OnEventCGetSingleUserSuccessAccessWithCardNo != null)
            {
                OnEventCGetSingleUserSuccessAccessWithCardNo(sender, e);
            }
        }

        internal void RaiseOnOnEventTrapUserCheck(object sender, _DFaceServerSdkEvents_OnEventTrapUserCheckEvent e)
        {
            if (OnEventTrapUserCheck != null)
            {
                OnEventTrapUserCheck(sender, e);
            }
        }

        internal void RaiseOnOnEventPutServerReq(object sender, _DFaceServerSdkEvents_OnEventPutServerReqEvent e)
        {
            if (OnEventPutServerReq != null)
            {
                OnEventPutServerReq(sender, e);
            }
        }

        internal void RaiseOnOnEventGetUserInfo2(object sender, _DFaceServerSdkEvents_OnEventGetUserInfo2Event e)
        {
            if (OnEventGetUserInfo2 != null)
            {
                OnEventGetUserInfo2(sender, e);
            }
        }

        internal void RaiseOnOnEventSetIpPort(object sender, _DFaceServerSdkEvents_OnEventSetIpPortEvent e)
        {
            if (OnEventSetIpPort != null)
            {
                OnEventSetIpPort(sender, e);
            }
        }

        internal void RaiseOnOnEventGetAllUsersInfo2(object sender, _DFaceServerSdkEvents_OnEventGetAllUsersInfo2Event e)
        {
            if (OnEventGetAllUsersInfo2 != null)
            {
                OnEventGetAllUsersInfo2(sender, e);
            }
        }

        internal void RaiseOnOnEventTrapAddUser(object sender, _DFaceServerSdkEvents_OnEventTrapAddUserEvent e)
        {
            if (OnEventTrapAddUser != null)
            {
                OnEventTrapAddUser(sender, e);
            }
        }

        internal void RaiseOnOnEventTrapDelUser(object sender, _DFaceServerSdkEvents_OnEventTrapDelUserEvent e)
        {
            if (OnEventTrapDelUser != null)
            {
                OnEventTrapDelUser(sender, e);
            }
        }

        internal void RaiseOnOnEventPutShowInfoResult(object sender, _DFaceServerSdkEvents_OnEventPutShowInfoResultEvent e)
        {
            if (OnEventPutShowInfoResult != null)
            {
                OnEventPutShowInfoResult(sender, e);
            }
        }

        internal void RaiseOnOnEventSetWebberSwitch(object sender, _DFaceServerSdkEvents_OnEventSetWebberSwitchEvent e)
        {
            if (OnEventSetWebberSwitch != null)
            {
                OnEventSetWebberSwitch(sender, e);
            }
        }

        internal void RaiseOnOnEventGetWebberSwitch(object sender, _DFaceServerSdkEvents_OnEventGetWebberSwitchEvent e)
        {
            if (OnEventGetWebberSwitch != null)
            {
                OnEventGetWebberSwitch(sender, e);
            }
        }

        internal void RaiseOnOnEventPutAccessTimePeriod(object sender, _DFaceServerSdkEvents_OnEventPutAccessTimePeriodEvent e)
        {
            if (OnEventPutAccessTimePeriod != null)
            {
                OnEventPutAccessTimePeriod(sender, e);
            }
        }

        internal void RaiseOnOnEventGetAccessTimePeriod(object sender, _DFaceServerSdkEvents_OnEventGetAccessTimePeriodEvent e)
        {
            if (OnEventGetAccessTimePeriod != null)
            {
                OnEventGetAccessTimePeriod(sender, e);
            }
        }

        internal void RaiseOnOnEventSetAccessGroup(object sender, _DFaceServerSdkEvents_OnEventSetAccessGroupEvent e)
        {
            if (OnEventSetAccessGroup != null)
            {
                OnEventSetAccessGroup(sender, e);
            }
        }

        internal void RaiseOnOnEventGetAccessGroup(object sender, _DFaceServerSdkEvents_OnEventGetAccessGroupEvent e)
        {
            if (OnEventGetAccessGroup != null)
            {
                OnEventGetAccessGroup(sender, e);
            }
        }

        internal void RaiseOnOnEventSetAccessGroupUserInfo(object sender, _DFaceServerSdkEvents_OnEventSetAccessGroupUserInfoEvent e)
        {
            if (OnEventSetAccessGroupUserInfo != null)
            {
                OnEventSetAccessGroupUserInfo(sender, e);
            }
        }

        internal void RaiseOnOnEventGetAccessGroupUserInfo(object sender, _DFaceServerSdkEvents_OnEventGetAccessGroupUserInfoEvent e)
        {
            if (OnEventGetAccessGroupUserInfo != null)
            {
                OnEventGetAccessGroupUserInfo(sender, e);
            }
        }

        internal void RaiseOnOnEventSetAccessUnlockComb(object sender, _DFaceServerSdkEvents_OnEventSetAccessUnlockCombEvent e)
        {
            if (OnEventSetAccessUnlockComb != null)
            {
                OnEventSetAccessUnlockComb(sender, e);
            }
        }

        internal void RaiseOnOnEventGetAccessUnlockComb(object sender, _DFaceServerSdkEvents_OnEventGetAccessUnlockCombEvent e)
        {
            if (OnEventGetAccessUnlockComb != null)
            {
                OnEventGetAccessUnlockComb(sender, e);
            }
        }

        internal void RaiseOnOnEventSetAccessLockDelay(object sender, _DFaceServerSdkEvents_OnEventSetAccessLockDelayEvent e)
        {
            if (OnEventSetAccessLockDelay != null)
            {
                OnEventSetAccessLockDelay(sender, e);
            }
        }

        internal void RaiseOnOnEventGetAccessLockDelay(object sender, _DFaceServerSdkEvents_OnEventGetAccessLockDelayEvent e)
        {
            if (OnEventGetAccessLockDelay != null)
            {
                OnEventGetAccessLockDelay(sender, e);
            }
        }

        internal void RaiseOnOnEventSetAccessDoorDelay(object sender, _DFaceServerSdkEvents_OnEventSetAccessDoorDelayEvent e)
        {
            if (OnEventSetAccessDoorDelay != null)
            {
                OnEventSetAccessDoorDelay(sender, e);
            }
        }

        internal void RaiseOnOnEventGetAccessMagneticType(object sender, _DFaceServerSdkEvents_OnEventGetAccessMagneticTypeEvent e)
        {
            if (OnEventGetAccessMagneticType != null)
            {
                OnEventGetAccessMagneticType(sender, e);
            }
        }

        internal void RaiseOnOnEventSetAccessMagneticType(object sender, _DFaceServerSdkEvents_OnEventSetAccessMagneticTypeEvent e)
        {
            if (OnEventSetAccessMagneticType != null)
            {
                OnEventSetAccessMagneticType(sender, e);
            }
        }

        internal void RaiseOnOnEventGetAccessAlarmDelay(object sender, _DFaceServerSdkEvents_OnEventGetAccessAlarmDelayEvent e)
        {
            if (OnEventGetAccessAlarmDelay != null)
            {
                OnEventGetAccessAlarmDelay(sender, e);
            }
        }

        internal void RaiseOnOnEventSetAccessAlarmDelay(object sender, _DFaceServerSdkEvents_OnEventSetAccessAlarmDelayEvent e)
        {
            if (OnEventSetAccessAlarmDelay != null)
            {
                OnEventSetAccessAlarmDelay(sender, e);
            }
        }

        internal void RaiseOnOnEventGetAccessUnlockPattern(object sender, _DFaceServerSdkEvents_OnEventGetAccessUnlockPatternEvent e)
        {
            if (OnEventGetAccessUnlockPattern != null)
            {
                OnEventGetAccessUnlockPattern(sender, e);
            }
        }

        internal void RaiseOnOnEventSetAccessUnlockPattern(object sender, _DFaceServerSdkEvents_OnEventSetAccessUnlockPatternEvent e)
        {
            if (OnEventSetAccessUnlockPattern != null)
            {
                OnEventSetAccessUnlockPattern(sender, e);
            }
        }

        internal void RaiseOnOnEventSetAccessDuressAlarm(object sender, _DFaceServerSdkEvents_OnEventSetAccessDuressAlarmEvent e)
        {
            if (OnEventSetAccessDuressAlarm != null)
            {
                OnEventSetAccessDuressAlarm(sender, e);
            }
        }

        internal void RaiseOnOnEventGetAccessDuressAlarm(object sender, _DFaceServerSdkEvents_OnEventGetAccessDuressAlarmEvent e)
        {
            if (OnEventGetAccessDuressAlarm != null)
            {
                OnEventGetAccessDuressAlarm(sender, e);
            }
        }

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

        internal void RaiseOnOnEventGetAccessDoorDelay(object sender, _DFaceServerSdkEvents_OnEventGetAccessDoorDelayEvent e)
        {
            if (OnEventGetAccessDoorDelay != null)
            {
                OnEventGetAccessDoorDelay(sender, e);
            }
        }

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

        /// <summary>
        /// The Set and Get events here are spelled SysSign and SysSing as the members are declared.
        /// Subscribers must use these exact names.
        /// </summary>
        internal void RaiseOnOnEventSetSysSignType(object sender, _DFaceServerSdkEvents_OnEventSetSysSignTypeEvent e)
        {
            if (OnEventSetSysSignType != null)
            {
                OnEventSetSysSignType(sender, e);
            }
        }

        /// <summary>
        /// This raises OnEventGetSysSingType, the spelling used for this event member.
        /// </summary>
        internal void RaiseOnOnEventGetSysSingType(object sender, _DFaceServerSdkEvents_OnEventGetSysSingTypeEvent e)
        {
            if (OnEventGetSysSingType != null)
            {
                OnEventGetSysSingType(sender, e);
            }
        }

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

        internal void RaiseOnOnEventCGetSingleUserSuccessAccess(object sender, _DFaceServerSdkEvents_OnEventCGetSingleUserSuccessAccessEvent e)
        {
            if (OnEventCGetSingleUserSuccessAccess != null)
            {
                OnEventCGetSingleUserSuccessAccess(sender, e);
            }
        }

        internal void RaiseOnOnEventCGetAllUsersAccess(object sender, _DFaceServerSdkEvents_OnEventCGetAllUsersAccessEvent e)
        {
            if (OnEventCGetAllUsersAccess != null)
            {
                OnEventCGetAllUsersAccess(sender, e);
            }
        }

        internal void RaiseOnOnEventCGetAllUsersFailAccess(object sender, _DFaceServerSdkEvents_OnEventCGetAllUsersFailAccessEvent e)
        {
            if (OnEventCGetAllUsersFailAccess != null)
            {
                OnEventCGetAllUsersFailAccess(sender, e);
            }
        }

        internal void RaiseOnOnEventCAddUserInfo(object sender, _DFaceServerSdkEvents_OnEventCAddUserInfoEvent e)
        {
            if (OnEventCAddUserInfo != null)
            {
                OnEventCAddUserInfo(sender, e);
            }
        }

        internal void RaiseOnOnEventCModifyUserInfo(object sender, _DFaceServerSdkEvents_OnEventCModifyUserInfoEvent e)
        {
            if (OnEventCModifyUserInfo != null)
            {
                OnEventCModifyUserInfo(sender, e);
            }
        }

        internal void RaiseOnOnEventCDelSingleUser(object sender, _DFaceServerSdkEvents_OnEventCDelSingleUserEvent e)
        {
            if (OnEventCDelSingleUser != null)
            {
                OnEventCDelSingleUser(sender, e);
            }
        }

        internal void RaiseOnOnEventCDelAllUsers(object sender, _DFaceServerSdkEvents_OnEventCDelAllUsersEvent e)
        {
            if (OnEventCDelAllUsers != null)
            {
                OnEventCDelAllUsers(sender, e);
            }
        }

        internal void RaiseOnOnEventCModifyUserFeature(object sender, _DFaceServerSdkEvents_OnEventCModifyUserFeatureEvent e)
        {
            if (OnEventCModifyUserFeature != null)
            {
                OnEventCModifyUserFeature(sender, e);
            }
        }

        internal void RaiseOnOnEventCGenPhotoAndFeature(object sender, _DFaceServerSdkEvents_OnEventCGenPhotoAndFeatureEvent e)
        {
            if (OnEventCGenPhotoAndFeature != null)
            {
                OnEventCGenPhotoAndFeature(sender, e);
            }
        }

        internal void RaiseOnOnEventCEnrollUser(object sender, _DFaceServerSdkEvents_OnEventCEnrollUserEvent e)
        {
            if (OnEventCEnrollUser != null)
            {
                OnEventCEnrollUser(sender, e);
            }
        }

        internal void RaiseOnOnEventCVerifyUserDownload(object sender, _DFaceServerSdkEvents_OnEventCVerifyUserDownloadEvent e)
        {
            if (OnEventCVerifyUserDownload != null)
            {
                OnEventCVerifyUserDownload(sender, e);
            }
        }

        internal void RaiseOnOnEventCVerifyUser(object sender, _DFaceServerSdkEvents_OnEventCVerifyUserEvent e)
        {
            if (OnEventCVerifyUser != null)
            {
                OnEventCVerifyUser(sender, e);
            }
        }

        /// <summary>
        /// CTrap is its own event; the more specific trap events below are raised through their own
        /// methods, not through this one.
        /// </summary>
        internal void RaiseOnOnEventCTrap(object sender, _DFaceServerSdkEvents_OnEventCTrapEvent e)
        {
            if (OnEventCTrap != null)
            {
                OnEventCTrap(sender, e);
            }
        }

        internal void RaiseOnOnEventCDelUserAccess(object sender, _DFaceServerSdkEvents_OnEventCDelUserAccessEvent e)
        {
            if (OnEventCDelUserAccess != null)
            {
                OnEventCDelUserAccess(sender, e);
            }
        }

        internal void RaiseOnOnEventCGetSystemLog(object sender, _DFaceServerSdkEvents_OnEventCGetSystemLogEvent e)
        {
            if (OnEventCGetSystemLog != null)
            {
                OnEventCGetSystemLog(sender, e);
            }
        }

        internal void RaiseOnOnEventCSetDeviceTime(object sender, _DFaceServerSdkEvents_OnEventCSetDeviceTimeEvent e)
        {
            if (OnEventCSetDeviceTime != null)
            {
                OnEventCSetDeviceTime(sender, e);
            }
        }

        /// <summary>
        /// When no handler is attached, the disconnect notification is silently dropped, just like
        /// every other event here.
        /// </summary>
        internal void RaiseOnOnEventCDisconnect(object sender, _DFaceServerSdkEvents_OnEventCDisconnectEvent e)
        {
            if (OnEventCDisconnect != null)
            {
                OnEventCDisconnect(sender, e);
            }
        }

        internal void RaiseOnOnEventCTransparencyTransmitData(object sender, _DFaceServerSdkEvents_OnEventCTransparencyTransmitDataEvent e)
        {
            if (OnEventCTransparencyTransmitData != null)
            {
                OnEventCTransparencyTransmitData(sender, e);
            }
        }

        internal void RaiseOnOnEventCGetDoorSensorStatus(object sender, _DFaceServerSdkEvents_OnEventCGetDoorSensorStatusEvent e)
        {
            if (OnEventCGetDoorSensorStatus != null)
            {
                OnEventCGetDoorSensorStatus(sender, e);
            }
        }

        /// <summary>
        /// This event name starts with OnTrap rather than OnEvent, unlike the rest. It still
        /// follows the same check-then-invoke pattern.
        /// </summary>
        internal void RaiseOnOnTrapCDoorSensorStatus(object sender, _DFaceServerSdkEvents_OnTrapCDoorSensorStatusEvent e)
        {
            if (OnTrapCDoorSensorStatus != null)
            {
                OnTrapCDoorSensorStatus(sender, e);
            }
        }

        internal void RaiseOnOnEventCConnect(object sender, _DFaceServerSdkEvents_OnEventCConnectEvent e)
        {
            if (OnEventCConnect != null)
            {
                OnEventCConnect(sender, e);
            }
        }

        /// <summary>
        /// A handler that throws while handling an error notification passes its exception to
        /// whoever raised this method. No handler here catches it.
        /// </summary>
        internal void RaiseOnOnEventCErrorNotify(object sender, _DFaceServerSdkEvents_OnEventCErrorNotifyEvent e)
        {
            if (OnEventCErrorNotify != null)
            {
                OnEventCErrorNotify(sender, e);
            }
        }

        /// <summary>
        /// A long-running handler delays the return of this call, because all subscribers run
        /// before the method returns.
        /// </summary>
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
            if (OnEventCSetLockShellAlarm != null)
            {
                OnEventCSetLockShellAlarm(sender, e);
            }
        }

        internal void RaiseOnOnEventCSetAutoSleep(object sender, _DFaceServerSdkEvents_OnEventCSetAutoSleepEvent e)
        {
            if (OnEventCSetAutoSleep != null)
            {
                OnEventCSetAutoSleep(sender, e);
            }
        }

        internal void RaiseOnOnEventCSetScreenSaver(object sender, _DFaceServerSdkEvents_OnEventCSetScreenSaverEvent e)
        {
            if (OnEventCSetScreenSaver != null)
            {
                OnEventCSetScreenSaver(sender, e);
            }
        }

        internal void RaiseOnOnEventCSetShowTimeMode(object sender, _DFaceServerSdkEvents_OnEventCSetShowTimeModeEvent e)
        {
            if (OnEventCSetShowTimeMode != null)
            {
                OnEventCSetShowTimeMode(sender, e);
            }
        }

        internal void RaiseOnOnEventCSetRecogThreshold(object sender, _DFaceServerSdkEvents_OnEventCSetRecogThresholdEvent e)
        {
            if (OnEventCSetRecogThreshold != null)
            {
                OnEventCSetRecogThreshold(sender, e);
            }
        }
    }
}
