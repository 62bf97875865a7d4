/*
 * Declares the managed view of a COM face-server SDK. It has an IDispatch command interface,
 * IFaceServerSdk, and a source interface, _DFaceServerSdkEvents, whose methods the COM object
 * calls back. It also has a creatable class, SFaceServerSdkClass, whose extern members the runtime
 * forwards to the COM object. Each callback has its own delegate type, and
 * _DFaceServerSdkEvents_Event exposes the callbacks as .NET events; its ComEventInterface
 * attribute routes += and -= on them to the add_ and remove_ methods of
 * _DFaceServerSdkEvents_EventProvider. An add_ call builds a new _DFaceServerSdkEvents_SinkHelper
 * that holds only that one delegate, advises it on the shared m_ConnectionPoint and lists it in
 * m_aEventSinkHelpers with its cookie. A remove_ call unadvises the first sink holding an equal
 * delegate and, once no sink of any event is left, releases the connection point, so the next add_
 * has to run Init again.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace CFaceServerSdkLib
{
    /// <summary>
    /// Handler type for the OnEventGetGPSOnLine callback.
    /// _DFaceServerSdkEvents_SinkHelper.OnEventGetGPSOnLine passes its twelve arguments straight
    /// through in the same order. Adding, removing or reordering a parameter here therefore means
    /// changing the sink method and the _DFaceServerSdkEvents declaration in step.
    /// </summary>
    public delegate void _DFaceServerSdkEvents_OnEventGetGPSOnLineEventHandler(string bstrUser, string bstrDevID, int dwGPSTime, int dwReason, int dwLat, int dwLong, int dwA, int dwV, int dwD, int dwMap, int ulTick, int dwPower);

    /// <summary>
    /// Same layout as the GPS online handler, but dwId is inserted between ulTick and dwPower. So
    /// dwPower is the thirteenth argument here and the twelfth there, and one method cannot serve
    /// both handler types.
    /// </summary>
    public delegate void _DFaceServerSdkEvents_OnEventGetGPSInfoEventHandler(string bstrUser, string bstrDevID, int dwGPSTime, int dwReason, int dwLat, int dwLong, int dwA, int dwV, int dwD, int dwMap, int ulTick, int dwId, int dwPower);

    /// <summary>
    /// Ten arguments, with no dwReason and no ulTick, ending in dwSeqID.
    /// IFaceServerSdk.GetUserRecordGPS also takes a dwSeqID as its last parameter.
    /// </summary>
    public delegate void _DFaceServerSdkEvents_OnEventGetUserRecordGPSEventHandler(string bstrUser, string bstrDevID, int dwGPSTime, int dwLat, int dwLong, int dwA, int dwV, int dwD, int dwMap, int dwSeqID);

    /// <summary>
    /// The first thirteen parameters match IFaceServerSdk.TrapUserRecordGPS one for one and in the
    /// same order. This callback adds dwMsgID as a fourteenth.
    /// </summary>
    public delegate void _DFaceServerSdkEvents_OnEventTrapUserRecordGPSEventHandler(string bstrUser, string bstrDevID, int dwGPSTime, int dwTrapType, int dwLat, int dwLong, int dwA, int dwV, int dwD, int dwMapObject, int ulTick, int dwReport, int dwPower, int dwMsgID);

    /// <summary>
    /// Two-argument result handler. Its signature is identical to the SetGPSInfo handler type, but
    /// the two are distinct delegate types.
    /// </summary>
    public delegate void _DFaceServerSdkEvents_OnEventSetGPSOnLineEventHandler(bool fSuccess, int dwMsgID);

    /// <summary>
    /// Although the signature equals the SetGPSOnLine handler, a delegate of this type never
    /// compares equal to one of that type, because Delegate.Equals also requires the same delegate
    /// type. A remove_ for one event therefore never unhooks a handler that was added for the
    /// other.
    /// </summary>
    public delegate void _DFaceServerSdkEvents_OnEventSetGPSInfoEventHandler(bool fSuccess, int dwMsgID);

    /// <summary>
    /// dwPassMode and dwPassModeId arrive as object because the source interface declares them as
    /// VARIANT parameters. A handler has to check their runtime type before using them, whereas
    /// OnEventTrapUserCheck delivers fields of the same name as plain int.
    /// </summary>
    public delegate void _DFaceServerSdkEvents_OnEventCGetSingleUserSuccessAccessWithCardNoEventHandler(string bstrUser, string bstrName, int dwCardType, int dwCardNo1, int dwCardNo2, byte byDepartment, short wGroup, int dwFrom, int dwPriorityTo, object dwPassMode, object dwPassModeId);

    /// <summary>
    /// Seven arguments. IFaceServerSdk.TrapUserCheck shares the first five names in the same order
    /// but ends with dwVer instead of dwFromSection and dwPriorityTo.
    /// </summary>
    public delegate void _DFaceServerSdkEvents_OnEventTrapUserCheckEventHandler(string bstrUser, string bstrDevID, int dwPassTime, int dwPassMode, int dwPassModeId, int dwFromSection, int dwPriorityTo);

    /// <summary>
    /// Result handler with a success flag, the message id and dwSetDwReason, in that order.
    /// </summary>
    public delegate void _DFaceServerSdkEvents_OnEventPutServerReqEventHandler(bool fResult, int dwMsgID, int dwSetDwReason);

    /// <summary>
    /// Same first eleven parameters as the CGetSingleUserSuccessAccessWithCardNo handler, including
    /// the two VARIANT pass-mode values, then dwAdministrator and dwMsgID.
    /// IFaceServerSdk.GetUserInfo2 also ends with those two parameters.
    /// </summary>
    public delegate void _DFaceServerSdkEvents_OnEventGetUserInfo2EventHandler(string bstrUser, string bstrName, int dwCardType, int dwCardNo1, int dwCardNo2, byte byDepartment, short wGroup, int dwFrom, int dwPriorityTo, object dwPassMode, object dwPassModeId, int dwAdministrator, int dwMsgID);

    /// <summary>
    /// Carries the same three parameters, in the same order, as IFaceServerSdk.SetIpPort; the
    /// address is a single int, not a string.
    /// </summary>
    public delegate void _DFaceServerSdkEvents_OnEventSetIpPortEventHandler(int dwIP, int dwPort, int dwMsgID);

    /// <summary>
    /// pUsersArray is untyped, so the handler must cast it. The sink forwards it by value, so
    /// assigning a new object to the parameter inside a handler does not change what the COM side
    /// passed by reference.
    /// </summary>
    public delegate void _DFaceServerSdkEvents_OnEventGetAllUsersInfo2EventHandler(object pUsersArray, string bstrDevID, int dwPages, int dwPage);

    /// <summary>
    /// The nine parameters match IFaceServerSdk.TrapAddUser exactly in name, type and order.
    /// </summary>
    public delegate void _DFaceServerSdkEvents_OnEventTrapAddUserEventHandler(string bstrUser, string bstrDevID, int dwPassTime, int dwProcessType, int dwCardType, int dwCardNo1, int dwCardNo2, int dwFromSection, int dwPriorityTo);

    /// <summary>
    /// The five parameters match IFaceServerSdk.TrapDelUser exactly in name, type and order.
    /// </summary>
    public delegate void _DFaceServerSdkEvents_OnEventTrapDelUserEventHandler(string bstrUser, string bstrDevID, int dwPassTime, int dwProcessType, int dwFromSection);

    /// <summary>
    /// The only single-argument handler type in this file.
    /// </summary>
    public delegate void _DFaceServerSdkEvents_OnEventPutShowInfoResultEventHandler(bool bResult);

    /// <summary>
    /// Carries the same three parameters as IFaceServerSdk.SetWebberSwitch, in the same order.
    /// </summary>
    public delegate void _DFaceServerSdkEvents_OnEventSetWebberSwitchEventHandler(bool bResult, string pszDevID, int dwMsgID);

    /// <summary>
    /// Sink object advised on the connection point. Because it implements _DFaceServerSdkEvents,
    /// the COM object can call any of the sixteen callbacks on it. The provider's add_ methods
    /// create one instance per handler and set exactly one delegate field, so in every instance
    /// they create, the other fifteen stay null. Each callback method forwards only when its own
    /// field is set.
    /// </summary>
    internal sealed class _DFaceServerSdkEvents_SinkHelper : _DFaceServerSdkEvents
    {
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise when this sink was advised. The provider's
        /// remove_ methods pass it to Unadvise, so it must stay exactly as received.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// One field per callback. The provider's add_ method for an event writes the field of the
        /// same name, and its remove_ method finds a sink by comparing the handler against that
        /// same field.
        /// </summary>
        internal _DFaceServerSdkEvents_OnEventCGetSingleUserSuccessAccessWithCardNoEventHandler m_OnEventCGetSingleUserSuccessAccessWithCardNoDelegate;
        internal _DFaceServerSdkEvents_OnEventGetAllUsersInfo2EventHandler m_OnEventGetAllUsersInfo2Delegate;
        internal _DFaceServerSdkEvents_OnEventGetGPSInfoEventHandler m_OnEventGetGPSInfoDelegate;
        internal _DFaceServerSdkEvents_OnEventGetGPSOnLineEventHandler m_OnEventGetGPSOnLineDelegate;
        internal _DFaceServerSdkEvents_OnEventGetUserInfo2EventHandler m_OnEventGetUserInfo2Delegate;
        internal _DFaceServerSdkEvents_OnEventGetUserRecordGPSEventHandler m_OnEventGetUserRecordGPSDelegate;
        internal _DFaceServerSdkEvents_OnEventPutServerReqEventHandler m_OnEventPutServerReqDelegate;
        internal _DFaceServerSdkEvents_OnEventPutShowInfoResultEventHandler m_OnEventPutShowInfoResultDelegate;
        internal _DFaceServerSdkEvents_OnEventSetGPSInfoEventHandler m_OnEventSetGPSInfoDelegate;
        internal _DFaceServerSdkEvents_OnEventSetGPSOnLineEventHandler m_OnEventSetGPSOnLineDelegate;
        internal _DFaceServerSdkEvents_OnEventSetIpPortEventHandler m_OnEventSetIpPortDelegate;
        internal _DFaceServerSdkEvents_OnEventSetWebberSwitchEventHandler m_OnEventSetWebberSwitchDelegate;
        internal _DFaceServerSdkEvents_OnEventTrapAddUserEventHandler m_OnEventTrapAddUserDelegate;
        internal _DFaceServerSdkEvents_OnEventTrapDelUserEventHandler m_OnEventTrapDelUserDelegate;
        internal _DFaceServerSdkEvents_OnEventTrapUserCheckEventHandler m_OnEventTrapUserCheckDelegate;
        internal _DFaceServerSdkEvents_OnEventTrapUserRecordGPSEventHandler m_OnEventTrapUserRecordGPSDelegate;

        /// <summary>
        /// Invoked for each advised sink when the COM object raises this callback. Example: with
        /// one sink for GetGPSOnLine handler A and one for GetGPSInfo handler B, both sinks receive
        /// this call; A's sink calls A, and B's sink finds its field null and returns.
        /// </summary>
        public void OnEventGetGPSOnLine(string bstrUser, string bstrDevID, int dwGPSTime, int dwReason, int dwLat, int dwLong, int dwA, int dwV, int dwD, int dwMap, int ulTick, int dwPower)
        {
            // The null test is what lets sinks registered for other events ignore this callback.
            // Without it, each of those sinks would throw NullReferenceException here.
            if (m_OnEventGetGPSOnLineDelegate != null)
                m_OnEventGetGPSOnLineDelegate(bstrUser, bstrDevID, dwGPSTime, dwReason, dwLat, dwLong, dwA, dwV, dwD, dwMap, ulTick, dwPower);
        }

        /// <summary>
        /// Forwards thirteen arguments. dwId is passed in twelfth position, before dwPower, exactly
        /// as declared on the source interface.
        /// </summary>
        public void OnEventGetGPSInfo(string bstrUser, string bstrDevID, int dwGPSTime, int dwReason, int dwLat, int dwLong, int dwA, int dwV, int dwD, int dwMap, int ulTick, int dwId, int dwPower)
        {
            if (m_OnEventGetGPSInfoDelegate != null)
                m_OnEventGetGPSInfoDelegate(bstrUser, bstrDevID, dwGPSTime, dwReason, dwLat, dwLong, dwA, dwV, dwD, dwMap, ulTick, dwId, dwPower);
        }

        /// <summary>
        /// Forwards ten arguments, with dwSeqID last.
        /// </summary>
        public void OnEventGetUserRecordGPS(string bstrUser, string bstrDevID, int dwGPSTime, int dwLat, int dwLong, int dwA, int dwV, int dwD, int dwMap, int dwSeqID)
        {
            if (m_OnEventGetUserRecordGPSDelegate != null)
                m_OnEventGetUserRecordGPSDelegate(bstrUser, bstrDevID, dwGPSTime, dwLat, dwLong, dwA, dwV, dwD, dwMap, dwSeqID);
        }

        /// <summary>
        /// Forwards all fourteen arguments, including dwMsgID. That parameter is absent from
        /// IFaceServerSdk.TrapUserRecordGPS.
        /// </summary>
        public void OnEventTrapUserRecordGPS(string bstrUser, string bstrDevID, int dwGPSTime, int dwTrapType, int dwLat, int dwLong, int dwA, int dwV, int dwD, int dwMapObject, int ulTick, int dwReport, int dwPower, int dwMsgID)
        {
            if (m_OnEventTrapUserRecordGPSDelegate != null)
                m_OnEventTrapUserRecordGPSDelegate(bstrUser, bstrDevID, dwGPSTime, dwTrapType, dwLat, dwLong, dwA, dwV, dwD, dwMapObject, ulTick, dwReport, dwPower, dwMsgID);
        }

        /// <summary>
        /// Forwards the success flag and message id unchanged.
        /// </summary>
        public void OnEventSetGPSOnLine(bool fSuccess, int dwMsgID)
        {
            if (m_OnEventSetGPSOnLineDelegate != null)
                m_OnEventSetGPSOnLineDelegate(fSuccess, dwMsgID);
        }

        /// <summary>
        /// Same shape as OnEventSetGPSOnLine, but it reads a different field, so only handlers
        /// added through add_OnEventSetGPSInfo see it.
        /// </summary>
        public void OnEventSetGPSInfo(bool fSuccess, int dwMsgID)
        {
            if (m_OnEventSetGPSInfoDelegate != null)
                m_OnEventSetGPSInfoDelegate(fSuccess, dwMsgID);
        }

        /// <summary>
        /// dwPassMode and dwPassModeId are handed on as the same object references received from
        /// the interop layer, with no conversion here.
        /// </summary>
        public void OnEventCGetSingleUserSuccessAccessWithCardNo(string bstrUser, string bstrName, int dwCardType, int dwCardNo1, int dwCardNo2, byte byDepartment, short wGroup, int dwFrom, int dwPriorityTo, object dwPassMode, object dwPassModeId)
        {
            if (m_OnEventCGetSingleUserSuccessAccessWithCardNoDelegate != null)
                m_OnEventCGetSingleUserSuccessAccessWithCardNoDelegate(bstrUser, bstrName, dwCardType, dwCardNo1, dwCardNo2, byDepartment, wGroup, dwFrom, dwPriorityTo, dwPassMode, dwPassModeId);
        }

        /// <summary>
        /// Forwards seven int and string arguments; unlike the card-number callbacks, the pass-mode
        /// values here are plain int.
        /// </summary>
        public void OnEventTrapUserCheck(string bstrUser, string bstrDevID, int dwPassTime, int dwPassMode, int dwPassModeId, int dwFromSection, int dwPriorityTo)
        {
            if (m_OnEventTrapUserCheckDelegate != null)
                m_OnEventTrapUserCheckDelegate(bstrUser, bstrDevID, dwPassTime, dwPassMode, dwPassModeId, dwFromSection, dwPriorityTo);
        }

        /// <summary>
        /// Forwards fResult, dwMsgID and dwSetDwReason in that order.
        /// </summary>
        public void OnEventPutServerReq(bool fResult, int dwMsgID, int dwSetDwReason)
        {
            if (m_OnEventPutServerReqDelegate != null)
                m_OnEventPutServerReqDelegate(fResult, dwMsgID, dwSetDwReason);
        }

        /// <summary>
        /// Forwards thirteen arguments. The two pass-mode values stay typed as object.
        /// </summary>
        public void OnEventGetUserInfo2(string bstrUser, string bstrName, int dwCardType, int dwCardNo1, int dwCardNo2, byte byDepartment, short wGroup, int dwFrom, int dwPriorityTo, object dwPassMode, object dwPassModeId, int dwAdministrator, int dwMsgID)
        {
            if (m_OnEventGetUserInfo2Delegate != null)
                m_OnEventGetUserInfo2Delegate(bstrUser, bstrName, dwCardType, dwCardNo1, dwCardNo2, byDepartment, wGroup, dwFrom, dwPriorityTo, dwPassMode, dwPassModeId, dwAdministrator, dwMsgID);
        }

        /// <summary>
        /// Forwards the int address, port and message id untouched.
        /// </summary>
        public void OnEventSetIpPort(int dwIP, int dwPort, int dwMsgID)
        {
            if (m_OnEventSetIpPortDelegate != null)
                m_OnEventSetIpPortDelegate(dwIP, dwPort, dwMsgID);
        }

        /// <summary>
        /// The interface passes pUsersArray by reference, but the delegate receives the reference
        /// by value. Any reassignment a handler makes is not written back, and the ref parameter
        /// keeps whatever it held on entry.
        /// </summary>
        public void OnEventGetAllUsersInfo2(ref object pUsersArray, string bstrDevID, int dwPages, int dwPage)
        {
            if (m_OnEventGetAllUsersInfo2Delegate != null)
                m_OnEventGetAllUsersInfo2Delegate(pUsersArray, bstrDevID, dwPages, dwPage);
        }

        /// <summary>
        /// Forwards the nine arguments in the order IFaceServerSdk.TrapAddUser declares them.
        /// </summary>
        public void OnEventTrapAddUser(string bstrUser, string bstrDevID, int dwPassTime, int dwProcessType, int dwCardType, int dwCardNo1, int dwCardNo2, int dwFromSection, int dwPriorityTo)
        {
            if (m_OnEventTrapAddUserDelegate != null)
                m_OnEventTrapAddUserDelegate(bstrUser, bstrDevID, dwPassTime, dwProcessType, dwCardType, dwCardNo1, dwCardNo2, dwFromSection, dwPriorityTo);
        }

        /// <summary>
        /// Forwards the five arguments in the order IFaceServerSdk.TrapDelUser declares them.
        /// </summary>
        public void OnEventTrapDelUser(string bstrUser, string bstrDevID, int dwPassTime, int dwProcessType, int dwFromSection)
        {
            if (m_OnEventTrapDelUserDelegate != null)
                m_OnEventTrapDelUserDelegate(bstrUser, bstrDevID, dwPassTime, dwProcessType, dwFromSection);
        }

        /// <summary>
        /// Forwards the one result flag.
        /// </summary>
        public void OnEventPutShowInfoResult(bool bResult)
        {
            if (m_OnEventPutShowInfoResultDelegate != null)
                m_OnEventPutShowInfoResultDelegate(bResult);
        }

        /// <summary>
        /// Forwards the result flag, the device id string and the message id.
        /// </summary>
        public void OnEventSetWebberSwitch(bool bResult, string pszDevID, int dwMsgID)
        {
            if (m_OnEventSetWebberSwitchDelegate != null)
                m_OnEventSetWebberSwitchDelegate(bResult, pszDevID, dwMsgID);
        }
    }

    internal sealed partial class _DFaceServerSdkEvents_EventProvider : IDisposable
    {
        /// <summary>
        /// Detaches one GetGPSOnLine handler. It scans the sinks in insertion order and stops at
        /// the first whose GetGPSOnLine delegate equals handler, unadvises that sink and, if it was
        /// the only sink left, releases the connection point. A handler that was never added, or a
        /// null handler, matches nothing and the call returns with no effect.
        /// </summary>
        public void remove_OnEventGetGPSOnLine(_DFaceServerSdkEvents_OnEventGetGPSOnLineEventHandler handler)
        {
            // Every add_ and remove_ on this provider locks the provider instance. So the sink
            // list, its count and m_ConnectionPoint are changed by only one of these calls at a
            // time.
            lock (this)
            {
                // Null when no connection point is held, for example after the last sink was
                // removed. There is nothing to unadvise then.
                if (m_aEventSinkHelpers == null)
                    return;
                // count is taken before any removal. It bounds the loop and later decides whether
                // to release. Because the loop breaks right after RemoveAt, the stale bound never
                // indexes past the shortened list.
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DFaceServerSdkEvents_SinkHelper sinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Delegate.Equals holds when type, target and method match, so a new delegate
                    // built from the same instance method still finds its sink. Sinks of other
                    // events have a null field here and are skipped. If one handler was added
                    // twice, two sinks match and each call removes only the first.
                    if (sinkHelper.m_OnEventGetGPSOnLineDelegate != null && sinkHelper.m_OnEventGetGPSOnLineDelegate.Equals(handler))
                    {
                        // The sink leaves the list before Unadvise is called.
                        m_aEventSinkHelpers.RemoveAt(i);
                        // The cookie recorded by add_ tells the connection point which advise to
                        // cancel. After this, the COM object no longer calls this sink.
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // count is the size before removal, so 1 means the list is now empty.
                        // Example: with sinks [A, B], count is 2, removing A leaves [B], and the
                        // connection point stays; removing B later sees count 1 and releases.
                        if (count <= 1)
                        {
                            // Marshal.ReleaseComObject drops the runtime callable wrapper's
                            // reference to the connection point. Nulling both fields makes the
                            // next add_ call Init, and makes the next remove_ return at the null
                            // check.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Only one sink is removed per call. Continuing would index a list whose
                        // positions have shifted.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Attaches a GetGPSInfo handler by giving it a sink of its own. Each call advises a new
        /// sink, even for a handler already attached, so adding the same handler twice makes it run
        /// twice per callback and needs two remove_ calls.
        /// </summary>
        public void add_OnEventGetGPSInfo(_DFaceServerSdkEvents_OnEventGetGPSInfoEventHandler handler)
        {
            lock (this)
            {
                // Sets up the connection point on first use. The lines below dereference both
                // m_ConnectionPoint and m_aEventSinkHelpers, so Init must leave both non-null.
                if (m_ConnectionPoint == null)
                    Init();
                // One sink per handler keeps cookies and handlers one to one, which lets remove_
                // unadvise exactly one handler.
                _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int cookie = 0;
                // After Advise, callbacks can reach this sink. Any that arrive before the delegate
                // is assigned below find the field null and are ignored.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // Kept so remove_ can hand the same cookie back to Unadvise.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnEventGetGPSInfoDelegate = handler;
                // If Advise throws, this line is not reached and the sink is never listed.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Same scan as remove_OnEventGetGPSOnLine, but it matches m_OnEventGetGPSInfoDelegate.
        /// </summary>
        public void remove_OnEventGetGPSInfo(_DFaceServerSdkEvents_OnEventGetGPSInfoEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DFaceServerSdkEvents_SinkHelper sinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (sinkHelper.m_OnEventGetGPSInfoDelegate != null && sinkHelper.m_OnEventGetGPSInfoDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // The count covers sinks of every event. So removing a GPS info handler
                        // releases the connection point only when no handler of any kind remains.
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as add_OnEventGetGPSInfo. The new sink only forwards OnEventGetUserRecordGPS.
        /// </summary>
        public void add_OnEventGetUserRecordGPS(_DFaceServerSdkEvents_OnEventGetUserRecordGPSEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnEventGetUserRecordGPSDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Detaches the first sink whose GetUserRecordGPS delegate equals handler.
        /// </summary>
        public void remove_OnEventGetUserRecordGPS(_DFaceServerSdkEvents_OnEventGetUserRecordGPSEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DFaceServerSdkEvents_SinkHelper sinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (sinkHelper.m_OnEventGetUserRecordGPSDelegate != null && sinkHelper.m_OnEventGetUserRecordGPSDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Gives a TrapUserRecordGPS handler its own advised sink and cookie.
        /// </summary>
        public void add_OnEventTrapUserRecordGPS(_DFaceServerSdkEvents_OnEventTrapUserRecordGPSEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnEventTrapUserRecordGPSDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Detaches the first sink whose TrapUserRecordGPS delegate equals handler, and releases
        /// the connection point if it was the last sink.
        /// </summary>
        public void remove_OnEventTrapUserRecordGPS(_DFaceServerSdkEvents_OnEventTrapUserRecordGPSEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DFaceServerSdkEvents_SinkHelper sinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (sinkHelper.m_OnEventTrapUserRecordGPSDelegate != null && sinkHelper.m_OnEventTrapUserRecordGPSDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Gives a SetGPSOnLine handler its own advised sink. That sink ignores the SetGPSInfo
        /// callback even though the two share a signature.
        /// </summary>
        public void add_OnEventSetGPSOnLine(_DFaceServerSdkEvents_OnEventSetGPSOnLineEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnEventSetGPSOnLineDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Matches only m_OnEventSetGPSOnLineDelegate. A handler added through
        /// add_OnEventSetGPSInfo is not found here.
        /// </summary>
        public void remove_OnEventSetGPSOnLine(_DFaceServerSdkEvents_OnEventSetGPSOnLineEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DFaceServerSdkEvents_SinkHelper sinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (sinkHelper.m_OnEventSetGPSOnLineDelegate != null && sinkHelper.m_OnEventSetGPSOnLineDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Gives a SetGPSInfo handler its own advised sink and cookie.
        /// </summary>
        public void add_OnEventSetGPSInfo(_DFaceServerSdkEvents_OnEventSetGPSInfoEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnEventSetGPSInfoDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Matches only m_OnEventSetGPSInfoDelegate. Because delegates of different types are never
        /// equal, passing a SetGPSOnLine delegate here removes nothing.
        /// </summary>
        public void remove_OnEventSetGPSInfo(_DFaceServerSdkEvents_OnEventSetGPSInfoEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DFaceServerSdkEvents_SinkHelper sinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (sinkHelper.m_OnEventSetGPSInfoDelegate != null && sinkHelper.m_OnEventSetGPSInfoDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Gives a CGetSingleUserSuccessAccessWithCardNo handler its own advised sink.
        /// </summary>
        public void add_OnEventCGetSingleUserSuccessAccessWithCardNo(_DFaceServerSdkEvents_OnEventCGetSingleUserSuccessAccessWithCardNoEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnEventCGetSingleUserSuccessAccessWithCardNoDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Detaches the first sink whose CGetSingleUserSuccessAccessWithCardNo delegate equals
        /// handler.
        /// </summary>
        public void remove_OnEventCGetSingleUserSuccessAccessWithCardNo(_DFaceServerSdkEvents_OnEventCGetSingleUserSuccessAccessWithCardNoEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DFaceServerSdkEvents_SinkHelper sinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (sinkHelper.m_OnEventCGetSingleUserSuccessAccessWithCardNoDelegate != null && sinkHelper.m_OnEventCGetSingleUserSuccessAccessWithCardNoDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Gives a TrapUserCheck handler its own advised sink and cookie.
        /// </summary>
        public void add_OnEventTrapUserCheck(_DFaceServerSdkEvents_OnEventTrapUserCheckEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnEventTrapUserCheckDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Detaches the first sink whose TrapUserCheck delegate equals handler, and releases the
        /// connection point when the list empties.
        /// </summary>
        public void remove_OnEventTrapUserCheck(_DFaceServerSdkEvents_OnEventTrapUserCheckEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DFaceServerSdkEvents_SinkHelper sinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (sinkHelper.m_OnEventTrapUserCheckDelegate != null && sinkHelper.m_OnEventTrapUserCheckDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Gives a PutServerReq handler its own advised sink.
        /// </summary>
        public void add_OnEventPutServerReq(_DFaceServerSdkEvents_OnEventPutServerReqEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnEventPutServerReqDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Detaches the first sink whose PutServerReq delegate equals handler.
        /// </summary>
        public void remove_OnEventPutServerReq(_DFaceServerSdkEvents_OnEventPutServerReqEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DFaceServerSdkEvents_SinkHelper sinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (sinkHelper.m_OnEventPutServerReqDelegate != null && sinkHelper.m_OnEventPutServerReqDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Gives a GetUserInfo2 handler its own advised sink and cookie.
        /// </summary>
        public void add_OnEventGetUserInfo2(_DFaceServerSdkEvents_OnEventGetUserInfo2EventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnEventGetUserInfo2Delegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Detaches the first sink whose GetUserInfo2 delegate equals handler.
        /// </summary>
        public void remove_OnEventGetUserInfo2(_DFaceServerSdkEvents_OnEventGetUserInfo2EventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DFaceServerSdkEvents_SinkHelper sinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (sinkHelper.m_OnEventGetUserInfo2Delegate != null && sinkHelper.m_OnEventGetUserInfo2Delegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Gives a SetIpPort handler its own advised sink.
        /// </summary>
        public void add_OnEventSetIpPort(_DFaceServerSdkEvents_OnEventSetIpPortEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnEventSetIpPortDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Detaches the first sink whose SetIpPort delegate equals handler, and releases the
        /// connection point once no sinks remain.
        /// </summary>
        public void remove_OnEventSetIpPort(_DFaceServerSdkEvents_OnEventSetIpPortEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DFaceServerSdkEvents_SinkHelper sinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (sinkHelper.m_OnEventSetIpPortDelegate != null && sinkHelper.m_OnEventSetIpPortDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Gives a GetAllUsersInfo2 handler its own advised sink and cookie.
        /// </summary>
        public void add_OnEventGetAllUsersInfo2(_DFaceServerSdkEvents_OnEventGetAllUsersInfo2EventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnEventGetAllUsersInfo2Delegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Detaches the first sink whose GetAllUsersInfo2 delegate equals handler.
        /// </summary>
        public void remove_OnEventGetAllUsersInfo2(_DFaceServerSdkEvents_OnEventGetAllUsersInfo2EventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DFaceServerSdkEvents_SinkHelper sinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (sinkHelper.m_OnEventGetAllUsersInfo2Delegate != null && sinkHelper.m_OnEventGetAllUsersInfo2Delegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Gives a TrapAddUser handler its own advised sink.
        /// </summary>
        public void add_OnEventTrapAddUser(_DFaceServerSdkEvents_OnEventTrapAddUserEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnEventTrapAddUserDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Detaches the first sink whose TrapAddUser delegate equals handler.
        /// </summary>
        public void remove_OnEventTrapAddUser(_DFaceServerSdkEvents_OnEventTrapAddUserEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DFaceServerSdkEvents_SinkHelper sinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (sinkHelper.m_OnEventTrapAddUserDelegate != null && sinkHelper.m_OnEventTrapAddUserDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Gives a TrapDelUser handler its own advised sink and cookie.
        /// </summary>
        public void add_OnEventTrapDelUser(_DFaceServerSdkEvents_OnEventTrapDelUserEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnEventTrapDelUserDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Detaches the first sink whose TrapDelUser delegate equals handler, and releases the
        /// connection point if that was the last sink.
        /// </summary>
        public void remove_OnEventTrapDelUser(_DFaceServerSdkEvents_OnEventTrapDelUserEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DFaceServerSdkEvents_SinkHelper sinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (sinkHelper.m_OnEventTrapDelUserDelegate != null && sinkHelper.m_OnEventTrapDelUserDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Gives a PutShowInfoResult handler its own advised sink.
        /// </summary>
        public void add_OnEventPutShowInfoResult(_DFaceServerSdkEvents_OnEventPutShowInfoResultEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnEventPutShowInfoResultDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Detaches the first sink whose PutShowInfoResult delegate equals handler.
        /// </summary>
        public void remove_OnEventPutShowInfoResult(_DFaceServerSdkEvents_OnEventPutShowInfoResultEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DFaceServerSdkEvents_SinkHelper sinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (sinkHelper.m_OnEventPutShowInfoResultDelegate != null && sinkHelper.m_OnEventPutShowInfoResultDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Gives a SetWebberSwitch handler its own advised sink. As with every add_, the sink stays
        /// advised until a matching remove_ unadvises it.
        /// </summary>
        public void add_OnEventSetWebberSwitch(_DFaceServerSdkEvents_OnEventSetWebberSwitchEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnEventSetWebberSwitchDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
    }

    /// <summary>
    /// ComEventInterface pairs this event interface with the source interface and with the provider
    /// type. Events raised through it are therefore hooked up by the provider's add_ and remove_
    /// methods, not by a delegate field.
    /// </summary>
    [ComEventInterface(typeof(_DFaceServerSdkEvents), typeof(_DFaceServerSdkEvents_EventProvider))]
    public interface _DFaceServerSdkEvents_Event
    {
        /// <summary>
        /// Each event here pairs by name with an add_ or remove_ method on the provider and a field
        /// on the sink helper. Renaming one side without the others breaks that pairing.
        /// </summary>
        event _DFaceServerSdkEvents_OnEventGetGPSOnLineEventHandler OnEventGetGPSOnLine;
        event _DFaceServerSdkEvents_OnEventGetGPSInfoEventHandler OnEventGetGPSInfo;
        event _DFaceServerSdkEvents_OnEventGetUserRecordGPSEventHandler OnEventGetUserRecordGPS;
        event _DFaceServerSdkEvents_OnEventTrapUserRecordGPSEventHandler OnEventTrapUserRecordGPS;
        event _DFaceServerSdkEvents_OnEventSetGPSOnLineEventHandler OnEventSetGPSOnLine;
        event _DFaceServerSdkEvents_OnEventSetGPSInfoEventHandler OnEventSetGPSInfo;
        event _DFaceServerSdkEvents_OnEventCGetSingleUserSuccessAccessWithCardNoEventHandler OnEventCGetSingleUserSuccessAccessWithCardNo;
        event _DFaceServerSdkEvents_OnEventTrapUserCheckEventHandler OnEventTrapUserCheck;
        event _DFaceServerSdkEvents_OnEventPutServerReqEventHandler OnEventPutServerReq;
        event _DFaceServerSdkEvents_OnEventGetUserInfo2EventHandler OnEventGetUserInfo2;
        event _DFaceServerSdkEvents_OnEventSetIpPortEventHandler OnEventSetIpPort;
        event _DFaceServerSdkEvents_OnEventGetAllUsersInfo2EventHandler OnEventGetAllUsersInfo2;
        event _DFaceServerSdkEvents_OnEventTrapAddUserEventHandler OnEventTrapAddUser;
        event _DFaceServerSdkEvents_OnEventTrapDelUserEventHandler OnEventTrapDelUser;
        event _DFaceServerSdkEvents_OnEventPutShowInfoResultEventHandler OnEventPutShowInfoResult;
        event _DFaceServerSdkEvents_OnEventSetWebberSwitchEventHandler OnEventSetWebberSwitch;
    }

    /// <summary>
    /// Joins the command interface and the event interface in one type. The CoClass attribute names
    /// SFaceServerSdk as its class, and FLicensed marks it as licensed in the type library.
    /// </summary>
    [Guid("D7DC099F-2D12-416a-9C90-79B26AAB5F02"), TypeLibType(TypeLibTypeFlags.FLicensed), ComImport, CoClass(typeof(SFaceServerSdk))]
    public interface CFaceServerSdk : IFaceServerSdk, _DFaceServerSdkEvents_Event
    {
    }

    /// <summary>
    /// Same pair of base interfaces as CFaceServerSdk; its CoClass attribute points on to
    /// SFaceServerSdkClass.
    /// </summary>
    [Guid("D7DC099F-2D12-416a-9C90-79B26AAB5F02"), CoClass(typeof(SFaceServerSdkClass))]
    public interface SFaceServerSdk : IFaceServerSdk, _DFaceServerSdkEvents_Event
    {
    }

    /// <summary>
    /// Source interface that _DFaceServerSdkEvents_SinkHelper implements. Since no InterfaceType is
    /// given it is dual, so callers may reach a method through the vtable, where declaration order
    /// counts, or through IDispatch, where the DispId counts. Keep both unchanged.
    /// </summary>
    [Guid("D7DC099F-2D12-416a-9C90-79B26AAB5F02"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), ComVisible(false), ComImport]
    public interface _DFaceServerSdkEvents
    {
        /// <summary>
        /// The FSource, FRestricted and FHidden flags mark this as an outgoing callback hidden from
        /// normal browsing of the type library. The COM object calls it; client code does not.
        /// </summary>
        [Description("GPS上线返回事件"), DispId(0x43), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FSource | TypeLibFuncFlags.FHidden)]
        void OnEventGetGPSOnLine([In, MarshalAs(UnmanagedType.BStr)] string bstrUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrDevID, [In] int dwGPSTime, [In] int dwReason, [In] int dwLat, [In] int dwLong, [In] int dwA, [In] int dwV, [In] int dwD, [In] int dwMap, [In] int ulTick, [In] int dwPower);
        [DispId(0x44), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FSource | TypeLibFuncFlags.FHidden), Description("GPS数据返回结果")]
        void OnEventGetGPSInfo([In, MarshalAs(UnmanagedType.BStr)] string bstrUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrDevID, [In] int dwGPSTime, [In] int dwReason, [In] int dwLat, [In] int dwLong, [In] int dwA, [In] int dwV, [In] int dwD, [In] int dwMap, [In] int ulTick, [In] int dwId, [In] int dwPower);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FSource | TypeLibFuncFlags.FHidden), DispId(0x45), Description("获取用户GPS数据")]
        void OnEventGetUserRecordGPS([In, MarshalAs(UnmanagedType.BStr)] string bstrUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrDevID, [In] int dwGPSTime, [In] int dwLat, [In] int dwLong, [In] int dwA, [In] int dwV, [In] int dwD, [In] int dwMap, [In] int dwSeqID);
        /// <summary>
        /// DispId 70 is 0x46, which sits between 0x45 for OnEventGetUserRecordGPS and 0x47 for
        /// OnEventSetGPSOnLine.
        /// </summary>
        [DispId(70), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FSource | TypeLibFuncFlags.FHidden), Description("陷阱通知GPS信息")]
        void OnEventTrapUserRecordGPS([In, MarshalAs(UnmanagedType.BStr)] string bstrUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrDevID, [In] int dwGPSTime, [In] int dwTrapType, [In] int dwLat, [In] int dwLong, [In] int dwA, [In] int dwV, [In] int dwD, [In] int dwMapObject, [In] int ulTick, [In] int dwReport, [In] int dwPower, [In] int dwMsgID);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FSource | TypeLibFuncFlags.FHidden), DispId(0x47), Description("设置GPS上线结果反馈")]
        void OnEventSetGPSOnLine([In] bool fSuccess, [In] int dwMsgID);
        [DispId(0x48), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FSource | TypeLibFuncFlags.FHidden), Description("设置用户上线GPS数据结果反馈")]
        void OnEventSetGPSInfo([In] bool fSuccess, [In] int dwMsgID);
        /// <summary>
        /// The last two parameters are plain object, which interop marshals as VARIANT. That is why
        /// the matching delegate and sink method type them as object.
        /// </summary>
        [Description("取一个帐户的绝对卡号"), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FSource | TypeLibFuncFlags.FHidden), DispId(0x49)]
        void OnEventCGetSingleUserSuccessAccessWithCardNo([In, MarshalAs(UnmanagedType.BStr)] string bstrUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In] int dwCardType, [In] int dwCardNo1, [In] int dwCardNo2, [In] byte byDepartment, [In] short wGroup, [In] int dwFrom, [In] int dwPriorityTo, [In] object dwPassMode, [In] object dwPassModeId);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FSource | TypeLibFuncFlags.FHidden), Description("验证结果通知事件"), DispId(0x4c)]
        void OnEventTrapUserCheck([In, MarshalAs(UnmanagedType.BStr)] string bstrUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrDevID, [In] int dwPassTime, [In] int dwPassMode, [In] int dwPassModeId, [In] int dwFromSection, [In] int dwPriorityTo);
        [DispId(0x4d), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FSource | TypeLibFuncFlags.FHidden), Description("服务器反馈客户端发送请求的处理结果")]
        void OnEventPutServerReq([In] bool fResult, [In] int dwMsgID, [In] int dwSetDwReason);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FSource | TypeLibFuncFlags.FHidden), Description("取一个用户信息返回"), DispId(0x51)]
        void OnEventGetUserInfo2([In, MarshalAs(UnmanagedType.BStr)] string bstrUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In] int dwCardType, [In] int dwCardNo1, [In] int dwCardNo2, [In] byte byDepartment, [In] short wGroup, [In] int dwFrom, [In] int dwPriorityTo, [In] object dwPassMode, [In] object dwPassModeId, [In] int dwAdministrator, [In] int dwMsgID);
        [Description("服务器设置IP地址和端口反馈"), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FSource | TypeLibFuncFlags.FHidden), DispId(0x53)]
        void OnEventSetIpPort([In] int dwIP, [In] int dwPort, [In] int dwMsgID);
        /// <summary>
        /// pUsersArray is a VARIANT passed by reference; the sink helper forwards it to the
        /// delegate by value.
        /// </summary>
        [DispId(0x54), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FSource | TypeLibFuncFlags.FHidden), Description("取所有用户信息返回")]
        void OnEventGetAllUsersInfo2([In] ref object pUsersArray, [In, MarshalAs(UnmanagedType.BStr)] string bstrDevID, [In] int dwPages, [In] int dwPage);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FSource | TypeLibFuncFlags.FHidden), Description("指定门的新成员注册事件"), DispId(0x55)]
        void OnEventTrapAddUser([In, MarshalAs(UnmanagedType.BStr)] string bstrUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrDevID, [In] int dwPassTime, [In] int dwProcessType, [In] int dwCardType, [In] int dwCardNo1, [In] int dwCardNo2, [In] int dwFromSection, [In] int dwPriorityTo);
        [DispId(0x56), Description("删除成员通知"), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FSource | TypeLibFuncFlags.FHidden)]
        void OnEventTrapDelUser([In, MarshalAs(UnmanagedType.BStr)] string bstrUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrDevID, [In] int dwPassTime, [In] int dwProcessType, [In] int dwFromSection);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FSource | TypeLibFuncFlags.FHidden), DispId(0x57), Description("图片显示结果反馈")]
        void OnEventPutShowInfoResult([In] bool bResult);
        [Description("结果反馈"), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FSource | TypeLibFuncFlags.FHidden), DispId(0x58)]
        void OnEventSetWebberSwitch([In] bool bResult, [In, MarshalAs(UnmanagedType.BStr)] string pszDevID, [In] int dwMsgID);
    }

    /// <summary>
    /// Pure IDispatch interface: each call goes through Invoke with the DispId shown, so the
    /// DispId, not the declaration order, selects the server method. Every method returns an int
    /// that this code hands straight back to the caller.
    /// </summary>
    [Guid("BB9FF2E8-E52F-4a7e-9AD7-993182861909"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport]
    public interface IFaceServerSdk
    {
        [DispId(0x5f), TypeLibFunc(TypeLibFuncFlags.FHidden), Description("GPS上线")]
        int GetGPSOnLine([In, MarshalAs(UnmanagedType.BStr)] string bstrDevID);
        [TypeLibFunc(TypeLibFuncFlags.FHidden), Description("设置GPS上线"), DispId(0x63)]
        int SetGPSOnLine([In, MarshalAs(UnmanagedType.BStr)] string bstrDevID);
        /// <summary>
        /// Takes a user, a start and end device, a start and end time, and a dwSeqID that also
        /// appears as the last argument of OnEventGetUserRecordGPS.
        /// </summary>
        [Description("取用户GPS数据"), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x66)]
        int GetUserRecordGPS([In, MarshalAs(UnmanagedType.BStr)] string bstrUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrDevBegin, [In, MarshalAs(UnmanagedType.BStr)] string bstrDevEnd, [In] int dwBeginTime, [In] int dwEndTime, [In] int dwSeqID);
        /// <summary>
        /// Takes a time range, a message id and a filter string.
        /// </summary>
        [DispId(0x67), TypeLibFunc(TypeLibFuncFlags.FHidden), Description("获取GPS数据")]
        int GetGPSInfo([In] int dwBeginTime, [In] int dwEndTime, [In] int dwMsgID, [In, MarshalAs(UnmanagedType.BStr)] string bstrFilter);
        [DispId(0x69), TypeLibFunc(TypeLibFuncFlags.FHidden), Description("设置GPS数据")]
        int SetGPSInfo([In, MarshalAs(UnmanagedType.BStr)] string bstrUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrDevID, [In] int dwGPSTime, [In] int dwLat, [In] int dwLong, [In] int dwA, [In] int dwV, [In] int dwD, [In] int dwMap, [In] int dwPower, [In] int dwId, [In] int dwMsgID);
        /// <summary>
        /// Same seven parameters as CGetSingleUserSuccessAccessWithCardNo, but a different DispId
        /// (0x6a against 0x72), so the two reach different server methods.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x6a), Description("取权限反馈")]
        int CGetSingleUserSuccessAccess([In, MarshalAs(UnmanagedType.BStr)] string bstrUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrDevID, [In] int dwPassTime, [In] int dwPassMode, [In] int dwProcessType, [In] int dwTrapID, [In] int ulTick);
        [DispId(0x6d), Description("取用户信息"), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        int GetUserInfo2([In, MarshalAs(UnmanagedType.BStr)] string bstrUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrDevID, [In] int dwAdministrator, [In] int dwMsgID);
        /// <summary>
        /// DispId 110 is 0x6e, which follows 0x6d for GetUserInfo2.
        /// </summary>
        [DispId(110), Description("取所有用户信息"), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        int GetAllUsersInfo2([In, MarshalAs(UnmanagedType.BStr)] string bstrDevBegin, [In, MarshalAs(UnmanagedType.BStr)] string bstrDevEnd, [In, MarshalAs(UnmanagedType.BStr)] string bstrFilter, [In] int dwVer, [In] int dwAdministrator);
        [Description("删除用户"), DispId(0x6f), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        int TrapDelUser([In, MarshalAs(UnmanagedType.BStr)] string bstrUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrDevID, [In] int dwPassTime, [In] int dwProcessType, [In] int dwFromSection);
        [DispId(0x70), TypeLibFunc(TypeLibFuncFlags.FHidden), Description("服务器设置IP地址和端口")]
        int SetIpPort([In] int dwIP, [In] int dwPort, [In] int dwMsgID);
        [TypeLibFunc(TypeLibFuncFlags.FHidden), Description("取一个帐户的绝对卡号(VER=1)"), DispId(0x72)]
        int CGetSingleUserSuccessAccessWithCardNo([In, MarshalAs(UnmanagedType.BStr)] string bstrUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrDevID, [In] int dwPassTime, [In] int dwPassMode, [In] int dwProcessType, [In] int dwTrapID, [In] int ulTick);
        /// <summary>
        /// dwPassMode and dwPassModeId are VARIANTs passed by reference. The caller supplies object
        /// variables, and dwJop keeps its name as declared.
        /// </summary>
        [DispId(0x73), Description("设置用户信息"), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        int PutSingleUserInfo([In, MarshalAs(UnmanagedType.BStr)] string bstrUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In] int dwCardType, [In] int dwCardNo1, [In] int dwCardNo2, [In] int dwJop, [In] int dwDepart, [In] int dwFromSection, [In] int dwPriorityTo, [In] ref object dwPassMode, [In] ref object dwPassModeId, [In] int dwAdministrator);
        [DispId(0x75), TypeLibFunc(TypeLibFuncFlags.FHidden), Description("删除用户")]
        int TrapAddUser([In, MarshalAs(UnmanagedType.BStr)] string bstrUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrDevID, [In] int dwPassTime, [In] int dwProcessType, [In] int dwCardType, [In] int dwCardNo1, [In] int dwCardNo2, [In] int dwFromSection, [In] int dwPriorityTo);
        /// <summary>
        /// Ends with dwVer, where the OnEventTrapUserCheck callback instead carries dwFromSection
        /// and dwPriorityTo.
        /// </summary>
        [DispId(0x76), TypeLibFunc(TypeLibFuncFlags.FHidden), Description("删用户和权限并验证")]
        int TrapUserCheck([In, MarshalAs(UnmanagedType.BStr)] string bstrUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrDevID, [In] int dwPassTime, [In] int dwPassMode, [In] int dwPassModeId, [In] int dwVer);
        /// <summary>
        /// Takes a device id, an int display value and three text lines as BSTRs.
        /// </summary>
        [DispId(0x77), TypeLibFunc(TypeLibFuncFlags.FHidden), Description("显示屏幕")]
        int PutShowInfo([In, MarshalAs(UnmanagedType.BStr)] string bstrDevID, [In] int dwDisplay, [In, MarshalAs(UnmanagedType.BStr)] string bstrLine1, [In, MarshalAs(UnmanagedType.BStr)] string bstrLine2, [In, MarshalAs(UnmanagedType.BStr)] string bstrLine3);
        /// <summary>
        /// DispId 120 is 0x78, which follows 0x77 for PutShowInfo. The thirteen parameters are the
        /// first thirteen of the OnEventTrapUserRecordGPS callback.
        /// </summary>
        [DispId(120), Description("用户GPS数据"), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        int TrapUserRecordGPS([In, MarshalAs(UnmanagedType.BStr)] string bstrUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrDevID, [In] int dwGPSTime, [In] int dwTrapType, [In] int dwLat, [In] int dwLong, [In] int dwA, [In] int dwV, [In] int dwD, [In] int dwMapObject, [In] int ulTick, [In] int dwReport, [In] int dwPower);
        /// <summary>
        /// Takes the same flag, device id and message id that OnEventSetWebberSwitch delivers.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), Description("图语音固件对调"), DispId(0x79)]
        int SetWebberSwitch([In] bool bResult, [In, MarshalAs(UnmanagedType.BStr)] string pszDevID, [In] int dwMsgID);
        [DispId(0x7a), TypeLibFunc(TypeLibFuncFlags.FHidden), Description("远程请求升级对调固件")]
        int RequestUpdate([In, MarshalAs(UnmanagedType.BStr)] string bstrMsgID);
        /// <summary>
        /// vDwGroupId and vBytePassCondition are VARIANTs passed by reference; all other values are
        /// BSTR or int.
        /// </summary>
        [DispId(0x7b), Description("设置权限产品化"), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        int PutSingleUserProductForPassCondition([In, MarshalAs(UnmanagedType.BStr)] string bstrUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In] int dwCardType, [In] int dwCardNo1, [In] int dwCardNo2, [In] int dwJop, [In] int dwDepart, [In] int dwFromSection, [In] int dwPriorityTo, [In] int dwAdministrator, [In, MarshalAs(UnmanagedType.BStr)] string bstrDevID, [In] ref object vDwGroupId, [In] ref object vBytePassCondition);
    }

    /// <summary>
    /// Creatable COM class. Its Guid is the CLSID used when it is instantiated, and
    /// ClassInterfaceType.None means it adds no class interface of its own. The extern members have
    /// no C# body; InternalCall with MethodCodeType.Runtime makes the runtime supply them,
    /// forwarding calls to the COM object.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("8DF76B1E-1815-40EE-BA25-BD67DB3C24C4"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class SFaceServerSdkClass : IFaceServerSdk, SFaceServerSdk, _DFaceServerSdkEvents_Event
    {
        /// <summary>
        /// Each extern event carries the same DispId as the matching method on
        /// _DFaceServerSdkEvents, 0x43 through 0x58. Hooking one of these events goes through the
        /// provider named by _DFaceServerSdkEvents_Event.
        /// </summary>
        [DispId(0x43)]
        [method: TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FSource | TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DFaceServerSdkEvents_OnEventGetGPSOnLineEventHandler OnEventGetGPSOnLine;
        [DispId(0x44)]
        [method: TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FSource | TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DFaceServerSdkEvents_OnEventGetGPSInfoEventHandler OnEventGetGPSInfo;
        [DispId(0x45)]
        [method: TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FSource | TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DFaceServerSdkEvents_OnEventGetUserRecordGPSEventHandler OnEventGetUserRecordGPS;
        [DispId(70)]
        [method: TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FSource | TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DFaceServerSdkEvents_OnEventTrapUserRecordGPSEventHandler OnEventTrapUserRecordGPS;
        [DispId(0x47)]
        [method: TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FSource | TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DFaceServerSdkEvents_OnEventSetGPSOnLineEventHandler OnEventSetGPSOnLine;
        [DispId(0x48)]
        [method: TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FSource | TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DFaceServerSdkEvents_OnEventSetGPSInfoEventHandler OnEventSetGPSInfo;
        [DispId(0x49)]
        [method: TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FSource | TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DFaceServerSdkEvents_OnEventCGetSingleUserSuccessAccessWithCardNoEventHandler OnEventCGetSingleUserSuccessAccessWithCardNo;
        [DispId(0x4c)]
        [method: TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FSource | TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DFaceServerSdkEvents_OnEventTrapUserCheckEventHandler OnEventTrapUserCheck;
        [DispId(0x4d)]
        [method: TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FSource | TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DFaceServerSdkEvents_OnEventPutServerReqEventHandler OnEventPutServerReq;
        [DispId(0x51)]
        [method: TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FSource | TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DFaceServerSdkEvents_OnEventGetUserInfo2EventHandler OnEventGetUserInfo2;
        [DispId(0x53)]
        [method: TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FSource | TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DFaceServerSdkEvents_OnEventSetIpPortEventHandler OnEventSetIpPort;
        [DispId(0x54)]
        [method: TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FSource | TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DFaceServerSdkEvents_OnEventGetAllUsersInfo2EventHandler OnEventGetAllUsersInfo2;
        [DispId(0x55)]
        [method: TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FSource | TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DFaceServerSdkEvents_OnEventTrapAddUserEventHandler OnEventTrapAddUser;
        [DispId(0x56)]
        [method: TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FSource | TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DFaceServerSdkEvents_OnEventTrapDelUserEventHandler OnEventTrapDelUser;
        [DispId(0x57)]
        [method: TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FSource | TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DFaceServerSdkEvents_OnEventPutShowInfoResultEventHandler OnEventPutShowInfoResult;
        [DispId(0x58)]
        [method: TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FSource | TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DFaceServerSdkEvents_OnEventSetWebberSwitchEventHandler OnEventSetWebberSwitch;

        /// <summary>
        /// The DispIds on these methods equal those on IFaceServerSdk, one for one. A change to one
        /// declaration has to be made in the other as well.
        /// </summary>
        [DispId(0x5f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern int GetGPSOnLine([In, MarshalAs(UnmanagedType.BStr)] string bstrDevID);
        [DispId(0x63), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int SetGPSOnLine([In, MarshalAs(UnmanagedType.BStr)] string bstrDevID);
        [DispId(0x66), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetUserRecordGPS([In, MarshalAs(UnmanagedType.BStr)] string bstrUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrDevBegin, [In, MarshalAs(UnmanagedType.BStr)] string bstrDevEnd, [In] int dwBeginTime, [In] int dwEndTime, [In] int dwSeqID);
        [DispId(0x67), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetGPSInfo([In] int dwBeginTime, [In] int dwEndTime, [In] int dwMsgID, [In, MarshalAs(UnmanagedType.BStr)] string bstrFilter);
        [DispId(0x69), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern int SetGPSInfo([In, MarshalAs(UnmanagedType.BStr)] string bstrUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrDevID, [In] int dwGPSTime, [In] int dwLat, [In] int dwLong, [In] int dwA, [In] int dwV, [In] int dwD, [In] int dwMap, [In] int dwPower, [In] int dwId, [In] int dwMsgID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x6a)]
        public virtual extern int CGetSingleUserSuccessAccess([In, MarshalAs(UnmanagedType.BStr)] string bstrUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrDevID, [In] int dwPassTime, [In] int dwPassMode, [In] int dwProcessType, [In] int dwTrapID, [In] int ulTick);
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x6d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetUserInfo2([In, MarshalAs(UnmanagedType.BStr)] string bstrUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrDevID, [In] int dwAdministrator, [In] int dwMsgID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(110)]
        public virtual extern int GetAllUsersInfo2([In, MarshalAs(UnmanagedType.BStr)] string bstrDevBegin, [In, MarshalAs(UnmanagedType.BStr)] string bstrDevEnd, [In, MarshalAs(UnmanagedType.BStr)] string bstrFilter, [In] int dwVer, [In] int dwAdministrator);
        [DispId(0x6f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern int TrapDelUser([In, MarshalAs(UnmanagedType.BStr)] string bstrUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrDevID, [In] int dwPassTime, [In] int dwProcessType, [In] int dwFromSection);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x70), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern int SetIpPort([In] int dwIP, [In] int dwPort, [In] int dwMsgID);
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x72), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int CGetSingleUserSuccessAccessWithCardNo([In, MarshalAs(UnmanagedType.BStr)] string bstrUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrDevID, [In] int dwPassTime, [In] int dwPassMode, [In] int dwProcessType, [In] int dwTrapID, [In] int ulTick);
        /// <summary>
        /// As on the interface, the pass-mode values go as VARIANTs by reference.
        /// </summary>
        [DispId(0x73), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern int PutSingleUserInfo([In, MarshalAs(UnmanagedType.BStr)] string bstrUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In] int dwCardType, [In] int dwCardNo1, [In] int dwCardNo2, [In] int dwJop, [In] int dwDepart, [In] int dwFromSection, [In] int dwPriorityTo, [In] ref object dwPassMode, [In] ref object dwPassModeId, [In] int dwAdministrator);
        [DispId(0x75), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern int TrapAddUser([In, MarshalAs(UnmanagedType.BStr)] string bstrUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrDevID, [In] int dwPassTime, [In] int dwProcessType, [In] int dwCardType, [In] int dwCardNo1, [In] int dwCardNo2, [In] int dwFromSection, [In] int dwPriorityTo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x76)]
        public virtual extern int TrapUserCheck([In, MarshalAs(UnmanagedType.BStr)] string bstrUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrDevID, [In] int dwPassTime, [In] int dwPassMode, [In] int dwPassModeId, [In] int dwVer);
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x77), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int PutShowInfo([In, MarshalAs(UnmanagedType.BStr)] string bstrDevID, [In] int dwDisplay, [In, MarshalAs(UnmanagedType.BStr)] string bstrLine1, [In, MarshalAs(UnmanagedType.BStr)] string bstrLine2, [In, MarshalAs(UnmanagedType.BStr)] string bstrLine3);
        [DispId(120), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int TrapUserRecordGPS([In, MarshalAs(UnmanagedType.BStr)] string bstrUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrDevID, [In] int dwGPSTime, [In] int dwTrapType, [In] int dwLat, [In] int dwLong, [In] int dwA, [In] int dwV, [In] int dwD, [In] int dwMapObject, [In] int ulTick, [In] int dwReport, [In] int dwPower);
        [DispId(0x79), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern int SetWebberSwitch([In] bool bResult, [In, MarshalAs(UnmanagedType.BStr)] string pszDevID, [In] int dwMsgID);
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7a)]
        public virtual extern int RequestUpdate([In, MarshalAs(UnmanagedType.BStr)] string bstrMsgID);
        /// <summary>
        /// The last two arguments go as VARIANTs by reference, matching the interface declaration
        /// with DispId 0x7b.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x7b)]
        public virtual extern int PutSingleUserProductForPassCondition([In, MarshalAs(UnmanagedType.BStr)] string bstrUser, [In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In] int dwCardType, [In] int dwCardNo1, [In] int dwCardNo2, [In] int dwJop, [In] int dwDepart, [In] int dwFromSection, [In] int dwPriorityTo, [In] int dwAdministrator, [In, MarshalAs(UnmanagedType.BStr)] string bstrDevID, [In] ref object vDwGroupId, [In] ref object vBytePassCondition);
    }
}
