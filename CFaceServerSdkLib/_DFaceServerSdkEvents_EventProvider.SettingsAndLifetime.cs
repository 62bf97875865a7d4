/*
 * Connects .NET event handlers to a COM object's outgoing event interface through a connection
 * point. Each add_ method sets up the connection point through Init if needed, creates a fresh
 * sink helper and registers it with Advise. It then stores the returned cookie and the handler in
 * that helper and appends it to the shared list m_aEventSinkHelpers. Each remove_ method finds the
 * first helper whose field for that event equals the given handler, drops it from the list and
 * calls Unadvise with its cookie; when that was the last helper, it releases the connection point
 * and resets both shared fields to null, so the next add starts again with Init. All add and
 * remove calls lock on the provider instance, so only one thread at a time changes the setup, the
 * list and the teardown.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace CFaceServerSdkLib
{
    [ComVisible(false)]
    internal sealed partial class _DFaceServerSdkEvents_EventProvider : IDisposable
    {
        /// <summary>
        /// Removes one subscription for this event. Nothing happens when the list is null, which is
        /// the state before any add and after the last remove. Nothing happens either when no
        /// helper holds an equal handler. Delegate Equals compares target and method, so passing a
        /// new delegate built from the same method on the same object still matches.
        /// </summary>
        public void remove_OnEventGetShowTimeMode(_DFaceServerSdkEvents_OnEventGetShowTimeModeEventHandler value)
        {
            // The add methods take the same lock, so a remove cannot interleave with an add that
            // is running Init or Advise on the same fields.
            lock(this)
            {
                if(m_aEventSinkHelpers != null)
                {
                    int cntRemain;
                    // The count is read once before the loop and is not refreshed after RemoveAt.
                    // The loop still stays in range because it breaks immediately after removing,
                    // so it never reads an index of the shortened list.
                    cntRemain = m_aEventSinkHelpers.Count;
                    for(int i = 0; i < cntRemain; i++)
                    {
                        _DFaceServerSdkEvents_SinkHelper sinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // The null test skips helpers whose field for this event is empty, which
                        // lets one list hold helpers for every event. If the same handler was
                        // added twice, two helpers match and each call removes only the first of
                        // them.
                        if( (sinkHelper.m_OnEventGetShowTimeModeDelegate != null) && (sinkHelper.m_OnEventGetShowTimeModeDelegate.Equals(value)) )
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // The cookie saved by the matching add identifies this particular sink
                            // to the connection point; after Unadvise the COM object no longer
                            // calls it.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // cntRemain is the count taken before RemoveAt, so a value of 1 means
                            // the list is now empty. With two helpers, cntRemain is 2: one is
                            // removed and the connection point stays. With a single helper,
                            // cntRemain is 1 and the teardown below runs.
                            if(cntRemain <= 1)
                            {
                                // Releasing the wrapper and nulling the field makes the next add
                                // see m_ConnectionPoint as null and call Init again, so a provider
                                // can go through several subscribe and unsubscribe cycles.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Nulling the list as well sends later remove calls straight out
                                // at the null check instead of scanning an empty list.
                                m_aEventSinkHelpers = null;
                            }
                            // Stops after the first match, so one call undoes exactly one add.
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes a handler for this event. Every call makes its own helper and its own Advise
        /// connection, even for a handler that is already subscribed, so adding the same handler
        /// twice means it must be removed twice.
        /// </summary>
        public void add_OnEventGetRecogThreshold(_DFaceServerSdkEvents_OnEventGetRecogThresholdEventHandler value)
        {
            lock(this)
            {
                // The connection point is set up lazily: on the first subscription, or again after
                // the last remove tore it down.
                if(m_ConnectionPoint == null)
                {
                    // The lines below use m_ConnectionPoint and m_aEventSinkHelpers without null
                    // checks, so they rely on Init leaving both set.
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int cookie;
                // Advise hands the sink to the COM object and returns a cookie. If Advise throws,
                // the helper has not yet been added to the list, and the lock is released as the
                // exception leaves the method.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie is kept on the helper because the matching remove needs it for
                // Unadvise.
                sinkHelper.m_dwCookie = cookie;
                // Only this event's field is set on the new helper, and that field is what the
                // remove scan for this event compares against.
                sinkHelper.m_OnEventGetRecogThresholdDelegate = value;
                // The list keeps add order and removes scan it from the front, so the earliest
                // matching subscription is the first one removed.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Follows the same scan as the other remove methods but compares
        /// m_OnEventGetRecogThresholdDelegate. With one GetShowTimeMode helper and one
        /// GetRecogThreshold helper in the list, removing the threshold handler sees cntRemain 2,
        /// so the connection point stays open for the other event.
        /// </summary>
        public void remove_OnEventGetRecogThreshold(_DFaceServerSdkEvents_OnEventGetRecogThresholdEventHandler value)
        {
            lock(this)
            {
                if(m_aEventSinkHelpers != null)
                {
                    int cntRemain;
                    cntRemain = m_aEventSinkHelpers.Count;
                    for(int i = 0; i < cntRemain; i++)
                    {
                        _DFaceServerSdkEvents_SinkHelper sinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if( (sinkHelper.m_OnEventGetRecogThresholdDelegate != null) && (sinkHelper.m_OnEventGetRecogThresholdDelegate.Equals(value)) )
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // The teardown test counts helpers for all events together, not just
                            // helpers for this event.
                            if(cntRemain <= 1)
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
        }
        /// <summary>
        /// Subscribes for GetSafeConfig. If every handler has already been removed, both fields are
        /// null, so this call runs Init again and then starts a new list holding this one helper.
        /// </summary>
        public void add_OnEventGetSafeConfig(_DFaceServerSdkEvents_OnEventGetSafeConfigEventHandler value)
        {
            lock(this)
            {
                if(m_ConnectionPoint == null)
                {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int cookie;
                // Each Advise returns its own cookie, so two helpers for the same handler can
                // still be unadvised one at a time.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnEventGetSafeConfigDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Passing a handler that was never added lets the loop run to the end without a match and
        /// changes nothing.
        /// </summary>
        public void remove_OnEventGetSafeConfig(_DFaceServerSdkEvents_OnEventGetSafeConfigEventHandler value)
        {
            lock(this)
            {
                if(m_aEventSinkHelpers != null)
                {
                    int cntRemain;
                    cntRemain = m_aEventSinkHelpers.Count;
                    for(int i = 0; i < cntRemain; i++)
                    {
                        _DFaceServerSdkEvents_SinkHelper sinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if( (sinkHelper.m_OnEventGetSafeConfigDelegate != null) && (sinkHelper.m_OnEventGetSafeConfigDelegate.Equals(value)) )
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if(cntRemain <= 1)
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
        }
        /// <summary>
        /// Subscribes for GetHumanSense; the steps and their order match the other add methods:
        /// Init if needed, Advise, store cookie and handler, then append.
        /// </summary>
        public void add_OnEventGetHumanSense(_DFaceServerSdkEvents_OnEventGetHumanSenseEventHandler value)
        {
            lock(this)
            {
                if(m_ConnectionPoint == null)
                {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnEventGetHumanSenseDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Removes the first helper whose m_OnEventGetHumanSenseDelegate equals the handler;
        /// subscriptions to other events in the list are left in place.
        /// </summary>
        public void remove_OnEventGetHumanSense(_DFaceServerSdkEvents_OnEventGetHumanSenseEventHandler value)
        {
            lock(this)
            {
                if(m_aEventSinkHelpers != null)
                {
                    int cntRemain;
                    cntRemain = m_aEventSinkHelpers.Count;
                    for(int i = 0; i < cntRemain; i++)
                    {
                        _DFaceServerSdkEvents_SinkHelper sinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if( (sinkHelper.m_OnEventGetHumanSenseDelegate != null) && (sinkHelper.m_OnEventGetHumanSenseDelegate.Equals(value)) )
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if(cntRemain <= 1)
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
        }
        /// <summary>
        /// Subscribes for GetStorage; the helper reaches the list only after Advise succeeded, so
        /// every listed helper carries a valid cookie.
        /// </summary>
        public void add_OnEventGetStorage(_DFaceServerSdkEvents_OnEventGetStorageEventHandler value)
        {
            lock(this)
            {
                if(m_ConnectionPoint == null)
                {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnEventGetStorageDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Removes one GetStorage subscription. When it was the only helper left for any event, the
        /// connection point is released here.
        /// </summary>
        public void remove_OnEventGetStorage(_DFaceServerSdkEvents_OnEventGetStorageEventHandler value)
        {
            lock(this)
            {
                if(m_aEventSinkHelpers != null)
                {
                    int cntRemain;
                    cntRemain = m_aEventSinkHelpers.Count;
                    for(int i = 0; i < cntRemain; i++)
                    {
                        _DFaceServerSdkEvents_SinkHelper sinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if( (sinkHelper.m_OnEventGetStorageDelegate != null) && (sinkHelper.m_OnEventGetStorageDelegate.Equals(value)) )
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if(cntRemain <= 1)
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
        }
        /// <summary>
        /// Subscribes for Reboot through the shared connection point, the same one all other events
        /// use.
        /// </summary>
        public void add_OnEventReboot(_DFaceServerSdkEvents_OnEventRebootEventHandler value)
        {
            lock(this)
            {
                if(m_ConnectionPoint == null)
                {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnEventRebootDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Removes one Reboot subscription. A null handler matches no helper because Equals is
        /// called on the stored delegate and returns false for null.
        /// </summary>
        public void remove_OnEventReboot(_DFaceServerSdkEvents_OnEventRebootEventHandler value)
        {
            lock(this)
            {
                if(m_aEventSinkHelpers != null)
                {
                    int cntRemain;
                    cntRemain = m_aEventSinkHelpers.Count;
                    for(int i = 0; i < cntRemain; i++)
                    {
                        _DFaceServerSdkEvents_SinkHelper sinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if( (sinkHelper.m_OnEventRebootDelegate != null) && (sinkHelper.m_OnEventRebootDelegate.Equals(value)) )
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if(cntRemain <= 1)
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
        }
        /// <summary>
        /// Subscribes for GetAdminPWD with its own helper and cookie.
        /// </summary>
        public void add_OnEventGetAdminPWD(_DFaceServerSdkEvents_OnEventGetAdminPWDEventHandler value)
        {
            lock(this)
            {
                if(m_ConnectionPoint == null)
                {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnEventGetAdminPWDDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Removes the first helper holding an equal GetAdminPWD handler; any later duplicates stay
        /// subscribed.
        /// </summary>
        public void remove_OnEventGetAdminPWD(_DFaceServerSdkEvents_OnEventGetAdminPWDEventHandler value)
        {
            lock(this)
            {
                if(m_aEventSinkHelpers != null)
                {
                    int cntRemain;
                    cntRemain = m_aEventSinkHelpers.Count;
                    for(int i = 0; i < cntRemain; i++)
                    {
                        _DFaceServerSdkEvents_SinkHelper sinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if( (sinkHelper.m_OnEventGetAdminPWDDelegate != null) && (sinkHelper.m_OnEventGetAdminPWDDelegate.Equals(value)) )
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if(cntRemain <= 1)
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
        }
        /// <summary>
        /// Subscribes for SetAdminPWD; like the other add methods, it does not check whether the
        /// handler is already in the list.
        /// </summary>
        public void add_OnEventSetAdminPWD(_DFaceServerSdkEvents_OnEventSetAdminPWDEventHandler value)
        {
            lock(this)
            {
                if(m_ConnectionPoint == null)
                {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnEventSetAdminPWDDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Removes one SetAdminPWD subscription under the instance lock.
        /// </summary>
        public void remove_OnEventSetAdminPWD(_DFaceServerSdkEvents_OnEventSetAdminPWDEventHandler value)
        {
            lock(this)
            {
                if(m_aEventSinkHelpers != null)
                {
                    int cntRemain;
                    cntRemain = m_aEventSinkHelpers.Count;
                    for(int i = 0; i < cntRemain; i++)
                    {
                        _DFaceServerSdkEvents_SinkHelper sinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if( (sinkHelper.m_OnEventSetAdminPWDDelegate != null) && (sinkHelper.m_OnEventSetAdminPWDDelegate.Equals(value)) )
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if(cntRemain <= 1)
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
        }
        /// <summary>
        /// Subscribes for GetAutoSleep; the lock covers Init as well, so two threads subscribing at
        /// the same time cannot both see a null connection point and both run Init.
        /// </summary>
        public void add_OnEventGetAutoSleep(_DFaceServerSdkEvents_OnEventGetAutoSleepEventHandler value)
        {
            lock(this)
            {
                if(m_ConnectionPoint == null)
                {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnEventGetAutoSleepDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Removes one GetAutoSleep subscription. After removal the list shrinks by one; for
        /// example, three helpers become two and the connection point is kept.
        /// </summary>
        public void remove_OnEventGetAutoSleep(_DFaceServerSdkEvents_OnEventGetAutoSleepEventHandler value)
        {
            lock(this)
            {
                if(m_aEventSinkHelpers != null)
                {
                    int cntRemain;
                    cntRemain = m_aEventSinkHelpers.Count;
                    for(int i = 0; i < cntRemain; i++)
                    {
                        _DFaceServerSdkEvents_SinkHelper sinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if( (sinkHelper.m_OnEventGetAutoSleepDelegate != null) && (sinkHelper.m_OnEventGetAutoSleepDelegate.Equals(value)) )
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if(cntRemain <= 1)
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
        }
        /// <summary>
        /// Subscribes for CGetAllUsersFromUsbFile through a new helper.
        /// </summary>
        public void add_OnEventCGetAllUsersFromUsbFile(_DFaceServerSdkEvents_OnEventCGetAllUsersFromUsbFileEventHandler value)
        {
            lock(this)
            {
                if(m_ConnectionPoint == null)
                {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnEventCGetAllUsersFromUsbFileDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Removes one CGetAllUsersFromUsbFile subscription, matched on delegate equality rather
        /// than reference identity.
        /// </summary>
        public void remove_OnEventCGetAllUsersFromUsbFile(_DFaceServerSdkEvents_OnEventCGetAllUsersFromUsbFileEventHandler value)
        {
            lock(this)
            {
                if(m_aEventSinkHelpers != null)
                {
                    int cntRemain;
                    cntRemain = m_aEventSinkHelpers.Count;
                    for(int i = 0; i < cntRemain; i++)
                    {
                        _DFaceServerSdkEvents_SinkHelper sinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if( (sinkHelper.m_OnEventCGetAllUsersFromUsbFileDelegate != null) && (sinkHelper.m_OnEventCGetAllUsersFromUsbFileDelegate.Equals(value)) )
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if(cntRemain <= 1)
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
        }
        /// <summary>
        /// Subscribes for SetRingDuration.
        /// </summary>
        public void add_OnEventSetRingDuration(_DFaceServerSdkEvents_OnEventSetRingDurationEventHandler value)
        {
            lock(this)
            {
                if(m_ConnectionPoint == null)
                {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnEventSetRingDurationDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Removes one SetRingDuration subscription; the cookie used for Unadvise is the one stored
        /// when that helper was added.
        /// </summary>
        public void remove_OnEventSetRingDuration(_DFaceServerSdkEvents_OnEventSetRingDurationEventHandler value)
        {
            lock(this)
            {
                if(m_aEventSinkHelpers != null)
                {
                    int cntRemain;
                    cntRemain = m_aEventSinkHelpers.Count;
                    for(int i = 0; i < cntRemain; i++)
                    {
                        _DFaceServerSdkEvents_SinkHelper sinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if( (sinkHelper.m_OnEventSetRingDurationDelegate != null) && (sinkHelper.m_OnEventSetRingDurationDelegate.Equals(value)) )
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if(cntRemain <= 1)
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
        }
        /// <summary>
        /// Subscribes for GetRingDuration, a separate event with its own delegate field, apart from
        /// SetRingDuration.
        /// </summary>
        public void add_OnEventGetRingDuration(_DFaceServerSdkEvents_OnEventGetRingDurationEventHandler value)
        {
            lock(this)
            {
                if(m_ConnectionPoint == null)
                {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnEventGetRingDurationDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Removes one GetRingDuration subscription; a SetRingDuration helper is never matched here
        /// because only m_OnEventGetRingDurationDelegate is compared.
        /// </summary>
        public void remove_OnEventGetRingDuration(_DFaceServerSdkEvents_OnEventGetRingDurationEventHandler value)
        {
            lock(this)
            {
                if(m_aEventSinkHelpers != null)
                {
                    int cntRemain;
                    cntRemain = m_aEventSinkHelpers.Count;
                    for(int i = 0; i < cntRemain; i++)
                    {
                        _DFaceServerSdkEvents_SinkHelper sinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if( (sinkHelper.m_OnEventGetRingDurationDelegate != null) && (sinkHelper.m_OnEventGetRingDurationDelegate.Equals(value)) )
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if(cntRemain <= 1)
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
        }
        /// <summary>
        /// Subscribes for GetLFMUserPhoto.
        /// </summary>
        public void add_OnEventGetLFMUserPhoto(_DFaceServerSdkEvents_OnEventGetLFMUserPhotoEventHandler value)
        {
            lock(this)
            {
                if(m_ConnectionPoint == null)
                {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnEventGetLFMUserPhotoDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Removes one GetLFMUserPhoto subscription, following the same count-then-break scan as
        /// the other remove methods.
        /// </summary>
        public void remove_OnEventGetLFMUserPhoto(_DFaceServerSdkEvents_OnEventGetLFMUserPhotoEventHandler value)
        {
            lock(this)
            {
                if(m_aEventSinkHelpers != null)
                {
                    int cntRemain;
                    cntRemain = m_aEventSinkHelpers.Count;
                    for(int i = 0; i < cntRemain; i++)
                    {
                        _DFaceServerSdkEvents_SinkHelper sinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if( (sinkHelper.m_OnEventGetLFMUserPhotoDelegate != null) && (sinkHelper.m_OnEventGetLFMUserPhotoDelegate.Equals(value)) )
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if(cntRemain <= 1)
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
        }
        /// <summary>
        /// Subscribes for SetLFMUserPhoto.
        /// </summary>
        public void add_OnEventSetLFMUserPhoto(_DFaceServerSdkEvents_OnEventSetLFMUserPhotoEventHandler value)
        {
            lock(this)
            {
                if(m_ConnectionPoint == null)
                {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnEventSetLFMUserPhotoDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Removes one SetLFMUserPhoto subscription, with the shared teardown when it was the last
        /// helper.
        /// </summary>
        public void remove_OnEventSetLFMUserPhoto(_DFaceServerSdkEvents_OnEventSetLFMUserPhotoEventHandler value)
        {
            lock(this)
            {
                if(m_aEventSinkHelpers != null)
                {
                    int cntRemain;
                    cntRemain = m_aEventSinkHelpers.Count;
                    for(int i = 0; i < cntRemain; i++)
                    {
                        _DFaceServerSdkEvents_SinkHelper sinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if( (sinkHelper.m_OnEventSetLFMUserPhotoDelegate != null) && (sinkHelper.m_OnEventSetLFMUserPhotoDelegate.Equals(value)) )
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if(cntRemain <= 1)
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
        }
        /// <summary>
        /// Subscribes for DownLoadLFMModelLib.
        /// </summary>
        public void add_OnEventDownLoadLFMModelLib(_DFaceServerSdkEvents_OnEventDownLoadLFMModelLibEventHandler value)
        {
            lock(this)
            {
                if(m_ConnectionPoint == null)
                {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnEventDownLoadLFMModelLibDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Removes one DownLoadLFMModelLib subscription. Once every add has a matching remove, the
        /// provider is back in its starting state, with both fields null.
        /// </summary>
        public void remove_OnEventDownLoadLFMModelLib(_DFaceServerSdkEvents_OnEventDownLoadLFMModelLibEventHandler value)
        {
            lock(this)
            {
                if(m_aEventSinkHelpers != null)
                {
                    int cntRemain;
                    cntRemain = m_aEventSinkHelpers.Count;
                    for(int i = 0; i < cntRemain; i++)
                    {
                        _DFaceServerSdkEvents_SinkHelper sinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if( (sinkHelper.m_OnEventDownLoadLFMModelLibDelegate != null) && (sinkHelper.m_OnEventDownLoadLFMModelLibDelegate.Equals(value)) )
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if(cntRemain <= 1)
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
        }
        /// <summary>
        /// Stores the object whose connection points supply the events. No connection is made here;
        /// the first add makes it through Init.
        /// </summary>
        public _DFaceServerSdkEvents_EventProvider(Object container)
        {
            // The cast asks the container for IConnectionPointContainer. An object that lacks it
            // throws InvalidCastException here rather than at the first subscription.
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }
        /// <summary>
        /// Ends the provider's use explicitly instead of waiting for the garbage collector.
        /// </summary>
        public void Dispose()
        {
            // Cleanup is handed to Finalize, so explicit disposal and finalization go through one
            // path.
            Finalize();
            // Suppressing finalization afterwards keeps the runtime from running Finalize a second
            // time on an object already cleaned up by Dispose.
            GC.SuppressFinalize(this);
        }
    }
}
