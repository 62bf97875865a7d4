using System.Windows.Forms;
namespace AxCFaceServerSdkLib
{
	public partial class AxC_FaceServerSdk : AxHost
	{
		/// <summary>
		/// Each event stores its handlers in a private delegate field, so adding and removing go
		/// through plain delegate combine and remove. Removing a handler that was never added
		/// leaves the field unchanged, and adding the same handler twice means it runs twice.
		/// </summary>
		public event _DFaceServerSdkEvents_OnEventTrapUserAccessRecordEventHandler OnEventTrapUserAccessRecord
		{
			// The += on a delegate field is not atomic, so handlers should be attached and
			// detached on the UI thread that hosts the control.
			add { bs += value; }
			remove { bs -= value; }
		}
		public event _DFaceServerSdkEvents_OnEventTrapUdisHeatBeatEventHandler OnEventTrapUdisHeatBeat
		{
			add { bt += value; }
			remove { bt -= value; }
		}
		public event _DFaceServerSdkEvents_OnEventTrapIntErLockEventEventHandler OnEventTrapIntErLockEvent
		{
			add { bu += value; }
			remove { bu -= value; }
		}
		public event _DFaceServerSdkEvents_OnEventSetSrvRepondEventHandler OnEventSetSrvRepond
		{
			add { bv += value; }
			remove { bv -= value; }
		}
		public event _DFaceServerSdkEvents_OnEventSetLockTimeoutEventHandler OnEventSetLockTimeout
		{
			add { bw += value; }
			remove { bw -= value; }
		}
		public event _DFaceServerSdkEvents_OnEventSetLockMainStatEventHandler OnEventSetLockMainStat
		{
			add { bx += value; }
			remove { bx -= value; }
		}
		/// <summary>
		/// This event uses field bz while its neighbours run in sequence. Any new event must get
		/// its own field, or two events would share one handler list.
		/// </summary>
		public event _DFaceServerSdkEvents_OnEventGetLockMainStatEventHandler OnEventGetLockMainStat
		{
			add { bz += value; }
			remove { bz -= value; }
		}
		/// <summary>
		/// The ReBoot event and the plain CurrencyInterFace event below keep separate lists. A
		/// handler added to one never receives the other's notifications.
		/// </summary>
		public event _DFaceServerSdkEvents_OnEventCurrencyInterFaceReBootEventHandler OnEventCurrencyInterFaceReBoot
		{
			add { ca += value; }
			remove { ca -= value; }
		}
		public event _DFaceServerSdkEvents_OnEventCurrencyInterFaceEventHandler OnEventCurrencyInterFace
		{
			add { cb += value; }
			remove { cb -= value; }
		}
		public event _DFaceServerSdkEvents_OnEventTrapUpLoadMgAlarmEventHandler OnEventTrapUpLoadMgAlarm
		{
			add { cc += value; }
			remove { cc -= value; }
		}
		public event _DFaceServerSdkEvents_OnEventTrapDZAccessEventHandler OnEventTrapDZAccess
		{
			add { cd += value; }
			remove { cd -= value; }
		}
		public event _DFaceServerSdkEvents_OnEventGetIpPortEventHandler OnEventGetIpPort
		{
			add { ce += value; }
			remove { ce -= value; }
		}
		public event _DFaceServerSdkEvents_OnEventCTrapAccessWithCardNo_GPSEventHandler OnEventCTrapAccessWithCardNo_GPS
		{
			add { cf += value; }
			remove { cf -= value; }
		}
		public event _DFaceServerSdkEvents_OnEventCGetSingleUserSuccessAccessWithCardNo_GPSEventHandler OnEventCGetSingleUserSuccessAccessWithCardNo_GPS
		{
			add { cg += value; }
			remove { cg -= value; }
		}
		public event _DFaceServerSdkEvents_OnEventCGetAllUsersAccessWithCardNo_GPSEventHandler OnEventCGetAllUsersAccessWithCardNo_GPS
		{
			add { ch += value; }
			remove { ch -= value; }
		}
		public event _DFaceServerSdkEvents_OnEventTrapUploadMagenticEventHandler OnEventTrapUploadMagentic
		{
			add { ci += value; }
			remove { ci -= value; }
		}
		public event _DFaceServerSdkEvents_OnEventCTrapAccess_EXEventHandler OnEventCTrapAccess_EX
		{
			add { cj += value; }
			remove { cj -= value; }
		}
		public event _DFaceServerSdkEvents_OnEventTrapAddUser_EXEventHandler OnEventTrapAddUser_EX
		{
			add { ck += value; }
			remove { ck -= value; }
		}
		public event _DFaceServerSdkEvents_OnEventTrapDelUser_EXEventHandler OnEventTrapDelUser_EX
		{
			add { cl += value; }
			remove { cl -= value; }
		}
		public event _DFaceServerSdkEvents_OnEventTrapModUser_EXEventHandler OnEventTrapModUser_EX
		{
			add { cm += value; }
			remove { cm -= value; }
		}
	}
}
