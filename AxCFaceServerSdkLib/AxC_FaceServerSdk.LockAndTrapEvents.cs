/*
 * Exposes the ActiveX control's events as public .NET events on this AxHost wrapper, each with
 * custom add and remove accessors. Every accessor forwards the subscriber's delegate to the member
 * with the same name plus an Event suffix, so subscribing or unsubscribing only changes that
 * member's handler list. Each public event's delegate type is the matching _DFaceServerSdkEvents
 * handler type, so a handler must fit that signature.
 */
using System.Windows.Forms;
namespace AxCFaceServerSdkLib
{
	public partial class AxC_FaceServerSdk : AxHost
	{
		/// <summary>
		/// Adding the same handler twice puts it in the list twice, so it runs twice for each
		/// raise; one removal then takes out only the last copy.
		/// </summary>
		public event _DFaceServerSdkEvents_OnEventTrapUserAccessRecordEventHandler OnEventTrapUserAccessRecord
		{
			add { OnEventTrapUserAccessRecordEvent += value; }
			// Removing a handler that was never added leaves the list unchanged rather than
			// throwing, and removing the last one leaves the backing member null.
			remove { OnEventTrapUserAccessRecordEvent -= value; }
		}
		public event _DFaceServerSdkEvents_OnEventTrapUdisHeatBeatEventHandler OnEventTrapUdisHeatBeat
		{
			add { OnEventTrapUdisHeatBeatEvent += value; }
			remove { OnEventTrapUdisHeatBeatEvent -= value; }
		}
		public event _DFaceServerSdkEvents_OnEventTrapIntErLockEventEventHandler OnEventTrapIntErLockEvent
		{
			add { OnEventTrapIntErLockEventEvent += value; }
			remove { OnEventTrapIntErLockEventEvent -= value; }
		}
		/// <summary>
		/// The Set events each have their own backing member, so a handler attached here joins only
		/// OnEventSetSrvRepondEvent's list and none of the Trap or Get lists.
		/// </summary>
		public event _DFaceServerSdkEvents_OnEventSetSrvRepondEventHandler OnEventSetSrvRepond
		{
			add { OnEventSetSrvRepondEvent += value; }
			remove { OnEventSetSrvRepondEvent -= value; }
		}
		public event _DFaceServerSdkEvents_OnEventSetLockTimeoutEventHandler OnEventSetLockTimeout
		{
			add { OnEventSetLockTimeoutEvent += value; }
			remove { OnEventSetLockTimeoutEvent -= value; }
		}
		public event _DFaceServerSdkEvents_OnEventSetLockMainStatEventHandler OnEventSetLockMainStat
		{
			add { OnEventSetLockMainStatEvent += value; }
			remove { OnEventSetLockMainStatEvent -= value; }
		}
		/// <summary>
		/// This event uses field OnEventGetLockMainStatEvent while its neighbours run in sequence. Any new event must get
		/// its own field, or two events would share one handler list.
		/// </summary>
		public event _DFaceServerSdkEvents_OnEventGetLockMainStatEventHandler OnEventGetLockMainStat
		{
			add { OnEventGetLockMainStatEvent += value; }
			remove { OnEventGetLockMainStatEvent -= value; }
		}
		/// <summary>
		/// The ReBoot and plain CurrencyInterFace events share a prefix but forward to different
		/// backing members, so each needs its own subscription.
		/// </summary>
		public event _DFaceServerSdkEvents_OnEventCurrencyInterFaceReBootEventHandler OnEventCurrencyInterFaceReBoot
		{
			add { OnEventCurrencyInterFaceReBootEvent += value; }
			remove { OnEventCurrencyInterFaceReBootEvent -= value; }
		}
		public event _DFaceServerSdkEvents_OnEventCurrencyInterFaceEventHandler OnEventCurrencyInterFace
		{
			add { OnEventCurrencyInterFaceEvent += value; }
			remove { OnEventCurrencyInterFaceEvent -= value; }
		}
		public event _DFaceServerSdkEvents_OnEventTrapUpLoadMgAlarmEventHandler OnEventTrapUpLoadMgAlarm
		{
			add { OnEventTrapUpLoadMgAlarmEvent += value; }
			remove { OnEventTrapUpLoadMgAlarmEvent -= value; }
		}
		public event _DFaceServerSdkEvents_OnEventTrapDZAccessEventHandler OnEventTrapDZAccess
		{
			add { OnEventTrapDZAccessEvent += value; }
			remove { OnEventTrapDZAccessEvent -= value; }
		}
		public event _DFaceServerSdkEvents_OnEventGetIpPortEventHandler OnEventGetIpPort
		{
			add { OnEventGetIpPortEvent += value; }
			remove { OnEventGetIpPortEvent -= value; }
		}
		/// <summary>
		/// These _GPS variants forward to their own _GPSEvent members, apart from the plain and _EX
		/// access events, so subscribing to one does not cover the others.
		/// </summary>
		public event _DFaceServerSdkEvents_OnEventCTrapAccessWithCardNo_GPSEventHandler OnEventCTrapAccessWithCardNo_GPS
		{
			add { OnEventCTrapAccessWithCardNo_GPSEvent += value; }
			remove { OnEventCTrapAccessWithCardNo_GPSEvent -= value; }
		}
		public event _DFaceServerSdkEvents_OnEventCGetSingleUserSuccessAccessWithCardNo_GPSEventHandler OnEventCGetSingleUserSuccessAccessWithCardNo_GPS
		{
			add { OnEventCGetSingleUserSuccessAccessWithCardNo_GPSEvent += value; }
			remove { OnEventCGetSingleUserSuccessAccessWithCardNo_GPSEvent -= value; }
		}
		public event _DFaceServerSdkEvents_OnEventCGetAllUsersAccessWithCardNo_GPSEventHandler OnEventCGetAllUsersAccessWithCardNo_GPS
		{
			add { OnEventCGetAllUsersAccessWithCardNo_GPSEvent += value; }
			remove { OnEventCGetAllUsersAccessWithCardNo_GPSEvent -= value; }
		}
		public event _DFaceServerSdkEvents_OnEventTrapUploadMagenticEventHandler OnEventTrapUploadMagentic
		{
			add { OnEventTrapUploadMagenticEvent += value; }
			remove { OnEventTrapUploadMagenticEvent -= value; }
		}
		public event _DFaceServerSdkEvents_OnEventCTrapAccess_EXEventHandler OnEventCTrapAccess_EX
		{
			add { OnEventCTrapAccess_EXEvent += value; }
			remove { OnEventCTrapAccess_EXEvent -= value; }
		}
		public event _DFaceServerSdkEvents_OnEventTrapAddUser_EXEventHandler OnEventTrapAddUser_EX
		{
			add { OnEventTrapAddUser_EXEvent += value; }
			remove { OnEventTrapAddUser_EXEvent -= value; }
		}
		public event _DFaceServerSdkEvents_OnEventTrapDelUser_EXEventHandler OnEventTrapDelUser_EX
		{
			add { OnEventTrapDelUser_EXEvent += value; }
			remove { OnEventTrapDelUser_EXEvent -= value; }
		}
		/// <summary>
		/// When adding another event, add and remove must name the same backing member; otherwise
		/// removal would not undo the subscription.
		/// </summary>
		public event _DFaceServerSdkEvents_OnEventTrapModUser_EXEventHandler OnEventTrapModUser_EX
		{
			add { OnEventTrapModUser_EXEvent += value; }
			remove { OnEventTrapModUser_EXEvent -= value; }
		}
	}
}
