/*
 * Manages COM connection-point subscriptions for the parent and baby events. Each add_ method
 * creates a sink helper, stores the caller's delegate in that event's field, registers the helper
 * through Advise, and keeps it and its cookie in m_aEventSinkHelpers. Each remove_ method finds
 * the first helper whose field for that event equals the delegate, drops it from the list and
 * calls Unadvise with its cookie. Init sets up the connection point when it is null; removing the
 * last helper releases it and nulls both fields, so the next add starts again through Init.
 */
namespace CFaceServerSdkLib
{
using System.Runtime.InteropServices;

// CFaceServerSdkEvents
[TypeLibType(TypeLibTypeFlags.FHidden)]
[ComVisible(false)]
internal sealed partial class _DFaceServerSdkEvents_EventProvider : System.IDisposable
{
    // Create an event sink for the OnEventDelSingleParent event.
    public void add_OnEventDelSingleParent(_DFaceServerSdkEvents_OnEventDelSingleParentEventHandler handler)
    {
        // Every add_ and remove_ method locks on this same instance, so the shared list and
        // connection point are changed by one subscription call at a time.
        lock(this)
        {
            // m_ConnectionPoint is null before the first subscription and again after the last
            // helper was removed; Init is then called, and the lines below rely on it leaving both
            // m_ConnectionPoint and m_aEventSinkHelpers non-null.
            if (m_ConnectionPoint == null)
                Init();

            // A new helper per call gives each handler its own connection, so adding the same
            // delegate twice yields two helpers with two cookies.
            _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
            int cookie = 0;
            // Advise registers the helper as the event sink and hands back the cookie that
            // Unadvise needs later; if it throws, the list is left unchanged because the Add below
            // is never reached.
            m_ConnectionPoint.Advise ((object) sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            // Only this event's field is set, which is how the matching remove method tells this
            // helper apart from helpers of other events kept in the same list.
            sinkHelper.m_OnEventDelSingleParentDelegate = handler;
            // The remove methods search only this list, so a helper must be stored here to be
            // unadvised later.
            m_aEventSinkHelpers.Add (sinkHelper);
        }
    }

    /// Remove an OnEventDelSingleParent event sink.
    public void remove_OnEventDelSingleParent(_DFaceServerSdkEvents_OnEventDelSingleParentEventHandler handler)
    {
        lock(this)
        {
            // A null list means no subscription is active, either because nothing was added yet or
            // the last one was removed, so removal quietly does nothing; a handler that was never
            // added likewise passes through the loop with no effect.
            if (m_aEventSinkHelpers == null)
                return;
    
            // count is read before any removal, so in the check below it still includes the helper
            // being removed and means "other helpers remain" when greater than one.
            int count = m_aEventSinkHelpers.Count;
            for (int cookieIndex = 0; cookieIndex < count; cookieIndex++)
            {
                _DFaceServerSdkEvents_SinkHelper sinkHelper = ((_DFaceServerSdkEvents_SinkHelper) m_aEventSinkHelpers [cookieIndex]);
                // The null test skips helpers whose field for this event is null; Delegate.Equals
                // matches the same method on the same target, so a separately built but equal
                // delegate still matches.
                if (sinkHelper.m_OnEventDelSingleParentDelegate != null && sinkHelper.m_OnEventDelSingleParentDelegate.Equals (handler))
                {
                    // Only the first match is removed and the loop then breaks, so the index shift
                    // caused by RemoveAt never affects later iterations.
                    m_aEventSinkHelpers.RemoveAt (cookieIndex);
                    // Unadvise with the cookie stored at add time stops the connection point from
                    // calling this helper.
                    m_ConnectionPoint.Unadvise (sinkHelper.m_dwCookie);
                    // Example: with three helpers count is 3, the match is removed, two remain and
                    // the connection point stays open; with one helper count is 1 and execution
                    // falls through to the teardown.
                    if (count > 1)
                        break;
                    // Releasing the COM reference and nulling both fields returns the provider to
                    // its starting state, so the next add_ call finds m_ConnectionPoint null and
                    // calls Init again.
                    Marshal.ReleaseComObject (m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                    break;
                }
            }
        }
    }

    // Create an event sink for the OnEventDelAllParents event.
    public void add_OnEventDelAllParents(_DFaceServerSdkEvents_OnEventDelAllParentsEventHandler handler)
    {
        // Uses the same lock as every other subscription method because all of them modify the one
        // shared list.
        lock(this)
        {
            // Lazy setup: the connection point is created only when the first handler of any event
            // is added.
            if (m_ConnectionPoint == null)
                Init();

            _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
            int cookie = 0;
            // The cookie returned here identifies this one registration; each add call gets its
            // own.
            m_ConnectionPoint.Advise ((object) sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            // Storing the handler after Advise means the helper is already registered before this
            // field is filled in.
            sinkHelper.m_OnEventDelAllParentsDelegate = handler;
            m_aEventSinkHelpers.Add (sinkHelper);
        }
    }

    /// Remove an OnEventDelAllParents event sink.
    public void remove_OnEventDelAllParents(_DFaceServerSdkEvents_OnEventDelAllParentsEventHandler handler)
    {
        lock(this)
        {
            // Removing when nothing is subscribed is allowed and returns without touching the
            // connection point.
            if (m_aEventSinkHelpers == null)
                return;
    
            int count = m_aEventSinkHelpers.Count;
            for (int cookieIndex = 0; cookieIndex < count; cookieIndex++)
            {
                _DFaceServerSdkEvents_SinkHelper sinkHelper = ((_DFaceServerSdkEvents_SinkHelper) m_aEventSinkHelpers [cookieIndex]);
                // Example: if the same handler was added twice, the list holds two helpers; the
                // first removal matches index 0, count is 2 so it breaks, and a second removal
                // then sees count 1 and tears down.
                if (sinkHelper.m_OnEventDelAllParentsDelegate != null && sinkHelper.m_OnEventDelAllParentsDelegate.Equals (handler))
                {
                    m_aEventSinkHelpers.RemoveAt (cookieIndex);
                    m_ConnectionPoint.Unadvise (sinkHelper.m_dwCookie);
                    // Helpers for other events still need the connection point, so it is kept
                    // while any helper remains.
                    if (count > 1)
                        break;
                    // Reached only when the removed helper was the sole entry in the list.
                    Marshal.ReleaseComObject (m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                    break;
                }
            }
        }
    }

    // Create an event sink for the OnEventGetSingleParentInfo event.
    public void add_OnEventGetSingleParentInfo(_DFaceServerSdkEvents_OnEventGetSingleParentInfoEventHandler handler)
    {
        lock(this)
        {
            // After a full teardown this branch runs again, so a subscribe, unsubscribe, subscribe
            // sequence calls Init twice.
            if (m_ConnectionPoint == null)
                Init();

            _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
            int cookie = 0;
            // Each handler is advised separately, so the connection point receives one
            // registration per add call.
            m_ConnectionPoint.Advise ((object) sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            // The delegate stays reachable through this helper for as long as it remains in the
            // list.
            sinkHelper.m_OnEventGetSingleParentInfoDelegate = handler;
            m_aEventSinkHelpers.Add (sinkHelper);
        }
    }

    /// Remove an OnEventGetSingleParentInfo event sink.
    public void remove_OnEventGetSingleParentInfo(_DFaceServerSdkEvents_OnEventGetSingleParentInfoEventHandler handler)
    {
        lock(this)
        {
            // Guards against indexing a list that the last removal set to null.
            if (m_aEventSinkHelpers == null)
                return;
    
            int count = m_aEventSinkHelpers.Count;
            for (int cookieIndex = 0; cookieIndex < count; cookieIndex++)
            {
                _DFaceServerSdkEvents_SinkHelper sinkHelper = ((_DFaceServerSdkEvents_SinkHelper) m_aEventSinkHelpers [cookieIndex]);
                // Only this event's delegate field is compared, so a handler registered for a
                // different event is never removed here even if it is the same delegate.
                if (sinkHelper.m_OnEventGetSingleParentInfoDelegate != null && sinkHelper.m_OnEventGetSingleParentInfoDelegate.Equals (handler))
                {
                    m_aEventSinkHelpers.RemoveAt (cookieIndex);
                    // The cookie is used after the helper has left the list, so the helper has
                    // already been taken off the list when Unadvise runs.
                    m_ConnectionPoint.Unadvise (sinkHelper.m_dwCookie);
                    if (count > 1)
                        break;
                    Marshal.ReleaseComObject (m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                    break;
                }
            }
        }
    }

    // Create an event sink for the OnEventGetAllParentsInfo event.
    public void add_OnEventGetAllParentsInfo(_DFaceServerSdkEvents_OnEventGetAllParentsInfoEventHandler handler)
    {
        lock(this)
        {
            // Same lazy initialisation as the other add methods; whichever event is subscribed
            // first triggers Init.
            if (m_ConnectionPoint == null)
                Init();

            _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
            int cookie = 0;
            // The helper object itself is passed as the sink, which is why each subscription needs
            // a distinct helper.
            m_ConnectionPoint.Advise ((object) sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            sinkHelper.m_OnEventGetAllParentsInfoDelegate = handler;
            m_aEventSinkHelpers.Add (sinkHelper);
        }
    }

    /// Remove an OnEventGetAllParentsInfo event sink.
    public void remove_OnEventGetAllParentsInfo(_DFaceServerSdkEvents_OnEventGetAllParentsInfoEventHandler handler)
    {
        lock(this)
        {
            if (m_aEventSinkHelpers == null)
                return;
    
            int count = m_aEventSinkHelpers.Count;
            for (int cookieIndex = 0; cookieIndex < count; cookieIndex++)
            {
                _DFaceServerSdkEvents_SinkHelper sinkHelper = ((_DFaceServerSdkEvents_SinkHelper) m_aEventSinkHelpers [cookieIndex]);
                // Example: list holds a GetAllParentsInfo helper at index 0 and another event's
                // helper at index 1; removing this handler matches index 0, count is 2, so the
                // other helper keeps the connection alive.
                if (sinkHelper.m_OnEventGetAllParentsInfoDelegate != null && sinkHelper.m_OnEventGetAllParentsInfoDelegate.Equals (handler))
                {
                    m_aEventSinkHelpers.RemoveAt (cookieIndex);
                    m_ConnectionPoint.Unadvise (sinkHelper.m_dwCookie);
                    // The teardown below requires that no other helper is left, which count of 1
                    // guarantees.
                    if (count > 1)
                        break;
                    Marshal.ReleaseComObject (m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                    break;
                }
            }
        }
    }

    // Create an event sink for the OnEventTrapAddParent event.
    public void add_OnEventTrapAddParent(_DFaceServerSdkEvents_OnEventTrapAddParentEventHandler handler)
    {
        lock(this)
        {
            // Subscribing to this event reuses the connection point opened by any earlier
            // subscription.
            if (m_ConnectionPoint == null)
                Init();

            _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise ((object) sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            // Only the TrapAddParent field is filled in on this helper.
            sinkHelper.m_OnEventTrapAddParentDelegate = handler;
            m_aEventSinkHelpers.Add (sinkHelper);
        }
    }

    /// Remove an OnEventTrapAddParent event sink.
    public void remove_OnEventTrapAddParent(_DFaceServerSdkEvents_OnEventTrapAddParentEventHandler handler)
    {
        lock(this)
        {
            // Early exit for the fully torn-down state.
            if (m_aEventSinkHelpers == null)
                return;
    
            int count = m_aEventSinkHelpers.Count;
            for (int cookieIndex = 0; cookieIndex < count; cookieIndex++)
            {
                _DFaceServerSdkEvents_SinkHelper sinkHelper = ((_DFaceServerSdkEvents_SinkHelper) m_aEventSinkHelpers [cookieIndex]);
                // A null handler never matches, because the null check on the field comes first
                // and Equals(null) on a non-null delegate is false.
                if (sinkHelper.m_OnEventTrapAddParentDelegate != null && sinkHelper.m_OnEventTrapAddParentDelegate.Equals (handler))
                {
                    m_aEventSinkHelpers.RemoveAt (cookieIndex);
                    m_ConnectionPoint.Unadvise (sinkHelper.m_dwCookie);
                    if (count > 1)
                        break;
                    // This and the two assignments below must run together; nulling the list
                    // without releasing the connection, or the reverse, would break the null
                    // checks the other methods rely on.
                    Marshal.ReleaseComObject (m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                    break;
                }
            }
        }
    }

    // Create an event sink for the OnEventTrapModifyParent event.
    public void add_OnEventTrapModifyParent(_DFaceServerSdkEvents_OnEventTrapModifyParentEventHandler handler)
    {
        lock(this)
        {
            // Init runs at most once per period in which at least one subscription exists.
            if (m_ConnectionPoint == null)
                Init();

            _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise ((object) sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            // Registration happens before the handler is attached to the helper.
            sinkHelper.m_OnEventTrapModifyParentDelegate = handler;
            m_aEventSinkHelpers.Add (sinkHelper);
        }
    }

    /// Remove an OnEventTrapModifyParent event sink.
    public void remove_OnEventTrapModifyParent(_DFaceServerSdkEvents_OnEventTrapModifyParentEventHandler handler)
    {
        lock(this)
        {
            // Nothing to remove when the list is absent.
            if (m_aEventSinkHelpers == null)
                return;
    
            int count = m_aEventSinkHelpers.Count;
            for (int cookieIndex = 0; cookieIndex < count; cookieIndex++)
            {
                _DFaceServerSdkEvents_SinkHelper sinkHelper = ((_DFaceServerSdkEvents_SinkHelper) m_aEventSinkHelpers [cookieIndex]);
                // Removes the earliest matching registration first, in the order the add calls
                // were made.
                if (sinkHelper.m_OnEventTrapModifyParentDelegate != null && sinkHelper.m_OnEventTrapModifyParentDelegate.Equals (handler))
                {
                    m_aEventSinkHelpers.RemoveAt (cookieIndex);
                    m_ConnectionPoint.Unadvise (sinkHelper.m_dwCookie);
                    // With other helpers present the method ends here, leaving the connection
                    // point open.
                    if (count > 1)
                        break;
                    Marshal.ReleaseComObject (m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                    break;
                }
            }
        }
    }

    // Create an event sink for the OnEventTrapDelParent event.
    public void add_OnEventTrapDelParent(_DFaceServerSdkEvents_OnEventTrapDelParentEventHandler handler)
    {
        lock(this)
        {
            // The connection point is shared by every event, so it is opened only if no
            // subscription exists yet.
            if (m_ConnectionPoint == null)
                Init();

            _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise ((object) sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            // Each helper carries exactly one handler set by its add method.
            sinkHelper.m_OnEventTrapDelParentDelegate = handler;
            m_aEventSinkHelpers.Add (sinkHelper);
        }
    }

    /// Remove an OnEventTrapDelParent event sink.
    public void remove_OnEventTrapDelParent(_DFaceServerSdkEvents_OnEventTrapDelParentEventHandler handler)
    {
        lock(this)
        {
            if (m_aEventSinkHelpers == null)
                return;
    
            int count = m_aEventSinkHelpers.Count;
            for (int cookieIndex = 0; cookieIndex < count; cookieIndex++)
            {
                _DFaceServerSdkEvents_SinkHelper sinkHelper = ((_DFaceServerSdkEvents_SinkHelper) m_aEventSinkHelpers [cookieIndex]);
                // Matching is per event field, so unrelated helpers in the list are passed over.
                if (sinkHelper.m_OnEventTrapDelParentDelegate != null && sinkHelper.m_OnEventTrapDelParentDelegate.Equals (handler))
                {
                    m_aEventSinkHelpers.RemoveAt (cookieIndex);
                    m_ConnectionPoint.Unadvise (sinkHelper.m_dwCookie);
                    // count reflects the size before RemoveAt, so a value of 2 here means one
                    // helper is still listed.
                    if (count > 1)
                        break;
                    Marshal.ReleaseComObject (m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                    break;
                }
            }
        }
    }

    // Create an event sink for the OnEventAddBabyInfo event.
    public void add_OnEventAddBabyInfo(_DFaceServerSdkEvents_OnEventAddBabyInfoEventHandler handler)
    {
        lock(this)
        {
            // Opens the connection point on demand before the helper can be advised.
            if (m_ConnectionPoint == null)
                Init();

            _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
            int cookie = 0;
            // A failed Advise propagates out of the lock and leaves the list unchanged.
            m_ConnectionPoint.Advise ((object) sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            // Setting only this field keeps the baby-info helper separate from the parent helpers
            // in the same list.
            sinkHelper.m_OnEventAddBabyInfoDelegate = handler;
            m_aEventSinkHelpers.Add (sinkHelper);
        }
    }

    /// Remove an OnEventAddBabyInfo event sink.
    public void remove_OnEventAddBabyInfo(_DFaceServerSdkEvents_OnEventAddBabyInfoEventHandler handler)
    {
        lock(this)
        {
            // If the list is null the connection point was also cleared, so there is nothing to
            // unadvise.
            if (m_aEventSinkHelpers == null)
                return;
    
            int count = m_aEventSinkHelpers.Count;
            for (int cookieIndex = 0; cookieIndex < count; cookieIndex++)
            {
                _DFaceServerSdkEvents_SinkHelper sinkHelper = ((_DFaceServerSdkEvents_SinkHelper) m_aEventSinkHelpers [cookieIndex]);
                // First helper with an equal AddBabyInfo delegate wins; later duplicates stay
                // until removed by further calls.
                if (sinkHelper.m_OnEventAddBabyInfoDelegate != null && sinkHelper.m_OnEventAddBabyInfoDelegate.Equals (handler))
                {
                    m_aEventSinkHelpers.RemoveAt (cookieIndex);
                    m_ConnectionPoint.Unadvise (sinkHelper.m_dwCookie);
                    if (count > 1)
                        break;
                    // Final removal releases the COM object so nothing keeps it alive once no
                    // handlers remain.
                    Marshal.ReleaseComObject (m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                    break;
                }
            }
        }
    }

    // Create an event sink for the OnEventModifyBabyInfo event.
    public void add_OnEventModifyBabyInfo(_DFaceServerSdkEvents_OnEventModifyBabyInfoEventHandler handler)
    {
        lock(this)
        {
            // The same initialisation check guards every add method.
            if (m_ConnectionPoint == null)
                Init();

            _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise ((object) sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            // The helper only needs this event's handler for this subscription.
            sinkHelper.m_OnEventModifyBabyInfoDelegate = handler;
            m_aEventSinkHelpers.Add (sinkHelper);
        }
    }

    /// Remove an OnEventModifyBabyInfo event sink.
    public void remove_OnEventModifyBabyInfo(_DFaceServerSdkEvents_OnEventModifyBabyInfoEventHandler handler)
    {
        lock(this)
        {
            if (m_aEventSinkHelpers == null)
                return;
    
            int count = m_aEventSinkHelpers.Count;
            for (int cookieIndex = 0; cookieIndex < count; cookieIndex++)
            {
                _DFaceServerSdkEvents_SinkHelper sinkHelper = ((_DFaceServerSdkEvents_SinkHelper) m_aEventSinkHelpers [cookieIndex]);
                // Example: two ModifyBabyInfo subscriptions with different handlers; removing the
                // second skips index 0 because its delegate differs and removes index 1.
                if (sinkHelper.m_OnEventModifyBabyInfoDelegate != null && sinkHelper.m_OnEventModifyBabyInfoDelegate.Equals (handler))
                {
                    m_aEventSinkHelpers.RemoveAt (cookieIndex);
                    m_ConnectionPoint.Unadvise (sinkHelper.m_dwCookie);
                    // Stops after one removal while other helpers are still subscribed.
                    if (count > 1)
                        break;
                    Marshal.ReleaseComObject (m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                    break;
                }
            }
        }
    }

    // Create an event sink for the OnEventDelSingleBaby event.
    public void add_OnEventDelSingleBaby(_DFaceServerSdkEvents_OnEventDelSingleBabyEventHandler handler)
    {
        lock(this)
        {
            // Ensures the connection point and list exist before advising.
            if (m_ConnectionPoint == null)
                Init();

            _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise ((object) sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            // Stores the DelSingleBaby handler alongside the cookie used for its later removal.
            sinkHelper.m_OnEventDelSingleBabyDelegate = handler;
            m_aEventSinkHelpers.Add (sinkHelper);
        }
    }

    /// Remove an OnEventDelSingleBaby event sink.
    public void remove_OnEventDelSingleBaby(_DFaceServerSdkEvents_OnEventDelSingleBabyEventHandler handler)
    {
        lock(this)
        {
            if (m_aEventSinkHelpers == null)
                return;
    
            int count = m_aEventSinkHelpers.Count;
            for (int cookieIndex = 0; cookieIndex < count; cookieIndex++)
            {
                _DFaceServerSdkEvents_SinkHelper sinkHelper = ((_DFaceServerSdkEvents_SinkHelper) m_aEventSinkHelpers [cookieIndex]);
                // The comparison uses this event's field only, so the same delegate object added
                // for another event is left in place.
                if (sinkHelper.m_OnEventDelSingleBabyDelegate != null && sinkHelper.m_OnEventDelSingleBabyDelegate.Equals (handler))
                {
                    m_aEventSinkHelpers.RemoveAt (cookieIndex);
                    m_ConnectionPoint.Unadvise (sinkHelper.m_dwCookie);
                    // Keeps the shared connection while any helper remains in the list.
                    if (count > 1)
                        break;
                    Marshal.ReleaseComObject (m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                    break;
                }
            }
        }
    }

    // Create an event sink for the OnEventDelAllBabys event.
    public void add_OnEventDelAllBabys(_DFaceServerSdkEvents_OnEventDelAllBabysEventHandler handler)
    {
        lock(this)
        {
            // First subscription of any kind triggers Init here.
            if (m_ConnectionPoint == null)
                Init();

            _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise ((object) sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            // One helper per subscription, holding only this handler.
            sinkHelper.m_OnEventDelAllBabysDelegate = handler;
            m_aEventSinkHelpers.Add (sinkHelper);
        }
    }

    /// Remove an OnEventDelAllBabys event sink.
    public void remove_OnEventDelAllBabys(_DFaceServerSdkEvents_OnEventDelAllBabysEventHandler handler)
    {
        lock(this)
        {
            if (m_aEventSinkHelpers == null)
                return;
    
            int count = m_aEventSinkHelpers.Count;
            for (int cookieIndex = 0; cookieIndex < count; cookieIndex++)
            {
                _DFaceServerSdkEvents_SinkHelper sinkHelper = ((_DFaceServerSdkEvents_SinkHelper) m_aEventSinkHelpers [cookieIndex]);
                // Equal delegates from repeated adds are removed one per call, oldest first.
                if (sinkHelper.m_OnEventDelAllBabysDelegate != null && sinkHelper.m_OnEventDelAllBabysDelegate.Equals (handler))
                {
                    m_aEventSinkHelpers.RemoveAt (cookieIndex);
                    m_ConnectionPoint.Unadvise (sinkHelper.m_dwCookie);
                    if (count > 1)
                        break;
                    // Releases the connection point only when this was the last helper.
                    Marshal.ReleaseComObject (m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                    break;
                }
            }
        }
    }

    // Create an event sink for the OnEventGetSingleBabyInfo event.
    public void add_OnEventGetSingleBabyInfo(_DFaceServerSdkEvents_OnEventGetSingleBabyInfoEventHandler handler)
    {
        lock(this)
        {
            // Lazily prepares the connection point if no handler is currently registered.
            if (m_ConnectionPoint == null)
                Init();

            _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise ((object) sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            // The handler is attached after Advise succeeds and before the helper is stored.
            sinkHelper.m_OnEventGetSingleBabyInfoDelegate = handler;
            m_aEventSinkHelpers.Add (sinkHelper);
        }
    }

    /// Remove an OnEventGetSingleBabyInfo event sink.
    public void remove_OnEventGetSingleBabyInfo(_DFaceServerSdkEvents_OnEventGetSingleBabyInfoEventHandler handler)
    {
        lock(this)
        {
            if (m_aEventSinkHelpers == null)
                return;
    
            int count = m_aEventSinkHelpers.Count;
            for (int cookieIndex = 0; cookieIndex < count; cookieIndex++)
            {
                _DFaceServerSdkEvents_SinkHelper sinkHelper = ((_DFaceServerSdkEvents_SinkHelper) m_aEventSinkHelpers [cookieIndex]);
                // Skips helpers whose GetSingleBabyInfo field is null.
                if (sinkHelper.m_OnEventGetSingleBabyInfoDelegate != null && sinkHelper.m_OnEventGetSingleBabyInfoDelegate.Equals (handler))
                {
                    m_aEventSinkHelpers.RemoveAt (cookieIndex);
                    m_ConnectionPoint.Unadvise (sinkHelper.m_dwCookie);
                    // A count above 1 means other helpers still rely on the connection.
                    if (count > 1)
                        break;
                    Marshal.ReleaseComObject (m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                    break;
                }
            }
        }
    }

    // Create an event sink for the OnEventGetAllBabysInfo event.
    public void add_OnEventGetAllBabysInfo(_DFaceServerSdkEvents_OnEventGetAllBabysInfoEventHandler handler)
    {
        lock(this)
        {
            // Runs Init when the provider holds no connection point.
            if (m_ConnectionPoint == null)
                Init();

            _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise ((object) sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            // Stores this event's delegate on the newly advised helper.
            sinkHelper.m_OnEventGetAllBabysInfoDelegate = handler;
            m_aEventSinkHelpers.Add (sinkHelper);
        }
    }

    /// Remove an OnEventGetAllBabysInfo event sink.
    public void remove_OnEventGetAllBabysInfo(_DFaceServerSdkEvents_OnEventGetAllBabysInfoEventHandler handler)
    {
        lock(this)
        {
            if (m_aEventSinkHelpers == null)
                return;
    
            int count = m_aEventSinkHelpers.Count;
            for (int cookieIndex = 0; cookieIndex < count; cookieIndex++)
            {
                _DFaceServerSdkEvents_SinkHelper sinkHelper = ((_DFaceServerSdkEvents_SinkHelper) m_aEventSinkHelpers [cookieIndex]);
                // Matches by delegate equality on this event's field only.
                if (sinkHelper.m_OnEventGetAllBabysInfoDelegate != null && sinkHelper.m_OnEventGetAllBabysInfoDelegate.Equals (handler))
                {
                    m_aEventSinkHelpers.RemoveAt (cookieIndex);
                    m_ConnectionPoint.Unadvise (sinkHelper.m_dwCookie);
                    if (count > 1)
                        break;
                    // Teardown runs only for the sole remaining helper.
                    Marshal.ReleaseComObject (m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                    break;
                }
            }
        }
    }

    // Create an event sink for the OnEventTrapAddBaby event.
    public void add_OnEventTrapAddBaby(_DFaceServerSdkEvents_OnEventTrapAddBabyEventHandler handler)
    {
        lock(this)
        {
            // The connection point is created on first subscription.
            if (m_ConnectionPoint == null)
                Init();

            _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise ((object) sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            // The helper carries only the TrapAddBaby handler.
            sinkHelper.m_OnEventTrapAddBabyDelegate = handler;
            m_aEventSinkHelpers.Add (sinkHelper);
        }
    }

    /// Remove an OnEventTrapAddBaby event sink.
    public void remove_OnEventTrapAddBaby(_DFaceServerSdkEvents_OnEventTrapAddBabyEventHandler handler)
    {
        lock(this)
        {
            if (m_aEventSinkHelpers == null)
                return;
    
            int count = m_aEventSinkHelpers.Count;
            for (int cookieIndex = 0; cookieIndex < count; cookieIndex++)
            {
                _DFaceServerSdkEvents_SinkHelper sinkHelper = ((_DFaceServerSdkEvents_SinkHelper) m_aEventSinkHelpers [cookieIndex]);
                // First equal delegate found is the one removed.
                if (sinkHelper.m_OnEventTrapAddBabyDelegate != null && sinkHelper.m_OnEventTrapAddBabyDelegate.Equals (handler))
                {
                    m_aEventSinkHelpers.RemoveAt (cookieIndex);
                    m_ConnectionPoint.Unadvise (sinkHelper.m_dwCookie);
                    if (count > 1)
                        break;
                    // Last removal releases the connection and resets both fields.
                    Marshal.ReleaseComObject (m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                    break;
                }
            }
        }
    }

    // Create an event sink for the OnEventTrapModifyBaby event.
    public void add_OnEventTrapModifyBaby(_DFaceServerSdkEvents_OnEventTrapModifyBabyEventHandler handler)
    {
        lock(this)
        {
            // Initialises the shared connection point if it is absent.
            if (m_ConnectionPoint == null)
                Init();

            _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise ((object) sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            // Attaches the TrapModifyBaby handler to its own advised helper.
            sinkHelper.m_OnEventTrapModifyBabyDelegate = handler;
            m_aEventSinkHelpers.Add (sinkHelper);
        }
    }

    /// Remove an OnEventTrapModifyBaby event sink.
    public void remove_OnEventTrapModifyBaby(_DFaceServerSdkEvents_OnEventTrapModifyBabyEventHandler handler)
    {
        lock(this)
        {
            if (m_aEventSinkHelpers == null)
                return;
    
            int count = m_aEventSinkHelpers.Count;
            for (int cookieIndex = 0; cookieIndex < count; cookieIndex++)
            {
                _DFaceServerSdkEvents_SinkHelper sinkHelper = ((_DFaceServerSdkEvents_SinkHelper) m_aEventSinkHelpers [cookieIndex]);
                // Compares only the TrapModifyBaby field of each helper.
                if (sinkHelper.m_OnEventTrapModifyBabyDelegate != null && sinkHelper.m_OnEventTrapModifyBabyDelegate.Equals (handler))
                {
                    m_aEventSinkHelpers.RemoveAt (cookieIndex);
                    m_ConnectionPoint.Unadvise (sinkHelper.m_dwCookie);
                    // Other helpers remain, so the connection point is left open.
                    if (count > 1)
                        break;
                    // Sole helper removed: release the connection so a later add calls Init again.
                    Marshal.ReleaseComObject (m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                    break;
                }
            }
        }
    }
}
}
