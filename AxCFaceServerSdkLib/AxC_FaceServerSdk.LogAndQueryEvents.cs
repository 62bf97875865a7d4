/*
 * Declares public events on the ActiveX host wrapper for the face server control. Each event is
 * typed with a matching handler delegate from CFaceServerSdkLib, so client code can subscribe with
 * +=. As field-like events, each holds a multicast delegate that is null until a handler is
 * attached and becomes null again once the last handler is removed. Code outside the class can
 * only add or remove handlers, never invoke them. The partial declaration merges these members
 * into the rest of the same class.
 */
using System.Security;
using System.Windows.Forms;
using System.Drawing.Design;
using AxHost = System.Windows.Forms.AxHost;
using CFaceServerSdkLib;

namespace AxCFaceServerSdkLib
{
	public partial class AxC_FaceServerSdk : AxHost
	{
		/// <summary>
		/// Each event's delegate type fixes the handler signature, so attaching a handler with a
		/// different signature fails at compile time.
		/// </summary>
		public event _DFaceServerSdkEvents_OnEventGetAccessDuressAlarmEventHandler OnEventGetAccessDuressAlarm;

		public event _DFaceServerSdkEvents_OnEventGetAccessSneakBackEventHandler OnEventGetAccessSneakBack;

		public event _DFaceServerSdkEvents_OnEventSetAccessSneakBackEventHandler OnEventSetAccessSneakBack;

		public event _DFaceServerSdkEvents_OnEventSetAccessAlarmDisableEventHandler OnEventSetAccessAlarmDisable;

		public event _DFaceServerSdkEvents_OnEventGetAccessDoorDelayEventHandler OnEventGetAccessDoorDelay;

		public event _DFaceServerSdkEvents_OnEventGetLogSysEventHandler OnEventGetLogSys;

		public event _DFaceServerSdkEvents_OnEventGetLogManEventHandler OnEventGetLogMan;

		public event _DFaceServerSdkEvents_OnEventGetLogAccessEventHandler OnEventGetLogAccess;

		public event _DFaceServerSdkEvents_OnEventSetUserDelByCardNOEventHandler OnEventSetUserDelByCardNO;

		public event _DFaceServerSdkEvents_OnEventSetSysSignTypeEventHandler OnEventSetSysSignType;

		public event _DFaceServerSdkEvents_OnEventGetSysSingTypeEventHandler OnEventGetSysSingType;

		public event _DFaceServerSdkEvents_OnEventSetSysPostTypeEventHandler OnEventSetSysPostType;

		public event _DFaceServerSdkEvents_OnEventTrapRecordQDBEventHandler OnEventTrapRecordQDB;

		public event _DFaceServerSdkEvents_OnEventGetDetailQDBEventHandler OnEventGetDetailQDB;

		public event _DFaceServerSdkEvents_OnEventGetSysPostTypeEventHandler OnEventGetSysPostType;

		public event _DFaceServerSdkEvents_OnEventCGetDeviceVersionEventHandler OnEventCGetDeviceVersion;

		public event _DFaceServerSdkEvents_OnEventCGetDeviceTimeEventHandler OnEventCGetDeviceTime;

		public event _DFaceServerSdkEvents_OnEventCGetSingleUserInfoEventHandler OnEventCGetSingleUserInfo;

		public event _DFaceServerSdkEvents_OnEventCGetAllUsersInfoEventHandler OnEventCGetAllUsersInfo;

		public event _DFaceServerSdkEvents_OnEventCGetSingleUserFeatureEventHandler OnEventCGetSingleUserFeature;

		public event _DFaceServerSdkEvents_OnEventCGetSingleUserSuccessAccessEventHandler OnEventCGetSingleUserSuccessAccess;
	}
}
