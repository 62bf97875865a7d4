using System.Windows.Forms;
namespace AxCFaceServerSdkLib
{
	public partial class AxC_FaceServerSdk : AxHost
	{
		
		/// <summary>
		/// Each event keeps its handlers in its own field, so a handler added here fires only for
		/// this notification and never for another event of this class.
		/// </summary>
		public event _DFaceServerSdkEvents_OnEventSetWebberSwitchEventHandler OnEventSetWebberSwitch
		{
			// Adding a null handler leaves the list unchanged. Adding the same handler twice makes
			// it run twice per notification.
			add { ex += value; }
			// Removing takes off the last matching subscription. Removing a handler that was never
			// added is a no-op. The field goes back to null once the last handler is removed.
			remove { ex -= value; }
		}

		
		public event _DFaceServerSdkEvents_OnEventGetWebberSwitchEventHandler OnEventGetWebberSwitch
		{
			add { ey += value; }
			remove { ey -= value; }
		}

		
		public event _DFaceServerSdkEvents_OnEventPutAccessTimePeriodEventHandler OnEventPutAccessTimePeriod
		{
			add { ez += value; }
			remove { ez -= value; }
		}

		
		public event _DFaceServerSdkEvents_OnEventGetAccessTimePeriodEventHandler OnEventGetAccessTimePeriod
		{
			add { fa += value; }
			remove { fa -= value; }
		}

		
		public event _DFaceServerSdkEvents_OnEventSetAccessGroupEventHandler OnEventSetAccessGroup
		{
			add { fb += value; }
			remove { fb -= value; }
		}

		
		public event _DFaceServerSdkEvents_OnEventGetAccessGroupEventHandler OnEventGetAccessGroup
		{
			add { fc += value; }
			remove { fc -= value; }
		}

		
		public event _DFaceServerSdkEvents_OnEventSetAccessGroupUserInfoEventHandler OnEventSetAccessGroupUserInfo
		{
			add { fd += value; }
			remove { fd -= value; }
		}

		
		public event _DFaceServerSdkEvents_OnEventGetAccessGroupUserInfoEventHandler OnEventGetAccessGroupUserInfo
		{
			add { fe += value; }
			remove { fe -= value; }
		}

		
		public event _DFaceServerSdkEvents_OnEventSetAccessUnlockCombEventHandler OnEventSetAccessUnlockComb
		{
			add { ff += value; }
			remove { ff -= value; }
		}

		
		public event _DFaceServerSdkEvents_OnEventGetAccessUnlockCombEventHandler OnEventGetAccessUnlockComb
		{
			add { fg += value; }
			remove { fg -= value; }
		}

		
		public event _DFaceServerSdkEvents_OnEventSetAccessLockDelayEventHandler OnEventSetAccessLockDelay
		{
			add { fh += value; }
			remove { fh -= value; }
		}

		
		public event _DFaceServerSdkEvents_OnEventGetAccessLockDelayEventHandler OnEventGetAccessLockDelay
		{
			add { fi += value; }
			remove { fi -= value; }
		}

		
		public event _DFaceServerSdkEvents_OnEventSetAccessDoorDelayEventHandler OnEventSetAccessDoorDelay
		{
			add { fj += value; }
			remove { fj -= value; }
		}

		
		/// <summary>
		/// Unlike the other pairs, the Get event for the magnetic type comes before its Set event.
		/// Each event still keeps its own field, so the order here has no effect.
		/// </summary>
		public event _DFaceServerSdkEvents_OnEventGetAccessMagneticTypeEventHandler OnEventGetAccessMagneticType
		{
			add { fk += value; }
			remove { fk -= value; }
		}

		
		public event _DFaceServerSdkEvents_OnEventSetAccessMagneticTypeEventHandler OnEventSetAccessMagneticType
		{
			add { fl += value; }
			remove { fl -= value; }
		}

		
		public event _DFaceServerSdkEvents_OnEventGetAccessAlarmDelayEventHandler OnEventGetAccessAlarmDelay
		{
			add { fm += value; }
			remove { fm -= value; }
		}

		
		public event _DFaceServerSdkEvents_OnEventSetAccessAlarmDelayEventHandler OnEventSetAccessAlarmDelay
		{
			add { fn += value; }
			remove { fn -= value; }
		}

		
		public event _DFaceServerSdkEvents_OnEventGetAccessUnlockPatternEventHandler OnEventGetAccessUnlockPattern
		{
			add { fo += value; }
			remove { fo -= value; }
		}

		
		public event _DFaceServerSdkEvents_OnEventSetAccessUnlockPatternEventHandler OnEventSetAccessUnlockPattern
		{
			add { fp += value; }
			remove { fp -= value; }
		}

		
		/// <summary>
		/// The duress alarm has only a Set notification in this class.
		/// </summary>
		public event _DFaceServerSdkEvents_OnEventSetAccessDuressAlarmEventHandler OnEventSetAccessDuressAlarm
		{
			add { fq += value; }
			remove { fq -= value; }
		}
	}
}
