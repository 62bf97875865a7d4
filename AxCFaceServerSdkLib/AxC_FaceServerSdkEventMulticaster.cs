/*
 * Relays callbacks that arrive through the _DFaceServerSdkEvents interface to the
 * AxC_FaceServerSdk control given at construction. Every method copies its arguments, in the order
 * received, into a newly built _DFaceServerSdkEvents_…Event object. It then hands that object,
 * with the parent as sender, to the parent's RaiseOnOn… method of the same name. The parent
 * reference is the only state, so the constructor must receive a usable control before any
 * callback arrives. Nothing here filters, converts, reorders, validates or catches, so whatever a
 * Raise method throws goes back to the caller of the interface method.
 */
using AxCFaceServerSdkLib;
using CFaceServerSdkLib;
using System.Runtime.InteropServices;

namespace AxCFaceServerSdkLib
{
	/// <summary>
	/// ClassInterfaceType.None stops COM from generating a class interface, so COM clients reach
	/// this object only through the interfaces it implements, here _DFaceServerSdkEvents. The
	/// public virtual methods below are how those interface members are fulfilled, and each method
	/// name must keep matching its interface member.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxC_FaceServerSdkEventMulticaster : _DFaceServerSdkEvents
	{

		/// <summary>
		/// The control every callback is forwarded to. The constructor is the only place that
		/// assigns it, and every method below reads it, so if it is null each callback throws
		/// NullReferenceException when it calls its Raise method.
		/// </summary>
		private AxC_FaceServerSdk parent;

        /// <summary>
        /// Stores the target control without checking it. A null parent is accepted here and fails
        /// only when the first callback arrives, not at construction.
        /// </summary>
        public AxC_FaceServerSdkEventMulticaster(AxC_FaceServerSdk parent)
		{
			this.parent = parent;
		}
        /// <summary>
        /// After the four leading values that almost every method here shares, strDevSn, lOpCode,
        /// lUserData and lExtendParam, this one carries a single string, strReData, which is passed
        /// through untouched. Those four leading values keep the same positions in every event
        /// constructor call that has them.
        /// </summary>
        public virtual void OnEventCurrencyInterFaceSysSetParam(string strDevSn, int lOpCode, int lUserData, int lExtendParam, string strReData)
        {
            // A fresh event object is built on each call, so handlers never receive an instance
            // that another callback also received. Arguments go in the same order as the
            // parameters. Most neighbouring values are ints, so a swap would still compile and
            // would quietly send a value to the wrong property.
            _DFaceServerSdkEvents_OnEventCurrencyInterFaceSysSetParamEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCurrencyInterFaceSysSetParamEvent(strDevSn, lOpCode, lUserData, lExtendParam, strReData);
            // The parent is passed as sender rather than this multicaster, so handlers see the
            // control itself. There is no try/catch, so an exception from the Raise method leaves
            // this method and reaches whoever invoked the interface member.
            parent.RaiseOnOnEventCurrencyInterFaceSysSetParam(parent, onEventEvent);
        }
        /// <summary>
        /// Carries only the four common values. The event object handed on therefore holds nothing
        /// beyond strDevSn, lOpCode, lUserData and lExtendParam.
        /// </summary>
        public virtual void OnEventSetGroupInfo(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventSetGroupInfoEvent onEventEvent = new _DFaceServerSdkEvents_OnEventSetGroupInfoEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventSetGroupInfo(parent, onEventEvent);
        }
        /// <summary>
        /// Adds lCount and then strRetBuf after the common four. The int and the string are
        /// forwarded as a pair and are never compared, so handlers cannot rely on this method to
        /// have matched the buffer to the count.
        /// </summary>
        public virtual void OnEventGetGroupInfo(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCount, string strRetBuf)
        {
            _DFaceServerSdkEvents_OnEventGetGroupInfoEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetGroupInfoEvent(strDevSn, lOpCode, lUserData, lExtendParam, lCount, strRetBuf);
            parent.RaiseOnOnEventGetGroupInfo(parent, onEventEvent);
        }
        /// <summary>
        /// Has the same four-value shape as OnEventSetGroupInfo and differs only in the event type
        /// it creates and the Raise method it calls. When copying one of these pairs, both names
        /// have to change together.
        /// </summary>
        public virtual void OnEventDelGroupInfo(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventDelGroupInfoEvent onEventEvent = new _DFaceServerSdkEvents_OnEventDelGroupInfoEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventDelGroupInfo(parent, onEventEvent);
        }
        /// <summary>
        /// Two ints follow the common four, lErrCode and then lPassword. Both are int, so keeping
        /// them in this order in the constructor call is the only thing that keeps them from being
        /// exchanged.
        /// </summary>
        public virtual void OnEventCurrencyInterFaceAuthentication(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lErrCode, int lPassword)
        {
            _DFaceServerSdkEvents_OnEventCurrencyInterFaceAuthenticationEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCurrencyInterFaceAuthenticationEvent(strDevSn, lOpCode, lUserData, lExtendParam, lErrCode, lPassword);
            parent.RaiseOnOnEventCurrencyInterFaceAuthentication(parent, onEventEvent);
        }
        /// <summary>
        /// Takes sixteen values mixing strings and ints, and strUserName sits between lUserId and
        /// lScore. OnEventTrapRecordQDB has no name field and one fewer value, so the two
        /// constructor calls are not interchangeable.
        /// </summary>
        public virtual void OnEventTrapRecord(string strDevSn, int lOpCode, int lUserData, int lExtendParam, string strTime, int lRecordType, int lUserId, string strUserName, int lScore, int lStatus, int lPhotoType, int lPhotoLen, string strBase64PhotoData, int lReason, int lSignType, int lPostType)
        {
            _DFaceServerSdkEvents_OnEventTrapRecordEvent onEventEvent = new _DFaceServerSdkEvents_OnEventTrapRecordEvent(strDevSn, lOpCode, lUserData, lExtendParam, strTime, lRecordType, lUserId, strUserName, lScore, lStatus, lPhotoType, lPhotoLen, strBase64PhotoData, lReason, lSignType, lPostType);
            parent.RaiseOnOnEventTrapRecord(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback whose event object receives exactly the values passed in.
        /// </summary>
        public virtual void OnEventSetRoleInfo(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventSetRoleInfoEvent onEventEvent = new _DFaceServerSdkEvents_OnEventSetRoleInfoEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventSetRoleInfo(parent, onEventEvent);
        }
        /// <summary>
        /// strRoleInfo is the only payload after the common four and is handed on as received.
        /// Nothing in this method substitutes an empty string for a null one.
        /// </summary>
        public virtual void OnEventGetRoleInfo(string strDevSn, int lOpCode, int lUserData, int lExtendParam, string strRoleInfo)
        {
            _DFaceServerSdkEvents_OnEventGetRoleInfoEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetRoleInfoEvent(strDevSn, lOpCode, lUserData, lExtendParam, strRoleInfo);
            parent.RaiseOnOnEventGetRoleInfo(parent, onEventEvent);
        }
        /// <summary>
        /// subType and lParam follow the common four. subType lacks the l or str prefix the other
        /// parameters use, but it is still passed in the position where it is declared.
        /// </summary>
        public virtual void OnEventCurrencyInterFaceWithParam(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int subType, int lParam)
        {
            _DFaceServerSdkEvents_OnEventCurrencyInterFaceWithParamEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCurrencyInterFaceWithParamEvent(strDevSn, lOpCode, lUserData, lExtendParam, subType, lParam);
            parent.RaiseOnOnEventCurrencyInterFaceWithParam(parent, onEventEvent);
        }
        /// <summary>
        /// Has the same sixteen-value count as OnEventTrapRecord but a different layout. lScore
        /// comes before strCardNo and there is no user name, so handlers must read this event's own
        /// properties rather than assume the OnEventTrapRecord layout.
        /// </summary>
        public virtual void OnEventTrapRecordTWXY(string strDevSn, int lOpCode, int lUserData, int lExtendParam, string strTime, int lRecordType, int lUserId, int lScore, string strCardNo, int lStatus, int lPhotoType, int lPhotoLen, string strBase64PhotoData, int lReason, int lSignType, int lPostType)
        {
            _DFaceServerSdkEvents_OnEventTrapRecordTWXYEvent onEventEvent = new _DFaceServerSdkEvents_OnEventTrapRecordTWXYEvent(strDevSn, lOpCode, lUserData, lExtendParam, strTime, lRecordType, lUserId, lScore, strCardNo, lStatus, lPhotoType, lPhotoLen, strBase64PhotoData, lReason, lSignType, lPostType);
            parent.RaiseOnOnEventTrapRecordTWXY(parent, onEventEvent);
        }
        /// <summary>
        /// Fourteen values, including lCurrentItem and lTotalItems right after the common four.
        /// This class keeps no list, so a handler that wants every user has to gather the
        /// successive callbacks itself.
        /// </summary>
        public virtual void OnEventCGetAllUsersBox(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserType, int lUserId, string strCardNo, string strUserName, int lVerifyMode, int lRegStatus, int lPhotoLen, string strBase64PhotoData)
        {
            _DFaceServerSdkEvents_OnEventCGetAllUsersBoxEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCGetAllUsersBoxEvent(strDevSn, lOpCode, lUserData, lExtendParam, lCurrentItem, lTotalItems, lUserType, lUserId, strCardNo, strUserName, lVerifyMode, lRegStatus, lPhotoLen, strBase64PhotoData);
            parent.RaiseOnOnEventCGetAllUsersBox(parent, onEventEvent);
        }
        /// <summary>
        /// Twelve values that match the all-users variant above without lCurrentItem and
        /// lTotalItems, and with lUserStatus where that one has lRegStatus. The remaining order is
        /// the same.
        /// </summary>
        public virtual void OnEventCGetSingleUserBox(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserType, int lUserId, string strCardNo, string strUserName, int lVerifyMode, int lUserStatus, int lPhotoLen, string strBase64PhotoData)
        {
            _DFaceServerSdkEvents_OnEventCGetSingleUserBoxEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCGetSingleUserBoxEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserType, lUserId, strCardNo, strUserName, lVerifyMode, lUserStatus, lPhotoLen, strBase64PhotoData);
            parent.RaiseOnOnEventCGetSingleUserBox(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback forwarded without any payload of its own.
        /// </summary>
        public virtual void OnEventEnrollCUPCard(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventEnrollCUPCardEvent onEventEvent = new _DFaceServerSdkEvents_OnEventEnrollCUPCardEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventEnrollCUPCard(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback. OnEventGetDeviceID, the next method, adds a single lDeviceID to
        /// the same shape.
        /// </summary>
        public virtual void OnEventSetDeviceID(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventSetDeviceIDEvent onEventEvent = new _DFaceServerSdkEvents_OnEventSetDeviceIDEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventSetDeviceID(parent, onEventEvent);
        }
        /// <summary>
        /// lDeviceID is the fifth and last argument and is forwarded as a plain int with no range
        /// check. Zero or negative values reach handlers exactly as they came in.
        /// </summary>
        public virtual void OnEventGetDeviceID(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lDeviceID)
        {
            _DFaceServerSdkEvents_OnEventGetDeviceIDEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetDeviceIDEvent(strDevSn, lOpCode, lUserData, lExtendParam, lDeviceID);
            parent.RaiseOnOnEventGetDeviceID(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback. The event object carries only the device serial string and the
        /// three common ints.
        /// </summary>
        public virtual void OnEventSetRemoteOpenDoor(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventSetRemoteOpenDoorEvent onEventEvent = new _DFaceServerSdkEvents_OnEventSetRemoteOpenDoorEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventSetRemoteOpenDoor(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback. The matching OnEventGetUserState adds one int, lState.
        /// </summary>
        public virtual void OnEventSetUserState(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventSetUserStateEvent onEventEvent = new _DFaceServerSdkEvents_OnEventSetUserStateEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventSetUserState(parent, onEventEvent);
        }
        /// <summary>
        /// lState is forwarded unchanged after the common four. This method gives no meaning to any
        /// particular value of it.
        /// </summary>
        public virtual void OnEventGetUserState(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lState)
        {
            _DFaceServerSdkEvents_OnEventGetUserStateEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetUserStateEvent(strDevSn, lOpCode, lUserData, lExtendParam, lState);
            parent.RaiseOnOnEventGetUserState(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback with the same shape as OnEventSetUserState, routed to a different
        /// event type and Raise method.
        /// </summary>
        public virtual void OnEventSetDeviceState(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventSetDeviceStateEvent onEventEvent = new _DFaceServerSdkEvents_OnEventSetDeviceStateEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventSetDeviceState(parent, onEventEvent);
        }
        /// <summary>
        /// Forwards lState as the fifth argument, like OnEventGetUserState, but into its own event
        /// type. Handlers of one do not receive the other.
        /// </summary>
        public virtual void OnEventGetDeviceState(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lState)
        {
            _DFaceServerSdkEvents_OnEventGetDeviceStateEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetDeviceStateEvent(strDevSn, lOpCode, lUserData, lExtendParam, lState);
            parent.RaiseOnOnEventGetDeviceState(parent, onEventEvent);
        }
        /// <summary>
        /// Ninety parameters: the common four, strDaySeparate and strScheduleName, then seven days
        /// from Mon to Sun with three slots each and four fields per slot, 7 × 3 × 4 = 84. Many
        /// neighbours share a type, so a misplaced slot would compile and silently move times from
        /// one day to another.
        /// </summary>
        public virtual void OnEventTrapSchedule(string strDevSn, int lOpCode, int lUserData, int lExtendParam, string strDaySeparate, string strScheduleName, string sMonOnDuty1, string sMonOffDuty1, int lMonType1, int lMonInterval1, string sMonOnDuty2, string sMonOffDuty2, int lMonType2, int lMonInterval2, string sMonOnDuty3, string sMonOffDuty3, int lMonType3, int lMonInterval3, string sTueOnDuty1, string sTueOffDuty1, int lTueType1, int lTueInterval1, string sTueOnDuty2, string sTueOffDuty2, int lTueType2, int lTueInterval2, string sTueOnDuty3, string sTueOffDuty3, int lTueType3, int lTueInterval3, string sWedOnDuty1, string sWedOffDuty1, int lWedType1, int lWedInterval1, string sWedOnDuty2, string sWedOffDuty2, int lWedType2, int lWedInterval2, string sWedOnDuty3, string sWedOffDuty3, int lWedType3, int lWedInterval3, string sThuOnDuty1, string sThuOffDuty1, int lThuType1, int lThuInterval1, string sThuOnDuty2, string sThuOffDuty2, int lThuType2, int lThuInterval2, string sThuOnDuty3, string sThuOffDuty3, int lThuType3, int lThuInterval3, string sFriOnDuty1, string sFriOffDuty1, int lFriType1, int lFriInterval1, string sFriOnDuty2, string sFriOffDuty2, int lFriType2, int lFriInterval2, string sFriOnDuty3, string sFriOffDuty3, int lFriType3, int lFriInterval3, string sSatOnDuty1, string sSatOffDuty1, int lSatType1, int lSatInterval1, string sSatOnDuty2, string sSatOffDuty2, int lSatType2, int lSatInterval2, string sSatOnDuty3, string sSatOffDuty3, int lSatType3, int lSatInterval3, string sSunOnDuty1, string sSunOffDuty1, int lSunType1, int lSunInterval1, string sSunOnDuty2, string sSunOffDuty2, int lSunType2, int lSunInterval2, string sSunOnDuty3, string sSunOffDuty3, int lSunType3, int lSunInterval3)
        {
            // Arguments are listed day by day and slot by slot, in the order OnDuty, OffDuty,
            // Type, Interval. Checking an edit against the signature line in that same order keeps
            // the 84 schedule values aligned.
            _DFaceServerSdkEvents_OnEventTrapScheduleEvent onEventEvent = new _DFaceServerSdkEvents_OnEventTrapScheduleEvent(strDevSn, lOpCode, lUserData, lExtendParam, strDaySeparate, strScheduleName, sMonOnDuty1, sMonOffDuty1, lMonType1, lMonInterval1, sMonOnDuty2, sMonOffDuty2, lMonType2, lMonInterval2, sMonOnDuty3, sMonOffDuty3, lMonType3, lMonInterval3, sTueOnDuty1, sTueOffDuty1, lTueType1, lTueInterval1, sTueOnDuty2, sTueOffDuty2, lTueType2, lTueInterval2, sTueOnDuty3, sTueOffDuty3, lTueType3, lTueInterval3, sWedOnDuty1, sWedOffDuty1, lWedType1, lWedInterval1, sWedOnDuty2, sWedOffDuty2, lWedType2, lWedInterval2, sWedOnDuty3, sWedOffDuty3, lWedType3, lWedInterval3, sThuOnDuty1, sThuOffDuty1, lThuType1, lThuInterval1, sThuOnDuty2, sThuOffDuty2, lThuType2, lThuInterval2, sThuOnDuty3, sThuOffDuty3, lThuType3, lThuInterval3, sFriOnDuty1, sFriOffDuty1, lFriType1, lFriInterval1, sFriOnDuty2, sFriOffDuty2, lFriType2, lFriInterval2, sFriOnDuty3, sFriOffDuty3, lFriType3, lFriInterval3, sSatOnDuty1, sSatOffDuty1, lSatType1, lSatInterval1, sSatOnDuty2, sSatOffDuty2, lSatType2, lSatInterval2, sSatOnDuty3, sSatOffDuty3, lSatType3, lSatInterval3, sSunOnDuty1, sSunOffDuty1, lSunType1, lSunInterval1, sSunOnDuty2, sSunOffDuty2, lSunType2, lSunInterval2, sSunOnDuty3, sSunOffDuty3, lSunType3, lSunInterval3);
            parent.RaiseOnOnEventTrapSchedule(parent, onEventEvent);
        }
        /// <summary>
        /// Ninety-two parameters: the OnEventTrapSchedule layout with lCurrentItem and lTotalItems
        /// inserted right after the common four. That insertion shifts every later position by two
        /// relative to that method, so the two calls cannot be copied into each other unchanged.
        /// </summary>
        public virtual void OnEventGetSchedule(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, string strDaySeparate, string strScheduleName, string sMonOnDuty1, string sMonOffDuty1, int lMonType1, int lMonInterval1, string sMonOnDuty2, string sMonOffDuty2, int lMonType2, int lMonInterval2, string sMonOnDuty3, string sMonOffDuty3, int lMonType3, int lMonInterval3, string sTueOnDuty1, string sTueOffDuty1, int lTueType1, int lTueInterval1, string sTueOnDuty2, string sTueOffDuty2, int lTueType2, int lTueInterval2, string sTueOnDuty3, string sTueOffDuty3, int lTueType3, int lTueInterval3, string sWedOnDuty1, string sWedOffDuty1, int lWedType1, int lWedInterval1, string sWedOnDuty2, string sWedOffDuty2, int lWedType2, int lWedInterval2, string sWedOnDuty3, string sWedOffDuty3, int lWedType3, int lWedInterval3, string sThuOnDuty1, string sThuOffDuty1, int lThuType1, int lThuInterval1, string sThuOnDuty2, string sThuOffDuty2, int lThuType2, int lThuInterval2, string sThuOnDuty3, string sThuOffDuty3, int lThuType3, int lThuInterval3, string sFriOnDuty1, string sFriOffDuty1, int lFriType1, int lFriInterval1, string sFriOnDuty2, string sFriOffDuty2, int lFriType2, int lFriInterval2, string sFriOnDuty3, string sFriOffDuty3, int lFriType3, int lFriInterval3, string sSatOnDuty1, string sSatOffDuty1, int lSatType1, int lSatInterval1, string sSatOnDuty2, string sSatOffDuty2, int lSatType2, int lSatInterval2, string sSatOnDuty3, string sSatOffDuty3, int lSatType3, int lSatInterval3, string sSunOnDuty1, string sSunOffDuty1, int lSunType1, int lSunInterval1, string sSunOnDuty2, string sSunOffDuty2, int lSunType2, int lSunInterval2, string sSunOnDuty3, string sSunOffDuty3, int lSunType3, int lSunInterval3)
        {
            // The two item counters sit at positions five and six, before strDaySeparate. Any edit
            // must keep them there for the schedule fields to stay aligned with the event type's
            // constructor.
            _DFaceServerSdkEvents_OnEventGetScheduleEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetScheduleEvent(strDevSn, lOpCode, lUserData, lExtendParam, lCurrentItem, lTotalItems, strDaySeparate, strScheduleName, sMonOnDuty1, sMonOffDuty1, lMonType1, lMonInterval1, sMonOnDuty2, sMonOffDuty2, lMonType2, lMonInterval2, sMonOnDuty3, sMonOffDuty3, lMonType3, lMonInterval3, sTueOnDuty1, sTueOffDuty1, lTueType1, lTueInterval1, sTueOnDuty2, sTueOffDuty2, lTueType2, lTueInterval2, sTueOnDuty3, sTueOffDuty3, lTueType3, lTueInterval3, sWedOnDuty1, sWedOffDuty1, lWedType1, lWedInterval1, sWedOnDuty2, sWedOffDuty2, lWedType2, lWedInterval2, sWedOnDuty3, sWedOffDuty3, lWedType3, lWedInterval3, sThuOnDuty1, sThuOffDuty1, lThuType1, lThuInterval1, sThuOnDuty2, sThuOffDuty2, lThuType2, lThuInterval2, sThuOnDuty3, sThuOffDuty3, lThuType3, lThuInterval3, sFriOnDuty1, sFriOffDuty1, lFriType1, lFriInterval1, sFriOnDuty2, sFriOffDuty2, lFriType2, lFriInterval2, sFriOnDuty3, sFriOffDuty3, lFriType3, lFriInterval3, sSatOnDuty1, sSatOffDuty1, lSatType1, lSatInterval1, sSatOnDuty2, sSatOffDuty2, lSatType2, lSatInterval2, sSatOnDuty3, sSatOffDuty3, lSatType3, lSatInterval3, sSunOnDuty1, sSunOffDuty1, lSunType1, lSunInterval1, sSunOnDuty2, sSunOffDuty2, lSunType2, lSunInterval2, sSunOnDuty3, sSunOffDuty3, lSunType3, lSunInterval3);
            parent.RaiseOnOnEventGetSchedule(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback. The method name has to match the interface member, so it cannot
        /// be renamed here alone; the event type and Raise method use the same spelling.
        /// </summary>
        public virtual void OnEventRealTimrVoice(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventRealTimrVoiceEvent onEventEvent = new _DFaceServerSdkEvents_OnEventRealTimrVoiceEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventRealTimrVoice(parent, onEventEvent);
        }
        /// <summary>
        /// Twelve values with two length and data pairs: lFeatureLen with strBase64FeatureData,
        /// then lPhotoType, lPhotoLen and strBase64PhotoData. Neither length is checked against its
        /// string here.
        /// </summary>
        public virtual void OnEventEnrollUserDuplicate(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId, string strUserName, string strCardNo, int lFeatureLen, string strBase64FeatureData, int lPhotoType, int lPhotoLen, string strBase64PhotoData)
        {
            _DFaceServerSdkEvents_OnEventEnrollUserDuplicateEvent onEventEvent = new _DFaceServerSdkEvents_OnEventEnrollUserDuplicateEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserId, strUserName, strCardNo, lFeatureLen, strBase64FeatureData, lPhotoType, lPhotoLen, strBase64PhotoData);
            parent.RaiseOnOnEventEnrollUserDuplicate(parent, onEventEvent);
        }
        /// <summary>
        /// Thirteen values. The card field is named strCarNo here, and the feature pair comes after
        /// the photo pair. The order lPhotoLen, strBase64Photo, lFeaLen, strBase64Feature must be
        /// kept when editing.
        /// </summary>
        public virtual void OnEventTrapModifyUser(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserType, int lUserId, string strCarNo, string strUserName, int lVerifyMode, int lPhotoLen, string strBase64Photo, int lFeaLen, string strBase64Feature)
        {
            _DFaceServerSdkEvents_OnEventTrapModifyUserEvent onEventEvent = new _DFaceServerSdkEvents_OnEventTrapModifyUserEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserType, lUserId, strCarNo, strUserName, lVerifyMode, lPhotoLen, strBase64Photo, lFeaLen, strBase64Feature);
            parent.RaiseOnOnEventTrapModifyUser(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback. OnEventGetUserSchedule, the next method, returns lUserId and
        /// lSchedule in the same shape.
        /// </summary>
        public virtual void OnEventSetUserSchedule(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventSetUserScheduleEvent onEventEvent = new _DFaceServerSdkEvents_OnEventSetUserScheduleEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventSetUserSchedule(parent, onEventEvent);
        }
        /// <summary>
        /// Two ints, lUserId and then lSchedule, follow the common four. Because both are int,
        /// exchanging them in the constructor call would compile and hand each value to the other's
        /// property.
        /// </summary>
        public virtual void OnEventGetUserSchedule(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId, int lSchedule)
        {
            _DFaceServerSdkEvents_OnEventGetUserScheduleEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetUserScheduleEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserId, lSchedule);
            parent.RaiseOnOnEventGetUserSchedule(parent, onEventEvent);
        }
        /// <summary>
        /// Eight strings follow the common four. strSN is a separate string from strDevSn, and
        /// since both are strings only their positions keep them apart in the event object.
        /// </summary>
        public virtual void OnEventGetSysDeviceInfo(string strDevSn, int lOpCode, int lUserData, int lExtendParam, string strProductID, string strSN, string strSoftwareVer, string strHardwareVer, string strUbootVer, string strKernelVer, string strProtocolVer, string strArithmeticVer)
        {
            _DFaceServerSdkEvents_OnEventGetSysDeviceInfoEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetSysDeviceInfoEvent(strDevSn, lOpCode, lUserData, lExtendParam, strProductID, strSN, strSoftwareVer, strHardwareVer, strUbootVer, strKernelVer, strProtocolVer, strArithmeticVer);
            parent.RaiseOnOnEventGetSysDeviceInfo(parent, onEventEvent);
        }
        /// <summary>
        /// Sixteen values with the photo string last, after lSignType and lPostType.
        /// OnEventTrapRecordQDB instead places strBase64PhotoData before lReason, so record
        /// handlers cannot share one positional layout.
        /// </summary>
        public virtual void OnEventGetSingleUserSuccessAccessQDB(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserId, string strRecTime, int lRecType, int lScore, int lStatus, int lPhotoLen, int lReason, int lSignType, int lPostType, string strBase64PhotoData)
        {
            _DFaceServerSdkEvents_OnEventGetSingleUserSuccessAccessQDBEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetSingleUserSuccessAccessQDBEvent(strDevSn, lOpCode, lUserData, lExtendParam, lCurrentItem, lTotalItems, lUserId, strRecTime, lRecType, lScore, lStatus, lPhotoLen, lReason, lSignType, lPostType, strBase64PhotoData);
            parent.RaiseOnOnEventGetSingleUserSuccessAccessQDB(parent, onEventEvent);
        }
        /// <summary>
        /// Has exactly the same parameter list as OnEventGetSingleUserSuccessAccessQDB. Only the
        /// event type created and the Raise method called differ.
        /// </summary>
        public virtual void OnEventGetAllUsersAccessQDB(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserId, string strRecTime, int lRecType, int lScore, int lStatus, int lPhotoLen, int lReason, int lSignType, int lPostType, string strBase64PhotoData)
        {
            _DFaceServerSdkEvents_OnEventGetAllUsersAccessQDBEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetAllUsersAccessQDBEvent(strDevSn, lOpCode, lUserData, lExtendParam, lCurrentItem, lTotalItems, lUserId, strRecTime, lRecType, lScore, lStatus, lPhotoLen, lReason, lSignType, lPostType, strBase64PhotoData);
            parent.RaiseOnOnEventGetAllUsersAccessQDB(parent, onEventEvent);
        }
        /// <summary>
        /// A third callback with the QDB access-record list above. A handler subscribed to one of
        /// the three does not see the others' data.
        /// </summary>
        public virtual void OnEventGetAllUsersFailAccessQDB(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserId, string strRecTime, int lRecType, int lScore, int lStatus, int lPhotoLen, int lReason, int lSignType, int lPostType, string strBase64PhotoData)
        {
            _DFaceServerSdkEvents_OnEventGetAllUsersFailAccessQDBEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetAllUsersFailAccessQDBEvent(strDevSn, lOpCode, lUserData, lExtendParam, lCurrentItem, lTotalItems, lUserId, strRecTime, lRecType, lScore, lStatus, lPhotoLen, lReason, lSignType, lPostType, strBase64PhotoData);
            parent.RaiseOnOnEventGetAllUsersFailAccessQDB(parent, onEventEvent);
        }
        /// <summary>
        /// Eleven values and no user-name string. Its types and order match
        /// OnEventEnrollUserWithCard exactly, even though the feature parameters are spelled
        /// lFeaLen and strBase64Feadata here.
        /// </summary>
        public virtual void OnEventEnrollUserWithName(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId, string strCardNo, int lFeaLen, string strBase64Feadata, int lPhotoType, int lPhotoLen, string strBase64PhotoData)
        {
            _DFaceServerSdkEvents_OnEventEnrollUserWithNameEvent onEventEvent = new _DFaceServerSdkEvents_OnEventEnrollUserWithNameEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserId, strCardNo, lFeaLen, strBase64Feadata, lPhotoType, lPhotoLen, strBase64PhotoData);
            parent.RaiseOnOnEventEnrollUserWithName(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback that carries no feature data of its own.
        /// </summary>
        public virtual void OnEventExtractFeature(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventExtractFeatureEvent onEventEvent = new _DFaceServerSdkEvents_OnEventExtractFeatureEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventExtractFeature(parent, onEventEvent);
        }
        /// <summary>
        /// Sixteen values ending in lRxCount, lGdxh and lTwxh. These three trailing ints share a
        /// type, so their order in the constructor call is what keeps them distinct.
        /// </summary>
        public virtual void OnEventTrapRecordZy(string strDevSn, int lOpCode, int lUserData, int lExtendParam, string strTime, int lRecordType, int lUserId, int lScore, int lStatus, int lPhotoType, int lPhotoLen, string strBase64PhotoData, int lReason, int lRxCount, int lGdxh, int lTwxh)
        {
            _DFaceServerSdkEvents_OnEventTrapRecordZyEvent onEventEvent = new _DFaceServerSdkEvents_OnEventTrapRecordZyEvent(strDevSn, lOpCode, lUserData, lExtendParam, strTime, lRecordType, lUserId, lScore, lStatus, lPhotoType, lPhotoLen, strBase64PhotoData, lReason, lRxCount, lGdxh, lTwxh);
            parent.RaiseOnOnEventTrapRecordZy(parent, onEventEvent);
        }
        /// <summary>
        /// strDate, strSales and lNumber follow the common four. strSales stays a string, and
        /// nothing here parses it into a number.
        /// </summary>
        public virtual void OnEventTrapSalesRecord(string strDevSn, int lOpCode, int lUserData, int lExtendParam, string strDate, string strSales, int lNumber)
        {
            _DFaceServerSdkEvents_OnEventTrapSalesRecordEvent onEventEvent = new _DFaceServerSdkEvents_OnEventTrapSalesRecordEvent(strDevSn, lOpCode, lUserData, lExtendParam, strDate, strSales, lNumber);
            parent.RaiseOnOnEventTrapSalesRecord(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback. The matching get callback, OnEventGetRecognizeTimeOut, carries
        /// lTimeout.
        /// </summary>
        public virtual void OnEventSetRecognizeTimeOut(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventSetRecognizeTimeOutEvent onEventEvent = new _DFaceServerSdkEvents_OnEventSetRecognizeTimeOutEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventSetRecognizeTimeOut(parent, onEventEvent);
        }
        /// <summary>
        /// lTimeout is passed through as received, with no unit conversion or bounds check.
        /// Handlers see the raw int.
        /// </summary>
        public virtual void OnEventGetRecognizeTimeOut(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lTimeout)
        {
            _DFaceServerSdkEvents_OnEventGetRecognizeTimeOutEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetRecognizeTimeOutEvent(strDevSn, lOpCode, lUserData, lExtendParam, lTimeout);
            parent.RaiseOnOnEventGetRecognizeTimeOut(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback with no voice data in its arguments.
        /// </summary>
        public virtual void OnEventSetRealTimeVoiceWithType(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventSetRealTimeVoiceWithTypeEvent onEventEvent = new _DFaceServerSdkEvents_OnEventSetRealTimeVoiceWithTypeEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventSetRealTimeVoiceWithType(parent, onEventEvent);
        }
        /// <summary>
        /// Fourteen values whose types and order are identical to OnEventCGetAllUsersAccess. It is
        /// routed to its own event type and Raise method instead.
        /// </summary>
        public virtual void OnEventGetAllRecordHaveNoChineseName(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserId, string strRecTime, int lRecType, int lScore, int lStatus, int lPhotoLen, int lReason, string strBase64PhotoData)
        {
            _DFaceServerSdkEvents_OnEventGetAllRecordHaveNoChineseNameEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetAllRecordHaveNoChineseNameEvent(strDevSn, lOpCode, lUserData, lExtendParam, lCurrentItem, lTotalItems, lUserId, strRecTime, lRecType, lScore, lStatus, lPhotoLen, lReason, strBase64PhotoData);
            parent.RaiseOnOnEventGetAllRecordHaveNoChineseName(parent, onEventEvent);
        }
        /// <summary>
        /// Twenty-eight values. Ten consecutive strings, strIdCardName through strTelPhone, are all
        /// of one type, so reordering any of them in the constructor call would compile and
        /// mislabel the data.
        /// </summary>
        public virtual void OnEventTrapAddUserWithIDCard(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserType, int lUserId, int lVerifyMode, string strName, string strCardNo, int lFeaLen, string strFeaBase64String, string strIdCardName, string strSex, string strNation, string strBirthDay, string strAddress, string strIdCardNo, string strIsSuingAuth, string strStartDate, string strEndDate, string strTelPhone, int lJob, int lIdCardPhotoType, int lIdCardPhotoLen, string strIdCardPhotoBase64String, int lPhotoType, int lPhotoLen, string strPhotoBase64String)
        {
            // Three photo-style groups travel together in this call: the feature pair, the ID-card
            // photo triple and the photo triple. Each length is forwarded beside its string
            // without any comparison.
            _DFaceServerSdkEvents_OnEventTrapAddUserWithIDCardEvent onEventEvent = new _DFaceServerSdkEvents_OnEventTrapAddUserWithIDCardEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserType, lUserId, lVerifyMode, strName, strCardNo, lFeaLen, strFeaBase64String, strIdCardName, strSex, strNation, strBirthDay, strAddress, strIdCardNo, strIsSuingAuth, strStartDate, strEndDate, strTelPhone, lJob, lIdCardPhotoType, lIdCardPhotoLen, strIdCardPhotoBase64String, lPhotoType, lPhotoLen, strPhotoBase64String);
            parent.RaiseOnOnEventTrapAddUserWithIDCard(parent, onEventEvent);
        }
        /// <summary>
        /// Twenty-six values. It uses the OnEventTrapAddUserWithIDCard layout without lFeaLen and
        /// strFeaBase64String, so everything after strCardNo sits two positions earlier than in
        /// that method.
        /// </summary>
        public virtual void OnEventGetSingleUserAndIDCardInfo(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserType, int lUserId, int lVerifyMode, string strName, string strCardNo, string strIdCardName, string strSex, string strNation, string strBirthDay, string strAddress, string strIdCardNo, string strIsSuingAuth, string strStartDate, string strEndDate, string strTelPhone, int lJob, int lIdCardPhotoType, int lIdCardPhotoLen, string strIdCardPhotoBase64String, int lPhotoType, int lPhotoLen, string strPhotoBase64String)
        {
            _DFaceServerSdkEvents_OnEventGetSingleUserAndIDCardInfoEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetSingleUserAndIDCardInfoEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserType, lUserId, lVerifyMode, strName, strCardNo, strIdCardName, strSex, strNation, strBirthDay, strAddress, strIdCardNo, strIsSuingAuth, strStartDate, strEndDate, strTelPhone, lJob, lIdCardPhotoType, lIdCardPhotoLen, strIdCardPhotoBase64String, lPhotoType, lPhotoLen, strPhotoBase64String);
            parent.RaiseOnOnEventGetSingleUserAndIDCardInfo(parent, onEventEvent);
        }
        /// <summary>
        /// Twenty-eight values: the single-user list above with lCurrentItem and lTotalItems
        /// inserted after the common four. This class does not accumulate items across calls.
        /// </summary>
        public virtual void OnEventGetAllUserAndIDCardInfo(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserType, int lUserId, int lVerifyMode, string strName, string strCardNo, string strIdCardName, string strSex, string strNation, string strBirthDay, string strAddress, string strIdCardNo, string strIsSuingAuth, string strStartDate, string strEndDate, string strTelPhone, int lJob, int lIdCardPhotoType, int lIdCardPhotoLen, string strIdCardPhotoBase64String, int lPhotoType, int lPhotoLen, string strPhotoBase64String)
        {
            _DFaceServerSdkEvents_OnEventGetAllUserAndIDCardInfoEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetAllUserAndIDCardInfoEvent(strDevSn, lOpCode, lUserData, lExtendParam, lCurrentItem, lTotalItems, lUserType, lUserId, lVerifyMode, strName, strCardNo, strIdCardName, strSex, strNation, strBirthDay, strAddress, strIdCardNo, strIsSuingAuth, strStartDate, strEndDate, strTelPhone, lJob, lIdCardPhotoType, lIdCardPhotoLen, strIdCardPhotoBase64String, lPhotoType, lPhotoLen, strPhotoBase64String);
            parent.RaiseOnOnEventGetAllUserAndIDCardInfo(parent, onEventEvent);
        }
        /// <summary>
        /// lUserId is the only value added to the common four and is forwarded as an int with no
        /// check.
        /// </summary>
        public virtual void OnEventAddParentInfo(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId)
        {
            _DFaceServerSdkEvents_OnEventAddParentInfoEvent onEventEvent = new _DFaceServerSdkEvents_OnEventAddParentInfoEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserId);
            parent.RaiseOnOnEventAddParentInfo(parent, onEventEvent);
        }
        /// <summary>
        /// Has the same five-value shape as OnEventAddParentInfo but its own event type and Raise
        /// method.
        /// </summary>
        public virtual void OnEventModifyParentInfo(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId)
        {
            _DFaceServerSdkEvents_OnEventModifyParentInfoEvent onEventEvent = new _DFaceServerSdkEvents_OnEventModifyParentInfoEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserId);
            parent.RaiseOnOnEventModifyParentInfo(parent, onEventEvent);
        }
        /// <summary>
        /// Five values ending in lUserId. The all-parents counterpart, OnEventDelAllParents, drops
        /// that field.
        /// </summary>
        public virtual void OnEventDelSingleParent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId)
        {
            _DFaceServerSdkEvents_OnEventDelSingleParentEvent onEventEvent = new _DFaceServerSdkEvents_OnEventDelSingleParentEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserId);
            parent.RaiseOnOnEventDelSingleParent(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback with no user id, in contrast with OnEventDelSingleParent.
        /// </summary>
        public virtual void OnEventDelAllParents(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventDelAllParentsEvent onEventEvent = new _DFaceServerSdkEvents_OnEventDelAllParentsEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventDelAllParents(parent, onEventEvent);
        }
        /// <summary>
        /// Fourteen values where lUserStatus precedes lVerifyMode. OnEventGetAllParentsInfo has no
        /// status field at all, so the two layouts differ by more than the item counters.
        /// </summary>
        public virtual void OnEventGetSingleParentInfo(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserType, int lUserId, string strCardNo, string strUserName, int lUserStatus, int lVerifyMode, int lParentType, string strBabyName, int lPhotoLen, string strBase64PhotoData)
        {
            _DFaceServerSdkEvents_OnEventGetSingleParentInfoEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetSingleParentInfoEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserType, lUserId, strCardNo, strUserName, lUserStatus, lVerifyMode, lParentType, strBabyName, lPhotoLen, strBase64PhotoData);
            parent.RaiseOnOnEventGetSingleParentInfo(parent, onEventEvent);
        }
        /// <summary>
        /// Fifteen values: lCurrentItem and lTotalItems first, then user fields without
        /// lUserStatus. Successive calls are not collected here.
        /// </summary>
        public virtual void OnEventGetAllParentsInfo(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserType, int lUserId, string strCardNo, string strUserName, int lVerifyMode, int lParentType, string strBabyName, int lPhotoLen, string strBase64PhotoData)
        {
            _DFaceServerSdkEvents_OnEventGetAllParentsInfoEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetAllParentsInfoEvent(strDevSn, lOpCode, lUserData, lExtendParam, lCurrentItem, lTotalItems, lUserType, lUserId, strCardNo, strUserName, lVerifyMode, lParentType, strBabyName, lPhotoLen, strBase64PhotoData);
            parent.RaiseOnOnEventGetAllParentsInfo(parent, onEventEvent);
        }
        /// <summary>
        /// Fifteen values with two length and data pairs after strBabyName. Its parameter list is
        /// identical to OnEventTrapModifyParent.
        /// </summary>
        public virtual void OnEventTrapAddParent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserType, int lUserId, string strCarNo, string strUserName, int lVerifyMode, int lParentType, string strBabyName, int lPhotoLen, string strBase64Photo, int lFeaLen, string strBase64Feature)
        {
            _DFaceServerSdkEvents_OnEventTrapAddParentEvent onEventEvent = new _DFaceServerSdkEvents_OnEventTrapAddParentEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserType, lUserId, strCarNo, strUserName, lVerifyMode, lParentType, strBabyName, lPhotoLen, strBase64Photo, lFeaLen, strBase64Feature);
            parent.RaiseOnOnEventTrapAddParent(parent, onEventEvent);
        }
        /// <summary>
        /// Has the same list as OnEventTrapAddParent, including the strCarNo spelling. Only the
        /// event type and the Raise method differ.
        /// </summary>
        public virtual void OnEventTrapModifyParent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserType, int lUserId, string strCarNo, string strUserName, int lVerifyMode, int lParentType, string strBabyName, int lPhotoLen, string strBase64Photo, int lFeaLen, string strBase64Feature)
        {
            _DFaceServerSdkEvents_OnEventTrapModifyParentEvent onEventEvent = new _DFaceServerSdkEvents_OnEventTrapModifyParentEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserType, lUserId, strCarNo, strUserName, lVerifyMode, lParentType, strBabyName, lPhotoLen, strBase64Photo, lFeaLen, strBase64Feature);
            parent.RaiseOnOnEventTrapModifyParent(parent, onEventEvent);
        }
        /// <summary>
        /// lUserType and then lUserId follow the common four. Both are int, so their order alone
        /// keeps them apart.
        /// </summary>
        public virtual void OnEventTrapDelParent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserType, int lUserId)
        {
            _DFaceServerSdkEvents_OnEventTrapDelParentEvent onEventEvent = new _DFaceServerSdkEvents_OnEventTrapDelParentEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserType, lUserId);
            parent.RaiseOnOnEventTrapDelParent(parent, onEventEvent);
        }
        /// <summary>
        /// Five values ending in lUserId, forwarded unchanged.
        /// </summary>
        public virtual void OnEventAddBabyInfo(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId)
        {
            _DFaceServerSdkEvents_OnEventAddBabyInfoEvent onEventEvent = new _DFaceServerSdkEvents_OnEventAddBabyInfoEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserId);
            parent.RaiseOnOnEventAddBabyInfo(parent, onEventEvent);
        }
        /// <summary>
        /// Has the same shape as OnEventAddBabyInfo but is routed to a separate event.
        /// </summary>
        public virtual void OnEventModifyBabyInfo(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId)
        {
            _DFaceServerSdkEvents_OnEventModifyBabyInfoEvent onEventEvent = new _DFaceServerSdkEvents_OnEventModifyBabyInfoEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserId);
            parent.RaiseOnOnEventModifyBabyInfo(parent, onEventEvent);
        }
        /// <summary>
        /// Five values. lUserId is handed on without validation.
        /// </summary>
        public virtual void OnEventDelSingleBaby(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId)
        {
            _DFaceServerSdkEvents_OnEventDelSingleBabyEvent onEventEvent = new _DFaceServerSdkEvents_OnEventDelSingleBabyEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserId);
            parent.RaiseOnOnEventDelSingleBaby(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback, the bulk counterpart of OnEventDelSingleBaby.
        /// </summary>
        public virtual void OnEventDelAllBabys(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventDelAllBabysEvent onEventEvent = new _DFaceServerSdkEvents_OnEventDelAllBabysEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventDelAllBabys(parent, onEventEvent);
        }
        /// <summary>
        /// Ten values. strBirthDay stays a string and lSex stays an int, and neither is parsed or
        /// mapped here.
        /// </summary>
        public virtual void OnEventGetSingleBabyInfo(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId, string strUserName, string strBirthDay, int lSex, int lPhotoLen, string strBase64PhotoData)
        {
            _DFaceServerSdkEvents_OnEventGetSingleBabyInfoEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetSingleBabyInfoEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserId, strUserName, strBirthDay, lSex, lPhotoLen, strBase64PhotoData);
            parent.RaiseOnOnEventGetSingleBabyInfo(parent, onEventEvent);
        }
        /// <summary>
        /// Twelve values: the single-baby list with lCurrentItem and lTotalItems after the common
        /// four.
        /// </summary>
        public virtual void OnEventGetAllBabysInfo(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserId, string strUserName, string strBirthDay, int lSex, int lPhotoLen, string strBase64PhotoData)
        {
            _DFaceServerSdkEvents_OnEventGetAllBabysInfoEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetAllBabysInfoEvent(strDevSn, lOpCode, lUserData, lExtendParam, lCurrentItem, lTotalItems, lUserId, strUserName, strBirthDay, lSex, lPhotoLen, strBase64PhotoData);
            parent.RaiseOnOnEventGetAllBabysInfo(parent, onEventEvent);
        }
        /// <summary>
        /// Has a parameter list identical to OnEventGetSingleBabyInfo, with ten values and photo
        /// data last.
        /// </summary>
        public virtual void OnEventTrapAddBaby(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId, string strUserName, string strBirthDay, int lSex, int lPhotoLen, string strBase64PhotoData)
        {
            _DFaceServerSdkEvents_OnEventTrapAddBabyEvent onEventEvent = new _DFaceServerSdkEvents_OnEventTrapAddBabyEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserId, strUserName, strBirthDay, lSex, lPhotoLen, strBase64PhotoData);
            parent.RaiseOnOnEventTrapAddBaby(parent, onEventEvent);
        }
        /// <summary>
        /// Has the same ten-value list as OnEventTrapAddBaby. Only the event type and the Raise
        /// target differ.
        /// </summary>
        public virtual void OnEventTrapModifyBaby(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId, string strUserName, string strBirthDay, int lSex, int lPhotoLen, string strBase64PhotoData)
        {
            _DFaceServerSdkEvents_OnEventTrapModifyBabyEvent onEventEvent = new _DFaceServerSdkEvents_OnEventTrapModifyBabyEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserId, strUserName, strBirthDay, lSex, lPhotoLen, strBase64PhotoData);
            parent.RaiseOnOnEventTrapModifyBaby(parent, onEventEvent);
        }
        /// <summary>
        /// Carries lUserId alone after the common four, whereas OnEventTrapDelParent also carries
        /// lUserType.
        /// </summary>
        public virtual void OnEventTrapDelBaby(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId)
        {
            _DFaceServerSdkEvents_OnEventTrapDelBabyEvent onEventEvent = new _DFaceServerSdkEvents_OnEventTrapDelBabyEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserId);
            parent.RaiseOnOnEventTrapDelBaby(parent, onEventEvent);
        }
        /// <summary>
        /// Five values, lUserId last.
        /// </summary>
        public virtual void OnEventAddUserAndIDCardInfo(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId)
        {
            _DFaceServerSdkEvents_OnEventAddUserAndIDCardInfoEvent onEventEvent = new _DFaceServerSdkEvents_OnEventAddUserAndIDCardInfoEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserId);
            parent.RaiseOnOnEventAddUserAndIDCardInfo(parent, onEventEvent);
        }
        /// <summary>
        /// Has the same shape as OnEventAddUserAndIDCardInfo, forwarded to its own event.
        /// </summary>
        public virtual void OnEventModifyUserAndIDCardInfo(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId)
        {
            _DFaceServerSdkEvents_OnEventModifyUserAndIDCardInfoEvent onEventEvent = new _DFaceServerSdkEvents_OnEventModifyUserAndIDCardInfoEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserId);
            parent.RaiseOnOnEventModifyUserAndIDCardInfo(parent, onEventEvent);
        }
        /// <summary>
        /// Fourteen values identical in type and order to OnEventCGetAllUsersInfo and
        /// OnEventCGetAllUsersBox. Each of the three routes to a different Raise method.
        /// </summary>
        public virtual void OnEventGetAllUsersNoChineseName(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserType, int lUserId, string strCardNo, string strUserName, int lVerifyMode, int lRegStatus, int lPhotoLen, string strBase64PhotoData)
        {
            _DFaceServerSdkEvents_OnEventGetAllUsersNoChineseNameEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetAllUsersNoChineseNameEvent(strDevSn, lOpCode, lUserData, lExtendParam, lCurrentItem, lTotalItems, lUserType, lUserId, strCardNo, strUserName, lVerifyMode, lRegStatus, lPhotoLen, strBase64PhotoData);
            parent.RaiseOnOnEventGetAllUsersNoChineseName(parent, onEventEvent);
        }
        /// <summary>
        /// Six ints follow the common four: three input values, two output values and lExitButton.
        /// None is interpreted here.
        /// </summary>
        public virtual void OnEventGetIOStatus(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lInIO1, int lInIO2, int lInIO3, int lOutIO1, int lOutIO2, int lExitButton)
        {
            _DFaceServerSdkEvents_OnEventGetIOStatusEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetIOStatusEvent(strDevSn, lOpCode, lUserData, lExtendParam, lInIO1, lInIO2, lInIO3, lOutIO1, lOutIO2, lExitButton);
            parent.RaiseOnOnEventGetIOStatus(parent, onEventEvent);
        }
        /// <summary>
        /// Twenty values with the counters lCur and lTotal at the end, rather than right after the
        /// common four as in most listing callbacks. szPasswd is forwarded as received.
        /// </summary>
        public virtual void OnEventGetUserInfoXmsd(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserType, int lUserNo, string strCardNo, int lDoor, string strUserName, int lDepNo, int recogMode, int lRegStatus, int lSex, string szPasswd, string strEffectTime, string strTTS, int lPhotoLen, string strBase64PhotoData, int lCur, int lTotal)
        {
            _DFaceServerSdkEvents_OnEventGetUserInfoXmsdEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetUserInfoXmsdEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserType, lUserNo, strCardNo, lDoor, strUserName, lDepNo, recogMode, lRegStatus, lSex, szPasswd, strEffectTime, strTTS, lPhotoLen, strBase64PhotoData, lCur, lTotal);
            parent.RaiseOnOnEventGetUserInfoXmsd(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback carrying no firmware data.
        /// </summary>
        public virtual void OnEventUpdateFirmWare(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventUpdateFirmWareEvent onEventEvent = new _DFaceServerSdkEvents_OnEventUpdateFirmWareEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventUpdateFirmWare(parent, onEventEvent);
        }
        /// <summary>
        /// Seventeen values. strEffectTime and strRecTime are both strings, and their positions are
        /// what keep them distinct in the event object.
        /// </summary>
        public virtual void OnEventTrapUserAccessRecord(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId, string strCardNo, string strRecTime, int lSex, int lDoor, string strEffectTime, int lRecType, int lScore, int lStatus, int lPhotoType, int lPhotoLen, int lReason, string strBase64PhotoData)
        {
            _DFaceServerSdkEvents_OnEventTrapUserAccessRecordEvent onEventEvent = new _DFaceServerSdkEvents_OnEventTrapUserAccessRecordEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserId, strCardNo, strRecTime, lSex, lDoor, strEffectTime, lRecType, lScore, lStatus, lPhotoType, lPhotoLen, lReason, strBase64PhotoData);
            parent.RaiseOnOnEventTrapUserAccessRecord(parent, onEventEvent);
        }
        /// <summary>
        /// Four ints follow the common four: lUserNum, recordNum, softVersion and doorState. They
        /// are passed in declaration order with no conversion.
        /// </summary>
        public virtual void OnEventTrapUdisHeatBeat(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserNum, int recordNum, int softVersion, int doorState)
        {
            _DFaceServerSdkEvents_OnEventTrapUdisHeatBeatEvent onEventEvent = new _DFaceServerSdkEvents_OnEventTrapUdisHeatBeatEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserNum, recordNum, softVersion, doorState);
            parent.RaiseOnOnEventTrapUdisHeatBeat(parent, onEventEvent);
        }
        /// <summary>
        /// The fifth parameter, lUserId, is declared as a string here and reaches the event object
        /// as a string.
        /// </summary>
        public virtual void OnEventTrapIntErLockEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, string lUserId)
        {
            _DFaceServerSdkEvents_OnEventTrapIntErLockEventEvent onEventEvent = new _DFaceServerSdkEvents_OnEventTrapIntErLockEventEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserId);
            parent.RaiseOnOnEventTrapIntErLockEvent(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback. The name is used as it stands.
        /// </summary>
        public virtual void OnEventSetSrvRepond(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventSetSrvRepondEvent onEventEvent = new _DFaceServerSdkEvents_OnEventSetSrvRepondEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventSetSrvRepond(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback with no timeout value in its arguments.
        /// </summary>
        public virtual void OnEventSetLockTimeout(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventSetLockTimeoutEvent onEventEvent = new _DFaceServerSdkEvents_OnEventSetLockTimeoutEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventSetLockTimeout(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback. OnEventGetLockMainStat and OnEventTrapLockMainStat each add lStat
        /// to this shape.
        /// </summary>
        public virtual void OnEventSetLockMainStat(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventSetLockMainStatEvent onEventEvent = new _DFaceServerSdkEvents_OnEventSetLockMainStatEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventSetLockMainStat(parent, onEventEvent);
        }
        /// <summary>
        /// lStat follows the common four. The same shape appears in OnEventTrapLockMainStat, but
        /// the two go to different events.
        /// </summary>
        public virtual void OnEventGetLockMainStat(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lStat)
        {
            _DFaceServerSdkEvents_OnEventGetLockMainStatEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetLockMainStatEvent(strDevSn, lOpCode, lUserData, lExtendParam, lStat);
            parent.RaiseOnOnEventGetLockMainStat(parent, onEventEvent);
        }
        /// <summary>
        /// lHour, lMinute and lEnable follow the common four. No range check is made, so an hour of
        /// 25 would reach handlers unchanged.
        /// </summary>
        public virtual void OnEventCurrencyInterFaceReBoot(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lHour, int lMinute, int lEnable)
        {
            _DFaceServerSdkEvents_OnEventCurrencyInterFaceReBootEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCurrencyInterFaceReBootEvent(strDevSn, lOpCode, lUserData, lExtendParam, lHour, lMinute, lEnable);
            parent.RaiseOnOnEventCurrencyInterFaceReBoot(parent, onEventEvent);
        }
        /// <summary>
        /// Has the same shape as OnEventCurrencyInterFaceSysSetParam, with strReData fifth, but it
        /// creates a different event type.
        /// </summary>
        public virtual void OnEventCurrencyInterFace(string strDevSn, int lOpCode, int lUserData, int lExtendParam, string strReData)
        {
            _DFaceServerSdkEvents_OnEventCurrencyInterFaceEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCurrencyInterFaceEvent(strDevSn, lOpCode, lUserData, lExtendParam, strReData);
            parent.RaiseOnOnEventCurrencyInterFace(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback. OnEventTrapUploadMagentic, a separately spelled method, carries
        /// lAlarmType as well.
        /// </summary>
        public virtual void OnEventTrapUpLoadMgAlarm(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventTrapUpLoadMgAlarmEvent onEventEvent = new _DFaceServerSdkEvents_OnEventTrapUpLoadMgAlarmEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventTrapUpLoadMgAlarm(parent, onEventEvent);
        }
        /// <summary>
        /// Fourteen values ending in strMacAndCustomCode, which is handed on as one unsplit string.
        /// </summary>
        public virtual void OnEventTrapDZAccess(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId, string strRecTime, int lRecType, int lScore, int lStatus, int lPhotoType, int lPhotoLen, int lReason, string strBase64PhotoData, string strMacAndCustomCode)
        {
            _DFaceServerSdkEvents_OnEventTrapDZAccessEvent onEventEvent = new _DFaceServerSdkEvents_OnEventTrapDZAccessEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserId, strRecTime, lRecType, lScore, lStatus, lPhotoType, lPhotoLen, lReason, strBase64PhotoData, strMacAndCustomCode);
            parent.RaiseOnOnEventTrapDZAccess(parent, onEventEvent);
        }
        /// <summary>
        /// strDeviceIP and lPort follow the common four. The address string is not parsed and the
        /// port is not range-checked.
        /// </summary>
        public virtual void OnEventGetIpPort(string strDevSn, int lOpCode, int lUserData, int lExtendParam, string strDeviceIP, int lPort)
        {
            _DFaceServerSdkEvents_OnEventGetIpPortEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetIpPortEvent(strDevSn, lOpCode, lUserData, lExtendParam, strDeviceIP, lPort);
            parent.RaiseOnOnEventGetIpPort(parent, onEventEvent);
        }
        /// <summary>
        /// Seventeen values. gPSLong, gPSLat and gPSTimeStamp stay strings here, unlike the double
        /// coordinates of OnEventGetGPSInfo and OnEventGetUserRecordGPS.
        /// </summary>
        public virtual void OnEventCTrapAccessWithCardNo_GPS(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId, string strCardNo, string strRecTime, int lRecType, int lScore, int lStatus, string gPSLong, string gPSLat, string gPSTimeStamp, int lPhotoType, int lPhotoLen, int lReason, string strBase64PhotoData)
        {
            _DFaceServerSdkEvents_OnEventCTrapAccessWithCardNo_GPSEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCTrapAccessWithCardNo_GPSEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserId, strCardNo, strRecTime, lRecType, lScore, lStatus, gPSLong, gPSLat, gPSTimeStamp, lPhotoType, lPhotoLen, lReason, strBase64PhotoData);
            parent.RaiseOnOnEventCTrapAccessWithCardNo_GPS(parent, onEventEvent);
        }
        /// <summary>
        /// Eighteen values using the names lCurrent, lTotal, strCard, recdTime and lType. Their
        /// positions correspond to the CardNo_GPS trap fields, with the counters inserted after the
        /// common four.
        /// </summary>
        public virtual void OnEventCGetSingleUserSuccessAccessWithCardNo_GPS(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrent, int lTotal, int lUserId, string strCard, string recdTime, int lType, int lScore, int lStatus, string gPSLong, string gPSLat, string gPSTimeStamp, int lPhotoLen, int lReason, string strBase64PhotoData)
        {
            _DFaceServerSdkEvents_OnEventCGetSingleUserSuccessAccessWithCardNo_GPSEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCGetSingleUserSuccessAccessWithCardNo_GPSEvent(strDevSn, lOpCode, lUserData, lExtendParam, lCurrent, lTotal, lUserId, strCard, recdTime, lType, lScore, lStatus, gPSLong, gPSLat, gPSTimeStamp, lPhotoLen, lReason, strBase64PhotoData);
            parent.RaiseOnOnEventCGetSingleUserSuccessAccessWithCardNo_GPS(parent, onEventEvent);
        }
        /// <summary>
        /// Has a parameter list identical to OnEventCGetSingleUserSuccessAccessWithCardNo_GPS. Only
        /// the event type and the Raise method change.
        /// </summary>
        public virtual void OnEventCGetAllUsersAccessWithCardNo_GPS(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrent, int lTotal, int lUserId, string strCard, string recdTime, int lType, int lScore, int lStatus, string gPSLong, string gPSLat, string gPSTimeStamp, int lPhotoLen, int lReason, string strBase64PhotoData)
        {
            _DFaceServerSdkEvents_OnEventCGetAllUsersAccessWithCardNo_GPSEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCGetAllUsersAccessWithCardNo_GPSEvent(strDevSn, lOpCode, lUserData, lExtendParam, lCurrent, lTotal, lUserId, strCard, recdTime, lType, lScore, lStatus, gPSLong, gPSLat, gPSTimeStamp, lPhotoLen, lReason, strBase64PhotoData);
            parent.RaiseOnOnEventCGetAllUsersAccessWithCardNo_GPS(parent, onEventEvent);
        }
        /// <summary>
        /// lAlarmType follows the common four and is forwarded unchanged.
        /// </summary>
        public virtual void OnEventTrapUploadMagentic(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lAlarmType)
        {
            _DFaceServerSdkEvents_OnEventTrapUploadMagenticEvent onEventEvent = new _DFaceServerSdkEvents_OnEventTrapUploadMagenticEvent(strDevSn, lOpCode, lUserData, lExtendParam, lAlarmType);
            parent.RaiseOnOnEventTrapUploadMagentic(parent, onEventEvent);
        }
        /// <summary>
        /// lIndex comes before lUserId. The rest matches OnEventCTrapAccess, so everything shifts
        /// one position relative to that method.
        /// </summary>
        public virtual void OnEventCTrapAccess_EX(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lIndex, int lUserId, string strRecTime, int lRecType, int lScore, int lStatus, int lPhotoType, int lPhotoLen, int lReason, string strBase64PhotoData)
        {
            _DFaceServerSdkEvents_OnEventCTrapAccess_EXEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCTrapAccess_EXEvent(strDevSn, lOpCode, lUserData, lExtendParam, lIndex, lUserId, strRecTime, lRecType, lScore, lStatus, lPhotoType, lPhotoLen, lReason, strBase64PhotoData);
            parent.RaiseOnOnEventCTrapAccess_EX(parent, onEventEvent);
        }
        /// <summary>
        /// lIndex precedes lUserType, and the rest follows the OnEventTrapAddUser layout, so each
        /// later argument sits one place further along.
        /// </summary>
        public virtual void OnEventTrapAddUser_EX(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lIndex, int lUserType, int lUserId, string strCarNo, string strUserName, int lVerifyMode, int lPhotoLen, string strBase64Photo, int lFeaLen, string strBase64Feature)
        {
            _DFaceServerSdkEvents_OnEventTrapAddUser_EXEvent onEventEvent = new _DFaceServerSdkEvents_OnEventTrapAddUser_EXEvent(strDevSn, lOpCode, lUserData, lExtendParam, lIndex, lUserType, lUserId, strCarNo, strUserName, lVerifyMode, lPhotoLen, strBase64Photo, lFeaLen, strBase64Feature);
            parent.RaiseOnOnEventTrapAddUser_EX(parent, onEventEvent);
        }
        /// <summary>
        /// lIndex, lUserType and lUserId follow the common four. All three are int and their order
        /// is significant.
        /// </summary>
        public virtual void OnEventTrapDelUser_EX(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lIndex, int lUserType, int lUserId)
        {
            _DFaceServerSdkEvents_OnEventTrapDelUser_EXEvent onEventEvent = new _DFaceServerSdkEvents_OnEventTrapDelUser_EXEvent(strDevSn, lOpCode, lUserData, lExtendParam, lIndex, lUserType, lUserId);
            parent.RaiseOnOnEventTrapDelUser_EX(parent, onEventEvent);
        }
        /// <summary>
        /// Has the same fourteen-value list as OnEventTrapAddUser_EX, with a different event type
        /// and Raise target.
        /// </summary>
        public virtual void OnEventTrapModUser_EX(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lIndex, int lUserType, int lUserId, string strCarNo, string strUserName, int lVerifyMode, int lPhotoLen, string strBase64Photo, int lFeaLen, string strBase64Feature)
        {
            _DFaceServerSdkEvents_OnEventTrapModUser_EXEvent onEventEvent = new _DFaceServerSdkEvents_OnEventTrapModUser_EXEvent(strDevSn, lOpCode, lUserData, lExtendParam, lIndex, lUserType, lUserId, strCarNo, strUserName, lVerifyMode, lPhotoLen, strBase64Photo, lFeaLen, strBase64Feature);
            parent.RaiseOnOnEventTrapModUser_EX(parent, onEventEvent);
        }
        /// <summary>
        /// strCardNo, lFeaLen and strBase64FeatureData follow the common four. The length is not
        /// compared to the string.
        /// </summary>
        public virtual void OnEventTrapFeatrueCardNo(string strDevSn, int lOpCode, int lUserData, int lExtendParam, string strCardNo, int lFeaLen, string strBase64FeatureData)
        {
            _DFaceServerSdkEvents_OnEventTrapFeatrueCardNoEvent onEventEvent = new _DFaceServerSdkEvents_OnEventTrapFeatrueCardNoEvent(strDevSn, lOpCode, lUserData, lExtendParam, strCardNo, lFeaLen, strBase64FeatureData);
            parent.RaiseOnOnEventTrapFeatrueCardNo(parent, onEventEvent);
        }
        /// <summary>
        /// Five values with lUserId last.
        /// </summary>
        public virtual void OnEventSetStudentNO(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId)
        {
            _DFaceServerSdkEvents_OnEventSetStudentNOEvent onEventEvent = new _DFaceServerSdkEvents_OnEventSetStudentNOEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserId);
            parent.RaiseOnOnEventSetStudentNO(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback with no mode value in its arguments.
        /// </summary>
        public virtual void OnEventSetRecogMode(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventSetRecogModeEvent onEventEvent = new _DFaceServerSdkEvents_OnEventSetRecogModeEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventSetRecogMode(parent, onEventEvent);
        }
        /// <summary>
        /// lStat follows the common four and goes into a separate event type from the one
        /// OnEventGetLockMainStat uses.
        /// </summary>
        public virtual void OnEventTrapLockMainStat(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lStat)
        {
            _DFaceServerSdkEvents_OnEventTrapLockMainStatEvent onEventEvent = new _DFaceServerSdkEvents_OnEventTrapLockMainStatEvent(strDevSn, lOpCode, lUserData, lExtendParam, lStat);
            parent.RaiseOnOnEventTrapLockMainStat(parent, onEventEvent);
        }
        /// <summary>
        /// strStat and then lCount follow the common four. The count is not checked against the
        /// string.
        /// </summary>
        public virtual void OnEventTrapUdisMcuStat(string strDevSn, int lOpCode, int lUserData, int lExtendParam, string strStat, int lCount)
        {
            _DFaceServerSdkEvents_OnEventTrapUdisMcuStatEvent onEventEvent = new _DFaceServerSdkEvents_OnEventTrapUdisMcuStatEvent(strDevSn, lOpCode, lUserData, lExtendParam, strStat, lCount);
            parent.RaiseOnOnEventTrapUdisMcuStat(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback. OnEventGetCustomInfo carries the string.
        /// </summary>
        public virtual void OnEventSetCustomInfo(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventSetCustomInfoEvent onEventEvent = new _DFaceServerSdkEvents_OnEventSetCustomInfoEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventSetCustomInfo(parent, onEventEvent);
        }
        /// <summary>
        /// strCustInfo is forwarded as a single string and is not split or parsed.
        /// </summary>
        public virtual void OnEventGetCustomInfo(string strDevSn, int lOpCode, int lUserData, int lExtendParam, string strCustInfo)
        {
            _DFaceServerSdkEvents_OnEventGetCustomInfoEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetCustomInfoEvent(strDevSn, lOpCode, lUserData, lExtendParam, strCustInfo);
            parent.RaiseOnOnEventGetCustomInfo(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback; its get counterpart carries four extra values.
        /// </summary>
        public virtual void OnEventSetMachineInfo(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventSetMachineInfoEvent onEventEvent = new _DFaceServerSdkEvents_OnEventSetMachineInfoEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventSetMachineInfo(parent, onEventEvent);
        }
        /// <summary>
        /// Eight values: two strings, lDevieID and strOverTimeInfo. The name lDevieID is used as it
        /// stands.
        /// </summary>
        public virtual void OnEventGetMachineInfo(string strDevSn, int lOpCode, int lUserData, int lExtendParam, string strDeviceName, string strDeviceAddr, int lDevieID, string strOverTimeInfo)
        {
            _DFaceServerSdkEvents_OnEventGetMachineInfoEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetMachineInfoEvent(strDevSn, lOpCode, lUserData, lExtendParam, strDeviceName, strDeviceAddr, lDevieID, strOverTimeInfo);
            parent.RaiseOnOnEventGetMachineInfo(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback with no separate on or off flag among its arguments.
        /// </summary>
        public virtual void OnEventTrapNetOnOff(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventTrapNetOnOffEvent onEventEvent = new _DFaceServerSdkEvents_OnEventTrapNetOnOffEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventTrapNetOnOff(parent, onEventEvent);
        }
        /// <summary>
        /// lCount and strDataBuf follow the common four, the same int-then-string shape as
        /// OnEventGetGroupInfo.
        /// </summary>
        public virtual void OnEventGetUserList(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCount, string strDataBuf)
        {
            _DFaceServerSdkEvents_OnEventGetUserListEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetUserListEvent(strDevSn, lOpCode, lUserData, lExtendParam, lCount, strDataBuf);
            parent.RaiseOnOnEventGetUserList(parent, onEventEvent);
        }
        /// <summary>
        /// lCurrentCount and lTotalCount follow the common four, and no progress state is kept
        /// between calls.
        /// </summary>
        public virtual void OnEventGetLFMModelLib(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentCount, int lTotalCount)
        {
            _DFaceServerSdkEvents_OnEventGetLFMModelLibEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetLFMModelLibEvent(strDevSn, lOpCode, lUserData, lExtendParam, lCurrentCount, lTotalCount);
            parent.RaiseOnOnEventGetLFMModelLib(parent, onEventEvent);
        }
        /// <summary>
        /// lProInfo follows the common four and is passed as a raw int.
        /// </summary>
        public virtual void OnEventLfmTrain(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lProInfo)
        {
            _DFaceServerSdkEvents_OnEventLfmTrainEvent onEventEvent = new _DFaceServerSdkEvents_OnEventLfmTrainEvent(strDevSn, lOpCode, lUserData, lExtendParam, lProInfo);
            parent.RaiseOnOnEventLfmTrain(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback, forwarded as is.
        /// </summary>
        public virtual void OnEventUsbDeviceConnect(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventUsbDeviceConnectEvent onEventEvent = new _DFaceServerSdkEvents_OnEventUsbDeviceConnectEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventUsbDeviceConnect(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback. OnEventGetAutoSleepSwitch carries four bools.
        /// </summary>
        public virtual void OnEventSetAutoSleepSwitch(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventSetAutoSleepSwitchEvent onEventEvent = new _DFaceServerSdkEvents_OnEventSetAutoSleepSwitchEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventSetAutoSleepSwitch(parent, onEventEvent);
        }
        /// <summary>
        /// Four bools, bIsTime0On through bIsTime3On, follow the common four. Their order maps
        /// index 0 to 3 onto the event's fields.
        /// </summary>
        public virtual void OnEventGetAutoSleepSwitch(string strDevSn, int lOpCode, int lUserData, int lExtendParam, bool bIsTime0On, bool bIsTime1On, bool bIsTime2On, bool bIsTime3On)
        {
            _DFaceServerSdkEvents_OnEventGetAutoSleepSwitchEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetAutoSleepSwitchEvent(strDevSn, lOpCode, lUserData, lExtendParam, bIsTime0On, bIsTime1On, bIsTime2On, bIsTime3On);
            parent.RaiseOnOnEventGetAutoSleepSwitch(parent, onEventEvent);
        }
        /// <summary>
        /// lUserId and strPassword follow the common four. The password string is placed in the
        /// event object exactly as received.
        /// </summary>
        public virtual void OnEventGetUserPassword(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId, string strPassword)
        {
            _DFaceServerSdkEvents_OnEventGetUserPasswordEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetUserPasswordEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserId, strPassword);
            parent.RaiseOnOnEventGetUserPassword(parent, onEventEvent);
        }
        /// <summary>
        /// Five values with lUserId last. No password is carried back.
        /// </summary>
        public virtual void OnEventSetUserPassword(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId)
        {
            _DFaceServerSdkEvents_OnEventSetUserPasswordEvent onEventEvent = new _DFaceServerSdkEvents_OnEventSetUserPasswordEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserId);
            parent.RaiseOnOnEventSetUserPassword(parent, onEventEvent);
        }
        /// <summary>
        /// Five values ending in lUserId, forwarded unchanged.
        /// </summary>
        public virtual void OnEventAddUserAndFeature(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId)
        {
            _DFaceServerSdkEvents_OnEventAddUserAndFeatureEvent onEventEvent = new _DFaceServerSdkEvents_OnEventAddUserAndFeatureEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserId);
            parent.RaiseOnOnEventAddUserAndFeature(parent, onEventEvent);
        }
        /// <summary>
        /// Eleven values: lUserId, strCardNo, the feature pair and the photo triple. This is the
        /// same layout as OnEventEnrollUserWithName.
        /// </summary>
        public virtual void OnEventEnrollUserWithCard(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId, string strCardNo, int lFeatureLen, string strBase64FeatureData, int lPhotoType, int lPhotoLen, string strBase64PhotoData)
        {
            _DFaceServerSdkEvents_OnEventEnrollUserWithCardEvent onEventEvent = new _DFaceServerSdkEvents_OnEventEnrollUserWithCardEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserId, strCardNo, lFeatureLen, strBase64FeatureData, lPhotoType, lPhotoLen, strBase64PhotoData);
            parent.RaiseOnOnEventEnrollUserWithCard(parent, onEventEvent);
        }
        /// <summary>
        /// lSwitch follows the common four as a raw int.
        /// </summary>
        public virtual void OnEventGetUpLoadSwitch(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lSwitch)
        {
            _DFaceServerSdkEvents_OnEventGetUpLoadSwitchEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetUpLoadSwitchEvent(strDevSn, lOpCode, lUserData, lExtendParam, lSwitch);
            parent.RaiseOnOnEventGetUpLoadSwitch(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback; the get variant above adds lSwitch.
        /// </summary>
        public virtual void OnEventSetUpLoadSwitch(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventSetUpLoadSwitchEvent onEventEvent = new _DFaceServerSdkEvents_OnEventSetUpLoadSwitchEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventSetUpLoadSwitch(parent, onEventEvent);
        }
        /// <summary>
        /// Twenty values: the common four, then four windows numbered 0 to 3 of start hour, start
        /// minute, end hour and end minute, 4 × 4 = 16. No time is range-checked.
        /// </summary>
        public virtual void OnEventGetForbitCheckIn(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lStartHour0, int lStartMin0, int lEndHour0, int lEndMin0, int lStartHour1, int lStartMin1, int lEndHour1, int lEndMin1, int lStartHour2, int lStartMin2, int lEndHour2, int lEndMin2, int lStartHour3, int lStartMin3, int lEndHour3, int lEndMin3)
        {
            _DFaceServerSdkEvents_OnEventGetForbitCheckInEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetForbitCheckInEvent(strDevSn, lOpCode, lUserData, lExtendParam, lStartHour0, lStartMin0, lEndHour0, lEndMin0, lStartHour1, lStartMin1, lEndHour1, lEndMin1, lStartHour2, lStartMin2, lEndHour2, lEndMin2, lStartHour3, lStartMin3, lEndHour3, lEndMin3);
            parent.RaiseOnOnEventGetForbitCheckIn(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback with no window data.
        /// </summary>
        public virtual void OnEventSetForbitCheckIn(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventSetForbitCheckInEvent onEventEvent = new _DFaceServerSdkEvents_OnEventSetForbitCheckInEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventSetForbitCheckIn(parent, onEventEvent);
        }
        /// <summary>
        /// Eleven values with lVerifyMode last, after the photo pair rather than before it.
        /// </summary>
        public virtual void OnEventTrapEnroll(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId, string strCardNo, int lFeaLen, string strBase64Feature, int lPhotoLen, string strBase64Photo, int lVerifyMode)
        {
            _DFaceServerSdkEvents_OnEventTrapEnrollEvent onEventEvent = new _DFaceServerSdkEvents_OnEventTrapEnrollEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserId, strCardNo, lFeaLen, strBase64Feature, lPhotoLen, strBase64Photo, lVerifyMode);
            parent.RaiseOnOnEventTrapEnroll(parent, onEventEvent);
        }
        /// <summary>
        /// Fourteen values with lUserStatus before lVerifyMode, then the photo pair and the feature
        /// pair in that order.
        /// </summary>
        public virtual void OnEventGetSingleUserInfoAndFeature(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserType, int lUserId, string strCardNo, string strUserName, int lUserStatus, int lVerifyMode, int lPhotoLen, string strBase64PhotoData, int lFeaLen, string strBase64Feature)
        {
            _DFaceServerSdkEvents_OnEventGetSingleUserInfoAndFeatureEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetSingleUserInfoAndFeatureEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserType, lUserId, strCardNo, strUserName, lUserStatus, lVerifyMode, lPhotoLen, strBase64PhotoData, lFeaLen, strBase64Feature);
            parent.RaiseOnOnEventGetSingleUserInfoAndFeature(parent, onEventEvent);
        }
        /// <summary>
        /// lStatus follows the common four. The event type name ends in EventEvent because the
        /// method name already ends in Event.
        /// </summary>
        public virtual void OnEventTrapEnrollEvent(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lStatus)
        {
            _DFaceServerSdkEvents_OnEventTrapEnrollEventEvent onEventEvent = new _DFaceServerSdkEvents_OnEventTrapEnrollEventEvent(strDevSn, lOpCode, lUserData, lExtendParam, lStatus);
            parent.RaiseOnOnEventTrapEnrollEvent(parent, onEventEvent);
        }
        /// <summary>
        /// strWorkSiteName is the only payload after the common four.
        /// </summary>
        public virtual void OnEventGetWorkSiteName(string strDevSn, int lOpCode, int lUserData, int lExtendParam, string strWorkSiteName)
        {
            _DFaceServerSdkEvents_OnEventGetWorkSiteNameEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetWorkSiteNameEvent(strDevSn, lOpCode, lUserData, lExtendParam, strWorkSiteName);
            parent.RaiseOnOnEventGetWorkSiteName(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback with no name string.
        /// </summary>
        public virtual void OnEventSetWorkSiteName(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventSetWorkSiteNameEvent onEventEvent = new _DFaceServerSdkEvents_OnEventSetWorkSiteNameEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventSetWorkSiteName(parent, onEventEvent);
        }
        /// <summary>
        /// Sixteen values, with strWorkSiteName and strWorkSiteUserClass placed between lRegStatus
        /// and lPhotoLen.
        /// </summary>
        public virtual void OnEventGetWorkSiteUserInfo(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserType, int lUserId, string strCardNo, string strUserName, int lVerifyMode, int lRegStatus, string strWorkSiteName, string strWorkSiteUserClass, int lPhotoLen, string strBase64PhotoData)
        {
            _DFaceServerSdkEvents_OnEventGetWorkSiteUserInfoEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetWorkSiteUserInfoEvent(strDevSn, lOpCode, lUserData, lExtendParam, lCurrentItem, lTotalItems, lUserType, lUserId, strCardNo, strUserName, lVerifyMode, lRegStatus, strWorkSiteName, strWorkSiteUserClass, lPhotoLen, strBase64PhotoData);
            parent.RaiseOnOnEventGetWorkSiteUserInfo(parent, onEventEvent);
        }
        /// <summary>
        /// Fourteen values. strCardPeriodBeginTime and strCardPeriodEndTime are passed as strings
        /// and are never parsed or compared.
        /// </summary>
        public virtual void OnEventGetSingleUserInfoWithCardPeriod(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserType, int lUserId, string strCardNo, string strCardPeriodBeginTime, string strCardPeriodEndTime, string strUserName, int lVerifyMode, int lRegStatus, int lPhotoLen, string strBase64PhotoData)
        {
            _DFaceServerSdkEvents_OnEventGetSingleUserInfoWithCardPeriodEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetSingleUserInfoWithCardPeriodEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserType, lUserId, strCardNo, strCardPeriodBeginTime, strCardPeriodEndTime, strUserName, lVerifyMode, lRegStatus, lPhotoLen, strBase64PhotoData);
            parent.RaiseOnOnEventGetSingleUserInfoWithCardPeriod(parent, onEventEvent);
        }
        /// <summary>
        /// Sixteen values: the single-user card-period list with lCurrentItem and lTotalItems after
        /// the common four.
        /// </summary>
        public virtual void OnEventGetAllUsersInfoWithCardPeriod(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserType, int lUserId, string strCardNo, string strCardPeriodBeginTime, string strCardPeriodEndTime, string strUserName, int lVerifyMode, int lRegStatus, int lPhotoLen, string strBase64PhotoData)
        {
            _DFaceServerSdkEvents_OnEventGetAllUsersInfoWithCardPeriodEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetAllUsersInfoWithCardPeriodEvent(strDevSn, lOpCode, lUserData, lExtendParam, lCurrentItem, lTotalItems, lUserType, lUserId, strCardNo, strCardPeriodBeginTime, strCardPeriodEndTime, strUserName, lVerifyMode, lRegStatus, lPhotoLen, strBase64PhotoData);
            parent.RaiseOnOnEventGetAllUsersInfoWithCardPeriod(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback; the card-number and user-id variants are separate events.
        /// </summary>
        public virtual void OnEventModifyCardPeriodByCardNo(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventModifyCardPeriodByCardNoEvent onEventEvent = new _DFaceServerSdkEvents_OnEventModifyCardPeriodByCardNoEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventModifyCardPeriodByCardNo(parent, onEventEvent);
        }
        /// <summary>
        /// Has the same four-value shape as OnEventModifyCardPeriodByCardNo but its own Raise
        /// target.
        /// </summary>
        public virtual void OnEventModifyCardPeriodByUserId(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventModifyCardPeriodByUserIdEvent onEventEvent = new _DFaceServerSdkEvents_OnEventModifyCardPeriodByUserIdEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventModifyCardPeriodByUserId(parent, onEventEvent);
        }
        /// <summary>
        /// strBeginTime and strEndTime follow the common four. Both are strings, so their order
        /// keeps them apart.
        /// </summary>
        public virtual void OnEventGetCardPeriodByCardNo(string strDevSn, int lOpCode, int lUserData, int lExtendParam, string strBeginTime, string strEndTime)
        {
            _DFaceServerSdkEvents_OnEventGetCardPeriodByCardNoEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetCardPeriodByCardNoEvent(strDevSn, lOpCode, lUserData, lExtendParam, strBeginTime, strEndTime);
            parent.RaiseOnOnEventGetCardPeriodByCardNo(parent, onEventEvent);
        }
        /// <summary>
        /// Has the same six-value shape as OnEventGetCardPeriodByCardNo but is routed to a
        /// different event.
        /// </summary>
        public virtual void OnEventGetCardPeriodByUserId(string strDevSn, int lOpCode, int lUserData, int lExtendParam, string strBeginTime, string strEndTime)
        {
            _DFaceServerSdkEvents_OnEventGetCardPeriodByUserIdEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetCardPeriodByUserIdEvent(strDevSn, lOpCode, lUserData, lExtendParam, strBeginTime, strEndTime);
            parent.RaiseOnOnEventGetCardPeriodByUserId(parent, onEventEvent);
        }
        /// <summary>
        /// strCardNo is the only value after the common four.
        /// </summary>
        public virtual void OnEventTrapReadCardNo(string strDevSn, int lOpCode, int lUserData, int lExtendParam, string strCardNo)
        {
            _DFaceServerSdkEvents_OnEventTrapReadCardNoEvent onEventEvent = new _DFaceServerSdkEvents_OnEventTrapReadCardNoEvent(strDevSn, lOpCode, lUserData, lExtendParam, strCardNo);
            parent.RaiseOnOnEventTrapReadCardNo(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback with no times among its arguments.
        /// </summary>
        public virtual void OnEventSetAutoOpenDoor(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventSetAutoOpenDoorEvent onEventEvent = new _DFaceServerSdkEvents_OnEventSetAutoOpenDoorEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventSetAutoOpenDoor(parent, onEventEvent);
        }
        /// <summary>
        /// Four ints follow the common four: lStartHour, lStartMinite, lEndHour and lEndMinite. The
        /// names are spelled as they stand, and the values are unchecked.
        /// </summary>
        public virtual void OnEventGetAutoOpenDoor(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lStartHour, int lStartMinite, int lEndHour, int lEndMinite)
        {
            _DFaceServerSdkEvents_OnEventGetAutoOpenDoorEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetAutoOpenDoorEvent(strDevSn, lOpCode, lUserData, lExtendParam, lStartHour, lStartMinite, lEndHour, lEndMinite);
            parent.RaiseOnOnEventGetAutoOpenDoor(parent, onEventEvent);
        }
        /// <summary>
        /// Fourteen values with three length and data pairs: the feature pair, the photo pair and
        /// l2DBarCodeLen with strBase642DBarCode.
        /// </summary>
        public virtual void OnEventTrapEnrollWith2DBarCode(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId, string strUserName, string strCardNo, int lVerifyMode, int lFeaLen, string strBase64Feature, int lPhotoLen, string strBase64Photo, int l2DBarCodeLen, string strBase642DBarCode)
        {
            _DFaceServerSdkEvents_OnEventTrapEnrollWith2DBarCodeEvent onEventEvent = new _DFaceServerSdkEvents_OnEventTrapEnrollWith2DBarCodeEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserId, strUserName, strCardNo, lVerifyMode, lFeaLen, strBase64Feature, lPhotoLen, strBase64Photo, l2DBarCodeLen, strBase642DBarCode);
            parent.RaiseOnOnEventTrapEnrollWith2DBarCode(parent, onEventEvent);
        }
        /// <summary>
        /// strSourceDevSn is a second device string after strDevSn, and only its position separates
        /// the two in the event object.
        /// </summary>
        public virtual void OnEventTrapFeature2DBarCode(string strDevSn, int lOpCode, int lUserData, int lExtendParam, string strSourceDevSn, int lUserId)
        {
            _DFaceServerSdkEvents_OnEventTrapFeature2DBarCodeEvent onEventEvent = new _DFaceServerSdkEvents_OnEventTrapFeature2DBarCodeEvent(strDevSn, lOpCode, lUserData, lExtendParam, strSourceDevSn, lUserId);
            parent.RaiseOnOnEventTrapFeature2DBarCode(parent, onEventEvent);
        }
        /// <summary>
        /// Thirteen values with no strDevSn, lOpCode, lUserData or lExtendParam, so handlers get no
        /// device identity from this event. lId follows lUserId.
        /// </summary>
        public virtual void OnEventCGetAllUsersFromUsbFile_EX(int lCurrentItem, int lTotalItems, int lUserType, int lUserId, int lId, string strCardNo, string strUserName, int lVerifyMode, int lRegStatus, int lPhotoLen, string strBase64PhotoData, int lFeatureLen, string strBase64FeatureData)
        {
            _DFaceServerSdkEvents_OnEventCGetAllUsersFromUsbFile_EXEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCGetAllUsersFromUsbFile_EXEvent(lCurrentItem, lTotalItems, lUserType, lUserId, lId, strCardNo, strUserName, lVerifyMode, lRegStatus, lPhotoLen, strBase64PhotoData, lFeatureLen, strBase64FeatureData);
            parent.RaiseOnOnEventCGetAllUsersFromUsbFile_EX(parent, onEventEvent);
        }
        /// <summary>
        /// Fourteen values with strCardNo right after lUserId, otherwise the OnEventCTrapAccess
        /// layout.
        /// </summary>
        public virtual void OnEventCTrapAccessWithCardNo(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId, string strCardNo, string strRecTime, int lRecType, int lScore, int lStatus, int lPhotoType, int lPhotoLen, int lReason, string strBase64PhotoData)
        {
            _DFaceServerSdkEvents_OnEventCTrapAccessWithCardNoEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCTrapAccessWithCardNoEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserId, strCardNo, strRecTime, lRecType, lScore, lStatus, lPhotoType, lPhotoLen, lReason, strBase64PhotoData);
            parent.RaiseOnOnEventCTrapAccessWithCardNo(parent, onEventEvent);
        }
        /// <summary>
        /// Fifteen values: the counters after the common four, then the card-number access-record
        /// fields.
        /// </summary>
        public virtual void OnEventCGetAllUsersAccessWithCardNo(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserId, string strCardNo, string strRecTime, int lRecType, int lScore, int lStatus, int lPhotoLen, int lReason, string strBase64PhotoData)
        {
            _DFaceServerSdkEvents_OnEventCGetAllUsersAccessWithCardNoEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCGetAllUsersAccessWithCardNoEvent(strDevSn, lOpCode, lUserData, lExtendParam, lCurrentItem, lTotalItems, lUserId, strCardNo, strRecTime, lRecType, lScore, lStatus, lPhotoLen, lReason, strBase64PhotoData);
            parent.RaiseOnOnEventCGetAllUsersAccessWithCardNo(parent, onEventEvent);
        }
        /// <summary>
        /// Has a parameter list identical to OnEventCGetAllUsersAccessWithCardNo, routed to a
        /// separate event.
        /// </summary>
        public virtual void OnEventCGetAllUsersNoUploadAccessWithCardNo(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserId, string strCardNo, string strRecTime, int lRecType, int lScore, int lStatus, int lPhotoLen, int lReason, string strBase64PhotoData)
        {
            _DFaceServerSdkEvents_OnEventCGetAllUsersNoUploadAccessWithCardNoEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCGetAllUsersNoUploadAccessWithCardNoEvent(strDevSn, lOpCode, lUserData, lExtendParam, lCurrentItem, lTotalItems, lUserId, strCardNo, strRecTime, lRecType, lScore, lStatus, lPhotoLen, lReason, strBase64PhotoData);
            parent.RaiseOnOnEventCGetAllUsersNoUploadAccessWithCardNo(parent, onEventEvent);
        }
        /// <summary>
        /// Ten values, the same layout as OnEventCVerifyUser: lUserId, lVerifyResult and lScore,
        /// then the photo triple.
        /// </summary>
        public virtual void OnEventVerifyUserWithName(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId, int lVerifyResult, int lScore, int lPhotoType, int lPhotoLen, string strBase64PhotoData)
        {
            _DFaceServerSdkEvents_OnEventVerifyUserWithNameEvent onEventEvent = new _DFaceServerSdkEvents_OnEventVerifyUserWithNameEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserId, lVerifyResult, lScore, lPhotoType, lPhotoLen, strBase64PhotoData);
            parent.RaiseOnOnEventVerifyUserWithName(parent, onEventEvent);
        }
        /// <summary>
        /// lOnline follows the common four as a raw int.
        /// </summary>
        public virtual void OnEventGetGPSOnLine(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lOnline)
        {
            _DFaceServerSdkEvents_OnEventGetGPSOnLineEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetGPSOnLineEvent(strDevSn, lOpCode, lUserData, lExtendParam, lOnline);
            parent.RaiseOnOnEventGetGPSOnLine(parent, onEventEvent);
        }
        /// <summary>
        /// Three doubles follow the common four, fLongitude, fLatitude and fRadius. They are
        /// forwarded as doubles without rounding.
        /// </summary>
        public virtual void OnEventGetGPSInfo(string strDevSn, int lOpCode, int lUserData, int lExtendParam, double fLongitude, double fLatitude, double fRadius)
        {
            _DFaceServerSdkEvents_OnEventGetGPSInfoEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetGPSInfoEvent(strDevSn, lOpCode, lUserData, lExtendParam, fLongitude, fLatitude, fRadius);
            parent.RaiseOnOnEventGetGPSInfo(parent, onEventEvent);
        }
        /// <summary>
        /// Eighteen values with double x and y between strCardNo and lPhotoLen. Unlike the _GPS
        /// access callbacks, the coordinates are numeric here.
        /// </summary>
        public virtual void OnEventGetUserRecordGPS(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserId, string strRecTime, int lRecType, int lScore, int lStatus, string strRiNO, string strCardNo, double x, double y, int lPhotoLen, int lReason, string strBase64PhotoData)
        {
            _DFaceServerSdkEvents_OnEventGetUserRecordGPSEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetUserRecordGPSEvent(strDevSn, lOpCode, lUserData, lExtendParam, lCurrentItem, lTotalItems, lUserId, strRecTime, lRecType, lScore, lStatus, strRiNO, strCardNo, x, y, lPhotoLen, lReason, strBase64PhotoData);
            parent.RaiseOnOnEventGetUserRecordGPS(parent, onEventEvent);
        }
        /// <summary>
        /// Has a parameter list identical to OnEventGetUserRecordGPS, including the item counters,
        /// but it creates its own event type.
        /// </summary>
        public virtual void OnEventTrapUserRecordGPS(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserId, string strRecTime, int lRecType, int lScore, int lStatus, string strRiNO, string strCardNo, double x, double y, int lPhotoLen, int lReason, string strBase64PhotoData)
        {
            _DFaceServerSdkEvents_OnEventTrapUserRecordGPSEvent onEventEvent = new _DFaceServerSdkEvents_OnEventTrapUserRecordGPSEvent(strDevSn, lOpCode, lUserData, lExtendParam, lCurrentItem, lTotalItems, lUserId, strRecTime, lRecType, lScore, lStatus, strRiNO, strCardNo, x, y, lPhotoLen, lReason, strBase64PhotoData);
            parent.RaiseOnOnEventTrapUserRecordGPS(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback; the get variant carries lOnline.
        /// </summary>
        public virtual void OnEventSetGPSOnLine(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventSetGPSOnLineEvent onEventEvent = new _DFaceServerSdkEvents_OnEventSetGPSOnLineEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventSetGPSOnLine(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback with no coordinates.
        /// </summary>
        public virtual void OnEventSetGPSInfo(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventSetGPSInfoEvent onEventEvent = new _DFaceServerSdkEvents_OnEventSetGPSInfoEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventSetGPSInfo(parent, onEventEvent);
        }
        /// <summary>
        /// Fifteen values. Its list matches OnEventCGetAllUsersAccessWithCardNo, with a different
        /// event and Raise target.
        /// </summary>
        public virtual void OnEventCGetSingleUserSuccessAccessWithCardNo(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserId, string strCardNo, string strRecTime, int lRecType, int lScore, int lStatus, int lPhotoLen, int lReason, string strBase64PhotoData)
        {
            _DFaceServerSdkEvents_OnEventCGetSingleUserSuccessAccessWithCardNoEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCGetSingleUserSuccessAccessWithCardNoEvent(strDevSn, lOpCode, lUserData, lExtendParam, lCurrentItem, lTotalItems, lUserId, strCardNo, strRecTime, lRecType, lScore, lStatus, lPhotoLen, lReason, strBase64PhotoData);
            parent.RaiseOnOnEventCGetSingleUserSuccessAccessWithCardNo(parent, onEventEvent);
        }
        /// <summary>
        /// lUserId and strCardNo follow the common four.
        /// </summary>
        public virtual void OnEventTrapUserCheck(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId, string strCardNo)
        {
            _DFaceServerSdkEvents_OnEventTrapUserCheckEvent onEventEvent = new _DFaceServerSdkEvents_OnEventTrapUserCheckEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserId, strCardNo);
            parent.RaiseOnOnEventTrapUserCheck(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback, forwarded with no payload.
        /// </summary>
        public virtual void OnEventPutServerReq(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventPutServerReqEvent onEventEvent = new _DFaceServerSdkEvents_OnEventPutServerReqEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventPutServerReq(parent, onEventEvent);
        }
        /// <summary>
        /// Thirteen values where strRiNO sits between strCardNo and strUserName, all strings, so
        /// their order is significant.
        /// </summary>
        public virtual void OnEventGetUserInfo2(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserType, int lUserId, string strCardNo, string strRiNO, string strUserName, int lUserStatus, int lRegStatus, int lPhotoLen, string strBase64PhotoData)
        {
            _DFaceServerSdkEvents_OnEventGetUserInfo2Event onEventEvent = new _DFaceServerSdkEvents_OnEventGetUserInfo2Event(strDevSn, lOpCode, lUserData, lExtendParam, lUserType, lUserId, strCardNo, strRiNO, strUserName, lUserStatus, lRegStatus, lPhotoLen, strBase64PhotoData);
            parent.RaiseOnOnEventGetUserInfo2(parent, onEventEvent);
        }
        /// <summary>
        /// The parameters are named nOpCode, nUserData and nExtendParam, but they occupy the same
        /// positions as the l-prefixed common values elsewhere.
        /// </summary>
        public virtual void OnEventSetIpPort(string strDevSn, int nOpCode, int nUserData, int nExtendParam)
        {
            _DFaceServerSdkEvents_OnEventSetIpPortEvent onEventEvent = new _DFaceServerSdkEvents_OnEventSetIpPortEvent(strDevSn, nOpCode, nUserData, nExtendParam);
            parent.RaiseOnOnEventSetIpPort(parent, onEventEvent);
        }
        /// <summary>
        /// Fifteen values: the OnEventGetUserInfo2 list with lCurrentItem and lTotalItems after the
        /// common four.
        /// </summary>
        public virtual void OnEventGetAllUsersInfo2(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserType, int lUserId, string strCardNo, string strRiNO, string strUserName, int lUserStatus, int lRegStatus, int lPhotoLen, string strBase64PhotoData)
        {
            _DFaceServerSdkEvents_OnEventGetAllUsersInfo2Event onEventEvent = new _DFaceServerSdkEvents_OnEventGetAllUsersInfo2Event(strDevSn, lOpCode, lUserData, lExtendParam, lCurrentItem, lTotalItems, lUserType, lUserId, strCardNo, strRiNO, strUserName, lUserStatus, lRegStatus, lPhotoLen, strBase64PhotoData);
            parent.RaiseOnOnEventGetAllUsersInfo2(parent, onEventEvent);
        }
        /// <summary>
        /// Thirteen values with the card field spelled strCarNo. The photo pair precedes the
        /// feature pair.
        /// </summary>
        public virtual void OnEventTrapAddUser(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserType, int lUserId, string strCarNo, string strUserName, int lVerifyMode, int lPhotoLen, string strBase64Photo, int lFeaLen, string strBase64Feature)
        {
            _DFaceServerSdkEvents_OnEventTrapAddUserEvent onEventEvent = new _DFaceServerSdkEvents_OnEventTrapAddUserEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserType, lUserId, strCarNo, strUserName, lVerifyMode, lPhotoLen, strBase64Photo, lFeaLen, strBase64Feature);
            parent.RaiseOnOnEventTrapAddUser(parent, onEventEvent);
        }
        /// <summary>
        /// lUserType and lUserId follow the common four, the same shape as OnEventTrapDelParent.
        /// </summary>
        public virtual void OnEventTrapDelUser(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserType, int lUserId)
        {
            _DFaceServerSdkEvents_OnEventTrapDelUserEvent onEventEvent = new _DFaceServerSdkEvents_OnEventTrapDelUserEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserType, lUserId);
            parent.RaiseOnOnEventTrapDelUser(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback forwarded as is.
        /// </summary>
        public virtual void OnEventPutShowInfoResult(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventPutShowInfoResultEvent onEventEvent = new _DFaceServerSdkEvents_OnEventPutShowInfoResultEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventPutShowInfoResult(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback; the get variant adds lWebberSwitch.
        /// </summary>
        public virtual void OnEventSetWebberSwitch(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventSetWebberSwitchEvent onEventEvent = new _DFaceServerSdkEvents_OnEventSetWebberSwitchEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventSetWebberSwitch(parent, onEventEvent);
        }
        /// <summary>
        /// lWebberSwitch follows the common four as a raw int.
        /// </summary>
        public virtual void OnEventGetWebberSwitch(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lWebberSwitch)
        {
            _DFaceServerSdkEvents_OnEventGetWebberSwitchEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetWebberSwitchEvent(strDevSn, lOpCode, lUserData, lExtendParam, lWebberSwitch);
            parent.RaiseOnOnEventGetWebberSwitch(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback with no period data.
        /// </summary>
        public virtual void OnEventPutAccessTimePeriod(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventPutAccessTimePeriodEvent onEventEvent = new _DFaceServerSdkEvents_OnEventPutAccessTimePeriodEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventPutAccessTimePeriod(parent, onEventEvent);
        }
        /// <summary>
        /// Thirty-three values: the common four, lTimeIndex, then seven periods of start hour,
        /// start minute, end hour and end minute, 7 × 4 = 28. None is range-checked.
        /// </summary>
        public virtual void OnEventGetAccessTimePeriod(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lTimeIndex, int lPeriodStartHour1, int lPeriodStartMinite1, int lPeriodEndHour1, int lPeriodEndMinite1, int lPeriodStartHour2, int lPeriodStartMinite2, int lPeriodEndHour2, int lPeriodEndMinite2, int lPeriodStartHour3, int lPeriodStartMinite3, int lPeriodEndHour3, int lPeriodEndMinite3, int lPeriodStartHour4, int lPeriodStartMinite4, int lPeriodEndHour4, int lPeriodEndMinite4, int lPeriodStartHour5, int lPeriodStartMinite5, int lPeriodEndHour5, int lPeriodEndMinite5, int lPeriodStartHour6, int lPeriodStartMinite6, int lPeriodEndHour6, int lPeriodEndMinite6, int lPeriodStartHour7, int lPeriodStartMinite7, int lPeriodEndHour7, int lPeriodEndMinite7)
        {
            // The period fields run 1 to 7 in groups of four. Keeping each group's order
            // StartHour, StartMinite, EndHour, EndMinite stops one period's times from leaking
            // into the next.
            _DFaceServerSdkEvents_OnEventGetAccessTimePeriodEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetAccessTimePeriodEvent(strDevSn, lOpCode, lUserData, lExtendParam, lTimeIndex, lPeriodStartHour1, lPeriodStartMinite1, lPeriodEndHour1, lPeriodEndMinite1, lPeriodStartHour2, lPeriodStartMinite2, lPeriodEndHour2, lPeriodEndMinite2, lPeriodStartHour3, lPeriodStartMinite3, lPeriodEndHour3, lPeriodEndMinite3, lPeriodStartHour4, lPeriodStartMinite4, lPeriodEndHour4, lPeriodEndMinite4, lPeriodStartHour5, lPeriodStartMinite5, lPeriodEndHour5, lPeriodEndMinite5, lPeriodStartHour6, lPeriodStartMinite6, lPeriodEndHour6, lPeriodEndMinite6, lPeriodStartHour7, lPeriodStartMinite7, lPeriodEndHour7, lPeriodEndMinite7);
            parent.RaiseOnOnEventGetAccessTimePeriod(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback. The get variant carries lGroupIndex and three time indexes.
        /// </summary>
        public virtual void OnEventSetAccessGroup(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventSetAccessGroupEvent onEventEvent = new _DFaceServerSdkEvents_OnEventSetAccessGroupEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventSetAccessGroup(parent, onEventEvent);
        }
        /// <summary>
        /// lGroupIndex and then lTimeIndex1 to lTimeIndex3 follow the common four, all ints in
        /// fixed order.
        /// </summary>
        public virtual void OnEventGetAccessGroup(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lGroupIndex, int lTimeIndex1, int lTimeIndex2, int lTimeIndex3)
        {
            _DFaceServerSdkEvents_OnEventGetAccessGroupEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetAccessGroupEvent(strDevSn, lOpCode, lUserData, lExtendParam, lGroupIndex, lTimeIndex1, lTimeIndex2, lTimeIndex3);
            parent.RaiseOnOnEventGetAccessGroup(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback with no user data.
        /// </summary>
        public virtual void OnEventSetAccessGroupUserInfo(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventSetAccessGroupUserInfoEvent onEventEvent = new _DFaceServerSdkEvents_OnEventSetAccessGroupUserInfoEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventSetAccessGroupUserInfo(parent, onEventEvent);
        }
        /// <summary>
        /// Twelve values mixing types: bUseTimePeriod is a bool between lGroupIndex and the three
        /// time indexes, and strPassword is forwarded as received before lPasswordType.
        /// </summary>
        public virtual void OnEventGetAccessGroupUserInfo(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId, int lGroupIndex, bool bUseTimePeriod, int lTimeIndex1, int lTimeIndex2, int lTimeIndex3, string strPassword, int lPasswordType)
        {
            _DFaceServerSdkEvents_OnEventGetAccessGroupUserInfoEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetAccessGroupUserInfoEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserId, lGroupIndex, bUseTimePeriod, lTimeIndex1, lTimeIndex2, lTimeIndex3, strPassword, lPasswordType);
            parent.RaiseOnOnEventGetAccessGroupUserInfo(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback; the get variant carries lCombId and five bools.
        /// </summary>
        public virtual void OnEventSetAccessUnlockComb(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventSetAccessUnlockCombEvent onEventEvent = new _DFaceServerSdkEvents_OnEventSetAccessUnlockCombEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventSetAccessUnlockComb(parent, onEventEvent);
        }
        /// <summary>
        /// lCombId, then five bools isGroupUsed1 to isGroupUsed5. The bools keep their order, which
        /// maps them to groups 1 to 5.
        /// </summary>
        public virtual void OnEventGetAccessUnlockComb(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCombId, bool isGroupUsed1, bool isGroupUsed2, bool isGroupUsed3, bool isGroupUsed4, bool isGroupUsed5)
        {
            _DFaceServerSdkEvents_OnEventGetAccessUnlockCombEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetAccessUnlockCombEvent(strDevSn, lOpCode, lUserData, lExtendParam, lCombId, isGroupUsed1, isGroupUsed2, isGroupUsed3, isGroupUsed4, isGroupUsed5);
            parent.RaiseOnOnEventGetAccessUnlockComb(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback. The get variant adds lDelay.
        /// </summary>
        public virtual void OnEventSetAccessLockDelay(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventSetAccessLockDelayEvent onEventEvent = new _DFaceServerSdkEvents_OnEventSetAccessLockDelayEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventSetAccessLockDelay(parent, onEventEvent);
        }
        /// <summary>
        /// lDelay follows the common four with no unit conversion.
        /// </summary>
        public virtual void OnEventGetAccessLockDelay(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lDelay)
        {
            _DFaceServerSdkEvents_OnEventGetAccessLockDelayEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetAccessLockDelayEvent(strDevSn, lOpCode, lUserData, lExtendParam, lDelay);
            parent.RaiseOnOnEventGetAccessLockDelay(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback. Its get counterpart, OnEventGetAccessDoorDelay, appears further
        /// down.
        /// </summary>
        public virtual void OnEventSetAccessDoorDelay(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventSetAccessDoorDelayEvent onEventEvent = new _DFaceServerSdkEvents_OnEventSetAccessDoorDelayEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventSetAccessDoorDelay(parent, onEventEvent);
        }
        /// <summary>
        /// lType follows the common four as a raw int.
        /// </summary>
        public virtual void OnEventGetAccessMagneticType(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lType)
        {
            _DFaceServerSdkEvents_OnEventGetAccessMagneticTypeEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetAccessMagneticTypeEvent(strDevSn, lOpCode, lUserData, lExtendParam, lType);
            parent.RaiseOnOnEventGetAccessMagneticType(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback; the get variant above carries lType.
        /// </summary>
        public virtual void OnEventSetAccessMagneticType(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventSetAccessMagneticTypeEvent onEventEvent = new _DFaceServerSdkEvents_OnEventSetAccessMagneticTypeEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventSetAccessMagneticType(parent, onEventEvent);
        }
        /// <summary>
        /// lDelay follows the common four, the same shape as OnEventGetAccessLockDelay, but it goes
        /// to a different event.
        /// </summary>
        public virtual void OnEventGetAccessAlarmDelay(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lDelay)
        {
            _DFaceServerSdkEvents_OnEventGetAccessAlarmDelayEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetAccessAlarmDelayEvent(strDevSn, lOpCode, lUserData, lExtendParam, lDelay);
            parent.RaiseOnOnEventGetAccessAlarmDelay(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback with no delay value.
        /// </summary>
        public virtual void OnEventSetAccessAlarmDelay(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventSetAccessAlarmDelayEvent onEventEvent = new _DFaceServerSdkEvents_OnEventSetAccessAlarmDelayEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventSetAccessAlarmDelay(parent, onEventEvent);
        }
        /// <summary>
        /// lPattern and then lUserCount follow the common four. Both are int, so their order
        /// matters.
        /// </summary>
        public virtual void OnEventGetAccessUnlockPattern(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lPattern, int lUserCount)
        {
            _DFaceServerSdkEvents_OnEventGetAccessUnlockPatternEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetAccessUnlockPatternEvent(strDevSn, lOpCode, lUserData, lExtendParam, lPattern, lUserCount);
            parent.RaiseOnOnEventGetAccessUnlockPattern(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback; the get variant carries the pattern and the count.
        /// </summary>
        public virtual void OnEventSetAccessUnlockPattern(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventSetAccessUnlockPatternEvent onEventEvent = new _DFaceServerSdkEvents_OnEventSetAccessUnlockPatternEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventSetAccessUnlockPattern(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback. The get variant carries lType.
        /// </summary>
        public virtual void OnEventSetAccessDuressAlarm(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventSetAccessDuressAlarmEvent onEventEvent = new _DFaceServerSdkEvents_OnEventSetAccessDuressAlarmEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventSetAccessDuressAlarm(parent, onEventEvent);
        }
        /// <summary>
        /// lType follows the common four and is not interpreted here.
        /// </summary>
        public virtual void OnEventGetAccessDuressAlarm(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lType)
        {
            _DFaceServerSdkEvents_OnEventGetAccessDuressAlarmEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetAccessDuressAlarmEvent(strDevSn, lOpCode, lUserData, lExtendParam, lType);
            parent.RaiseOnOnEventGetAccessDuressAlarm(parent, onEventEvent);
        }
        /// <summary>
        /// lMode follows the common four as a raw int.
        /// </summary>
        public virtual void OnEventGetAccessSneakBack(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lMode)
        {
            _DFaceServerSdkEvents_OnEventGetAccessSneakBackEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetAccessSneakBackEvent(strDevSn, lOpCode, lUserData, lExtendParam, lMode);
            parent.RaiseOnOnEventGetAccessSneakBack(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback; the get variant above carries lMode.
        /// </summary>
        public virtual void OnEventSetAccessSneakBack(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventSetAccessSneakBackEvent onEventEvent = new _DFaceServerSdkEvents_OnEventSetAccessSneakBackEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventSetAccessSneakBack(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback with no get counterpart in this class.
        /// </summary>
        public virtual void OnEventSetAccessAlarmDisable(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventSetAccessAlarmDisableEvent onEventEvent = new _DFaceServerSdkEvents_OnEventSetAccessAlarmDisableEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventSetAccessAlarmDisable(parent, onEventEvent);
        }
        /// <summary>
        /// lDelay follows the common four, pairing with OnEventSetAccessDoorDelay earlier in the
        /// class.
        /// </summary>
        public virtual void OnEventGetAccessDoorDelay(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lDelay)
        {
            _DFaceServerSdkEvents_OnEventGetAccessDoorDelayEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetAccessDoorDelayEvent(strDevSn, lOpCode, lUserData, lExtendParam, lDelay);
            parent.RaiseOnOnEventGetAccessDoorDelay(parent, onEventEvent);
        }
        /// <summary>
        /// Twelve values: the counters, lType and lSubType, strTime, lId, lResult and strDetail. No
        /// log entry is kept here.
        /// </summary>
        public virtual void OnEventGetLogSys(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lType, int lSubType, string strTime, int lId, int lResult, string strDetail)
        {
            _DFaceServerSdkEvents_OnEventGetLogSysEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetLogSysEvent(strDevSn, lOpCode, lUserData, lExtendParam, lCurrentItem, lTotalItems, lType, lSubType, strTime, lId, lResult, strDetail);
            parent.RaiseOnOnEventGetLogSys(parent, onEventEvent);
        }
        /// <summary>
        /// Fourteen values. Compared with OnEventGetLogSys it adds strName and lUserId between
        /// strTime and lId.
        /// </summary>
        public virtual void OnEventGetLogMan(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lType, int lSubType, string strTime, string strName, int lUserId, int lId, int lResult, string strDetail)
        {
            _DFaceServerSdkEvents_OnEventGetLogManEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetLogManEvent(strDevSn, lOpCode, lUserData, lExtendParam, lCurrentItem, lTotalItems, lType, lSubType, strTime, strName, lUserId, lId, lResult, strDetail);
            parent.RaiseOnOnEventGetLogMan(parent, onEventEvent);
        }
        /// <summary>
        /// Thirty-three values: five user ids, five group ids, five photo lengths and five photo
        /// strings, each group preceded by a count where one exists. The counts are not checked
        /// against how many slots are filled.
        /// </summary>
        public virtual void OnEventGetLogAccess(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lMode, int lUserCount, int lUserId1, int lUserId2, int lUserId3, int lUserId4, int lUserId5, string strName, int lGroupCount, int lGroupId1, int lGroupId2, int lGroupId3, int lGroupId4, int lGroupId5, string strTime, int lResult, int lPhotoCount, int lPhotoLen1, int lPhotoLen2, int lPhotoLen3, int lPhotoLen4, int lPhotoLen5, string strBase64Photo1, string strBase64Photo2, string strBase64Photo3, string strBase64Photo4, string strBase64Photo5)
        {
            // The twenty numbered slots are listed group by group, 1 to 5 in each. Keeping every
            // photo length in the same slot number as its string keeps the pairs matched.
            _DFaceServerSdkEvents_OnEventGetLogAccessEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetLogAccessEvent(strDevSn, lOpCode, lUserData, lExtendParam, lCurrentItem, lTotalItems, lMode, lUserCount, lUserId1, lUserId2, lUserId3, lUserId4, lUserId5, strName, lGroupCount, lGroupId1, lGroupId2, lGroupId3, lGroupId4, lGroupId5, strTime, lResult, lPhotoCount, lPhotoLen1, lPhotoLen2, lPhotoLen3, lPhotoLen4, lPhotoLen5, strBase64Photo1, strBase64Photo2, strBase64Photo3, strBase64Photo4, strBase64Photo5);
            parent.RaiseOnOnEventGetLogAccess(parent, onEventEvent);
        }
        /// <summary>
        /// The fourth parameter is named extendParam here and lWrongCode follows it. Positions
        /// match the common layout regardless of the names.
        /// </summary>
        public virtual void OnEventSetUserDelByCardNO(string strDevSn, int lOpCode, int lUserData, int extendParam, int lWrongCode)
        {
            _DFaceServerSdkEvents_OnEventSetUserDelByCardNOEvent onEventEvent = new _DFaceServerSdkEvents_OnEventSetUserDelByCardNOEvent(strDevSn, lOpCode, lUserData, extendParam, lWrongCode);
            parent.RaiseOnOnEventSetUserDelByCardNO(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback; the get variant carries a switch and eight strings.
        /// </summary>
        public virtual void OnEventSetSysSignType(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventSetSysSignTypeEvent onEventEvent = new _DFaceServerSdkEvents_OnEventSetSysSignTypeEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventSetSysSignType(parent, onEventEvent);
        }
        /// <summary>
        /// lSignSwitch is a bool despite its l prefix, followed by eight strings strSignType01 to
        /// 08 in numbered order.
        /// </summary>
        public virtual void OnEventGetSysSingType(string strDevSn, int lOpCode, int lUserData, int lExtendParam, bool lSignSwitch, string strSignType01, string strSignType02, string strSignType03, string strSignType04, string strSignType05, string strSignType06, string strSignType07, string strSignType08)
        {
            _DFaceServerSdkEvents_OnEventGetSysSingTypeEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetSysSingTypeEvent(strDevSn, lOpCode, lUserData, lExtendParam, lSignSwitch, strSignType01, strSignType02, strSignType03, strSignType04, strSignType05, strSignType06, strSignType07, strSignType08);
            parent.RaiseOnOnEventGetSysSingType(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback; OnEventGetSysPostType carries the switch and eight strings.
        /// </summary>
        public virtual void OnEventSetSysPostType(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventSetSysPostTypeEvent onEventEvent = new _DFaceServerSdkEvents_OnEventSetSysPostTypeEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventSetSysPostType(parent, onEventEvent);
        }
        /// <summary>
        /// Fifteen values with no user name. strBase64PhotoData comes before lReason, lSignType and
        /// lPostType here.
        /// </summary>
        public virtual void OnEventTrapRecordQDB(string strDevSn, int lOpCode, int lUserData, int lExtendParam, string strTime, int lRecordType, int lUserId, int lScore, int lStatus, int lPhotoType, int lPhotoLen, string strBase64PhotoData, int lReason, int lSignType, int lPostType)
        {
            _DFaceServerSdkEvents_OnEventTrapRecordQDBEvent onEventEvent = new _DFaceServerSdkEvents_OnEventTrapRecordQDBEvent(strDevSn, lOpCode, lUserData, lExtendParam, strTime, lRecordType, lUserId, lScore, lStatus, lPhotoType, lPhotoLen, strBase64PhotoData, lReason, lSignType, lPostType);
            parent.RaiseOnOnEventTrapRecordQDB(parent, onEventEvent);
        }
        /// <summary>
        /// Only lCurrentItem and lTotalItems follow the common four, with no record data.
        /// </summary>
        public virtual void OnEventGetDetailQDB(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems)
        {
            _DFaceServerSdkEvents_OnEventGetDetailQDBEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetDetailQDBEvent(strDevSn, lOpCode, lUserData, lExtendParam, lCurrentItem, lTotalItems);
            parent.RaiseOnOnEventGetDetailQDB(parent, onEventEvent);
        }
        /// <summary>
        /// bPostSwitch, then eight strings strPostType01 to 08 in numbered order, the same shape as
        /// OnEventGetSysSingType.
        /// </summary>
        public virtual void OnEventGetSysPostType(string strDevSn, int lOpCode, int lUserData, int lExtendParam, bool bPostSwitch, string strPostType01, string strPostType02, string strPostType03, string strPostType04, string strPostType05, string strPostType06, string strPostType07, string strPostType08)
        {
            _DFaceServerSdkEvents_OnEventGetSysPostTypeEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetSysPostTypeEvent(strDevSn, lOpCode, lUserData, lExtendParam, bPostSwitch, strPostType01, strPostType02, strPostType03, strPostType04, strPostType05, strPostType06, strPostType07, strPostType08);
            parent.RaiseOnOnEventGetSysPostType(parent, onEventEvent);
        }
        /// <summary>
        /// Nine values. strDeviceSn is distinct from the leading strDevSn, and both are forwarded
        /// as strings.
        /// </summary>
        public virtual void OnEventCGetDeviceVersion(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lProtocolVer, int lDeviceType, string strDeviceName, string strDeviceModel, string strDeviceSn)
        {
            _DFaceServerSdkEvents_OnEventCGetDeviceVersionEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCGetDeviceVersionEvent(strDevSn, lOpCode, lUserData, lExtendParam, lProtocolVer, lDeviceType, strDeviceName, strDeviceModel, strDeviceSn);
            parent.RaiseOnOnEventCGetDeviceVersion(parent, onEventEvent);
        }
        /// <summary>
        /// lTimeZone, strTime, lNtpType and strNtpServer follow the common four. The time string is
        /// not parsed.
        /// </summary>
        public virtual void OnEventCGetDeviceTime(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lTimeZone, string strTime, int lNtpType, string strNtpServer)
        {
            _DFaceServerSdkEvents_OnEventCGetDeviceTimeEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCGetDeviceTimeEvent(strDevSn, lOpCode, lUserData, lExtendParam, lTimeZone, strTime, lNtpType, strNtpServer);
            parent.RaiseOnOnEventCGetDeviceTime(parent, onEventEvent);
        }
        /// <summary>
        /// Twelve values identical in type and order to OnEventCGetSingleUserBox.
        /// </summary>
        public virtual void OnEventCGetSingleUserInfo(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserType, int lUserId, string strCardNo, string strUserName, int lVerifyMode, int lUserStatus, int lPhotoLen, string strBase64PhotoData)
        {
            _DFaceServerSdkEvents_OnEventCGetSingleUserInfoEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCGetSingleUserInfoEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserType, lUserId, strCardNo, strUserName, lVerifyMode, lUserStatus, lPhotoLen, strBase64PhotoData);
            parent.RaiseOnOnEventCGetSingleUserInfo(parent, onEventEvent);
        }
        /// <summary>
        /// Fourteen values with the counters first. This class keeps no list across calls.
        /// </summary>
        public virtual void OnEventCGetAllUsersInfo(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserType, int lUserId, string strCardNo, string strUserName, int lVerifyMode, int lRegStatus, int lPhotoLen, string strBase64PhotoData)
        {
            _DFaceServerSdkEvents_OnEventCGetAllUsersInfoEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCGetAllUsersInfoEvent(strDevSn, lOpCode, lUserData, lExtendParam, lCurrentItem, lTotalItems, lUserType, lUserId, strCardNo, strUserName, lVerifyMode, lRegStatus, lPhotoLen, strBase64PhotoData);
            parent.RaiseOnOnEventCGetAllUsersInfo(parent, onEventEvent);
        }
        /// <summary>
        /// lUserId comes before lUserType here, the reverse of most user callbacks in this class.
        /// Both are int, so the reversed order must be kept.
        /// </summary>
        public virtual void OnEventCGetSingleUserFeature(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId, int lUserType, int lFeatureLen, string strBase64Feature)
        {
            _DFaceServerSdkEvents_OnEventCGetSingleUserFeatureEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCGetSingleUserFeatureEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserId, lUserType, lFeatureLen, strBase64Feature);
            parent.RaiseOnOnEventCGetSingleUserFeature(parent, onEventEvent);
        }
        /// <summary>
        /// Fourteen values: the counters, lUserId, strRecTime and the record fields, with the photo
        /// string last.
        /// </summary>
        public virtual void OnEventCGetSingleUserSuccessAccess(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserId, string strRecTime, int lRecType, int lScore, int lStatus, int lPhotoLen, int lReason, string strBase64PhotoData)
        {
            _DFaceServerSdkEvents_OnEventCGetSingleUserSuccessAccessEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCGetSingleUserSuccessAccessEvent(strDevSn, lOpCode, lUserData, lExtendParam, lCurrentItem, lTotalItems, lUserId, strRecTime, lRecType, lScore, lStatus, lPhotoLen, lReason, strBase64PhotoData);
            parent.RaiseOnOnEventCGetSingleUserSuccessAccess(parent, onEventEvent);
        }
        /// <summary>
        /// Has the same fourteen-value list as OnEventCGetSingleUserSuccessAccess, with its own
        /// event type.
        /// </summary>
        public virtual void OnEventCGetAllUsersAccess(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserId, string strRecTime, int lRecType, int lScore, int lStatus, int lPhotoLen, int lReason, string strBase64PhotoData)
        {
            _DFaceServerSdkEvents_OnEventCGetAllUsersAccessEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCGetAllUsersAccessEvent(strDevSn, lOpCode, lUserData, lExtendParam, lCurrentItem, lTotalItems, lUserId, strRecTime, lRecType, lScore, lStatus, lPhotoLen, lReason, strBase64PhotoData);
            parent.RaiseOnOnEventCGetAllUsersAccess(parent, onEventEvent);
        }
        /// <summary>
        /// A third callback with that same list, routed to a separate event.
        /// </summary>
        public virtual void OnEventCGetAllUsersFailAccess(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserId, string strRecTime, int lRecType, int lScore, int lStatus, int lPhotoLen, int lReason, string strBase64PhotoData)
        {
            _DFaceServerSdkEvents_OnEventCGetAllUsersFailAccessEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCGetAllUsersFailAccessEvent(strDevSn, lOpCode, lUserData, lExtendParam, lCurrentItem, lTotalItems, lUserId, strRecTime, lRecType, lScore, lStatus, lPhotoLen, lReason, strBase64PhotoData);
            parent.RaiseOnOnEventCGetAllUsersFailAccess(parent, onEventEvent);
        }
        /// <summary>
        /// Five values, lUserId last.
        /// </summary>
        public virtual void OnEventCAddUserInfo(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId)
        {
            _DFaceServerSdkEvents_OnEventCAddUserInfoEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCAddUserInfoEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserId);
            parent.RaiseOnOnEventCAddUserInfo(parent, onEventEvent);
        }
        /// <summary>
        /// Has the same shape as OnEventCAddUserInfo but a different Raise target.
        /// </summary>
        public virtual void OnEventCModifyUserInfo(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId)
        {
            _DFaceServerSdkEvents_OnEventCModifyUserInfoEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCModifyUserInfoEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserId);
            parent.RaiseOnOnEventCModifyUserInfo(parent, onEventEvent);
        }
        /// <summary>
        /// Five values ending in lUserId.
        /// </summary>
        public virtual void OnEventCDelSingleUser(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId)
        {
            _DFaceServerSdkEvents_OnEventCDelSingleUserEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCDelSingleUserEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserId);
            parent.RaiseOnOnEventCDelSingleUser(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback with no user id.
        /// </summary>
        public virtual void OnEventCDelAllUsers(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventCDelAllUsersEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCDelAllUsersEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventCDelAllUsers(parent, onEventEvent);
        }
        /// <summary>
        /// Five values ending in lUserId. No feature data is carried.
        /// </summary>
        public virtual void OnEventCModifyUserFeature(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId)
        {
            _DFaceServerSdkEvents_OnEventCModifyUserFeatureEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCModifyUserFeatureEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserId);
            parent.RaiseOnOnEventCModifyUserFeature(parent, onEventEvent);
        }
        /// <summary>
        /// Eleven values with the same layout as OnEventCEnrollUser: the feature pair, then the
        /// photo triple.
        /// </summary>
        public virtual void OnEventCGenPhotoAndFeature(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId, string strCardNo, int lFeatureLen, string strBase64FeatureData, int lPhotoType, int lPhotoLen, string strBase64PhotoData)
        {
            _DFaceServerSdkEvents_OnEventCGenPhotoAndFeatureEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCGenPhotoAndFeatureEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserId, strCardNo, lFeatureLen, strBase64FeatureData, lPhotoType, lPhotoLen, strBase64PhotoData);
            parent.RaiseOnOnEventCGenPhotoAndFeature(parent, onEventEvent);
        }
        /// <summary>
        /// Eleven values. The lengths are forwarded beside their base64 strings without comparison.
        /// </summary>
        public virtual void OnEventCEnrollUser(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId, string strCardNo, int lFeatureLen, string strBase64FeatureData, int lPhotoType, int lPhotoLen, string strBase64PhotoData)
        {
            _DFaceServerSdkEvents_OnEventCEnrollUserEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCEnrollUserEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserId, strCardNo, lFeatureLen, strBase64FeatureData, lPhotoType, lPhotoLen, strBase64PhotoData);
            parent.RaiseOnOnEventCEnrollUser(parent, onEventEvent);
        }
        /// <summary>
        /// Ten values with lVerifyResult between lUserId and lScore, then the photo triple.
        /// </summary>
        public virtual void OnEventCVerifyUserDownload(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId, int lVerifyResult, int lScore, int lPhotoType, int lPhotoLen, string strBase64PhotoData)
        {
            _DFaceServerSdkEvents_OnEventCVerifyUserDownloadEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCVerifyUserDownloadEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserId, lVerifyResult, lScore, lPhotoType, lPhotoLen, strBase64PhotoData);
            parent.RaiseOnOnEventCVerifyUserDownload(parent, onEventEvent);
        }
        /// <summary>
        /// Has the same ten-value list as OnEventCVerifyUserDownload, sent to a different event.
        /// </summary>
        public virtual void OnEventCVerifyUser(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId, int lVerifyResult, int lScore, int lPhotoType, int lPhotoLen, string strBase64PhotoData)
        {
            _DFaceServerSdkEvents_OnEventCVerifyUserEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCVerifyUserEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserId, lVerifyResult, lScore, lPhotoType, lPhotoLen, strBase64PhotoData);
            parent.RaiseOnOnEventCVerifyUser(parent, onEventEvent);
        }
        /// <summary>
        /// A third callback with the ten-value verify layout. Only the event type and the Raise
        /// method differ.
        /// </summary>
        public virtual void OnEventCTrap(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId, int lVerifyResult, int lScore, int lPhotoType, int lPhotoLen, string strBase64PhotoData)
        {
            _DFaceServerSdkEvents_OnEventCTrapEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCTrapEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserId, lVerifyResult, lScore, lPhotoType, lPhotoLen, strBase64PhotoData);
            parent.RaiseOnOnEventCTrap(parent, onEventEvent);
        }
        /// <summary>
        /// Five values with lUserId last.
        /// </summary>
        public virtual void OnEventCDelUserAccess(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId)
        {
            _DFaceServerSdkEvents_OnEventCDelUserAccessEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCDelUserAccessEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserId);
            parent.RaiseOnOnEventCDelUserAccess(parent, onEventEvent);
        }
        /// <summary>
        /// Eleven values: the counters, strRecTime, lLogType, lLogLevel, strLogTitle and
        /// strLogDesc.
        /// </summary>
        public virtual void OnEventCGetSystemLog(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, string strRecTime, int lLogType, int lLogLevel, string strLogTitle, string strLogDesc)
        {
            _DFaceServerSdkEvents_OnEventCGetSystemLogEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCGetSystemLogEvent(strDevSn, lOpCode, lUserData, lExtendParam, lCurrentItem, lTotalItems, strRecTime, lLogType, lLogLevel, strLogTitle, strLogDesc);
            parent.RaiseOnOnEventCGetSystemLog(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback with no time value.
        /// </summary>
        public virtual void OnEventCSetDeviceTime(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventCSetDeviceTimeEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCSetDeviceTimeEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventCSetDeviceTime(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback. Nothing here changes the parent reference or any state when it
        /// fires.
        /// </summary>
        public virtual void OnEventCDisconnect(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventCDisconnectEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCDisconnectEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventCDisconnect(parent, onEventEvent);
        }
        /// <summary>
        /// Ten ints follow the common four, lFrmHead, lCtlCmd and lData1 to lData8, all the same
        /// type and kept in declaration order.
        /// </summary>
        public virtual void OnEventCTransparencyTransmitData(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lFrmHead, int lCtlCmd, int lData1, int lData2, int lData3, int lData4, int lData5, int lData6, int lData7, int lData8)
        {
            _DFaceServerSdkEvents_OnEventCTransparencyTransmitDataEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCTransparencyTransmitDataEvent(strDevSn, lOpCode, lUserData, lExtendParam, lFrmHead, lCtlCmd, lData1, lData2, lData3, lData4, lData5, lData6, lData7, lData8);
            parent.RaiseOnOnEventCTransparencyTransmitData(parent, onEventEvent);
        }
        /// <summary>
        /// lDoorSensorStatus follows the common four as a raw int.
        /// </summary>
        public virtual void OnEventCGetDoorSensorStatus(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lDoorSensorStatus)
        {
            _DFaceServerSdkEvents_OnEventCGetDoorSensorStatusEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCGetDoorSensorStatusEvent(strDevSn, lOpCode, lUserData, lExtendParam, lDoorSensorStatus);
            parent.RaiseOnOnEventCGetDoorSensorStatus(parent, onEventEvent);
        }
        /// <summary>
        /// Uses an OnTrap prefix instead of OnEvent, so its event type and Raise method carry that
        /// prefix too. The parameters match OnEventCGetDoorSensorStatus.
        /// </summary>
        public virtual void OnTrapCDoorSensorStatus(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lDoorSensorStatus)
        {
            _DFaceServerSdkEvents_OnTrapCDoorSensorStatusEvent onEventEvent = new _DFaceServerSdkEvents_OnTrapCDoorSensorStatusEvent(strDevSn, lOpCode, lUserData, lExtendParam, lDoorSensorStatus);
            parent.RaiseOnOnTrapCDoorSensorStatus(parent, onEventEvent);
        }
        /// <summary>
        /// strIP and lPort follow the common four, forwarded without parsing or range checks.
        /// </summary>
        public virtual void OnEventCConnect(string strDevSn, int lOpCode, int lUserData, int lExtendParam, string strIP, int lPort)
        {
            _DFaceServerSdkEvents_OnEventCConnectEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCConnectEvent(strDevSn, lOpCode, lUserData, lExtendParam, strIP, lPort);
            parent.RaiseOnOnEventCConnect(parent, onEventEvent);
        }
        /// <summary>
        /// lErrorCode and strErrorDesc follow the common four. This class does not react to the
        /// code itself.
        /// </summary>
        public virtual void OnEventCErrorNotify(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lErrorCode, string strErrorDesc)
        {
            _DFaceServerSdkEvents_OnEventCErrorNotifyEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCErrorNotifyEvent(strDevSn, lOpCode, lUserData, lExtendParam, lErrorCode, strErrorDesc);
            parent.RaiseOnOnEventCErrorNotify(parent, onEventEvent);
        }
        /// <summary>
        /// Thirteen values: lUserId, strRecTime, record fields and the photo triple, with lReason
        /// before the photo string.
        /// </summary>
        public virtual void OnEventCTrapAccess(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId, string strRecTime, int lRecType, int lScore, int lStatus, int lPhotoType, int lPhotoLen, int lReason, string strBase64PhotoData)
        {
            _DFaceServerSdkEvents_OnEventCTrapAccessEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCTrapAccessEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserId, strRecTime, lRecType, lScore, lStatus, lPhotoType, lPhotoLen, lReason, strBase64PhotoData);
            parent.RaiseOnOnEventCTrapAccess(parent, onEventEvent);
        }
        /// <summary>
        /// lUserId and strCardNo follow the common four.
        /// </summary>
        public virtual void OnEventCTrapUserIdAndCardNo(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId, string strCardNo)
        {
            _DFaceServerSdkEvents_OnEventCTrapUserIdAndCardNoEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCTrapUserIdAndCardNoEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserId, strCardNo);
            parent.RaiseOnOnEventCTrapUserIdAndCardNo(parent, onEventEvent);
        }
        /// <summary>
        /// lDataType, lUserId and strCardNo follow the common four.
        /// </summary>
        public virtual void OnEventCTrapUserOrTempExist(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lDataType, int lUserId, string strCardNo)
        {
            _DFaceServerSdkEvents_OnEventCTrapUserOrTempExistEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCTrapUserOrTempExistEvent(strDevSn, lOpCode, lUserData, lExtendParam, lDataType, lUserId, strCardNo);
            parent.RaiseOnOnEventCTrapUserOrTempExist(parent, onEventEvent);
        }
        /// <summary>
        /// lRecogResultTime follows the common four as a raw int.
        /// </summary>
        public virtual void OnEventCGetRecogResultTime(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lRecogResultTime)
        {
            _DFaceServerSdkEvents_OnEventCGetRecogResultTimeEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCGetRecogResultTimeEvent(strDevSn, lOpCode, lUserData, lExtendParam, lRecogResultTime);
            parent.RaiseOnOnEventCGetRecogResultTime(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback; the get variant above carries the time.
        /// </summary>
        public virtual void OnEventCSetRecogResultTime(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventCSetRecogResultTimeEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCSetRecogResultTimeEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventCSetRecogResultTime(parent, onEventEvent);
        }
        /// <summary>
        /// lRecogProcessTime follows the common four with no unit conversion.
        /// </summary>
        public virtual void OnEventCGetRecogProcessTime(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lRecogProcessTime)
        {
            _DFaceServerSdkEvents_OnEventCGetRecogProcessTimeEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCGetRecogProcessTimeEvent(strDevSn, lOpCode, lUserData, lExtendParam, lRecogProcessTime);
            parent.RaiseOnOnEventCGetRecogProcessTime(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback with no time value.
        /// </summary>
        public virtual void OnEventCSetRecogProcessTime(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventCSetRecogProcessTimeEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCSetRecogProcessTimeEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventCSetRecogProcessTime(parent, onEventEvent);
        }
        /// <summary>
        /// lSdCardThreshold follows the common four and is not range-checked.
        /// </summary>
        public virtual void OnEventCGetDelSdCardThreshold(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lSdCardThreshold)
        {
            _DFaceServerSdkEvents_OnEventCGetDelSdCardThresholdEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCGetDelSdCardThresholdEvent(strDevSn, lOpCode, lUserData, lExtendParam, lSdCardThreshold);
            parent.RaiseOnOnEventCGetDelSdCardThreshold(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback; the get variant carries the threshold.
        /// </summary>
        public virtual void OnEventCSetDelSdCardThreshold(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventCSetDelSdCardThresholdEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCSetDelSdCardThresholdEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventCSetDelSdCardThreshold(parent, onEventEvent);
        }
        /// <summary>
        /// lAccessRecordCount follows the common four as a raw int.
        /// </summary>
        public virtual void OnEventCGetAccessRecordCount(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lAccessRecordCount)
        {
            _DFaceServerSdkEvents_OnEventCGetAccessRecordCountEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCGetAccessRecordCountEvent(strDevSn, lOpCode, lUserData, lExtendParam, lAccessRecordCount);
            parent.RaiseOnOnEventCGetAccessRecordCount(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback. OnEventGetAudio carries the three audio ints.
        /// </summary>
        public virtual void OnEventCSetAudio(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventCSetAudioEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCSetAudioEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventCSetAudio(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback; OnEventGetNet carries four address strings.
        /// </summary>
        public virtual void OnEventCSetNet(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventCSetNetEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCSetNetEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventCSetNet(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback with no get counterpart in this class.
        /// </summary>
        public virtual void OnEventCSetWiegandIn(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventCSetWiegandInEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCSetWiegandInEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventCSetWiegandIn(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback. OnEventGetWiegandOut carries two ints.
        /// </summary>
        public virtual void OnEventCSetWiegandOut(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventCSetWiegandOutEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCSetWiegandOutEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventCSetWiegandOut(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback; OnEventGetDoorDelay carries lTime.
        /// </summary>
        public virtual void OnEventCSetDoorDelay(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventCSetDoorDelayEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCSetDoorDelayEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventCSetDoorDelay(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback. OnEventGetIoConfig carries six ints.
        /// </summary>
        public virtual void OnEventCSetIOConfig(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventCSetIOConfigEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCSetIOConfigEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventCSetIOConfig(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback; OnEventGetBell carries lBell.
        /// </summary>
        public virtual void OnEventCSetBell(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventCSetBellEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCSetBellEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventCSetBell(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback. OnEventGetRing carries five ring slots.
        /// </summary>
        public virtual void OnEventCSetRing(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventCSetRingEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCSetRingEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventCSetRing(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback; OnEventGetDeviceSyncMode carries lSyncMode.
        /// </summary>
        public virtual void OnEventCSetDeviceSyncMode(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventCSetDeviceSyncModeEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCSetDeviceSyncModeEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventCSetDeviceSyncMode(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback. OnEventGetAttendInterval carries one int.
        /// </summary>
        public virtual void OnEventCSetAttendInterval(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventCSetAttendIntervalEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCSetAttendIntervalEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventCSetAttendInterval(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback; OnEventGetFunctionKeys carries a bool and ten strings.
        /// </summary>
        public virtual void OnEventCSetFunctionKeys(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventCSetFunctionKeysEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCSetFunctionKeysEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventCSetFunctionKeys(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback. OnEventGetLockShellAlarm carries lValue.
        /// </summary>
        public virtual void OnEventCSetLockShellAlarm(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventCSetLockShellAlarmEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCSetLockShellAlarmEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventCSetLockShellAlarm(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback; OnEventGetAutoSleep carries four time windows.
        /// </summary>
        public virtual void OnEventCSetAutoSleep(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventCSetAutoSleepEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCSetAutoSleepEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventCSetAutoSleep(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback with no get counterpart in this class.
        /// </summary>
        public virtual void OnEventCSetScreenSaver(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventCSetScreenSaverEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCSetScreenSaverEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventCSetScreenSaver(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback. OnEventGetShowTimeMode carries lMode.
        /// </summary>
        public virtual void OnEventCSetShowTimeMode(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventCSetShowTimeModeEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCSetShowTimeModeEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventCSetShowTimeMode(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback; OnEventGetRecogThreshold carries three ints.
        /// </summary>
        public virtual void OnEventCSetRecogThreshold(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventCSetRecogThresholdEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCSetRecogThresholdEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventCSetRecogThreshold(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback. OnEventGetSafeConfig carries three strings.
        /// </summary>
        public virtual void OnEventCSetSafeConfig(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventCSetSafeConfigEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCSetSafeConfigEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventCSetSafeConfig(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback with no payload of its own.
        /// </summary>
        public virtual void OnEventCSetScreenCalib(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventCSetScreenCalibEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCSetScreenCalibEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventCSetScreenCalib(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback; OnEventGetHumanSense carries lValue.
        /// </summary>
        public virtual void OnEventCSetHumanSense(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventCSetHumanSenseEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCSetHumanSenseEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventCSetHumanSense(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback, forwarded as is.
        /// </summary>
        public virtual void OnEventCSystemRenew(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventCSystemRenewEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCSystemRenewEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventCSystemRenew(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback. OnEventGetLanguage carries lLanguage.
        /// </summary>
        public virtual void OnEventCSetLanguage(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventCSetLanguageEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCSetLanguageEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventCSetLanguage(parent, onEventEvent);
        }
        /// <summary>
        /// Three ints follow the common four: lStatusKeySound, lStatusVolume and lVolumeLevel. None
        /// is range-checked.
        /// </summary>
        public virtual void OnEventGetAudio(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lStatusKeySound, int lStatusVolume, int lVolumeLevel)
        {
            _DFaceServerSdkEvents_OnEventGetAudioEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetAudioEvent(strDevSn, lOpCode, lUserData, lExtendParam, lStatusKeySound, lStatusVolume, lVolumeLevel);
            parent.RaiseOnOnEventGetAudio(parent, onEventEvent);
        }
        /// <summary>
        /// Four strings follow the common four, szIP, szMask, szGateway and szDns. All share a
        /// type, so order alone keeps them apart.
        /// </summary>
        public virtual void OnEventGetNet(string strDevSn, int lOpCode, int lUserData, int lExtendParam, string szIP, string szMask, string szGateway, string szDns)
        {
            _DFaceServerSdkEvents_OnEventGetNetEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetNetEvent(strDevSn, lOpCode, lUserData, lExtendParam, szIP, szMask, szGateway, szDns);
            parent.RaiseOnOnEventGetNet(parent, onEventEvent);
        }
        /// <summary>
        /// lWiegandoutMod and then lSection follow the common four as raw ints.
        /// </summary>
        public virtual void OnEventGetWiegandOut(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lWiegandoutMod, int lSection)
        {
            _DFaceServerSdkEvents_OnEventGetWiegandOutEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetWiegandOutEvent(strDevSn, lOpCode, lUserData, lExtendParam, lWiegandoutMod, lSection);
            parent.RaiseOnOnEventGetWiegandOut(parent, onEventEvent);
        }
        /// <summary>
        /// lTime follows the common four with no unit conversion.
        /// </summary>
        public virtual void OnEventGetDoorDelay(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lTime)
        {
            _DFaceServerSdkEvents_OnEventGetDoorDelayEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetDoorDelayEvent(strDevSn, lOpCode, lUserData, lExtendParam, lTime);
            parent.RaiseOnOnEventGetDoorDelay(parent, onEventEvent);
        }
        /// <summary>
        /// Six ints follow the common four, from lGateInputOn to lMGSDKInterval, in declaration
        /// order.
        /// </summary>
        public virtual void OnEventGetIoConfig(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lGateInputOn, int lGateDelay, int lFireOn, int lSwitchOn, int lAlarmOn, int lMGSDKInterval)
        {
            _DFaceServerSdkEvents_OnEventGetIoConfigEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetIoConfigEvent(strDevSn, lOpCode, lUserData, lExtendParam, lGateInputOn, lGateDelay, lFireOn, lSwitchOn, lAlarmOn, lMGSDKInterval);
            parent.RaiseOnOnEventGetIoConfig(parent, onEventEvent);
        }
        /// <summary>
        /// lBell follows the common four as a raw int.
        /// </summary>
        public virtual void OnEventGetBell(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lBell)
        {
            _DFaceServerSdkEvents_OnEventGetBellEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetBellEvent(strDevSn, lOpCode, lUserData, lExtendParam, lBell);
            parent.RaiseOnOnEventGetBell(parent, onEventEvent);
        }
        /// <summary>
        /// Twenty-four values: the common four, then five ring slots 0 to 4 of hour, minute, sound
        /// index and a bool on flag, 5 × 4 = 20.
        /// </summary>
        public virtual void OnEventGetRing(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lRingHour0, int lRingMinute0, int lSoundIndex0, bool bRingOn0, int lRingHour1, int lRingMinute1, int lSoundIndex1, bool bRingOn1, int lRingHour2, int lRingMinute2, int lSoundIndex2, bool bRingOn2, int lRingHour3, int lRingMinute3, int lSoundIndex3, bool bRingOn3, int lRingHour4, int lRingMinute4, int lSoundIndex4, bool bRingOn4)
        {
            // Each slot's bool closes its group of four. Moving one would misalign the following
            // slots even where the compiler accepts the call.
            _DFaceServerSdkEvents_OnEventGetRingEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetRingEvent(strDevSn, lOpCode, lUserData, lExtendParam, lRingHour0, lRingMinute0, lSoundIndex0, bRingOn0, lRingHour1, lRingMinute1, lSoundIndex1, bRingOn1, lRingHour2, lRingMinute2, lSoundIndex2, bRingOn2, lRingHour3, lRingMinute3, lSoundIndex3, bRingOn3, lRingHour4, lRingMinute4, lSoundIndex4, bRingOn4);
            parent.RaiseOnOnEventGetRing(parent, onEventEvent);
        }
        /// <summary>
        /// lSyncMode follows the common four as a raw int.
        /// </summary>
        public virtual void OnEventGetDeviceSyncMode(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lSyncMode)
        {
            _DFaceServerSdkEvents_OnEventGetDeviceSyncModeEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetDeviceSyncModeEvent(strDevSn, lOpCode, lUserData, lExtendParam, lSyncMode);
            parent.RaiseOnOnEventGetDeviceSyncMode(parent, onEventEvent);
        }
        /// <summary>
        /// lAttendInterval follows the common four with no unit conversion.
        /// </summary>
        public virtual void OnEventGetAttendInterval(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lAttendInterval)
        {
            _DFaceServerSdkEvents_OnEventGetAttendIntervalEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetAttendIntervalEvent(strDevSn, lOpCode, lUserData, lExtendParam, lAttendInterval);
            parent.RaiseOnOnEventGetAttendInterval(parent, onEventEvent);
        }
        /// <summary>
        /// bFunctionOn, then ten strings szKey0 to szKey9 in numbered order. Fifteen values in all.
        /// </summary>
        public virtual void OnEventGetFunctionKeys(string strDevSn, int lOpCode, int lUserData, int lExtendParam, bool bFunctionOn, string szKey0, string szKey1, string szKey2, string szKey3, string szKey4, string szKey5, string szKey6, string szKey7, string szKey8, string szKey9)
        {
            _DFaceServerSdkEvents_OnEventGetFunctionKeysEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetFunctionKeysEvent(strDevSn, lOpCode, lUserData, lExtendParam, bFunctionOn, szKey0, szKey1, szKey2, szKey3, szKey4, szKey5, szKey6, szKey7, szKey8, szKey9);
            parent.RaiseOnOnEventGetFunctionKeys(parent, onEventEvent);
        }
        /// <summary>
        /// lLanguage follows the common four and is not mapped to any locale here.
        /// </summary>
        public virtual void OnEventGetLanguage(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lLanguage)
        {
            _DFaceServerSdkEvents_OnEventGetLanguageEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetLanguageEvent(strDevSn, lOpCode, lUserData, lExtendParam, lLanguage);
            parent.RaiseOnOnEventGetLanguage(parent, onEventEvent);
        }
        /// <summary>
        /// lValue follows the common four as a raw int.
        /// </summary>
        public virtual void OnEventGetLockShellAlarm(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lValue)
        {
            _DFaceServerSdkEvents_OnEventGetLockShellAlarmEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetLockShellAlarmEvent(strDevSn, lOpCode, lUserData, lExtendParam, lValue);
            parent.RaiseOnOnEventGetLockShellAlarm(parent, onEventEvent);
        }
        /// <summary>
        /// lMode follows the common four; the same shape appears in OnEventGetAccessSneakBack but
        /// goes to a different event.
        /// </summary>
        public virtual void OnEventGetShowTimeMode(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lMode)
        {
            _DFaceServerSdkEvents_OnEventGetShowTimeModeEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetShowTimeModeEvent(strDevSn, lOpCode, lUserData, lExtendParam, lMode);
            parent.RaiseOnOnEventGetShowTimeMode(parent, onEventEvent);
        }
        /// <summary>
        /// lIdentifyValue, lUpdateValue and lValidateValue follow the common four, all ints in
        /// fixed order.
        /// </summary>
        public virtual void OnEventGetRecogThreshold(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lIdentifyValue, int lUpdateValue, int lValidateValue)
        {
            _DFaceServerSdkEvents_OnEventGetRecogThresholdEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetRecogThresholdEvent(strDevSn, lOpCode, lUserData, lExtendParam, lIdentifyValue, lUpdateValue, lValidateValue);
            parent.RaiseOnOnEventGetRecogThreshold(parent, onEventEvent);
        }
        /// <summary>
        /// strWebPwd, strSdCardPwd and strOpdPwd follow the common four and are placed in the event
        /// object as received.
        /// </summary>
        public virtual void OnEventGetSafeConfig(string strDevSn, int lOpCode, int lUserData, int lExtendParam, string strWebPwd, string strSdCardPwd, string strOpdPwd)
        {
            _DFaceServerSdkEvents_OnEventGetSafeConfigEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetSafeConfigEvent(strDevSn, lOpCode, lUserData, lExtendParam, strWebPwd, strSdCardPwd, strOpdPwd);
            parent.RaiseOnOnEventGetSafeConfig(parent, onEventEvent);
        }
        /// <summary>
        /// lValue follows the common four as a raw int.
        /// </summary>
        public virtual void OnEventGetHumanSense(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lValue)
        {
            _DFaceServerSdkEvents_OnEventGetHumanSenseEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetHumanSenseEvent(strDevSn, lOpCode, lUserData, lExtendParam, lValue);
            parent.RaiseOnOnEventGetHumanSense(parent, onEventEvent);
        }
        /// <summary>
        /// Eight ints in four pairs, each count followed by its maximum: users, records, TMPL and
        /// logs. Nothing here compares a count to its maximum.
        /// </summary>
        public virtual void OnEventGetStorage(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserCount, int lMaxUserCount, int lRecordCount, int lMaxRecordCount, int lTMPLCount, int lMaxTMPLCount, int lLogCount, int lMaxLogCount)
        {
            _DFaceServerSdkEvents_OnEventGetStorageEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetStorageEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserCount, lMaxUserCount, lRecordCount, lMaxRecordCount, lTMPLCount, lMaxTMPLCount, lLogCount, lMaxLogCount);
            parent.RaiseOnOnEventGetStorage(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback carrying no schedule, unlike OnEventCurrencyInterFaceReBoot.
        /// </summary>
        public virtual void OnEventReboot(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventRebootEvent onEventEvent = new _DFaceServerSdkEvents_OnEventRebootEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventReboot(parent, onEventEvent);
        }
        /// <summary>
        /// lUserId and szPwd follow the common four, and the password string is forwarded as
        /// received.
        /// </summary>
        public virtual void OnEventGetAdminPWD(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lUserId, string szPwd)
        {
            _DFaceServerSdkEvents_OnEventGetAdminPWDEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetAdminPWDEvent(strDevSn, lOpCode, lUserData, lExtendParam, lUserId, szPwd);
            parent.RaiseOnOnEventGetAdminPWD(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback with no password returned.
        /// </summary>
        public virtual void OnEventSetAdminPWD(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventSetAdminPWDEvent onEventEvent = new _DFaceServerSdkEvents_OnEventSetAdminPWDEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventSetAdminPWD(parent, onEventEvent);
        }
        /// <summary>
        /// Twenty values: four windows numbered 0 to 3 of start hour, start minute, end hour and
        /// end minute. The parameter names lack the l prefix, but the positions match
        /// OnEventGetForbitCheckIn.
        /// </summary>
        public virtual void OnEventGetAutoSleep(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int startHour0, int startMinute0, int endHour0, int endMinute0, int startHour1, int startMinute1, int endHour1, int endMinute1, int startHour2, int startMinute2, int endHour2, int endMinute2, int startHour3, int startMinute3, int endHour3, int endMinute3)
        {
            _DFaceServerSdkEvents_OnEventGetAutoSleepEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetAutoSleepEvent(strDevSn, lOpCode, lUserData, lExtendParam, startHour0, startMinute0, endHour0, endMinute0, startHour1, startMinute1, endHour1, endMinute1, startHour2, startMinute2, endHour2, endMinute2, startHour3, startMinute3, endHour3, endMinute3);
            parent.RaiseOnOnEventGetAutoSleep(parent, onEventEvent);
        }
        /// <summary>
        /// Twelve values with no device fields, like the _EX variant above but without lId.
        /// Handlers cannot tell from this event which device, if any, it concerns.
        /// </summary>
        public virtual void OnEventCGetAllUsersFromUsbFile(int lCurrentItem, int lTotalItems, int lUserType, int lUserId, string strCardNo, string strUserName, int lVerifyMode, int lRegStatus, int lPhotoLen, string strBase64PhotoData, int lFeatureLen, string strBase64FeatureData)
        {
            _DFaceServerSdkEvents_OnEventCGetAllUsersFromUsbFileEvent onEventEvent = new _DFaceServerSdkEvents_OnEventCGetAllUsersFromUsbFileEvent(lCurrentItem, lTotalItems, lUserType, lUserId, strCardNo, strUserName, lVerifyMode, lRegStatus, lPhotoLen, strBase64PhotoData, lFeatureLen, strBase64FeatureData);
            parent.RaiseOnOnEventCGetAllUsersFromUsbFile(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback; the get variant carries lDuration.
        /// </summary>
        public virtual void OnEventSetRingDuration(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventSetRingDurationEvent onEventEvent = new _DFaceServerSdkEvents_OnEventSetRingDurationEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventSetRingDuration(parent, onEventEvent);
        }
        /// <summary>
        /// lDuration follows the common four with no unit conversion.
        /// </summary>
        public virtual void OnEventGetRingDuration(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lDuration)
        {
            _DFaceServerSdkEvents_OnEventGetRingDurationEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetRingDurationEvent(strDevSn, lOpCode, lUserData, lExtendParam, lDuration);
            parent.RaiseOnOnEventGetRingDuration(parent, onEventEvent);
        }
        /// <summary>
        /// Twelve values: the counters, lUserId, lWidth and lHeight, then the photo triple. The
        /// dimensions are not checked against the data.
        /// </summary>
        public virtual void OnEventGetLFMUserPhoto(string strDevSn, int lOpCode, int lUserData, int lExtendParam, int lCurrentItem, int lTotalItems, int lUserId, int lWidth, int lHeight, int lPhotoType, int lPhotoLen, string strBase64PhotoData)
        {
            _DFaceServerSdkEvents_OnEventGetLFMUserPhotoEvent onEventEvent = new _DFaceServerSdkEvents_OnEventGetLFMUserPhotoEvent(strDevSn, lOpCode, lUserData, lExtendParam, lCurrentItem, lTotalItems, lUserId, lWidth, lHeight, lPhotoType, lPhotoLen, strBase64PhotoData);
            parent.RaiseOnOnEventGetLFMUserPhoto(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback with no photo data.
        /// </summary>
        public virtual void OnEventSetLFMUserPhoto(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventSetLFMUserPhotoEvent onEventEvent = new _DFaceServerSdkEvents_OnEventSetLFMUserPhotoEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventSetLFMUserPhoto(parent, onEventEvent);
        }
        /// <summary>
        /// A four-value callback. Any model data stays outside this event.
        /// </summary>
        public virtual void OnEventDownLoadLFMModelLib(string strDevSn, int lOpCode, int lUserData, int lExtendParam)
        {
            _DFaceServerSdkEvents_OnEventDownLoadLFMModelLibEvent onEventEvent = new _DFaceServerSdkEvents_OnEventDownLoadLFMModelLibEvent(strDevSn, lOpCode, lUserData, lExtendParam);
            parent.RaiseOnOnEventDownLoadLFMModelLib(parent, onEventEvent);
        }
    }
}
