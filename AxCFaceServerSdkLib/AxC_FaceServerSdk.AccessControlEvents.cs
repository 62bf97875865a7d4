/*
 * Exposes the face-server control's access-control callbacks as public .NET events on this ActiveX
 * host wrapper. None of these events stores handlers itself. Each add and remove accessor passes
 * the subscriber's delegate straight to a backing event member with the same name plus an Event
 * suffix, and that member holds the invocation list. Each callback has its own handler delegate
 * type, so it keeps its own signature. No call order is needed: handlers can be attached or
 * detached at any time.
 */
using System.Windows.Forms;
namespace AxCFaceServerSdkLib
{
	public partial class AxC_FaceServerSdk : AxHost
	{
		
		public event _DFaceServerSdkEvents_OnEventSetWebberSwitchEventHandler OnEventSetWebberSwitch
		{
			// Handlers run in the order they were added. Adding the same handler twice makes it
			// run twice, and adding null leaves the list unchanged.
			add { OnEventSetWebberSwitchEvent += value; }
			// Removal drops only the last matching occurrence, so a handler added twice needs two
			// removals. Removing a handler that was never added, or null, changes nothing.
			remove { OnEventSetWebberSwitchEvent -= value; }
		}

		
		public event _DFaceServerSdkEvents_OnEventGetWebberSwitchEventHandler OnEventGetWebberSwitch
		{
			add { OnEventGetWebberSwitchEvent += value; }
			remove { OnEventGetWebberSwitchEvent -= value; }
		}

		
		/// <summary>
		/// The time-period events have separate handler types and separate backing lists, so a
		/// handler attached to OnEventPutAccessTimePeriod is not called for
		/// OnEventGetAccessTimePeriod.
		/// </summary>
		public event _DFaceServerSdkEvents_OnEventPutAccessTimePeriodEventHandler OnEventPutAccessTimePeriod
		{
			add { OnEventPutAccessTimePeriodEvent += value; }
			remove { OnEventPutAccessTimePeriodEvent -= value; }
		}

		
		public event _DFaceServerSdkEvents_OnEventGetAccessTimePeriodEventHandler OnEventGetAccessTimePeriod
		{
			add { OnEventGetAccessTimePeriodEvent += value; }
			remove { OnEventGetAccessTimePeriodEvent -= value; }
		}

		
		public event _DFaceServerSdkEvents_OnEventSetAccessGroupEventHandler OnEventSetAccessGroup
		{
			add { OnEventSetAccessGroupEvent += value; }
			remove { OnEventSetAccessGroupEvent -= value; }
		}

		
		public event _DFaceServerSdkEvents_OnEventGetAccessGroupEventHandler OnEventGetAccessGroup
		{
			add { OnEventGetAccessGroupEvent += value; }
			remove { OnEventGetAccessGroupEvent -= value; }
		}

		
		public event _DFaceServerSdkEvents_OnEventSetAccessGroupUserInfoEventHandler OnEventSetAccessGroupUserInfo
		{
			add { OnEventSetAccessGroupUserInfoEvent += value; }
			remove { OnEventSetAccessGroupUserInfoEvent -= value; }
		}

		
		public event _DFaceServerSdkEvents_OnEventGetAccessGroupUserInfoEventHandler OnEventGetAccessGroupUserInfo
		{
			add { OnEventGetAccessGroupUserInfoEvent += value; }
			remove { OnEventGetAccessGroupUserInfoEvent -= value; }
		}

		
		public event _DFaceServerSdkEvents_OnEventSetAccessUnlockCombEventHandler OnEventSetAccessUnlockComb
		{
			add { OnEventSetAccessUnlockCombEvent += value; }
			remove { OnEventSetAccessUnlockCombEvent -= value; }
		}

		
		public event _DFaceServerSdkEvents_OnEventGetAccessUnlockCombEventHandler OnEventGetAccessUnlockComb
		{
			add { OnEventGetAccessUnlockCombEvent += value; }
			remove { OnEventGetAccessUnlockCombEvent -= value; }
		}

		
		public event _DFaceServerSdkEvents_OnEventSetAccessLockDelayEventHandler OnEventSetAccessLockDelay
		{
			add { OnEventSetAccessLockDelayEvent += value; }
			remove { OnEventSetAccessLockDelayEvent -= value; }
		}

		
		public event _DFaceServerSdkEvents_OnEventGetAccessLockDelayEventHandler OnEventGetAccessLockDelay
		{
			add { OnEventGetAccessLockDelayEvent += value; }
			remove { OnEventGetAccessLockDelayEvent -= value; }
		}

		
		public event _DFaceServerSdkEvents_OnEventSetAccessDoorDelayEventHandler OnEventSetAccessDoorDelay
		{
			add { OnEventSetAccessDoorDelayEvent += value; }
			remove { OnEventSetAccessDoorDelayEvent -= value; }
		}

		
		/// <summary>
		/// The Get and Set magnetic-type events are independent even though they share a setting.
		/// Subscribe to both to be notified of either.
		/// </summary>
		public event _DFaceServerSdkEvents_OnEventGetAccessMagneticTypeEventHandler OnEventGetAccessMagneticType
		{
			add { OnEventGetAccessMagneticTypeEvent += value; }
			remove { OnEventGetAccessMagneticTypeEvent -= value; }
		}

		
		public event _DFaceServerSdkEvents_OnEventSetAccessMagneticTypeEventHandler OnEventSetAccessMagneticType
		{
			add { OnEventSetAccessMagneticTypeEvent += value; }
			remove { OnEventSetAccessMagneticTypeEvent -= value; }
		}

		
		public event _DFaceServerSdkEvents_OnEventGetAccessAlarmDelayEventHandler OnEventGetAccessAlarmDelay
		{
			add { OnEventGetAccessAlarmDelayEvent += value; }
			remove { OnEventGetAccessAlarmDelayEvent -= value; }
		}

		
		public event _DFaceServerSdkEvents_OnEventSetAccessAlarmDelayEventHandler OnEventSetAccessAlarmDelay
		{
			add { OnEventSetAccessAlarmDelayEvent += value; }
			remove { OnEventSetAccessAlarmDelayEvent -= value; }
		}

		
		public event _DFaceServerSdkEvents_OnEventGetAccessUnlockPatternEventHandler OnEventGetAccessUnlockPattern
		{
			add { OnEventGetAccessUnlockPatternEvent += value; }
			remove { OnEventGetAccessUnlockPatternEvent -= value; }
		}

		
		public event _DFaceServerSdkEvents_OnEventSetAccessUnlockPatternEventHandler OnEventSetAccessUnlockPattern
		{
			add { OnEventSetAccessUnlockPatternEvent += value; }
			remove { OnEventSetAccessUnlockPatternEvent -= value; }
		}

		
		/// <summary>
		/// Detaching here releases the backing list's reference to the handler's target object,
		/// which otherwise stays reachable for as long as this control is.
		/// </summary>
		public event _DFaceServerSdkEvents_OnEventSetAccessDuressAlarmEventHandler OnEventSetAccessDuressAlarm
		{
			add { OnEventSetAccessDuressAlarmEvent += value; }
			remove { OnEventSetAccessDuressAlarmEvent -= value; }
		}
	}
}
