/*
 * Manages event subscriptions on an ActiveX control's connection point, one add/remove pair per
 * event, all sharing m_ConnectionPoint and m_aEventSinkHelpers under a lock on this provider. Each
 * add call opens the connection point on first use through Init, advises a new sink helper, and
 * stores the returned cookie and the caller's delegate on that helper. Each remove call finds the
 * first helper whose slot for its event holds an equal delegate, drops it from the list and
 * unadvises its cookie. When the last helper goes, it releases the connection point and clears
 * both fields, so a later add starts over with Init.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace CFaceServerSdkLib
{
	/// <summary>
	/// EventProvider - Connects delegates to the event source of the ActiveX control
	/// through its connection point and disconnects them again.
	/// </summary>
	internal sealed partial class _DFaceServerSdkEvents_EventProvider : IDisposable
	{
        //Event : OnEventSetWebberSwitch 
        public void remove_OnEventSetWebberSwitch (_DFaceServerSdkEvents_OnEventSetWebberSwitchEventHandler d)
        {
            // Everything below runs under a lock on this provider. Add and remove calls for every
            // event therefore serialize, and each sees m_ConnectionPoint and m_aEventSinkHelpers
            // in a matching state.
            try
            {
                // Exit sits in the finally block, so the lock is released even when Unadvise or
                // ReleaseComObject throws. The exception still reaches the caller.
                Monitor.Enter(this);

                // A null list means nothing is subscribed: either no add has run, or the last
                // helper was removed and everything was torn down. Removing then does nothing, and
                // a delegate that never matches is also ignored without error.
                if (m_aEventSinkHelpers != null)
                {
                    // count is read once, before any removal, and has two uses: it bounds the
                    // loop, and it is the list size before RemoveAt, which the teardown test below
                    // depends on.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i=0; i < count; i++)
                    {
                        // The list holds helpers for every event of the control, not just this
                        // one, so each entry is cast back to the sink helper type before its
                        // fields are checked.
                        _DFaceServerSdkEvents_SinkHelper s
                            = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Only a helper whose slot for this event is set can match, because each
                        // add method here fills a single slot on a fresh helper. Delegate.Equals
                        // compares target and method, so a separately created delegate for the
                        // same method on the same object still matches. Only the first match is
                        // removed: a handler added twice needs two remove calls.
                        if (s.m_OnEventSetWebberSwitchDelegate != null
                         && s.m_OnEventSetWebberSwitchDelegate.Equals(d))
                        {
                            // The helper leaves the list before Unadvise uses the cookie that
                            // Advise returned for it. After Unadvise, the source no longer calls
                            // back into this helper.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(s.m_dwCookie);
                            // count is the size from before RemoveAt, so count <= 1 means the list
                            // is now empty. Example: with two subscriptions, the first remove sees
                            // count 2 and keeps the connection; the second sees count 1 and tears
                            // it down.
                            if (count <= 1)
                            {
                                // ReleaseComObject lowers the runtime-callable wrapper's reference
                                // count on the connection point. Both fields are then nulled
                                // together, which keeps the rule that the list exists exactly when
                                // the connection point does; the next add sees null and calls Init
                                // again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // The break is required. After RemoveAt the list is one shorter than
                            // count, so the loop would skip the shifted entry and could index past
                            // the end. After a teardown the list itself is null.
                            break;
                        }
                    }
                }
            }
            finally
            {
                // This release is paired with the Enter at the top of the try, covering every exit
                // path, including the early break.
                Monitor.Exit(this);
            }
        }
        //Event : OnEventGetWebberSwitch 
        public void add_OnEventGetWebberSwitch (_DFaceServerSdkEvents_OnEventGetWebberSwitchEventHandler d)
        {
            // Subscribes d by registering a new sink with the connection point. Every call advises
            // another sink, even for a delegate already added, so that handler then runs once for
            // each registration.
            try
            {
                // The lock is taken before the null check on m_ConnectionPoint, so two threads
                // adding their first handlers at the same time cannot both run Init.
                Monitor.Enter(this);
            
                // Init if necessary
                if (m_ConnectionPoint == null) Init();
            
                // Init Event helper
                _DFaceServerSdkEvents_SinkHelper EvHelper
                    = new _DFaceServerSdkEvents_SinkHelper();
                // The value 0 is only a starting value; Advise overwrites it through the out
                // parameter with the cookie that identifies this sink for a later Unadvise.
                Int32 cookie=0;
                // If Advise throws, the helper is never stored and the lock is released in
                // finally. The connection point that Init may just have opened stays in place for
                // later calls.
                m_ConnectionPoint.Advise(EvHelper, out cookie);
                // The cookie and the delegate are stored on the same helper, so the remove method
                // can find the helper by delegate and unadvise it by cookie.
                EvHelper.m_dwCookie = cookie;
                EvHelper.m_OnEventGetWebberSwitchDelegate = d;
                // This Add assumes m_aEventSinkHelpers is non-null whenever m_ConnectionPoint is.
                // The remove methods keep that rule by clearing both fields together.
                m_aEventSinkHelpers.Add(EvHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Undoes one earlier add_OnEventGetWebberSwitch registration whose delegate equals d.
        /// Helpers holding other events' delegates are skipped because their slot for this event is
        /// null.
        /// </summary>
        public void remove_OnEventGetWebberSwitch (_DFaceServerSdkEvents_OnEventGetWebberSwitchEventHandler d)
        {
            try
            {
                Monitor.Enter(this);

                // A null list means there are no subscriptions, so the method does nothing.
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i=0; i < count; i++)
                    {
                        _DFaceServerSdkEvents_SinkHelper s
                            = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // The null test comes first: it rules out helpers created for other events
                        // before Equals runs, and it keeps a null d from matching a helper whose
                        // slot is unset.
                        if (s.m_OnEventGetWebberSwitchDelegate != null
                         && s.m_OnEventGetWebberSwitchDelegate.Equals(d))
                        {
                            // Removal and Unadvise happen in that order while still holding the
                            // lock, so a concurrent add cannot see a helper that is already
                            // disconnected.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(s.m_dwCookie);
                            // The test uses the size from before removal: a count of 1 here means
                            // this was the only helper left for any event.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // The loop stops after the first match, because the list has shrunk
                            // below count and may now be null.
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        //Event : OnEventPutAccessTimePeriod 
        public void add_OnEventPutAccessTimePeriod (_DFaceServerSdkEvents_OnEventPutAccessTimePeriodEventHandler d)
        {
            // Same pattern as the other add methods: lazy Init, one new helper per call, cookie
            // and delegate stored, then the helper is added to the shared list.
            try
            {
                Monitor.Enter(this);
            
                // Init if necessary
                if (m_ConnectionPoint == null) Init();
            
                // Init Event helper
                _DFaceServerSdkEvents_SinkHelper EvHelper
                    = new _DFaceServerSdkEvents_SinkHelper();
                Int32 cookie=0;
                // Advise hands the helper to the control as an event sink; the cookie it returns
                // is the only handle the remove method has for undoing it.
                m_ConnectionPoint.Advise(EvHelper, out cookie);
                EvHelper.m_dwCookie = cookie;
                EvHelper.m_OnEventPutAccessTimePeriodDelegate = d;
                // The helper is added only after Advise succeeds, so every entry in the list has a
                // valid cookie to unadvise.
                m_aEventSinkHelpers.Add(EvHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first helper whose time-period-put slot equals d; a delegate that is absent
        /// leaves everything unchanged.
        /// </summary>
        public void remove_OnEventPutAccessTimePeriod (_DFaceServerSdkEvents_OnEventPutAccessTimePeriodEventHandler d)
        {
            try
            {
                Monitor.Enter(this);

                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    // count is fixed before the loop; the loop is safe only because it breaks
                    // right after its single RemoveAt.
                    for (int i=0; i < count; i++)
                    {
                        _DFaceServerSdkEvents_SinkHelper s
                            = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (s.m_OnEventPutAccessTimePeriodDelegate != null
                         && s.m_OnEventPutAccessTimePeriodDelegate.Equals(d))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // s.m_dwCookie is the value stored by the matching add call, so only
                            // this sink is disconnected and other subscribers keep receiving
                            // events.
                            m_ConnectionPoint.Unadvise(s.m_dwCookie);
                            // Example: three helpers, one per event; removing one sees count 3 and
                            // keeps the connection point open for the other two.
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
            finally
            {
                Monitor.Exit(this);
            }
        }
        //Event : OnEventGetAccessTimePeriod 
        public void add_OnEventGetAccessTimePeriod (_DFaceServerSdkEvents_OnEventGetAccessTimePeriodEventHandler d)
        {
            // Registers a new sink for the time-period-get event; repeated calls with the same
            // delegate give repeated callbacks, one per sink.
            try
            {
                Monitor.Enter(this);
            
                // Init if necessary
                if (m_ConnectionPoint == null) Init();
            
                // Init Event helper
                _DFaceServerSdkEvents_SinkHelper EvHelper
                    = new _DFaceServerSdkEvents_SinkHelper();
                Int32 cookie=0;
                // The cookie written here must reach EvHelper before the helper joins the list, so
                // that every listed helper can be unadvised later.
                m_ConnectionPoint.Advise(EvHelper, out cookie);
                EvHelper.m_dwCookie = cookie;
                EvHelper.m_OnEventGetAccessTimePeriodDelegate = d;
                m_aEventSinkHelpers.Add(EvHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Mirrors the other remove methods, but matches only on the time-period-get delegate slot.
        /// </summary>
        public void remove_OnEventGetAccessTimePeriod (_DFaceServerSdkEvents_OnEventGetAccessTimePeriodEventHandler d)
        {
            try
            {
                Monitor.Enter(this);

                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i=0; i < count; i++)
                    {
                        _DFaceServerSdkEvents_SinkHelper s
                            = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Equality is by delegate value, not by reference, so passing a newly
                        // created delegate for the same handler still finds the entry.
                        if (s.m_OnEventGetAccessTimePeriodDelegate != null
                         && s.m_OnEventGetAccessTimePeriodDelegate.Equals(d))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(s.m_dwCookie);
                            // Teardown releases the connection point only after its last sink has
                            // been unadvised, so no advised cookie is ever left on a released
                            // object.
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
            finally
            {
                Monitor.Exit(this);
            }
        }
        //Event : OnEventSetAccessGroup 
        public void add_OnEventSetAccessGroup (_DFaceServerSdkEvents_OnEventSetAccessGroupEventHandler d)
        {
            // Every add here shares the single connection point and list, so the first add of any
            // event triggers Init, and later adds of any event reuse it.
            try
            {
                Monitor.Enter(this);
            
                // Init if necessary
                if (m_ConnectionPoint == null) Init();
            
                // Init Event helper
                _DFaceServerSdkEvents_SinkHelper EvHelper
                    = new _DFaceServerSdkEvents_SinkHelper();
                Int32 cookie=0;
                m_ConnectionPoint.Advise(EvHelper, out cookie);
                EvHelper.m_dwCookie = cookie;
                EvHelper.m_OnEventSetAccessGroupDelegate = d;
                // After this line the list holds one more helper than before, which is the count
                // the remove methods use to decide on teardown.
                m_aEventSinkHelpers.Add(EvHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Finds and unadvises the first helper holding an equal access-group-set delegate; an
        /// empty or null list is a no-op.
        /// </summary>
        public void remove_OnEventSetAccessGroup (_DFaceServerSdkEvents_OnEventSetAccessGroupEventHandler d)
        {
            try
            {
                Monitor.Enter(this);

                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i=0; i < count; i++)
                    {
                        _DFaceServerSdkEvents_SinkHelper s
                            = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (s.m_OnEventSetAccessGroupDelegate != null
                         && s.m_OnEventSetAccessGroupDelegate.Equals(d))
                        {
                            // The index i is valid here because the list has not yet changed
                            // during this loop.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(s.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Nulling the list together with the connection point is what
                                // makes the next add call Init rather than Advise on a released
                                // object.
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        //Event : OnEventGetAccessGroup 
        public void add_OnEventGetAccessGroup (_DFaceServerSdkEvents_OnEventGetAccessGroupEventHandler d)
        {
            // The lock covers Init, Advise and the list update together, so a concurrent remove
            // cannot tear down the connection point between Advise and Add.
            try
            {
                Monitor.Enter(this);
            
                // Init if necessary
                if (m_ConnectionPoint == null) Init();
            
                // Init Event helper
                _DFaceServerSdkEvents_SinkHelper EvHelper
                    = new _DFaceServerSdkEvents_SinkHelper();
                Int32 cookie=0;
                m_ConnectionPoint.Advise(EvHelper, out cookie);
                EvHelper.m_dwCookie = cookie;
                EvHelper.m_OnEventGetAccessGroupDelegate = d;
                // Stored helpers hold the delegate, so the subscriber stays reachable until the
                // matching remove call takes the helper out of the list.
                m_aEventSinkHelpers.Add(EvHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one access-group-get subscription equal to d, then disconnects the connection
        /// point if no helpers remain.
        /// </summary>
        public void remove_OnEventGetAccessGroup (_DFaceServerSdkEvents_OnEventGetAccessGroupEventHandler d)
        {
            try
            {
                Monitor.Enter(this);

                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i=0; i < count; i++)
                    {
                        _DFaceServerSdkEvents_SinkHelper s
                            = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (s.m_OnEventGetAccessGroupDelegate != null
                         && s.m_OnEventGetAccessGroupDelegate.Equals(d))
                        {
                            // Removing before unadvising means the helper is no longer in the list
                            // even if Unadvise throws, and the exception then leaves through
                            // finally.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(s.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // One call removes at most one helper.
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        //Event : OnEventSetAccessGroupUserInfo 
        public void add_OnEventSetAccessGroupUserInfo (_DFaceServerSdkEvents_OnEventSetAccessGroupUserInfoEventHandler d)
        {
            // Adds one sink for the access-group user-info set event; the cookie and delegate on
            // the helper are the keys that remove uses.
            try
            {
                Monitor.Enter(this);
            
                // Init if necessary
                if (m_ConnectionPoint == null) Init();
            
                // Init Event helper
                _DFaceServerSdkEvents_SinkHelper EvHelper
                    = new _DFaceServerSdkEvents_SinkHelper();
                Int32 cookie=0;
                m_ConnectionPoint.Advise(EvHelper, out cookie);
                EvHelper.m_dwCookie = cookie;
                EvHelper.m_OnEventSetAccessGroupUserInfoDelegate = d;
                // The list is shared with every other event, so its count reflects all live
                // subscriptions, not just this event's.
                m_aEventSinkHelpers.Add(EvHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Matches only helpers whose user-info-set slot is non-null and equal to d.
        /// </summary>
        public void remove_OnEventSetAccessGroupUserInfo (_DFaceServerSdkEvents_OnEventSetAccessGroupUserInfoEventHandler d)
        {
            try
            {
                Monitor.Enter(this);

                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i=0; i < count; i++)
                    {
                        _DFaceServerSdkEvents_SinkHelper s
                            = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (s.m_OnEventSetAccessGroupUserInfoDelegate != null
                         && s.m_OnEventSetAccessGroupUserInfoDelegate.Equals(d))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(s.m_dwCookie);
                            // A count of 1 before RemoveAt means the list is now empty, so the
                            // connection is released here.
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
            finally
            {
                Monitor.Exit(this);
            }
        }
        //Event : OnEventGetAccessGroupUserInfo 
        public void add_OnEventGetAccessGroupUserInfo (_DFaceServerSdkEvents_OnEventGetAccessGroupUserInfoEventHandler d)
        {
            // Each call creates an independent registration; to stop all callbacks for a handler
            // added n times, remove must be called n times.
            try
            {
                Monitor.Enter(this);
            
                // Init if necessary
                if (m_ConnectionPoint == null) Init();
            
                // Init Event helper
                _DFaceServerSdkEvents_SinkHelper EvHelper
                    = new _DFaceServerSdkEvents_SinkHelper();
                Int32 cookie=0;
                m_ConnectionPoint.Advise(EvHelper, out cookie);
                EvHelper.m_dwCookie = cookie;
                // Only this one delegate slot is set on the new helper, which is what lets the
                // remove methods tell events apart by a null check.
                EvHelper.m_OnEventGetAccessGroupUserInfoDelegate = d;
                m_aEventSinkHelpers.Add(EvHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Undoes one user-info-get registration; if none matches, the connection point and list
        /// are left untouched.
        /// </summary>
        public void remove_OnEventGetAccessGroupUserInfo (_DFaceServerSdkEvents_OnEventGetAccessGroupUserInfoEventHandler d)
        {
            try
            {
                Monitor.Enter(this);

                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i=0; i < count; i++)
                    {
                        _DFaceServerSdkEvents_SinkHelper s
                            = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (s.m_OnEventGetAccessGroupUserInfoDelegate != null
                         && s.m_OnEventGetAccessGroupUserInfoDelegate.Equals(d))
                        {
                            // The helper leaves the list first; Unadvise then uses its cookie to
                            // stop callbacks for this sink alone.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(s.m_dwCookie);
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
            finally
            {
                Monitor.Exit(this);
            }
        }
        //Event : OnEventSetAccessUnlockComb 
        public void add_OnEventSetAccessUnlockComb (_DFaceServerSdkEvents_OnEventSetAccessUnlockCombEventHandler d)
        {
            // Follows the shared add sequence. Init runs only when no connection point is open,
            // that is, before the first subscription or after the last one was removed.
            try
            {
                Monitor.Enter(this);
            
                // Init if necessary
                if (m_ConnectionPoint == null) Init();
            
                // Init Event helper
                _DFaceServerSdkEvents_SinkHelper EvHelper
                    = new _DFaceServerSdkEvents_SinkHelper();
                Int32 cookie=0;
                m_ConnectionPoint.Advise(EvHelper, out cookie);
                EvHelper.m_dwCookie = cookie;
                // Setting the delegate after Advise is safe here because callbacks for this event
                // only read this slot, and the lock is still held during setup.
                EvHelper.m_OnEventSetAccessUnlockCombDelegate = d;
                m_aEventSinkHelpers.Add(EvHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first unlock-combination-set helper that equals d; duplicates added earlier
        /// stay registered.
        /// </summary>
        public void remove_OnEventSetAccessUnlockComb (_DFaceServerSdkEvents_OnEventSetAccessUnlockCombEventHandler d)
        {
            try
            {
                Monitor.Enter(this);

                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i=0; i < count; i++)
                    {
                        _DFaceServerSdkEvents_SinkHelper s
                            = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (s.m_OnEventSetAccessUnlockCombDelegate != null
                         && s.m_OnEventSetAccessUnlockCombDelegate.Equals(d))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(s.m_dwCookie);
                            // The test uses count from before removal. Example: count 1 becomes 0
                            // entries, so the connection point is released and both fields are
                            // nulled.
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
            finally
            {
                Monitor.Exit(this);
            }
        }
        //Event : OnEventGetAccessUnlockComb 
        public void add_OnEventGetAccessUnlockComb (_DFaceServerSdkEvents_OnEventGetAccessUnlockCombEventHandler d)
        {
            // Registers a sink for the unlock-combination-get event under the provider lock,
            // opening the connection point first if needed.
            try
            {
                Monitor.Enter(this);
            
                // Init if necessary
                if (m_ConnectionPoint == null) Init();
            
                // Init Event helper
                _DFaceServerSdkEvents_SinkHelper EvHelper
                    = new _DFaceServerSdkEvents_SinkHelper();
                Int32 cookie=0;
                m_ConnectionPoint.Advise(EvHelper, out cookie);
                EvHelper.m_dwCookie = cookie;
                EvHelper.m_OnEventGetAccessUnlockCombDelegate = d;
                // Listing the helper is what lets a later remove or teardown find its cookie.
                m_aEventSinkHelpers.Add(EvHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Scans the shared list for the first helper with an equal unlock-combination-get
        /// delegate, unadvises it, and tears down when it was the last.
        /// </summary>
        public void remove_OnEventGetAccessUnlockComb (_DFaceServerSdkEvents_OnEventGetAccessUnlockCombEventHandler d)
        {
            try
            {
                Monitor.Enter(this);

                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i=0; i < count; i++)
                    {
                        _DFaceServerSdkEvents_SinkHelper s
                            = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (s.m_OnEventGetAccessUnlockCombDelegate != null
                         && s.m_OnEventGetAccessUnlockCombDelegate.Equals(d))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(s.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // With the list null, the next remove of any event returns at
                                // once, and the next add reopens the connection.
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        //Event : OnEventSetAccessLockDelay 
        public void add_OnEventSetAccessLockDelay (_DFaceServerSdkEvents_OnEventSetAccessLockDelayEventHandler d)
        {
            // Adds a lock-delay-set subscription; a failure in Init or Advise propagates to the
            // caller after the lock is released.
            try
            {
                Monitor.Enter(this);
            
                // Init if necessary
                if (m_ConnectionPoint == null) Init();
            
                // Init Event helper
                _DFaceServerSdkEvents_SinkHelper EvHelper
                    = new _DFaceServerSdkEvents_SinkHelper();
                Int32 cookie=0;
                m_ConnectionPoint.Advise(EvHelper, out cookie);
                EvHelper.m_dwCookie = cookie;
                // The helper now carries both the cookie and this event's delegate, the pair the
                // remove method needs.
                EvHelper.m_OnEventSetAccessLockDelayDelegate = d;
                m_aEventSinkHelpers.Add(EvHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Disconnects one lock-delay-set sink whose delegate equals d; nothing happens when the
        /// list is null or no helper matches.
        /// </summary>
        public void remove_OnEventSetAccessLockDelay (_DFaceServerSdkEvents_OnEventSetAccessLockDelayEventHandler d)
        {
            try
            {
                Monitor.Enter(this);

                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i=0; i < count; i++)
                    {
                        _DFaceServerSdkEvents_SinkHelper s
                            = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (s.m_OnEventSetAccessLockDelayDelegate != null
                         && s.m_OnEventSetAccessLockDelayDelegate.Equals(d))
                        {
                            // RemoveAt shifts later entries down by one, which is another reason
                            // the loop must stop right after this step.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(s.m_dwCookie);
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
            finally
            {
                Monitor.Exit(this);
            }
        }
        //Event : OnEventGetAccessLockDelay 
        public void add_OnEventGetAccessLockDelay (_DFaceServerSdkEvents_OnEventGetAccessLockDelayEventHandler d)
        {
            // Same sequence as the other add methods, for the lock-delay-get event; each call adds
            // one helper and one advise cookie.
            try
            {
                Monitor.Enter(this);
            
                // Init if necessary
                if (m_ConnectionPoint == null) Init();
            
                // Init Event helper
                _DFaceServerSdkEvents_SinkHelper EvHelper
                    = new _DFaceServerSdkEvents_SinkHelper();
                Int32 cookie=0;
                m_ConnectionPoint.Advise(EvHelper, out cookie);
                EvHelper.m_dwCookie = cookie;
                // Only the lock-delay-get slot is filled, so other events' remove methods will
                // skip this helper.
                EvHelper.m_OnEventGetAccessLockDelayDelegate = d;
                m_aEventSinkHelpers.Add(EvHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes at most one lock-delay-get registration matching d and releases the connection
        /// point once no helpers remain.
        /// </summary>
        public void remove_OnEventGetAccessLockDelay (_DFaceServerSdkEvents_OnEventGetAccessLockDelayEventHandler d)
        {
            try
            {
                Monitor.Enter(this);

                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i=0; i < count; i++)
                    {
                        _DFaceServerSdkEvents_SinkHelper s
                            = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (s.m_OnEventGetAccessLockDelayDelegate != null
                         && s.m_OnEventGetAccessLockDelayDelegate.Equals(d))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(s.m_dwCookie);
                            // Teardown depends only on the total helper count, so it waits until
                            // every event has been unsubscribed, not just this one.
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
            finally
            {
                Monitor.Exit(this);
            }
        }
        //Event : OnEventSetAccessDoorDelay 
        public void add_OnEventSetAccessDoorDelay (_DFaceServerSdkEvents_OnEventSetAccessDoorDelayEventHandler d)
        {
            // Subscribes to the door-delay-set event with a new sink; the provider lock keeps Init
            // and the list update atomic with respect to other calls.
            try
            {
                Monitor.Enter(this);
            
                // Init if necessary
                if (m_ConnectionPoint == null) Init();
            
                // Init Event helper
                _DFaceServerSdkEvents_SinkHelper EvHelper
                    = new _DFaceServerSdkEvents_SinkHelper();
                Int32 cookie=0;
                m_ConnectionPoint.Advise(EvHelper, out cookie);
                EvHelper.m_dwCookie = cookie;
                EvHelper.m_OnEventSetAccessDoorDelayDelegate = d;
                // After this add, the list size counts this helper too, which keeps the teardown
                // check in every remove method consistent.
                m_aEventSinkHelpers.Add(EvHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first helper whose door-delay-set delegate equals d, unadvising it by its
        /// stored cookie.
        /// </summary>
        public void remove_OnEventSetAccessDoorDelay (_DFaceServerSdkEvents_OnEventSetAccessDoorDelayEventHandler d)
        {
            try
            {
                Monitor.Enter(this);

                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i=0; i < count; i++)
                    {
                        _DFaceServerSdkEvents_SinkHelper s
                            = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (s.m_OnEventSetAccessDoorDelayDelegate != null
                         && s.m_OnEventSetAccessDoorDelayDelegate.Equals(d))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(s.m_dwCookie);
                            // Example: a single door-delay subscription gives count 1, so removing
                            // it also releases the connection point.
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
            finally
            {
                Monitor.Exit(this);
            }
        }
        //Event : OnEventGetAccessMagneticType 
        public void add_OnEventGetAccessMagneticType (_DFaceServerSdkEvents_OnEventGetAccessMagneticTypeEventHandler d)
        {
            // Adds one magnetic-type-get sink; the same handler added twice is advised twice and
            // called twice per event.
            try
            {
                Monitor.Enter(this);
            
                // Init if necessary
                if (m_ConnectionPoint == null) Init();
            
                // Init Event helper
                _DFaceServerSdkEvents_SinkHelper EvHelper
                    = new _DFaceServerSdkEvents_SinkHelper();
                Int32 cookie=0;
                m_ConnectionPoint.Advise(EvHelper, out cookie);
                EvHelper.m_dwCookie = cookie;
                EvHelper.m_OnEventGetAccessMagneticTypeDelegate = d;
                // The helper joins the list only after a successful Advise, so every listed helper
                // is one that is actually registered.
                m_aEventSinkHelpers.Add(EvHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Undoes one magnetic-type-get registration; helpers for other events are skipped by the
        /// null check on this slot.
        /// </summary>
        public void remove_OnEventGetAccessMagneticType (_DFaceServerSdkEvents_OnEventGetAccessMagneticTypeEventHandler d)
        {
            try
            {
                Monitor.Enter(this);

                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i=0; i < count; i++)
                    {
                        _DFaceServerSdkEvents_SinkHelper s
                            = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (s.m_OnEventGetAccessMagneticTypeDelegate != null
                         && s.m_OnEventGetAccessMagneticTypeDelegate.Equals(d))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(s.m_dwCookie);
                            // Release happens only when this removal empties the list, which count
                            // <= 1 detects because count was read before RemoveAt.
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
            finally
            {
                Monitor.Exit(this);
            }
        }
        //Event : OnEventSetAccessMagneticType 
        public void add_OnEventSetAccessMagneticType (_DFaceServerSdkEvents_OnEventSetAccessMagneticTypeEventHandler d)
        {
            // Registers a new magnetic-type-set sink, calling Init first if the connection point
            // is closed.
            try
            {
                Monitor.Enter(this);
            
                // Init if necessary
                if (m_ConnectionPoint == null) Init();
            
                // Init Event helper
                _DFaceServerSdkEvents_SinkHelper EvHelper
                    = new _DFaceServerSdkEvents_SinkHelper();
                Int32 cookie=0;
                m_ConnectionPoint.Advise(EvHelper, out cookie);
                EvHelper.m_dwCookie = cookie;
                EvHelper.m_OnEventSetAccessMagneticTypeDelegate = d;
                // Storing the helper keeps both it and d alive until the matching remove runs.
                m_aEventSinkHelpers.Add(EvHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Finds the first helper holding an equal magnetic-type-set delegate, unadvises it and
        /// clears shared state if it was the last.
        /// </summary>
        public void remove_OnEventSetAccessMagneticType (_DFaceServerSdkEvents_OnEventSetAccessMagneticTypeEventHandler d)
        {
            try
            {
                Monitor.Enter(this);

                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i=0; i < count; i++)
                    {
                        _DFaceServerSdkEvents_SinkHelper s
                            = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (s.m_OnEventSetAccessMagneticTypeDelegate != null
                         && s.m_OnEventSetAccessMagneticTypeDelegate.Equals(d))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(s.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stopping here avoids reading past the shortened list or using fields
                            // that teardown has just set to null.
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        //Event : OnEventGetAccessAlarmDelay 
        public void add_OnEventGetAccessAlarmDelay (_DFaceServerSdkEvents_OnEventGetAccessAlarmDelayEventHandler d)
        {
            // Adds a sink for the alarm-delay-get event using the same lazy-Init, advise and store
            // sequence as the other add methods.
            try
            {
                Monitor.Enter(this);
            
                // Init if necessary
                if (m_ConnectionPoint == null) Init();
            
                // Init Event helper
                _DFaceServerSdkEvents_SinkHelper EvHelper
                    = new _DFaceServerSdkEvents_SinkHelper();
                Int32 cookie=0;
                m_ConnectionPoint.Advise(EvHelper, out cookie);
                EvHelper.m_dwCookie = cookie;
                // Once the delegate is set and the helper is listed, a remove call with an equal
                // delegate can locate and unadvise this registration.
                EvHelper.m_OnEventGetAccessAlarmDelayDelegate = d;
                m_aEventSinkHelpers.Add(EvHelper);
            }
            finally
            {
                // Releases the lock whether the add succeeded or threw, so later add and remove
                // calls are not blocked.
                Monitor.Exit(this);
            }
        }
	}
}
