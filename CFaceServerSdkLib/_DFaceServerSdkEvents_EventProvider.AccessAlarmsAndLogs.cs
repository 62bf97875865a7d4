/*
 * Subscribes and unsubscribes .NET delegates to a COM connection point for a group of events,
 * using one sink helper per subscription. Each add_ accessor takes a lock on the provider and
 * calls Init lazily when m_ConnectionPoint is null. It then creates a
 * _DFaceServerSdkEvents_SinkHelper, advises it on the connection point, stores the returned cookie
 * and the delegate in that helper's field for its one event, and appends the helper to
 * m_aEventSinkHelpers. Each remove_ accessor scans that shared list for the first helper whose
 * field for the same event equals the given delegate. It drops that helper, unadvises its cookie,
 * and releases the connection point once the list held only that helper. m_ConnectionPoint and
 * m_aEventSinkHelpers are shared by all the accessors here, so each of them changes these fields
 * only while holding the same lock on this.
 */
using System;
using System.Runtime.InteropServices;

namespace CFaceServerSdkLib
{
    internal sealed partial class _DFaceServerSdkEvents_EventProvider : IDisposable
    {
        /// <summary>
        /// Undoes one subscription for this event: it finds the helper holding a, removes it from
        /// m_aEventSinkHelpers and cancels its advise by cookie. If a was never added, or has
        /// already been removed, the scan finds nothing and the call returns with no change.
        /// </summary>
        public void remove_OnEventGetAccessAlarmDelay(_DFaceServerSdkEvents_OnEventGetAccessAlarmDelayEventHandler a)
        {
            // Takes the same lock as the other add_ and remove_ accessors, so no other thread
            // changes the list or the connection point while this index-based scan runs.
            lock (this)
            {
                // A null list means no subscription is live. Either nothing was ever added, or the
                // last one was removed and the list was dropped, so there is nothing to search.
                if (m_aEventSinkHelpers != null)
                {
                    // Count is read only once. That is enough because the loop breaks right after
                    // its single RemoveAt, so it never indexes into the shortened list.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DFaceServerSdkEvents_SinkHelper _DFaceServerSdkEvents_SinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // The add_ accessors set one delegate field per helper and leave the rest
                        // null. The null test skips helpers registered for other events and keeps
                        // Equals from being called on null. Delegate Equals compares target and
                        // method, so a new delegate built from the same method and object also
                        // matches.
                        if (_DFaceServerSdkEvents_SinkHelper.m_OnEventGetAccessAlarmDelayDelegate != null && _DFaceServerSdkEvents_SinkHelper.m_OnEventGetAccessAlarmDelayDelegate.Equals(a))
                        {
                            // The helper leaves the list first, and then its advise is cancelled
                            // using the cookie that Advise returned when it was added.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(_DFaceServerSdkEvents_SinkHelper.m_dwCookie);
                            // count is the size before removal, so 1 means the list is now empty.
                            // With three helpers, removing one leaves two and the connection point
                            // stays. With one helper, removing it leaves zero and this branch
                            // tears everything down.
                            if (count == 1)
                            {
                                // Releasing the wrapper and nulling both fields puts the provider
                                // back in its starting state. The next add_ call then finds
                                // m_ConnectionPoint null and runs Init again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Only the first match is removed. If the same delegate was added
                            // twice, two helpers exist, and a second remove call is needed for the
                            // second one.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a to this event by giving it its own sink helper. Adding the same delegate
        /// twice creates two helpers with two cookies, so the connection point then holds two
        /// advises for it.
        /// </summary>
        public void add_OnEventSetAccessAlarmDelay(_DFaceServerSdkEvents_OnEventSetAccessAlarmDelayEventHandler a)
        {
            lock (this)
            {
                // Setup is lazy: the first add, or the first add after the last remove tore things
                // down, calls Init. The lines below dereference both m_ConnectionPoint and
                // m_aEventSinkHelpers, so Init has to leave both of them set.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper _DFaceServerSdkEvents_SinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int pdwCookie = 0;
                // Advise registers the helper as a sink on the connection point and returns a
                // cookie that identifies this advise. The remove_ accessor needs that cookie later
                // for Unadvise.
                m_ConnectionPoint.Advise(_DFaceServerSdkEvents_SinkHelper, out pdwCookie);
                _DFaceServerSdkEvents_SinkHelper.m_dwCookie = pdwCookie;
                _DFaceServerSdkEvents_SinkHelper.m_OnEventSetAccessAlarmDelayDelegate = a;
                // The helper is listed only after Advise returns. If Advise throws, nothing is
                // appended and the list still matches the advises that succeeded.
                m_aEventSinkHelpers.Add(_DFaceServerSdkEvents_SinkHelper);
            }
        }

        /// <summary>
        /// Uses the same search and teardown as the other remove_ accessors, keyed on
        /// m_OnEventSetAccessAlarmDelayDelegate. It therefore matches only helpers whose field for
        /// this event was set by add_OnEventSetAccessAlarmDelay.
        /// </summary>
        public void remove_OnEventSetAccessAlarmDelay(_DFaceServerSdkEvents_OnEventSetAccessAlarmDelayEventHandler a)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DFaceServerSdkEvents_SinkHelper _DFaceServerSdkEvents_SinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // A helper created for another event has this field null and is skipped,
                        // even when its own field holds the very same delegate object.
                        if (_DFaceServerSdkEvents_SinkHelper.m_OnEventSetAccessAlarmDelayDelegate != null && _DFaceServerSdkEvents_SinkHelper.m_OnEventSetAccessAlarmDelayDelegate.Equals(a))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(_DFaceServerSdkEvents_SinkHelper.m_dwCookie);
                            // Teardown happens only when this removal empties the list. Otherwise
                            // the remaining subscriptions, for any event, keep using the same
                            // connection point.
                            if (count == 1)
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
        /// Registers a for this event. It follows the same steps as the other add_ accessors and
        /// differs only in which delegate field of the new helper receives a.
        /// </summary>
        public void add_OnEventGetAccessUnlockPattern(_DFaceServerSdkEvents_OnEventGetAccessUnlockPatternEventHandler a)
        {
            lock (this)
            {
                // m_ConnectionPoint alone serves as the flag for lazy setup. The list is not
                // checked separately because the remove_ accessors null both fields together.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper _DFaceServerSdkEvents_SinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(_DFaceServerSdkEvents_SinkHelper, out pdwCookie);
                _DFaceServerSdkEvents_SinkHelper.m_dwCookie = pdwCookie;
                // Only this field is set on the new helper, which lets
                // remove_OnEventGetAccessUnlockPattern tell its helpers apart from those of other
                // events.
                _DFaceServerSdkEvents_SinkHelper.m_OnEventGetAccessUnlockPatternDelegate = a;
                m_aEventSinkHelpers.Add(_DFaceServerSdkEvents_SinkHelper);
            }
        }

        /// <summary>
        /// Removes the first helper whose m_OnEventGetAccessUnlockPatternDelegate equals a and
        /// cancels its advise. All events share m_aEventSinkHelpers, so the scan walks every live
        /// subscription regardless of event.
        /// </summary>
        public void remove_OnEventGetAccessUnlockPattern(_DFaceServerSdkEvents_OnEventGetAccessUnlockPatternEventHandler a)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        // The list is untyped, so each entry is cast back to the helper type. The
                        // add_ accessors here append only helpers.
                        _DFaceServerSdkEvents_SinkHelper _DFaceServerSdkEvents_SinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (_DFaceServerSdkEvents_SinkHelper.m_OnEventGetAccessUnlockPatternDelegate != null && _DFaceServerSdkEvents_SinkHelper.m_OnEventGetAccessUnlockPatternDelegate.Equals(a))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise takes the cookie saved by the matching add_ call, which
                            // tells the connection point which sink to stop calling.
                            m_ConnectionPoint.Unadvise(_DFaceServerSdkEvents_SinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Nulling the list as well marks the provider as having no
                                // subscriptions. The null test at the top of each remove_ accessor
                                // depends on this.
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds a handler for this event through its own helper and cookie. The whole sequence runs
        /// under the lock, so other accessors see Init, Advise and the list append together.
        /// </summary>
        public void add_OnEventSetAccessUnlockPattern(_DFaceServerSdkEvents_OnEventSetAccessUnlockPatternEventHandler a)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper _DFaceServerSdkEvents_SinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                // The initial zero is never used, because an out parameter must be assigned by
                // Advise before the helper stores it.
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(_DFaceServerSdkEvents_SinkHelper, out pdwCookie);
                _DFaceServerSdkEvents_SinkHelper.m_dwCookie = pdwCookie;
                _DFaceServerSdkEvents_SinkHelper.m_OnEventSetAccessUnlockPatternDelegate = a;
                // Appending keeps subscriptions in the order they were added, so a remove_ call
                // finds the earliest-added match first.
                m_aEventSinkHelpers.Add(_DFaceServerSdkEvents_SinkHelper);
            }
        }

        /// <summary>
        /// Reverses one add_OnEventSetAccessUnlockPattern call. Calling it when nothing matches
        /// does no harm: a null list skips all the work, and an unmatched delegate leaves the list
        /// untouched.
        /// </summary>
        public void remove_OnEventSetAccessUnlockPattern(_DFaceServerSdkEvents_OnEventSetAccessUnlockPatternEventHandler a)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Suppose the list is [A, B, C] and B matches at index 1. RemoveAt(1) leaves
                    // [A, C], and the break ends the loop before it reads index 2 against the old
                    // count of 3.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DFaceServerSdkEvents_SinkHelper _DFaceServerSdkEvents_SinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (_DFaceServerSdkEvents_SinkHelper.m_OnEventSetAccessUnlockPatternDelegate != null && _DFaceServerSdkEvents_SinkHelper.m_OnEventSetAccessUnlockPatternDelegate.Equals(a))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(_DFaceServerSdkEvents_SinkHelper.m_dwCookie);
                            if (count == 1)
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
        /// Subscribes a to this event. Like the other add_ accessors, it can restart a connection
        /// that an earlier remove_ released, because that remove_ left m_ConnectionPoint null.
        /// </summary>
        public void add_OnEventSetAccessDuressAlarm(_DFaceServerSdkEvents_OnEventSetAccessDuressAlarmEventHandler a)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper _DFaceServerSdkEvents_SinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int pdwCookie = 0;
                // Each helper gets its own advise, so the connection point holds one sink per
                // subscription rather than one sink for the whole provider.
                m_ConnectionPoint.Advise(_DFaceServerSdkEvents_SinkHelper, out pdwCookie);
                _DFaceServerSdkEvents_SinkHelper.m_dwCookie = pdwCookie;
                _DFaceServerSdkEvents_SinkHelper.m_OnEventSetAccessDuressAlarmDelegate = a;
                m_aEventSinkHelpers.Add(_DFaceServerSdkEvents_SinkHelper);
            }
        }

        /// <summary>
        /// Finds the helper for a among the helpers of all events and unadvises it. The null test
        /// on this field passes over helpers for other events.
        /// </summary>
        public void remove_OnEventSetAccessDuressAlarm(_DFaceServerSdkEvents_OnEventSetAccessDuressAlarmEventHandler a)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DFaceServerSdkEvents_SinkHelper _DFaceServerSdkEvents_SinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (_DFaceServerSdkEvents_SinkHelper.m_OnEventSetAccessDuressAlarmDelegate != null && _DFaceServerSdkEvents_SinkHelper.m_OnEventSetAccessDuressAlarmDelegate.Equals(a))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(_DFaceServerSdkEvents_SinkHelper.m_dwCookie);
                            // Once the last helper goes, m_ConnectionPoint is released and the
                            // list is nulled. A later remove_ call then sees the null list and
                            // returns before it touches the released object.
                            if (count == 1)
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
        /// Adds a handler for this event. The cookie and then the delegate are both stored before
        /// the helper joins the shared list.
        /// </summary>
        public void add_OnEventGetAccessDuressAlarm(_DFaceServerSdkEvents_OnEventGetAccessDuressAlarmEventHandler a)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper _DFaceServerSdkEvents_SinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(_DFaceServerSdkEvents_SinkHelper, out pdwCookie);
                _DFaceServerSdkEvents_SinkHelper.m_dwCookie = pdwCookie;
                _DFaceServerSdkEvents_SinkHelper.m_OnEventGetAccessDuressAlarmDelegate = a;
                m_aEventSinkHelpers.Add(_DFaceServerSdkEvents_SinkHelper);
            }
        }

        /// <summary>
        /// Drops the first helper that holds a in m_OnEventGetAccessDuressAlarmDelegate. The order
        /// is list removal, then Unadvise, then the possible release of the connection point, all
        /// under the lock.
        /// </summary>
        public void remove_OnEventGetAccessDuressAlarm(_DFaceServerSdkEvents_OnEventGetAccessDuressAlarmEventHandler a)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DFaceServerSdkEvents_SinkHelper _DFaceServerSdkEvents_SinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (_DFaceServerSdkEvents_SinkHelper.m_OnEventGetAccessDuressAlarmDelegate != null && _DFaceServerSdkEvents_SinkHelper.m_OnEventGetAccessDuressAlarmDelegate.Equals(a))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(_DFaceServerSdkEvents_SinkHelper.m_dwCookie);
                            // count was taken before RemoveAt, so comparing it with 1 still tests
                            // the old size: a list of one has just become empty and triggers the
                            // release.
                            if (count == 1)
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
        /// Registers a for this event with a new helper. There is no check for an existing helper
        /// with the same delegate, so each call adds one more subscription.
        /// </summary>
        public void add_OnEventGetAccessSneakBack(_DFaceServerSdkEvents_OnEventGetAccessSneakBackEventHandler a)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper _DFaceServerSdkEvents_SinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int pdwCookie = 0;
                // The helper object itself is passed to Advise as the sink, together with the out
                // variable that receives its cookie.
                m_ConnectionPoint.Advise(_DFaceServerSdkEvents_SinkHelper, out pdwCookie);
                _DFaceServerSdkEvents_SinkHelper.m_dwCookie = pdwCookie;
                _DFaceServerSdkEvents_SinkHelper.m_OnEventGetAccessSneakBackDelegate = a;
                m_aEventSinkHelpers.Add(_DFaceServerSdkEvents_SinkHelper);
            }
        }

        /// <summary>
        /// Removes one subscription for this event by delegate equality, not by helper reference,
        /// since callers hold only the delegate.
        /// </summary>
        public void remove_OnEventGetAccessSneakBack(_DFaceServerSdkEvents_OnEventGetAccessSneakBackEventHandler a)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DFaceServerSdkEvents_SinkHelper _DFaceServerSdkEvents_SinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // For multicast delegates, Equals requires the whole invocation list to
                        // match. Removing a combined delegate therefore needs the same combination
                        // that was added.
                        if (_DFaceServerSdkEvents_SinkHelper.m_OnEventGetAccessSneakBackDelegate != null && _DFaceServerSdkEvents_SinkHelper.m_OnEventGetAccessSneakBackDelegate.Equals(a))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(_DFaceServerSdkEvents_SinkHelper.m_dwCookie);
                            if (count == 1)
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
        /// Adds a subscription for this event in the usual order: lazy Init, new helper, Advise,
        /// record cookie and delegate, then append.
        /// </summary>
        public void add_OnEventSetAccessSneakBack(_DFaceServerSdkEvents_OnEventSetAccessSneakBackEventHandler a)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper _DFaceServerSdkEvents_SinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(_DFaceServerSdkEvents_SinkHelper, out pdwCookie);
                _DFaceServerSdkEvents_SinkHelper.m_dwCookie = pdwCookie;
                _DFaceServerSdkEvents_SinkHelper.m_OnEventSetAccessSneakBackDelegate = a;
                m_aEventSinkHelpers.Add(_DFaceServerSdkEvents_SinkHelper);
            }
        }

        /// <summary>
        /// Reverses one add_OnEventSetAccessSneakBack call by delegate equality. If no helper
        /// matches, the state is left unchanged.
        /// </summary>
        public void remove_OnEventSetAccessSneakBack(_DFaceServerSdkEvents_OnEventSetAccessSneakBackEventHandler a)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DFaceServerSdkEvents_SinkHelper _DFaceServerSdkEvents_SinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (_DFaceServerSdkEvents_SinkHelper.m_OnEventSetAccessSneakBackDelegate != null && _DFaceServerSdkEvents_SinkHelper.m_OnEventSetAccessSneakBackDelegate.Equals(a))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(_DFaceServerSdkEvents_SinkHelper.m_dwCookie);
                            // The count test keeps the connection point alive as long as any
                            // helper for any event remains in the shared list.
                            if (count == 1)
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
        /// Adds a handler for this event. Because of the lock, two concurrent first calls cannot
        /// both run Init: the second one sees the connection point the first has set up.
        /// </summary>
        public void add_OnEventSetAccessAlarmDisable(_DFaceServerSdkEvents_OnEventSetAccessAlarmDisableEventHandler a)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper _DFaceServerSdkEvents_SinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(_DFaceServerSdkEvents_SinkHelper, out pdwCookie);
                _DFaceServerSdkEvents_SinkHelper.m_dwCookie = pdwCookie;
                _DFaceServerSdkEvents_SinkHelper.m_OnEventSetAccessAlarmDisableDelegate = a;
                m_aEventSinkHelpers.Add(_DFaceServerSdkEvents_SinkHelper);
            }
        }

        /// <summary>
        /// Cancels one subscription for this event made through add_OnEventSetAccessAlarmDisable,
        /// searching the shared list in the order helpers were added.
        /// </summary>
        public void remove_OnEventSetAccessAlarmDisable(_DFaceServerSdkEvents_OnEventSetAccessAlarmDisableEventHandler a)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DFaceServerSdkEvents_SinkHelper _DFaceServerSdkEvents_SinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (_DFaceServerSdkEvents_SinkHelper.m_OnEventSetAccessAlarmDisableDelegate != null && _DFaceServerSdkEvents_SinkHelper.m_OnEventSetAccessAlarmDisableDelegate.Equals(a))
                        {
                            // Removing by index works here because the loop exits right after. If
                            // it kept going, the element that shifted into index i would be
                            // skipped.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(_DFaceServerSdkEvents_SinkHelper.m_dwCookie);
                            if (count == 1)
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
        /// Subscribes a to this event. As with the other add_ accessors, the new helper's cookie
        /// and delegate are stored under the lock.
        /// </summary>
        public void add_OnEventGetAccessDoorDelay(_DFaceServerSdkEvents_OnEventGetAccessDoorDelayEventHandler a)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper _DFaceServerSdkEvents_SinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(_DFaceServerSdkEvents_SinkHelper, out pdwCookie);
                _DFaceServerSdkEvents_SinkHelper.m_dwCookie = pdwCookie;
                _DFaceServerSdkEvents_SinkHelper.m_OnEventGetAccessDoorDelayDelegate = a;
                m_aEventSinkHelpers.Add(_DFaceServerSdkEvents_SinkHelper);
            }
        }

        /// <summary>
        /// Removes the first helper whose m_OnEventGetAccessDoorDelayDelegate equals a. If that
        /// helper was the only one left, it also tears down the connection point.
        /// </summary>
        public void remove_OnEventGetAccessDoorDelay(_DFaceServerSdkEvents_OnEventGetAccessDoorDelayEventHandler a)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DFaceServerSdkEvents_SinkHelper _DFaceServerSdkEvents_SinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (_DFaceServerSdkEvents_SinkHelper.m_OnEventGetAccessDoorDelayDelegate != null && _DFaceServerSdkEvents_SinkHelper.m_OnEventGetAccessDoorDelayDelegate.Equals(a))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(_DFaceServerSdkEvents_SinkHelper.m_dwCookie);
                            // The old count of 1 shows the list held only this helper, so nothing
                            // else depends on the connection point.
                            if (count == 1)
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
        /// Subscribes a to this event using the same advise-per-subscription pattern as the
        /// accessors above.
        /// </summary>
        public void add_OnEventGetLogSys(_DFaceServerSdkEvents_OnEventGetLogSysEventHandler a)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper _DFaceServerSdkEvents_SinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(_DFaceServerSdkEvents_SinkHelper, out pdwCookie);
                _DFaceServerSdkEvents_SinkHelper.m_dwCookie = pdwCookie;
                _DFaceServerSdkEvents_SinkHelper.m_OnEventGetLogSysDelegate = a;
                m_aEventSinkHelpers.Add(_DFaceServerSdkEvents_SinkHelper);
            }
        }

        /// <summary>
        /// Undoes one add_OnEventGetLogSys call. An empty or null list, or an unmatched delegate,
        /// returns without side effects.
        /// </summary>
        public void remove_OnEventGetLogSys(_DFaceServerSdkEvents_OnEventGetLogSysEventHandler a)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DFaceServerSdkEvents_SinkHelper _DFaceServerSdkEvents_SinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Testing for null before Equals avoids calling a method on the null
                        // fields of helpers that belong to other events.
                        if (_DFaceServerSdkEvents_SinkHelper.m_OnEventGetLogSysDelegate != null && _DFaceServerSdkEvents_SinkHelper.m_OnEventGetLogSysDelegate.Equals(a))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(_DFaceServerSdkEvents_SinkHelper.m_dwCookie);
                            if (count == 1)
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
        /// Adds a handler for this event. When no connection is live, Init runs first so that
        /// Advise has a connection point to register with.
        /// </summary>
        public void add_OnEventGetLogMan(_DFaceServerSdkEvents_OnEventGetLogManEventHandler a)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper _DFaceServerSdkEvents_SinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(_DFaceServerSdkEvents_SinkHelper, out pdwCookie);
                _DFaceServerSdkEvents_SinkHelper.m_dwCookie = pdwCookie;
                _DFaceServerSdkEvents_SinkHelper.m_OnEventGetLogManDelegate = a;
                m_aEventSinkHelpers.Add(_DFaceServerSdkEvents_SinkHelper);
            }
        }

        /// <summary>
        /// Finds and removes the first helper holding a for this event, unadvises it, and drops the
        /// connection point if the list is now empty.
        /// </summary>
        public void remove_OnEventGetLogMan(_DFaceServerSdkEvents_OnEventGetLogManEventHandler a)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DFaceServerSdkEvents_SinkHelper _DFaceServerSdkEvents_SinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (_DFaceServerSdkEvents_SinkHelper.m_OnEventGetLogManDelegate != null && _DFaceServerSdkEvents_SinkHelper.m_OnEventGetLogManDelegate.Equals(a))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(_DFaceServerSdkEvents_SinkHelper.m_dwCookie);
                            if (count == 1)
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
        /// Registers a for this event with a new helper and cookie, and appends the helper after
        /// the earlier subscriptions.
        /// </summary>
        public void add_OnEventGetLogAccess(_DFaceServerSdkEvents_OnEventGetLogAccessEventHandler a)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper _DFaceServerSdkEvents_SinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(_DFaceServerSdkEvents_SinkHelper, out pdwCookie);
                _DFaceServerSdkEvents_SinkHelper.m_dwCookie = pdwCookie;
                _DFaceServerSdkEvents_SinkHelper.m_OnEventGetLogAccessDelegate = a;
                m_aEventSinkHelpers.Add(_DFaceServerSdkEvents_SinkHelper);
            }
        }

        /// <summary>
        /// Reverses one add_OnEventGetLogAccess call. A duplicate registration of the same delegate
        /// needs one call per registration.
        /// </summary>
        public void remove_OnEventGetLogAccess(_DFaceServerSdkEvents_OnEventGetLogAccessEventHandler a)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DFaceServerSdkEvents_SinkHelper _DFaceServerSdkEvents_SinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (_DFaceServerSdkEvents_SinkHelper.m_OnEventGetLogAccessDelegate != null && _DFaceServerSdkEvents_SinkHelper.m_OnEventGetLogAccessDelegate.Equals(a))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(_DFaceServerSdkEvents_SinkHelper.m_dwCookie);
                            // This is the teardown test shared by all remove_ accessors here: a
                            // prior count of 1 means the list has just been emptied.
                            if (count == 1)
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
        /// Subscribes a to this event. Its helper has only m_OnEventSetUserDelByCardNODelegate set
        /// among the fields this accessor touches.
        /// </summary>
        public void add_OnEventSetUserDelByCardNO(_DFaceServerSdkEvents_OnEventSetUserDelByCardNOEventHandler a)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper _DFaceServerSdkEvents_SinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(_DFaceServerSdkEvents_SinkHelper, out pdwCookie);
                _DFaceServerSdkEvents_SinkHelper.m_dwCookie = pdwCookie;
                _DFaceServerSdkEvents_SinkHelper.m_OnEventSetUserDelByCardNODelegate = a;
                m_aEventSinkHelpers.Add(_DFaceServerSdkEvents_SinkHelper);
            }
        }

        /// <summary>
        /// Removes the first helper for this event whose stored delegate equals a, then cancels
        /// that helper's advise using its cookie.
        /// </summary>
        public void remove_OnEventSetUserDelByCardNO(_DFaceServerSdkEvents_OnEventSetUserDelByCardNOEventHandler a)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DFaceServerSdkEvents_SinkHelper _DFaceServerSdkEvents_SinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (_DFaceServerSdkEvents_SinkHelper.m_OnEventSetUserDelByCardNODelegate != null && _DFaceServerSdkEvents_SinkHelper.m_OnEventSetUserDelByCardNODelegate.Equals(a))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(_DFaceServerSdkEvents_SinkHelper.m_dwCookie);
                            if (count == 1)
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
        /// Adds a handler for this event with a dedicated helper, running Init first when no
        /// connection point is live.
        /// </summary>
        public void add_OnEventSetSysSignType(_DFaceServerSdkEvents_OnEventSetSysSignTypeEventHandler a)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper _DFaceServerSdkEvents_SinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(_DFaceServerSdkEvents_SinkHelper, out pdwCookie);
                _DFaceServerSdkEvents_SinkHelper.m_dwCookie = pdwCookie;
                _DFaceServerSdkEvents_SinkHelper.m_OnEventSetSysSignTypeDelegate = a;
                m_aEventSinkHelpers.Add(_DFaceServerSdkEvents_SinkHelper);
            }
        }

        /// <summary>
        /// Cancels one subscription for this event. Helpers for all other events stay listed and
        /// advised unless this removal empties the list.
        /// </summary>
        public void remove_OnEventSetSysSignType(_DFaceServerSdkEvents_OnEventSetSysSignTypeEventHandler a)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DFaceServerSdkEvents_SinkHelper _DFaceServerSdkEvents_SinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (_DFaceServerSdkEvents_SinkHelper.m_OnEventSetSysSignTypeDelegate != null && _DFaceServerSdkEvents_SinkHelper.m_OnEventSetSysSignTypeDelegate.Equals(a))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(_DFaceServerSdkEvents_SinkHelper.m_dwCookie);
                            if (count == 1)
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
        /// Adds a handler for this event in the same way as the other add_ accessors. The delegate
        /// is stored in m_OnEventGetSysSingTypeDelegate, the field a matching remove would compare
        /// against.
        /// </summary>
        public void add_OnEventGetSysSingType(_DFaceServerSdkEvents_OnEventGetSysSingTypeEventHandler a)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper _DFaceServerSdkEvents_SinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(_DFaceServerSdkEvents_SinkHelper, out pdwCookie);
                _DFaceServerSdkEvents_SinkHelper.m_dwCookie = pdwCookie;
                _DFaceServerSdkEvents_SinkHelper.m_OnEventGetSysSingTypeDelegate = a;
                m_aEventSinkHelpers.Add(_DFaceServerSdkEvents_SinkHelper);
            }
        }
    }
}
