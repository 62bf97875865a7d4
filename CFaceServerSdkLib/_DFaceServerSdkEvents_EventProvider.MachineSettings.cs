/*
 * Subscribes and unsubscribes managed handlers for COM source events over one shared connection
 * point and one shared list of sink helpers. An add calls Init when no connection point is held,
 * advises a fresh _DFaceServerSdkEvents_SinkHelper, and keeps the returned cookie and the handler
 * in that helper inside m_aEventSinkHelpers. A remove finds the first helper whose field for the
 * same event equals the handler, drops it and unadvises it by its cookie. If that helper was the
 * last one, the connection point is released and both shared fields are nulled, so a later add
 * starts over through Init. Every method locks on this instance.
 */
namespace CFaceServerSdkLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// 事件连接点对象。
    /// </summary>
    internal sealed partial class _DFaceServerSdkEvents_EventProvider : IDisposable
    {
        /// <summary>
        /// Detaches one subscription of handler from the SetRecogMode event. It does nothing when
        /// nothing has been subscribed since the last teardown or when the handler was never added.
        /// It also does nothing when handler is null, because a non-null delegate never equals
        /// null.
        /// </summary>
        public void remove_OnEventSetRecogMode(_DFaceServerSdkEvents_OnEventSetRecogModeEventHandler handler)
        {
            // Every add and remove uses this same lock, so the list cannot change and the
            // connection point cannot be released while this scan runs.
            lock (this)
            {
                // Null here means either no add has run yet or an earlier remove released the
                // connection point; in both cases there is no sink to unadvise.
                if ((m_aEventSinkHelpers != null))
                {
                    // The count is taken before any removal and is later used to decide whether
                    // this removal empties the list.
                    int n_iNumberOfSinkHelpers = m_aEventSinkHelpers.Count;
                    int n_iLoopIndex = 0;
                    // Guards the do-while below, which would otherwise read index 0 of an empty
                    // list.
                    if ((0 < n_iNumberOfSinkHelpers))
                    {
                        do
                        {
                            // A helper has a delegate field for each event, but only the field set
                            // by its own add is non-null, so helpers from other events fail the
                            // null test that follows.
                            _DFaceServerSdkEvents_SinkHelper currentSinkHelper = ((_DFaceServerSdkEvents_SinkHelper)(m_aEventSinkHelpers[n_iLoopIndex]));
                            // Delegate.Equals matches on the same target and method, so a
                            // different lambda, or the same method bound to another object, is not
                            // removed even if it behaves the same.
                            if (((currentSinkHelper.m_OnEventSetRecogModeDelegate != null) 
                                        && ((bool)(currentSinkHelper.m_OnEventSetRecogModeDelegate.Equals(((System.Delegate)(handler)))))))
                            {
                                // Only this first match is removed; a handler added twice keeps
                                // its second sink advised and needs a second remove call.
                                m_aEventSinkHelpers.RemoveAt(n_iLoopIndex);
                                // The cookie returned by Advise in the matching add identifies
                                // exactly this sink, so other sinks for the same event stay
                                // connected.
                                m_ConnectionPoint.Unadvise(currentSinkHelper.m_dwCookie);
                                // n_iNumberOfSinkHelpers still holds the count from before
                                // RemoveAt. With 3 helpers, 2 remain and the connection point
                                // stays; with 1 helper, the list is now empty and the else branch
                                // tears everything down.
                                if ((1 < n_iNumberOfSinkHelpers))
                                {
                                    // Leaving the loop right after RemoveAt also keeps it from
                                    // reading shifted indexes or running past the shrunken list.
                                    break;
                                }
                                else
                                {
                                    // Releases this wrapper's reference to the COM connection
                                    // point once no sink of any event uses it.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    // Setting both fields to null is what makes the next add call
                                    // Init again instead of using a released object.
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            // Reached only for non-matching helpers, so the index walks every
                            // helper until it reaches the count taken at the start.
                            n_iLoopIndex = (n_iLoopIndex + 1);
                        }
                        while ((n_iLoopIndex < n_iNumberOfSinkHelpers));
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes handler to the TrapLockMainStat event by advising a sink helper of its own,
        /// so each call, even with the same handler, adds one more advised sink and one more list
        /// entry.
        /// </summary>
        public void add_OnEventTrapLockMainStat(_DFaceServerSdkEvents_OnEventTrapLockMainStatEventHandler handler)
        {
            lock (this)
            {
                // The connection point is null before the first add and again after the last
                // remove released it; the steps below rely on Init leaving both m_ConnectionPoint
                // and m_aEventSinkHelpers non-null.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                // One helper per subscription means one cookie per handler, which lets a remove
                // unadvise a single handler without disturbing the others.
                _DFaceServerSdkEvents_SinkHelper newSink = new _DFaceServerSdkEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the helper enters the list, so if Advise throws, the list
                // gains no entry and no remove will try to unadvise a cookie that was never
                // issued.
                m_ConnectionPoint.Advise(newSink, out cookie);
                // Kept on the helper because remove_OnEventTrapLockMainStat reads it back to
                // unadvise this sink.
                newSink.m_dwCookie = cookie;
                // Only this event's field is set; the remove methods for every other event see
                // null in their own field and pass over this helper.
                newSink.m_OnEventTrapLockMainStatDelegate = handler;
                // The list is the only record of advised sinks here, and its count drives the
                // teardown decision in every remove.
                m_aEventSinkHelpers.Add(newSink);
            }
        }

        /// <summary>
        /// Follows the same steps as the other remove methods but matches on
        /// m_OnEventTrapLockMainStatDelegate, so it detaches only sinks created by
        /// add_OnEventTrapLockMainStat.
        /// </summary>
        public void remove_OnEventTrapLockMainStat(_DFaceServerSdkEvents_OnEventTrapLockMainStatEventHandler handler)
        {
            lock (this)
            {
                // After the last subscription of any event is removed, this field is null and the
                // call returns without touching the released connection point.
                if ((m_aEventSinkHelpers != null))
                {
                    // Example: with two helpers, one for this event and one for another, the count
                    // is 2; removing the match leaves 1, and the connection point stays open.
                    int n_iNumberOfSinkHelpers = m_aEventSinkHelpers.Count;
                    int n_iLoopIndex = 0;
                    if ((0 < n_iNumberOfSinkHelpers))
                    {
                        do
                        {
                            // Helpers are checked in the order they were added, so the oldest sink
                            // holding this handler is the one removed.
                            _DFaceServerSdkEvents_SinkHelper currentSinkHelper = ((_DFaceServerSdkEvents_SinkHelper)(m_aEventSinkHelpers[n_iLoopIndex]));
                            // A handler registered under a different event is never matched here,
                            // even if it is the same delegate instance, because only this event's
                            // field is compared.
                            if (((currentSinkHelper.m_OnEventTrapLockMainStatDelegate != null) 
                                        && ((bool)(currentSinkHelper.m_OnEventTrapLockMainStatDelegate.Equals(((System.Delegate)(handler)))))))
                            {
                                // The entry leaves the list before Unadvise runs, so if Unadvise
                                // throws, the list already no longer holds this sink.
                                m_aEventSinkHelpers.RemoveAt(n_iLoopIndex);
                                // Detaching by cookie removes only this sink from the connection
                                // point's set of advised sinks.
                                m_ConnectionPoint.Unadvise(currentSinkHelper.m_dwCookie);
                                // A pre-removal count of 2 or more means at least one sink, for
                                // any event, is still advised after this removal.
                                if ((1 < n_iNumberOfSinkHelpers))
                                {
                                    break;
                                }
                                else
                                {
                                    // Reached only when the removed sink was the sole entry, so no
                                    // other subscription still needs the connection point.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    // A null m_ConnectionPoint is the condition every add method
                                    // checks before calling Init.
                                    m_ConnectionPoint = null;
                                    // The list is nulled too, so the null check at the top of each
                                    // remove skips all work until an add rebuilds the state.
                                    m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            // If no helper matches, the loop stops when the index reaches the
                            // starting count, and the list and connection point are unchanged.
                            n_iLoopIndex = (n_iLoopIndex + 1);
                        }
                        while ((n_iLoopIndex < n_iNumberOfSinkHelpers));
                    }
                }
            }
        }

        /// <summary>
        /// Registers handler for TrapUdisMcuStat. The lock, lazy Init, Advise and list append run
        /// in the same order as in every add here.
        /// </summary>
        public void add_OnEventTrapUdisMcuStat(_DFaceServerSdkEvents_OnEventTrapUdisMcuStatEventHandler handler)
        {
            lock (this)
            {
                // Example: the first add after startup finds null and calls Init; a second add for
                // any event finds the connection point set and skips Init.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper newSink = new _DFaceServerSdkEvents_SinkHelper();
                // Zero is only an initial value; the out parameter of Advise overwrites it.
                int cookie = 0;
                m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                // The delegate is stored after Advise, so the sink is already connected by the
                // time the handler is attached to it.
                newSink.m_OnEventTrapUdisMcuStatDelegate = handler;
                // Appended while the lock is held, so a concurrent remove never sees a sink that
                // is advised but not yet listed.
                m_aEventSinkHelpers.Add(newSink);
            }
        }

        /// <summary>
        /// Removes at most one TrapUdisMcuStat sink per call, however many times the handler was
        /// added.
        /// </summary>
        public void remove_OnEventTrapUdisMcuStat(_DFaceServerSdkEvents_OnEventTrapUdisMcuStatEventHandler handler)
        {
            lock (this)
            {
                // A remove that runs before any add finds null here and returns.
                if ((m_aEventSinkHelpers != null))
                {
                    int n_iNumberOfSinkHelpers = m_aEventSinkHelpers.Count;
                    // Scanning starts at the head of the list, so earlier subscriptions are
                    // matched first.
                    int n_iLoopIndex = 0;
                    if ((0 < n_iNumberOfSinkHelpers))
                    {
                        do
                        {
                            _DFaceServerSdkEvents_SinkHelper currentSinkHelper = ((_DFaceServerSdkEvents_SinkHelper)(m_aEventSinkHelpers[n_iLoopIndex]));
                            // The null test comes first because helpers from other add methods
                            // leave this field unset, and calling Equals on a null reference would
                            // throw.
                            if (((currentSinkHelper.m_OnEventTrapUdisMcuStatDelegate != null) 
                                        && ((bool)(currentSinkHelper.m_OnEventTrapUdisMcuStatDelegate.Equals(((System.Delegate)(handler)))))))
                            {
                                m_aEventSinkHelpers.RemoveAt(n_iLoopIndex);
                                m_ConnectionPoint.Unadvise(currentSinkHelper.m_dwCookie);
                                // Example: helpers for SetCustomInfo and TrapUdisMcuStat give a
                                // count of 2; removing the TrapUdisMcuStat one keeps the
                                // connection point open for SetCustomInfo.
                                if ((1 < n_iNumberOfSinkHelpers))
                                {
                                    break;
                                }
                                else
                                {
                                    // ReleaseComObject decrements the runtime callable wrapper's
                                    // reference count; the field is cleared right after, so this
                                    // class stops using the released wrapper.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            // The index only moves on a miss; any hit leaves the loop through one
                            // of the two breaks.
                            n_iLoopIndex = (n_iLoopIndex + 1);
                        }
                        while ((n_iLoopIndex < n_iNumberOfSinkHelpers));
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes handler for SetCustomInfo events through a newly advised sink.
        /// </summary>
        public void add_OnEventSetCustomInfo(_DFaceServerSdkEvents_OnEventSetCustomInfoEventHandler handler)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    // Init runs inside the lock, so two threads adding at once cannot both find
                    // the connection point null and both initialise it.
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper newSink = new _DFaceServerSdkEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(newSink, out cookie);
                // The cookie is the key Unadvise takes to detach this one sink later.
                newSink.m_dwCookie = cookie;
                newSink.m_OnEventSetCustomInfoDelegate = handler;
                // After this line the count is one higher, which the matching remove uses when
                // deciding whether to tear down.
                m_aEventSinkHelpers.Add(newSink);
            }
        }

        /// <summary>
        /// Removes the oldest SetCustomInfo subscription whose delegate equals handler.
        /// </summary>
        public void remove_OnEventSetCustomInfo(_DFaceServerSdkEvents_OnEventSetCustomInfoEventHandler handler)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    // This counts sinks for all events, not just SetCustomInfo, so teardown
                    // happens only when no subscription of any kind is left.
                    int n_iNumberOfSinkHelpers = m_aEventSinkHelpers.Count;
                    int n_iLoopIndex = 0;
                    if ((0 < n_iNumberOfSinkHelpers))
                    {
                        do
                        {
                            _DFaceServerSdkEvents_SinkHelper currentSinkHelper = ((_DFaceServerSdkEvents_SinkHelper)(m_aEventSinkHelpers[n_iLoopIndex]));
                            // Two subscriptions of the same method on the same target compare
                            // equal, so either could match, and the earlier one in the list wins.
                            if (((currentSinkHelper.m_OnEventSetCustomInfoDelegate != null) 
                                        && ((bool)(currentSinkHelper.m_OnEventSetCustomInfoDelegate.Equals(((System.Delegate)(handler)))))))
                            {
                                m_aEventSinkHelpers.RemoveAt(n_iLoopIndex);
                                // Runs after RemoveAt and while the lock is still held.
                                m_ConnectionPoint.Unadvise(currentSinkHelper.m_dwCookie);
                                if ((1 < n_iNumberOfSinkHelpers))
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // From here on, the remove methods return at their null check
                                    // and the add methods rebuild the state through Init.
                                    m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            n_iLoopIndex = (n_iLoopIndex + 1);
                        }
                        while ((n_iLoopIndex < n_iNumberOfSinkHelpers));
                    }
                }
            }
        }

        /// <summary>
        /// Adds a GetCustomInfo subscription; adding the same handler twice creates two sinks with
        /// two cookies.
        /// </summary>
        public void add_OnEventGetCustomInfo(_DFaceServerSdkEvents_OnEventGetCustomInfoEventHandler handler)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper newSink = new _DFaceServerSdkEvents_SinkHelper();
                int cookie = 0;
                // The out cookie is copied to the helper on the next line; the local is not read
                // after that.
                m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                // This is the only event field set on this helper, which ties the helper to
                // GetCustomInfo alone.
                newSink.m_OnEventGetCustomInfoDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
        }

        /// <summary>
        /// Detaches one GetCustomInfo sink. A call for a handler that was never added leaves
        /// everything unchanged.
        /// </summary>
        public void remove_OnEventGetCustomInfo(_DFaceServerSdkEvents_OnEventGetCustomInfoEventHandler handler)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int n_iNumberOfSinkHelpers = m_aEventSinkHelpers.Count;
                    int n_iLoopIndex = 0;
                    if ((0 < n_iNumberOfSinkHelpers))
                    {
                        do
                        {
                            _DFaceServerSdkEvents_SinkHelper currentSinkHelper = ((_DFaceServerSdkEvents_SinkHelper)(m_aEventSinkHelpers[n_iLoopIndex]));
                            // Matching is by delegate value, not by helper identity, so callers
                            // pass the same handler they added, never a sink.
                            if (((currentSinkHelper.m_OnEventGetCustomInfoDelegate != null) 
                                        && ((bool)(currentSinkHelper.m_OnEventGetCustomInfoDelegate.Equals(((System.Delegate)(handler)))))))
                            {
                                m_aEventSinkHelpers.RemoveAt(n_iLoopIndex);
                                m_ConnectionPoint.Unadvise(currentSinkHelper.m_dwCookie);
                                // Example with a count of 1: the only helper matched and the list
                                // is now empty, so the else branch releases the connection point.
                                if ((1 < n_iNumberOfSinkHelpers))
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            n_iLoopIndex = (n_iLoopIndex + 1);
                        }
                        while ((n_iLoopIndex < n_iNumberOfSinkHelpers));
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes handler for SetMachineInfo events through a new advised sink.
        /// </summary>
        public void add_OnEventSetMachineInfo(_DFaceServerSdkEvents_OnEventSetMachineInfoEventHandler handler)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper newSink = new _DFaceServerSdkEvents_SinkHelper();
                int cookie = 0;
                // An exception from Advise leaves the lock through the lock statement's own
                // release, with no helper recorded.
                m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                // Stored only in the SetMachineInfo field; remove_OnEventGetMachineInfo will not
                // see this helper even if it is given the same delegate.
                newSink.m_OnEventSetMachineInfoDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
        }

        /// <summary>
        /// Unsubscribes handler from SetMachineInfo and stops after the first matching sink.
        /// </summary>
        public void remove_OnEventSetMachineInfo(_DFaceServerSdkEvents_OnEventSetMachineInfoEventHandler handler)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    // The loop bound is captured once and stays valid because the loop exits right
                    // after any RemoveAt.
                    int n_iNumberOfSinkHelpers = m_aEventSinkHelpers.Count;
                    int n_iLoopIndex = 0;
                    if ((0 < n_iNumberOfSinkHelpers))
                    {
                        do
                        {
                            _DFaceServerSdkEvents_SinkHelper currentSinkHelper = ((_DFaceServerSdkEvents_SinkHelper)(m_aEventSinkHelpers[n_iLoopIndex]));
                            // Only m_OnEventSetMachineInfoDelegate is compared, so a helper for
                            // GetMachineInfo holding the same delegate is left alone.
                            if (((currentSinkHelper.m_OnEventSetMachineInfoDelegate != null) 
                                        && ((bool)(currentSinkHelper.m_OnEventSetMachineInfoDelegate.Equals(((System.Delegate)(handler)))))))
                            {
                                m_aEventSinkHelpers.RemoveAt(n_iLoopIndex);
                                m_ConnectionPoint.Unadvise(currentSinkHelper.m_dwCookie);
                                if ((1 < n_iNumberOfSinkHelpers))
                                {
                                    break;
                                }
                                else
                                {
                                    // Last sink gone: the COM reference is released before the
                                    // fields are cleared.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            n_iLoopIndex = (n_iLoopIndex + 1);
                        }
                        while ((n_iLoopIndex < n_iNumberOfSinkHelpers));
                    }
                }
            }
        }

        /// <summary>
        /// Adds a GetMachineInfo subscription under the shared lock.
        /// </summary>
        public void add_OnEventGetMachineInfo(_DFaceServerSdkEvents_OnEventGetMachineInfoEventHandler handler)
        {
            lock (this)
            {
                // After a full teardown, this check is what brings the connection point back.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper newSink = new _DFaceServerSdkEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                newSink.m_OnEventGetMachineInfoDelegate = handler;
                // Appending after the cookie and delegate are set means any helper a remove finds
                // in the list is complete.
                m_aEventSinkHelpers.Add(newSink);
            }
        }

        /// <summary>
        /// Detaches one GetMachineInfo subscription that matches handler.
        /// </summary>
        public void remove_OnEventGetMachineInfo(_DFaceServerSdkEvents_OnEventGetMachineInfoEventHandler handler)
        {
            lock (this)
            {
                // Returning here raises no error, so removing an unknown handler is silent.
                if ((m_aEventSinkHelpers != null))
                {
                    int n_iNumberOfSinkHelpers = m_aEventSinkHelpers.Count;
                    int n_iLoopIndex = 0;
                    if ((0 < n_iNumberOfSinkHelpers))
                    {
                        do
                        {
                            _DFaceServerSdkEvents_SinkHelper currentSinkHelper = ((_DFaceServerSdkEvents_SinkHelper)(m_aEventSinkHelpers[n_iLoopIndex]));
                            if (((currentSinkHelper.m_OnEventGetMachineInfoDelegate != null) 
                                        && ((bool)(currentSinkHelper.m_OnEventGetMachineInfoDelegate.Equals(((System.Delegate)(handler)))))))
                            {
                                m_aEventSinkHelpers.RemoveAt(n_iLoopIndex);
                                m_ConnectionPoint.Unadvise(currentSinkHelper.m_dwCookie);
                                // Example: three helpers and a match at index 1; the count was 3,
                                // so two helpers remain after RemoveAt and the loop breaks.
                                if ((1 < n_iNumberOfSinkHelpers))
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            n_iLoopIndex = (n_iLoopIndex + 1);
                        }
                        while ((n_iLoopIndex < n_iNumberOfSinkHelpers));
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes handler for TrapNetOnOff events.
        /// </summary>
        public void add_OnEventTrapNetOnOff(_DFaceServerSdkEvents_OnEventTrapNetOnOffEventHandler handler)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper newSink = new _DFaceServerSdkEvents_SinkHelper();
                int cookie = 0;
                // Advise happens while the lock is held, so the cookie and list entry are recorded
                // before any remove can look for them.
                m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                newSink.m_OnEventTrapNetOnOffDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
        }

        /// <summary>
        /// Removes one TrapNetOnOff subscription and releases the connection point if that was the
        /// last sink of any event.
        /// </summary>
        public void remove_OnEventTrapNetOnOff(_DFaceServerSdkEvents_OnEventTrapNetOnOffEventHandler handler)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int n_iNumberOfSinkHelpers = m_aEventSinkHelpers.Count;
                    int n_iLoopIndex = 0;
                    if ((0 < n_iNumberOfSinkHelpers))
                    {
                        do
                        {
                            _DFaceServerSdkEvents_SinkHelper currentSinkHelper = ((_DFaceServerSdkEvents_SinkHelper)(m_aEventSinkHelpers[n_iLoopIndex]));
                            // The same delegate added once here and once for another event yields
                            // two helpers; this test picks only the TrapNetOnOff one.
                            if (((currentSinkHelper.m_OnEventTrapNetOnOffDelegate != null) 
                                        && ((bool)(currentSinkHelper.m_OnEventTrapNetOnOffDelegate.Equals(((System.Delegate)(handler)))))))
                            {
                                m_aEventSinkHelpers.RemoveAt(n_iLoopIndex);
                                m_ConnectionPoint.Unadvise(currentSinkHelper.m_dwCookie);
                                if ((1 < n_iNumberOfSinkHelpers))
                                {
                                    break;
                                }
                                else
                                {
                                    // With the list empty, releasing here leaves no advised sink
                                    // behind.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            n_iLoopIndex = (n_iLoopIndex + 1);
                        }
                        while ((n_iLoopIndex < n_iNumberOfSinkHelpers));
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes handler for GetUserList events.
        /// </summary>
        public void add_OnEventGetUserList(_DFaceServerSdkEvents_OnEventGetUserListEventHandler handler)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper newSink = new _DFaceServerSdkEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                // Only the GetUserList field is filled; every other event field on this helper
                // stays null.
                newSink.m_OnEventGetUserListDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
        }

        /// <summary>
        /// Unsubscribes one GetUserList handler by delegate equality.
        /// </summary>
        public void remove_OnEventGetUserList(_DFaceServerSdkEvents_OnEventGetUserListEventHandler handler)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int n_iNumberOfSinkHelpers = m_aEventSinkHelpers.Count;
                    int n_iLoopIndex = 0;
                    if ((0 < n_iNumberOfSinkHelpers))
                    {
                        do
                        {
                            _DFaceServerSdkEvents_SinkHelper currentSinkHelper = ((_DFaceServerSdkEvents_SinkHelper)(m_aEventSinkHelpers[n_iLoopIndex]));
                            // A helper created for another event has this field null and is
                            // skipped without calling Equals.
                            if (((currentSinkHelper.m_OnEventGetUserListDelegate != null) 
                                        && ((bool)(currentSinkHelper.m_OnEventGetUserListDelegate.Equals(((System.Delegate)(handler)))))))
                            {
                                m_aEventSinkHelpers.RemoveAt(n_iLoopIndex);
                                m_ConnectionPoint.Unadvise(currentSinkHelper.m_dwCookie);
                                if ((1 < n_iNumberOfSinkHelpers))
                                {
                                    break;
                                }
                                else
                                {
                                    // Reached only when the count before removal was exactly 1.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            n_iLoopIndex = (n_iLoopIndex + 1);
                        }
                        while ((n_iLoopIndex < n_iNumberOfSinkHelpers));
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes handler for GetLFMModelLib events.
        /// </summary>
        public void add_OnEventGetLFMModelLib(_DFaceServerSdkEvents_OnEventGetLFMModelLibEventHandler handler)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper newSink = new _DFaceServerSdkEvents_SinkHelper();
                int cookie = 0;
                // Each Advise on the shared connection point issues a separate cookie for this new
                // sink.
                m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                newSink.m_OnEventGetLFMModelLibDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
        }

        /// <summary>
        /// Removes the first GetLFMModelLib sink holding handler.
        /// </summary>
        public void remove_OnEventGetLFMModelLib(_DFaceServerSdkEvents_OnEventGetLFMModelLibEventHandler handler)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int n_iNumberOfSinkHelpers = m_aEventSinkHelpers.Count;
                    int n_iLoopIndex = 0;
                    if ((0 < n_iNumberOfSinkHelpers))
                    {
                        do
                        {
                            _DFaceServerSdkEvents_SinkHelper currentSinkHelper = ((_DFaceServerSdkEvents_SinkHelper)(m_aEventSinkHelpers[n_iLoopIndex]));
                            // Matches on m_OnEventGetLFMModelLibDelegate only.
                            if (((currentSinkHelper.m_OnEventGetLFMModelLibDelegate != null) 
                                        && ((bool)(currentSinkHelper.m_OnEventGetLFMModelLibDelegate.Equals(((System.Delegate)(handler)))))))
                            {
                                m_aEventSinkHelpers.RemoveAt(n_iLoopIndex);
                                m_ConnectionPoint.Unadvise(currentSinkHelper.m_dwCookie);
                                if ((1 < n_iNumberOfSinkHelpers))
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            n_iLoopIndex = (n_iLoopIndex + 1);
                        }
                        while ((n_iLoopIndex < n_iNumberOfSinkHelpers));
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes handler for LfmTrain events.
        /// </summary>
        public void add_OnEventLfmTrain(_DFaceServerSdkEvents_OnEventLfmTrainEventHandler handler)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper newSink = new _DFaceServerSdkEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                // The handler goes on a helper that is already advised, so the helper holds both
                // its cookie and its delegate before the list can expose it.
                newSink.m_OnEventLfmTrainDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
        }

        /// <summary>
        /// Detaches one LfmTrain subscription.
        /// </summary>
        public void remove_OnEventLfmTrain(_DFaceServerSdkEvents_OnEventLfmTrainEventHandler handler)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    // Counting before removal is what lets the check below tell a now-empty list
                    // from one that still holds sinks.
                    int n_iNumberOfSinkHelpers = m_aEventSinkHelpers.Count;
                    int n_iLoopIndex = 0;
                    if ((0 < n_iNumberOfSinkHelpers))
                    {
                        do
                        {
                            _DFaceServerSdkEvents_SinkHelper currentSinkHelper = ((_DFaceServerSdkEvents_SinkHelper)(m_aEventSinkHelpers[n_iLoopIndex]));
                            if (((currentSinkHelper.m_OnEventLfmTrainDelegate != null) 
                                        && ((bool)(currentSinkHelper.m_OnEventLfmTrainDelegate.Equals(((System.Delegate)(handler)))))))
                            {
                                m_aEventSinkHelpers.RemoveAt(n_iLoopIndex);
                                m_ConnectionPoint.Unadvise(currentSinkHelper.m_dwCookie);
                                if ((1 < n_iNumberOfSinkHelpers))
                                {
                                    break;
                                }
                                else
                                {
                                    // The connection point is released only after Unadvise, so the
                                    // last sink is detached before the wrapper reference is
                                    // dropped.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            n_iLoopIndex = (n_iLoopIndex + 1);
                        }
                        while ((n_iLoopIndex < n_iNumberOfSinkHelpers));
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes handler for UsbDeviceConnect events.
        /// </summary>
        public void add_OnEventUsbDeviceConnect(_DFaceServerSdkEvents_OnEventUsbDeviceConnectEventHandler handler)
        {
            lock (this)
            {
                // Whether the connection point was never created or was released by a remove, this
                // null check routes to Init.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper newSink = new _DFaceServerSdkEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                newSink.m_OnEventUsbDeviceConnectDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
        }

        /// <summary>
        /// Removes one UsbDeviceConnect subscription.
        /// </summary>
        public void remove_OnEventUsbDeviceConnect(_DFaceServerSdkEvents_OnEventUsbDeviceConnectEventHandler handler)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int n_iNumberOfSinkHelpers = m_aEventSinkHelpers.Count;
                    int n_iLoopIndex = 0;
                    if ((0 < n_iNumberOfSinkHelpers))
                    {
                        do
                        {
                            _DFaceServerSdkEvents_SinkHelper currentSinkHelper = ((_DFaceServerSdkEvents_SinkHelper)(m_aEventSinkHelpers[n_iLoopIndex]));
                            // Because Equals compares target and method, an instance-method
                            // handler matches only when it is bound to the same object it was
                            // added with.
                            if (((currentSinkHelper.m_OnEventUsbDeviceConnectDelegate != null) 
                                        && ((bool)(currentSinkHelper.m_OnEventUsbDeviceConnectDelegate.Equals(((System.Delegate)(handler)))))))
                            {
                                m_aEventSinkHelpers.RemoveAt(n_iLoopIndex);
                                m_ConnectionPoint.Unadvise(currentSinkHelper.m_dwCookie);
                                if ((1 < n_iNumberOfSinkHelpers))
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    // Clearing the field here keeps the next add from calling
                                    // Advise on the released object.
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            n_iLoopIndex = (n_iLoopIndex + 1);
                        }
                        while ((n_iLoopIndex < n_iNumberOfSinkHelpers));
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes handler for SetAutoSleepSwitch events.
        /// </summary>
        public void add_OnEventSetAutoSleepSwitch(_DFaceServerSdkEvents_OnEventSetAutoSleepSwitchEventHandler handler)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper newSink = new _DFaceServerSdkEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                newSink.m_OnEventSetAutoSleepSwitchDelegate = handler;
                // The entry stays in the list until a matching remove drops it.
                m_aEventSinkHelpers.Add(newSink);
            }
        }

        /// <summary>
        /// Removes the first SetAutoSleepSwitch sink holding handler.
        /// </summary>
        public void remove_OnEventSetAutoSleepSwitch(_DFaceServerSdkEvents_OnEventSetAutoSleepSwitchEventHandler handler)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int n_iNumberOfSinkHelpers = m_aEventSinkHelpers.Count;
                    int n_iLoopIndex = 0;
                    if ((0 < n_iNumberOfSinkHelpers))
                    {
                        do
                        {
                            _DFaceServerSdkEvents_SinkHelper currentSinkHelper = ((_DFaceServerSdkEvents_SinkHelper)(m_aEventSinkHelpers[n_iLoopIndex]));
                            // A GetAutoSleepSwitch helper holding the same delegate is not
                            // matched, since that helper leaves this field null.
                            if (((currentSinkHelper.m_OnEventSetAutoSleepSwitchDelegate != null) 
                                        && ((bool)(currentSinkHelper.m_OnEventSetAutoSleepSwitchDelegate.Equals(((System.Delegate)(handler)))))))
                            {
                                m_aEventSinkHelpers.RemoveAt(n_iLoopIndex);
                                m_ConnectionPoint.Unadvise(currentSinkHelper.m_dwCookie);
                                if ((1 < n_iNumberOfSinkHelpers))
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            n_iLoopIndex = (n_iLoopIndex + 1);
                        }
                        while ((n_iLoopIndex < n_iNumberOfSinkHelpers));
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes handler for GetAutoSleepSwitch events.
        /// </summary>
        public void add_OnEventGetAutoSleepSwitch(_DFaceServerSdkEvents_OnEventGetAutoSleepSwitchEventHandler handler)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper newSink = new _DFaceServerSdkEvents_SinkHelper();
                int cookie = 0;
                // The cookie issued here is the one remove_OnEventGetAutoSleepSwitch later passes
                // to Unadvise.
                m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                newSink.m_OnEventGetAutoSleepSwitchDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
        }

        /// <summary>
        /// Removes one GetAutoSleepSwitch subscription.
        /// </summary>
        public void remove_OnEventGetAutoSleepSwitch(_DFaceServerSdkEvents_OnEventGetAutoSleepSwitchEventHandler handler)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int n_iNumberOfSinkHelpers = m_aEventSinkHelpers.Count;
                    int n_iLoopIndex = 0;
                    if ((0 < n_iNumberOfSinkHelpers))
                    {
                        do
                        {
                            _DFaceServerSdkEvents_SinkHelper currentSinkHelper = ((_DFaceServerSdkEvents_SinkHelper)(m_aEventSinkHelpers[n_iLoopIndex]));
                            if (((currentSinkHelper.m_OnEventGetAutoSleepSwitchDelegate != null) 
                                        && ((bool)(currentSinkHelper.m_OnEventGetAutoSleepSwitchDelegate.Equals(((System.Delegate)(handler)))))))
                            {
                                m_aEventSinkHelpers.RemoveAt(n_iLoopIndex);
                                // Unadvise is called on the connection point that is still held,
                                // since release happens only in the else branch after this line.
                                m_ConnectionPoint.Unadvise(currentSinkHelper.m_dwCookie);
                                if ((1 < n_iNumberOfSinkHelpers))
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            n_iLoopIndex = (n_iLoopIndex + 1);
                        }
                        while ((n_iLoopIndex < n_iNumberOfSinkHelpers));
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes handler for GetUserPassword events.
        /// </summary>
        public void add_OnEventGetUserPassword(_DFaceServerSdkEvents_OnEventGetUserPasswordEventHandler handler)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper newSink = new _DFaceServerSdkEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                // Only the GetUserPassword field is set, so only remove_OnEventGetUserPassword can
                // find this helper.
                newSink.m_OnEventGetUserPasswordDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
        }

        /// <summary>
        /// Removes one GetUserPassword subscription, releasing shared state if no sinks remain.
        /// </summary>
        public void remove_OnEventGetUserPassword(_DFaceServerSdkEvents_OnEventGetUserPasswordEventHandler handler)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int n_iNumberOfSinkHelpers = m_aEventSinkHelpers.Count;
                    int n_iLoopIndex = 0;
                    if ((0 < n_iNumberOfSinkHelpers))
                    {
                        do
                        {
                            _DFaceServerSdkEvents_SinkHelper currentSinkHelper = ((_DFaceServerSdkEvents_SinkHelper)(m_aEventSinkHelpers[n_iLoopIndex]));
                            // Null-checked first because helpers for other events leave this field
                            // unset.
                            if (((currentSinkHelper.m_OnEventGetUserPasswordDelegate != null) 
                                        && ((bool)(currentSinkHelper.m_OnEventGetUserPasswordDelegate.Equals(((System.Delegate)(handler)))))))
                            {
                                m_aEventSinkHelpers.RemoveAt(n_iLoopIndex);
                                m_ConnectionPoint.Unadvise(currentSinkHelper.m_dwCookie);
                                if ((1 < n_iNumberOfSinkHelpers))
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            // Advances past a helper that did not match; the fixed bound is safe
                            // because no removal happened on this pass.
                            n_iLoopIndex = (n_iLoopIndex + 1);
                        }
                        while ((n_iLoopIndex < n_iNumberOfSinkHelpers));
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes handler for SetUserPassword events with its own advised sink and cookie.
        /// </summary>
        public void add_OnEventSetUserPassword(_DFaceServerSdkEvents_OnEventSetUserPasswordEventHandler handler)
        {
            lock (this)
            {
                // Init is reached here when the connection point is null, as it is before the
                // first add or after the last remove.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper newSink = new _DFaceServerSdkEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                // Only the SetUserPassword field is set, so remove methods for other events skip
                // this helper.
                newSink.m_OnEventSetUserPasswordDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
        }
    }
}
