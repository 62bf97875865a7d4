/*
 * Connects .NET delegates for a set of face-server SDK events to a COM connection point, using one
 * sink object per subscribed handler. Each add method takes the lock and calls Init when no
 * connection point is held. It then creates a fresh _DFaceServerSdkEvents_SinkHelper, registers it
 * with Advise, and stores the returned cookie and the handler on that sink before appending it to
 * the shared m_aEventSinkHelpers list. Each remove method walks that list for the first sink whose
 * field for that event equals the handler, drops it, and calls Unadvise with its cookie. When the
 * removed sink was the last one, the connection point is released and both shared fields are set
 * to null, so the next add goes through Init again.
 */
using System;
using System.Runtime.InteropServices;

namespace CFaceServerSdkLib
{
    internal sealed partial class _DFaceServerSdkEvents_EventProvider : IDisposable
    {
            /// <summary>
            /// Unsubscribes one SetUserPassword handler. If no sink holds an equal delegate, or
            /// nothing is subscribed, the call returns without effect and throws nothing. Only the
            /// first matching sink is removed, so a handler added twice needs two remove calls.
            /// </summary>
            public void remove_OnEventSetUserPassword(_DFaceServerSdkEvents_OnEventSetUserPasswordEventHandler handler)
            {
                // Locking on the provider instance keeps the list, the cookies and the connection
                // point consistent when add and remove calls run on different threads.
                lock (this)
                {
                    // A null list means no add has run yet, or the last sink was already removed
                    // and the fields were reset. Either way there is no subscription to unadvise.
                    if (m_aEventSinkHelpers != null)
                    {
                        // The count is read before any removal, so inside the match branch it
                        // still includes the sink being removed. A value of 1 therefore means the
                        // list is about to become empty.
                        int count = m_aEventSinkHelpers.Count;
                        for (int num = 0; num < count; num++)
                        {
                            // Each add method fills only one delegate field on its new sink. The
                            // null test on this event's field therefore skips sinks that belong to
                            // other events.
                            _DFaceServerSdkEvents_SinkHelper helper = ((_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[num]);
                            // Delegate equality compares both the target object and the method. A
                            // delegate built from the same method on a different instance does not
                            // match.
                            if ((helper.m_OnEventSetUserPasswordDelegate != null) && helper.m_OnEventSetUserPasswordDelegate.Equals(handler))
                            {
                                // The sink leaves the list before Unadvise. The loop exits right
                                // after a match, so the shifting of later entries never disturbs
                                // the index being read.
                                m_aEventSinkHelpers.RemoveAt(num);
                                // The cookie saved at Advise time identifies this exact
                                // subscription, and Unadvise takes nothing else to find it.
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Example: with two sinks subscribed, count is 2, so one is
                                // removed and the connection point stays open. A later remove of
                                // the other sink sees count 1 and falls through to the teardown
                                // below.
                                if (count > 1)
                                    break;
                                // This releases the runtime callable wrapper's reference to the
                                // connection point once no sink is left to receive events.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // With both fields nulled, the provider is back in its starting
                                // state. The next add therefore calls Init, and further removes
                                // stop at the null check.
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Subscribes one AddUserAndFeature handler with its own sink and its own Advise
            /// cookie. Adding the same handler twice creates two independent sinks and cookies, and
            /// each needs its own remove call.
            /// </summary>
            public void add_OnEventAddUserAndFeature(_DFaceServerSdkEvents_OnEventAddUserAndFeatureEventHandler handler)
            {
                lock (this)
                {
                    // Init runs only when no connection point is held: on the first add, and after
                    // the last remove has reset the fields. The following lines use both
                    // m_ConnectionPoint and m_aEventSinkHelpers, so they depend on Init having set
                    // them.
                    if (m_ConnectionPoint == null)
                        Init();
                    // A separate sink per handler lets each subscription be unadvised on its own,
                    // without touching other handlers of this or any other event.
                    _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                    int cookie = 0;
                    // If Advise throws, the sink is never stored and the list is unchanged. No
                    // cookie is then left for a remove call to unadvise.
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    // The cookie must live on the sink, because the remove method has no other way
                    // to recover it.
                    sinkHelper.m_dwCookie = cookie;
                    // Only this event's field is filled. remove_OnEventAddUserAndFeature searches
                    // by exactly this field.
                    sinkHelper.m_OnEventAddUserAndFeatureDelegate = handler;
                    // Appending keeps sinks in subscription order, so a remove matches the
                    // earliest equal subscription first.
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }

            /// <summary>
            /// Mirrors add_OnEventAddUserAndFeature. A delegate subscribed only to a different
            /// event sits in another field and is never matched here, even if it is the same
            /// delegate instance.
            /// </summary>
            public void remove_OnEventAddUserAndFeature(_DFaceServerSdkEvents_OnEventAddUserAndFeatureEventHandler handler)
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int num = 0; num < count; num++)
                        {
                            _DFaceServerSdkEvents_SinkHelper helper = ((_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[num]);
                            if ((helper.m_OnEventAddUserAndFeatureDelegate != null) && helper.m_OnEventAddUserAndFeatureDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // The test is on the total sink count across all events. The
                                // shared connection point stays open while any event still has a
                                // subscriber.
                                if (count > 1)
                                    break;
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
           
            /// <summary>
            /// Subscribes an EnrollUserWithCard handler. The lock covers Init, Advise and the list
            /// append, so no other add or remove can see a sink that is registered but not yet
            /// listed.
            /// </summary>
            public void add_OnEventEnrollUserWithCard(_DFaceServerSdkEvents_OnEventEnrollUserWithCardEventHandler handler)
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnEventEnrollUserWithCardDelegate = handler;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }

            /// <summary>
            /// Unsubscribes an EnrollUserWithCard handler. An unknown handler leaves everything
            /// unchanged, and no error signals the missing subscription.
            /// </summary>
            public void remove_OnEventEnrollUserWithCard(_DFaceServerSdkEvents_OnEventEnrollUserWithCardEventHandler handler)
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int num = 0; num < count; num++)
                        {
                            _DFaceServerSdkEvents_SinkHelper helper = ((_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[num]);
                            if ((helper.m_OnEventEnrollUserWithCardDelegate != null) && helper.m_OnEventEnrollUserWithCardDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Example: if one EnrollUserWithCard sink and one TrapEnroll sink
                                // exist, count is 2. Removing the first keeps the connection point
                                // for the second.
                                if (count > 1)
                                    break;
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Subscribes a GetUpLoadSwitch handler. The connection point is created lazily on the
            /// first subscription for any event.
            /// </summary>
            public void add_OnEventGetUpLoadSwitch(_DFaceServerSdkEvents_OnEventGetUpLoadSwitchEventHandler handler)
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                    int cookie = 0;
                    // The sink helper itself is passed as the callback object, and the connection
                    // point holds it until Unadvise is called with the returned cookie.
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnEventGetUpLoadSwitchDelegate = handler;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }

            /// <summary>
            /// Unsubscribes a GetUpLoadSwitch handler by locating its sink through the
            /// GetUpLoadSwitch delegate field.
            /// </summary>
            public void remove_OnEventGetUpLoadSwitch(_DFaceServerSdkEvents_OnEventGetUpLoadSwitchEventHandler handler)
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int num = 0; num < count; num++)
                        {
                            _DFaceServerSdkEvents_SinkHelper helper = ((_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[num]);
                            if ((helper.m_OnEventGetUpLoadSwitchDelegate != null) && helper.m_OnEventGetUpLoadSwitchDelegate.Equals(handler))
                            {
                                // Removing before unadvising means that, if Unadvise throws, the
                                // sink is already gone from the list and a repeated remove will
                                // not find it again.
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                    break;
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Subscribes a SetUpLoadSwitch handler. Get and set events use separate fields and
            /// separate sinks, even when the same object handles both.
            /// </summary>
            public void add_OnEventSetUpLoadSwitch(_DFaceServerSdkEvents_OnEventSetUpLoadSwitchEventHandler handler)
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnEventSetUpLoadSwitchDelegate = handler;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }

            /// <summary>
            /// Unsubscribes a SetUpLoadSwitch handler. The break after a match means at most one
            /// sink is removed per call.
            /// </summary>
            public void remove_OnEventSetUpLoadSwitch(_DFaceServerSdkEvents_OnEventSetUpLoadSwitchEventHandler handler)
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int num = 0; num < count; num++)
                        {
                            _DFaceServerSdkEvents_SinkHelper helper = ((_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[num]);
                            if ((helper.m_OnEventSetUpLoadSwitchDelegate != null) && helper.m_OnEventSetUpLoadSwitchDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                    break;
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Subscribes a GetForbitCheckIn handler through the same lazy Init, Advise and append
            /// sequence.
            /// </summary>
            public void add_OnEventGetForbitCheckIn(_DFaceServerSdkEvents_OnEventGetForbitCheckInEventHandler handler)
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnEventGetForbitCheckInDelegate = handler;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }

            /// <summary>
            /// Unsubscribes a GetForbitCheckIn handler. A null list here means no event at all
            /// currently has a subscriber.
            /// </summary>
            public void remove_OnEventGetForbitCheckIn(_DFaceServerSdkEvents_OnEventGetForbitCheckInEventHandler handler)
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int num = 0; num < count; num++)
                        {
                            _DFaceServerSdkEvents_SinkHelper helper = ((_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[num]);
                            if ((helper.m_OnEventGetForbitCheckInDelegate != null) && helper.m_OnEventGetForbitCheckInDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                    break;
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Subscribes a SetForbitCheckIn handler with its own sink and cookie.
            /// </summary>
            public void add_OnEventSetForbitCheckIn(_DFaceServerSdkEvents_OnEventSetForbitCheckInEventHandler handler)
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnEventSetForbitCheckInDelegate = handler;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }

            /// <summary>
            /// Unsubscribes a SetForbitCheckIn handler. The teardown below runs only when this
            /// handler's sink was the only one in the list.
            /// </summary>
            public void remove_OnEventSetForbitCheckIn(_DFaceServerSdkEvents_OnEventSetForbitCheckInEventHandler handler)
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int num = 0; num < count; num++)
                        {
                            _DFaceServerSdkEvents_SinkHelper helper = ((_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[num]);
                            if ((helper.m_OnEventSetForbitCheckInDelegate != null) && helper.m_OnEventSetForbitCheckInDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                    break;
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Subscribes a TrapEnroll handler. It is stored in m_OnEventTrapEnrollDelegate, a
            /// different field from the one used for TrapEnrollEvent.
            /// </summary>
            public void add_OnEventTrapEnroll(_DFaceServerSdkEvents_OnEventTrapEnrollEventHandler handler)
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnEventTrapEnrollDelegate = handler;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }

            /// <summary>
            /// Unsubscribes a TrapEnroll handler. It matches only sinks created by
            /// add_OnEventTrapEnroll, never those created by add_OnEventTrapEnrollEvent.
            /// </summary>
            public void remove_OnEventTrapEnroll(_DFaceServerSdkEvents_OnEventTrapEnrollEventHandler handler)
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int num = 0; num < count; num++)
                        {
                            _DFaceServerSdkEvents_SinkHelper helper = ((_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[num]);
                            if ((helper.m_OnEventTrapEnrollDelegate != null) && helper.m_OnEventTrapEnrollDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                    break;
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Subscribes a GetSingleUserInfoAndFeature handler. Each call performs one Advise, so
            /// the number of COM subscriptions equals the number of sinks in the list.
            /// </summary>
            public void add_OnEventGetSingleUserInfoAndFeature(_DFaceServerSdkEvents_OnEventGetSingleUserInfoAndFeatureEventHandler handler)
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnEventGetSingleUserInfoAndFeatureDelegate = handler;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }

            /// <summary>
            /// Unsubscribes a GetSingleUserInfoAndFeature handler and releases the connection point
            /// if that leaves no sinks.
            /// </summary>
            public void remove_OnEventGetSingleUserInfoAndFeature(_DFaceServerSdkEvents_OnEventGetSingleUserInfoAndFeatureEventHandler handler)
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int num = 0; num < count; num++)
                        {
                            _DFaceServerSdkEvents_SinkHelper helper = ((_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[num]);
                            if ((helper.m_OnEventGetSingleUserInfoAndFeatureDelegate != null) && helper.m_OnEventGetSingleUserInfoAndFeatureDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                    break;
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Subscribes a TrapEnrollEvent handler. Its handler type and sink field differ from
            /// those of TrapEnroll, so the two events are subscribed and removed independently.
            /// </summary>
            public void add_OnEventTrapEnrollEvent(_DFaceServerSdkEvents_OnEventTrapEnrollEventEventHandler handler)
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnEventTrapEnrollEventDelegate = handler;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }

            /// <summary>
            /// Unsubscribes a TrapEnrollEvent handler by comparing only the TrapEnrollEvent field
            /// of each sink.
            /// </summary>
            public void remove_OnEventTrapEnrollEvent(_DFaceServerSdkEvents_OnEventTrapEnrollEventEventHandler handler)
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int num = 0; num < count; num++)
                        {
                            _DFaceServerSdkEvents_SinkHelper helper = ((_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[num]);
                            if ((helper.m_OnEventTrapEnrollEventDelegate != null) && helper.m_OnEventTrapEnrollEventDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                    break;
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Subscribes a GetWorkSiteName handler. Init is skipped whenever a connection point
            /// already exists from an earlier subscription.
            /// </summary>
            public void add_OnEventGetWorkSiteName(_DFaceServerSdkEvents_OnEventGetWorkSiteNameEventHandler handler)
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnEventGetWorkSiteNameDelegate = handler;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }

            /// <summary>
            /// Unsubscribes a GetWorkSiteName handler. An equal delegate subscribed to
            /// SetWorkSiteName is left untouched.
            /// </summary>
            public void remove_OnEventGetWorkSiteName(_DFaceServerSdkEvents_OnEventGetWorkSiteNameEventHandler handler)
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int num = 0; num < count; num++)
                        {
                            _DFaceServerSdkEvents_SinkHelper helper = ((_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[num]);
                            if ((helper.m_OnEventGetWorkSiteNameDelegate != null) && helper.m_OnEventGetWorkSiteNameDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                    break;
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Subscribes a SetWorkSiteName handler with a fresh sink, cookie and list entry.
            /// </summary>
            public void add_OnEventSetWorkSiteName(_DFaceServerSdkEvents_OnEventSetWorkSiteNameEventHandler handler)
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnEventSetWorkSiteNameDelegate = handler;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }

            /// <summary>
            /// Unsubscribes a SetWorkSiteName handler. After teardown, the next add for any event
            /// runs Init again.
            /// </summary>
            public void remove_OnEventSetWorkSiteName(_DFaceServerSdkEvents_OnEventSetWorkSiteNameEventHandler handler)
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int num = 0; num < count; num++)
                        {
                            _DFaceServerSdkEvents_SinkHelper helper = ((_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[num]);
                            if ((helper.m_OnEventSetWorkSiteNameDelegate != null) && helper.m_OnEventSetWorkSiteNameDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                    break;
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Subscribes a GetWorkSiteUserInfo handler. The cookie from Advise is stored before
            /// the sink is listed, so a remove can always unadvise a listed sink.
            /// </summary>
            public void add_OnEventGetWorkSiteUserInfo(_DFaceServerSdkEvents_OnEventGetWorkSiteUserInfoEventHandler handler)
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnEventGetWorkSiteUserInfoDelegate = handler;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }

            /// <summary>
            /// Unsubscribes a GetWorkSiteUserInfo handler. Only the first sink whose field equals
            /// the handler is removed.
            /// </summary>
            public void remove_OnEventGetWorkSiteUserInfo(_DFaceServerSdkEvents_OnEventGetWorkSiteUserInfoEventHandler handler)
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int num = 0; num < count; num++)
                        {
                            _DFaceServerSdkEvents_SinkHelper helper = ((_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[num]);
                            if ((helper.m_OnEventGetWorkSiteUserInfoDelegate != null) && helper.m_OnEventGetWorkSiteUserInfoDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                    break;
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Subscribes a GetSingleUserInfoWithCardPeriod handler using the shared connection
            /// point.
            /// </summary>
            public void add_OnEventGetSingleUserInfoWithCardPeriod(_DFaceServerSdkEvents_OnEventGetSingleUserInfoWithCardPeriodEventHandler handler)
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnEventGetSingleUserInfoWithCardPeriodDelegate = handler;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }

            /// <summary>
            /// Unsubscribes a GetSingleUserInfoWithCardPeriod handler. It does nothing when the
            /// list is null or holds no equal delegate.
            /// </summary>
            public void remove_OnEventGetSingleUserInfoWithCardPeriod(_DFaceServerSdkEvents_OnEventGetSingleUserInfoWithCardPeriodEventHandler handler)
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int num = 0; num < count; num++)
                        {
                            _DFaceServerSdkEvents_SinkHelper helper = ((_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[num]);
                            if ((helper.m_OnEventGetSingleUserInfoWithCardPeriodDelegate != null) && helper.m_OnEventGetSingleUserInfoWithCardPeriodDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                    break;
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Subscribes a GetAllUsersInfoWithCardPeriod handler, following the same Init, Advise,
            /// cookie and append order as every other add method.
            /// </summary>
            public void add_OnEventGetAllUsersInfoWithCardPeriod(_DFaceServerSdkEvents_OnEventGetAllUsersInfoWithCardPeriodEventHandler handler)
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnEventGetAllUsersInfoWithCardPeriodDelegate = handler;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }

            /// <summary>
            /// Unsubscribes a GetAllUsersInfoWithCardPeriod handler. A match with count 1 also
            /// closes the shared connection point.
            /// </summary>
            public void remove_OnEventGetAllUsersInfoWithCardPeriod(_DFaceServerSdkEvents_OnEventGetAllUsersInfoWithCardPeriodEventHandler handler)
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int num = 0; num < count; num++)
                        {
                            _DFaceServerSdkEvents_SinkHelper helper = ((_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[num]);
                            if ((helper.m_OnEventGetAllUsersInfoWithCardPeriodDelegate != null) && helper.m_OnEventGetAllUsersInfoWithCardPeriodDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Example: three sinks subscribed gives count 3, so after removal
                                // two remain and the method stops here with the connection point
                                // still held.
                                if (count > 1)
                                    break;
                                // The release comes after Unadvise, because the cookie can only be
                                // unadvised while the connection point reference is still valid.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Resetting the list together with the connection point keeps them
                                // in step: either both are set or both are null.
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
    }
}
