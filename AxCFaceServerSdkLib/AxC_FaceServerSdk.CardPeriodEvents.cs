/*
 * Gives each reply and notification event of this ActiveX host control explicit add and remove
 * accessors, each backed by its own delegate field that holds the subscriber list. Every accessor
 * runs the same lock-free loop. It reads the field, builds a new list with Delegate.Combine or
 * Delegate.Remove, and stores it with Interlocked.CompareExchange only if the field still holds
 * what was read, retrying otherwise. An accessor pair reads and swaps one field only, so
 * subscribing to one event never changes another event's list. No locks are taken, so concurrent
 * subscribers and unsubscribers on one field each see their change applied on top of the others.
 * Nothing here raises the events; these members only maintain the lists.
 */
namespace AxCFaceServerSdkLib
{
    public partial class AxC_FaceServerSdk : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Callers attach with += and detach with -=, which run the add and remove accessors below.
        /// Code outside this class can do nothing else with the event, so
        /// OnEventSetUpLoadSwitchEvent changes only through these two loops.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventSetUpLoadSwitchEventHandler OnEventSetUpLoadSwitch
        {
            // Appends value to the handler list in OnEventSetUpLoadSwitchEvent without taking a
            // lock. Because Combine appends, handlers run in the order they subscribed, and
            // subscribing the same handler twice makes it run twice per raise.
            add
            {
                // The first local holds the latest value seen in OnEventSetUpLoadSwitchEvent, and the second holds the
                // snapshot the new list is built from. The loop compares the two to tell success
                // from a lost race.
                _DFaceServerSdkEvents_OnEventSetUpLoadSwitchEventHandler OnEventSetUpLoadSwitch_;
                _DFaceServerSdkEvents_OnEventSetUpLoadSwitchEventHandler OnEventSetUpLoadSwitchOld_;
                // Read OnEventSetUpLoadSwitchEvent once before the loop. Each retry reuses the value CompareExchange
                // returned rather than reading OnEventSetUpLoadSwitchEvent again, so every attempt starts from the exact
                // value that beat it.
                OnEventSetUpLoadSwitch_ = OnEventSetUpLoadSwitchEvent;
                // Worked race: threads A and B both read null, A builds [a] and B builds [b]. B
                // swaps first, so the field holds [b], and A's CompareExchange returns [b], which
                // differs from A's snapshot null. A loops, builds [b, a] from [b] and swaps
                // successfully, so both handlers stay subscribed.
                do
                {
                    // Each pass takes the value returned by the previous CompareExchange as its
                    // snapshot, so a retry never loses a handler that another thread stored in
                    // between.
                    OnEventSetUpLoadSwitchOld_ = OnEventSetUpLoadSwitch_;
                    // With a null snapshot Delegate.Combine returns value itself, so the first
                    // subscriber needs no list to be built. With a null value it returns the
                    // snapshot, the swap writes that same reference back and the loop ends after
                    // one pass. The cast is needed because Combine returns Delegate.
                    _DFaceServerSdkEvents_OnEventSetUpLoadSwitchEventHandler OnEventSetUpLoadSwitchNew_ = (_DFaceServerSdkEvents_OnEventSetUpLoadSwitchEventHandler)System.Delegate.Combine(OnEventSetUpLoadSwitchOld_, value);
                    // CompareExchange writes the combined list only if OnEventSetUpLoadSwitchEvent still holds the snapshot
                    // taken on the line above, and it always returns what OnEventSetUpLoadSwitchEvent held at that moment.
                    // If another thread changed OnEventSetUpLoadSwitchEvent in between, nothing is written and the returned
                    // value becomes the next snapshot.
                    OnEventSetUpLoadSwitch_ = System.Threading.Interlocked.CompareExchange(ref OnEventSetUpLoadSwitchEvent, OnEventSetUpLoadSwitchNew_, OnEventSetUpLoadSwitchOld_);
                } while ((object)OnEventSetUpLoadSwitch_ != (object)OnEventSetUpLoadSwitchOld_);
            }
            // Removes value from OnEventSetUpLoadSwitchEvent with the same read, rebuild and swap
            // loop as add. If an add and a remove race on this field, both take effect: whichever
            // swaps second sees a changed field and rebuilds from the other's result.
            remove
            {
                _DFaceServerSdkEvents_OnEventSetUpLoadSwitchEventHandler OnEventSetUpLoadSwitch_;
                _DFaceServerSdkEvents_OnEventSetUpLoadSwitchEventHandler OnEventSetUpLoadSwitchOld_;
                // A plain read is enough here. If it returns an out-of-date list, the first
                // CompareExchange fails and returns the current list, and the next pass works from
                // that.
                OnEventSetUpLoadSwitch_ = OnEventSetUpLoadSwitchEvent;
                do
                {
                    OnEventSetUpLoadSwitchOld_ = OnEventSetUpLoadSwitch_;
                    // Delegate.Remove drops the last occurrence of value's invocation list. Worked
                    // example: with [a, b, a] and value a, the result is [a, b]. With a null
                    // snapshot it returns null, and an empty result is also returned as null,
                    // never as an empty list.
                    _DFaceServerSdkEvents_OnEventSetUpLoadSwitchEventHandler OnEventSetUpLoadSwitchNew_ = (_DFaceServerSdkEvents_OnEventSetUpLoadSwitchEventHandler)System.Delegate.Remove(OnEventSetUpLoadSwitchOld_, value);
                    // The while test below casts both sides to object, so it compares references,
                    // the same test CompareExchange uses. Delegate equality compares invocation
                    // lists. Without the casts, a failed swap against a different list holding the
                    // same handlers could end the loop with this thread's change never written.
                    OnEventSetUpLoadSwitch_ = System.Threading.Interlocked.CompareExchange(ref OnEventSetUpLoadSwitchEvent, OnEventSetUpLoadSwitchNew_, OnEventSetUpLoadSwitchOld_);
                } while ((object)OnEventSetUpLoadSwitch_ != (object)OnEventSetUpLoadSwitchOld_);
            }
        }
        /// <summary>
        /// Subscription for the device's reply to reading the check-in blocking setting. It uses
        /// the same compare-and-swap loop on OnEventGetForbitCheckInEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventGetForbitCheckInEventHandler OnEventGetForbitCheckIn
        {
            // Subscribes value to the check-in blocking read reply by appending it to
            // OnEventGetForbitCheckInEvent. The accessor returns only after its own combined list
            // has been stored.
            add
            {
                _DFaceServerSdkEvents_OnEventGetForbitCheckInEventHandler OnEventGetForbitCheckIn_;
                _DFaceServerSdkEvents_OnEventGetForbitCheckInEventHandler OnEventGetForbitCheckInOld_;
                // The starting snapshot is null when no handler has subscribed yet. Combine
                // accepts a null first argument, so the empty case needs no separate branch.
                OnEventGetForbitCheckIn_ = OnEventGetForbitCheckInEvent;
                do
                {
                    // Copying into OnEventGetForbitCheckInOld_ before building the new list keeps
                    // the exact reference that CompareExchange must find in the field. Comparing
                    // against any other reference would make the swap fail.
                    OnEventGetForbitCheckInOld_ = OnEventGetForbitCheckIn_;
                    // Delegates are immutable, so Combine builds a new list and leaves the
                    // snapshot untouched. A thread already invoking the old list keeps running the
                    // handlers it had, without the new one.
                    _DFaceServerSdkEvents_OnEventGetForbitCheckInEventHandler OnEventGetForbitCheckInNew_ = (_DFaceServerSdkEvents_OnEventGetForbitCheckInEventHandler)System.Delegate.Combine(OnEventGetForbitCheckInOld_, value);
                    // The swap must target OnEventGetForbitCheckInEvent, the same field the snapshot was read from. A
                    // mismatched field would store this event's handlers somewhere else or loop
                    // forever.
                    OnEventGetForbitCheckIn_ = System.Threading.Interlocked.CompareExchange(ref OnEventGetForbitCheckInEvent, OnEventGetForbitCheckInNew_, OnEventGetForbitCheckInOld_);
                } while ((object)OnEventGetForbitCheckIn_ != (object)OnEventGetForbitCheckInOld_);
            }
            // Unsubscribes value from OnEventGetForbitCheckInEvent. Removal matches handlers by
            // target and method, so it needs a delegate equal to the one that was added. An
            // unequal delegate leaves the list as it was.
            remove
            {
                _DFaceServerSdkEvents_OnEventGetForbitCheckInEventHandler OnEventGetForbitCheckIn_;
                _DFaceServerSdkEvents_OnEventGetForbitCheckInEventHandler OnEventGetForbitCheckInOld_;
                // If OnEventGetForbitCheckInEvent is null, Remove returns null, the swap of null
                // for null succeeds on the first pass and the accessor returns with nothing
                // changed.
                OnEventGetForbitCheckIn_ = OnEventGetForbitCheckInEvent;
                do
                {
                    OnEventGetForbitCheckInOld_ = OnEventGetForbitCheckIn_;
                    // Remove on OnEventGetForbitCheckInEvent drops only the last matching registration. A handler added
                    // twice needs two removals.
                    _DFaceServerSdkEvents_OnEventGetForbitCheckInEventHandler OnEventGetForbitCheckInNew_ = (_DFaceServerSdkEvents_OnEventGetForbitCheckInEventHandler)System.Delegate.Remove(OnEventGetForbitCheckInOld_, value);
                    // On a lost race this returns the list that beat this thread, which becomes
                    // the next snapshot. The removal is then recomputed against the newest list,
                    // so it cannot bring back a handler that another thread has just removed.
                    OnEventGetForbitCheckIn_ = System.Threading.Interlocked.CompareExchange(ref OnEventGetForbitCheckInEvent, OnEventGetForbitCheckInNew_, OnEventGetForbitCheckInOld_);
                } while ((object)OnEventGetForbitCheckIn_ != (object)OnEventGetForbitCheckInOld_);
            }
        }
        /// <summary>
        /// Subscription for the reply to changing the check-in blocking setting. It keeps its
        /// handlers in OnEventSetForbitCheckInEvent and is kept separate from the read reply above.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventSetForbitCheckInEventHandler OnEventSetForbitCheckIn
        {
            // Appends value to OnEventSetForbitCheckInEvent. Subscribing here adds nothing to
            // OnEventGetForbitCheckInEvent, so a handler that wants both replies must subscribe to
            // both events.
            add
            {
                // Holds what CompareExchange returned on the latest pass. After a successful swap
                // it is the same reference as the snapshot, which is what ends the loop.
                _DFaceServerSdkEvents_OnEventSetForbitCheckInEventHandler OnEventSetForbitCheckIn_;
                _DFaceServerSdkEvents_OnEventSetForbitCheckInEventHandler OnEventSetForbitCheckInOld_;
                OnEventSetForbitCheckIn_ = OnEventSetForbitCheckInEvent;
                // Each pass builds a fresh combined delegate, and a pass that loses the race
                // discards it. Heavy contention costs extra allocations but leaves the stored list
                // intact.
                do
                {
                    OnEventSetForbitCheckInOld_ = OnEventSetForbitCheckIn_;
                    // Combining a multicast value appends all of its handlers in their order.
                    // Worked example: snapshot [a] and value [b, c] give [a, b, c].
                    _DFaceServerSdkEvents_OnEventSetForbitCheckInEventHandler OnEventSetForbitCheckInNew_ = (_DFaceServerSdkEvents_OnEventSetForbitCheckInEventHandler)System.Delegate.Combine(OnEventSetForbitCheckInOld_, value);
                    // Retries until OnEventSetForbitCheckInEvent still equals the snapshot at the moment of the swap, so
                    // concurrent subscriptions to this event all survive.
                    OnEventSetForbitCheckIn_ = System.Threading.Interlocked.CompareExchange(ref OnEventSetForbitCheckInEvent, OnEventSetForbitCheckInNew_, OnEventSetForbitCheckInOld_);
                } while ((object)OnEventSetForbitCheckIn_ != (object)OnEventSetForbitCheckInOld_);
            }
            // Removes value from OnEventSetForbitCheckInEvent with the same lock-free loop as the
            // add accessor.
            remove
            {
                _DFaceServerSdkEvents_OnEventSetForbitCheckInEventHandler OnEventSetForbitCheckIn_;
                _DFaceServerSdkEvents_OnEventSetForbitCheckInEventHandler OnEventSetForbitCheckInOld_;
                OnEventSetForbitCheckIn_ = OnEventSetForbitCheckInEvent;
                do
                {
                    OnEventSetForbitCheckInOld_ = OnEventSetForbitCheckIn_;
                    // When value is itself a multicast list, Remove takes it out only where it
                    // appears as one contiguous run. Worked example: removing [b, c] from [a, b,
                    // c] gives [a], but removing it from [b, a, c] leaves the list unchanged.
                    _DFaceServerSdkEvents_OnEventSetForbitCheckInEventHandler OnEventSetForbitCheckInNew_ = (_DFaceServerSdkEvents_OnEventSetForbitCheckInEventHandler)System.Delegate.Remove(OnEventSetForbitCheckInOld_, value);
                    // Unsubscribing the last handler leaves OnEventSetForbitCheckInEvent null.
                    OnEventSetForbitCheckIn_ = System.Threading.Interlocked.CompareExchange(ref OnEventSetForbitCheckInEvent, OnEventSetForbitCheckInNew_, OnEventSetForbitCheckInOld_);
                } while ((object)OnEventSetForbitCheckIn_ != (object)OnEventSetForbitCheckInOld_);
            }
        }
        /// <summary>
        /// Subscription for enrolment notifications. It keeps its handlers in OnEventTrapEnrollDelegate and uses the same
        /// lock-free add and remove as the other events.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventTrapEnrollEventHandler OnEventTrapEnroll
        {
            // Appends value to OnEventTrapEnrollDelegate. Unlike most events here, the backing
            // field's name does not end in Event, and both the initial read and the swap use this
            // one field.
            add
            {
                _DFaceServerSdkEvents_OnEventTrapEnrollEventHandler OnEventTrapEnroll_;
                _DFaceServerSdkEvents_OnEventTrapEnrollEventHandler OnEventTrapEnrollOld_;
                // The snapshot starts from OnEventTrapEnrollDelegate, not from
                // OnEventTrapEnrollEventEvent, which belongs to the similarly named
                // OnEventTrapEnrollEvent event.
                OnEventTrapEnroll_ = OnEventTrapEnrollDelegate;
                do
                {
                    OnEventTrapEnrollOld_ = OnEventTrapEnroll_;
                    // With a null snapshot Combine returns value, so the first enrolment
                    // subscriber is stored without building a list.
                    _DFaceServerSdkEvents_OnEventTrapEnrollEventHandler OnEventTrapEnrollNew_ = (_DFaceServerSdkEvents_OnEventTrapEnrollEventHandler)System.Delegate.Combine(OnEventTrapEnrollOld_, value);
                    // Returns whatever OnEventTrapEnrollDelegate held at the moment of the swap.
                    // That value is the snapshot only when this thread's list was the one written.
                    OnEventTrapEnroll_ = System.Threading.Interlocked.CompareExchange(ref OnEventTrapEnrollDelegate, OnEventTrapEnrollNew_, OnEventTrapEnrollOld_);
                } while ((object)OnEventTrapEnroll_ != (object)OnEventTrapEnrollOld_);
            }
            // Unsubscribes value from OnEventTrapEnrollDelegate with the same snapshot and retry
            // steps as the add accessor.
            remove
            {
                _DFaceServerSdkEvents_OnEventTrapEnrollEventHandler OnEventTrapEnroll_;
                _DFaceServerSdkEvents_OnEventTrapEnrollEventHandler OnEventTrapEnrollOld_;
                // Reads OnEventTrapEnrollDelegate once. Later passes take their snapshot from the
                // swap result instead of reading the field again.
                OnEventTrapEnroll_ = OnEventTrapEnrollDelegate;
                do
                {
                    OnEventTrapEnrollOld_ = OnEventTrapEnroll_;
                    // A null value makes Remove return the snapshot unchanged, so the swap
                    // succeeds on the first pass without altering the list.
                    _DFaceServerSdkEvents_OnEventTrapEnrollEventHandler OnEventTrapEnrollNew_ = (_DFaceServerSdkEvents_OnEventTrapEnrollEventHandler)System.Delegate.Remove(OnEventTrapEnrollOld_, value);
                    // Removal swaps on OnEventTrapEnrollDelegate with the same retry, so it never drops handlers added at
                    // the same time.
                    OnEventTrapEnroll_ = System.Threading.Interlocked.CompareExchange(ref OnEventTrapEnrollDelegate, OnEventTrapEnrollNew_, OnEventTrapEnrollOld_);
                } while ((object)OnEventTrapEnroll_ != (object)OnEventTrapEnrollOld_);
            }
        }
        /// <summary>
        /// Subscription for replies carrying a single user's information and features, with its
        /// handlers in OnEventGetSingleUserInfoAndFeatureEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventGetSingleUserInfoAndFeatureEventHandler OnEventGetSingleUserInfoAndFeature
        {
            // Appends value to OnEventGetSingleUserInfoAndFeatureEvent. The loop has no upper
            // bound on retries and runs again only when another accessor on the same field wins in
            // between.
            add
            {
                _DFaceServerSdkEvents_OnEventGetSingleUserInfoAndFeatureEventHandler OnEventGetSingleUserInfoAndFeature_;
                _DFaceServerSdkEvents_OnEventGetSingleUserInfoAndFeatureEventHandler OnEventGetSingleUserInfoAndFeatureOld_;
                // If this read sees a list that is already outdated, the first swap fails and
                // returns the current list. A stale start costs one extra pass and loses no
                // handler.
                OnEventGetSingleUserInfoAndFeature_ = OnEventGetSingleUserInfoAndFeatureEvent;
                do
                {
                    // The snapshot is refreshed at the top of every pass, so the list below is
                    // built from the same value the coming swap will compare against.
                    OnEventGetSingleUserInfoAndFeatureOld_ = OnEventGetSingleUserInfoAndFeature_;
                    _DFaceServerSdkEvents_OnEventGetSingleUserInfoAndFeatureEventHandler OnEventGetSingleUserInfoAndFeatureNew_ = (_DFaceServerSdkEvents_OnEventGetSingleUserInfoAndFeatureEventHandler)System.Delegate.Combine(OnEventGetSingleUserInfoAndFeatureOld_, value);
                    // Compare-and-swap on OnEventGetSingleUserInfoAndFeatureEvent. Only the thread whose snapshot still matches gets to
                    // write.
                    OnEventGetSingleUserInfoAndFeature_ = System.Threading.Interlocked.CompareExchange(ref OnEventGetSingleUserInfoAndFeatureEvent, OnEventGetSingleUserInfoAndFeatureNew_, OnEventGetSingleUserInfoAndFeatureOld_);
                } while ((object)OnEventGetSingleUserInfoAndFeature_ != (object)OnEventGetSingleUserInfoAndFeatureOld_);
            }
            // Removes value from OnEventGetSingleUserInfoAndFeatureEvent. Worked example: a
            // handler subscribed twice gives [h, h]. One removal leaves [h], and a second leaves
            // null.
            remove
            {
                _DFaceServerSdkEvents_OnEventGetSingleUserInfoAndFeatureEventHandler OnEventGetSingleUserInfoAndFeature_;
                _DFaceServerSdkEvents_OnEventGetSingleUserInfoAndFeatureEventHandler OnEventGetSingleUserInfoAndFeatureOld_;
                OnEventGetSingleUserInfoAndFeature_ = OnEventGetSingleUserInfoAndFeatureEvent;
                do
                {
                    OnEventGetSingleUserInfoAndFeatureOld_ = OnEventGetSingleUserInfoAndFeature_;
                    // Delegate.Remove returns a new list or, when nothing matches, the snapshot
                    // itself. It never modifies the snapshot in place.
                    _DFaceServerSdkEvents_OnEventGetSingleUserInfoAndFeatureEventHandler OnEventGetSingleUserInfoAndFeatureNew_ = (_DFaceServerSdkEvents_OnEventGetSingleUserInfoAndFeatureEventHandler)System.Delegate.Remove(OnEventGetSingleUserInfoAndFeatureOld_, value);
                    // Removing an absent handler leaves OnEventGetSingleUserInfoAndFeatureEvent unchanged, and the loop exits after one
                    // pass.
                    OnEventGetSingleUserInfoAndFeature_ = System.Threading.Interlocked.CompareExchange(ref OnEventGetSingleUserInfoAndFeatureEvent, OnEventGetSingleUserInfoAndFeatureNew_, OnEventGetSingleUserInfoAndFeatureOld_);
                } while ((object)OnEventGetSingleUserInfoAndFeature_ != (object)OnEventGetSingleUserInfoAndFeatureOld_);
            }
        }
        /// <summary>
        /// This event has its own handler type and field, OnEventTrapEnrollEventEvent, distinct from the enrolment event
        /// above despite the similar name. Subscribing to one does not subscribe to the other.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventTrapEnrollEventEventHandler OnEventTrapEnrollEvent
        {
            // Appends value to OnEventTrapEnrollEventEvent. Because its handler type differs from
            // OnEventTrapEnroll's, the compiler rejects passing a handler written for one of these
            // events to the other.
            add
            {
                _DFaceServerSdkEvents_OnEventTrapEnrollEventEventHandler OnEventTrapEnrollEvent_;
                _DFaceServerSdkEvents_OnEventTrapEnrollEventEventHandler OnEventTrapEnrollEventOld_;
                // Reads OnEventTrapEnrollEventEvent, the field this accessor pair owns, as the
                // first snapshot.
                OnEventTrapEnrollEvent_ = OnEventTrapEnrollEventEvent;
                do
                {
                    // Taking the snapshot from the last returned value lets a failed pass retry
                    // without reading the field again.
                    OnEventTrapEnrollEventOld_ = OnEventTrapEnrollEvent_;
                    // Combine throws when its two delegates have different types. Here the
                    // snapshot and value share one handler type, so that case cannot arise.
                    _DFaceServerSdkEvents_OnEventTrapEnrollEventEventHandler OnEventTrapEnrollEventNew_ = (_DFaceServerSdkEvents_OnEventTrapEnrollEventEventHandler)System.Delegate.Combine(OnEventTrapEnrollEventOld_, value);
                    // The swap goes to OnEventTrapEnrollEventEvent, not OnEventTrapEnrollDelegate. The two enrolment-related events must stay on
                    // separate fields.
                    OnEventTrapEnrollEvent_ = System.Threading.Interlocked.CompareExchange(ref OnEventTrapEnrollEventEvent, OnEventTrapEnrollEventNew_, OnEventTrapEnrollEventOld_);
                } while ((object)OnEventTrapEnrollEvent_ != (object)OnEventTrapEnrollEventOld_);
            }
            // Unsubscribes value from OnEventTrapEnrollEventEvent. Removing a handler here has no
            // effect on OnEventTrapEnrollDelegate.
            remove
            {
                _DFaceServerSdkEvents_OnEventTrapEnrollEventEventHandler OnEventTrapEnrollEvent_;
                _DFaceServerSdkEvents_OnEventTrapEnrollEventEventHandler OnEventTrapEnrollEventOld_;
                OnEventTrapEnrollEvent_ = OnEventTrapEnrollEventEvent;
                do
                {
                    OnEventTrapEnrollEventOld_ = OnEventTrapEnrollEvent_;
                    // Removing a handler that was never subscribed leaves the snapshot as it is,
                    // and the swap writes that same reference back.
                    _DFaceServerSdkEvents_OnEventTrapEnrollEventEventHandler OnEventTrapEnrollEventNew_ = (_DFaceServerSdkEvents_OnEventTrapEnrollEventEventHandler)System.Delegate.Remove(OnEventTrapEnrollEventOld_, value);
                    // Removal is also applied to OnEventTrapEnrollEventEvent only.
                    OnEventTrapEnrollEvent_ = System.Threading.Interlocked.CompareExchange(ref OnEventTrapEnrollEventEvent, OnEventTrapEnrollEventNew_, OnEventTrapEnrollEventOld_);
                } while ((object)OnEventTrapEnrollEvent_ != (object)OnEventTrapEnrollEventOld_);
            }
        }
        /// <summary>
        /// Subscription for the reply to reading a work site name, with its handlers in OnEventGetWorkSiteNameEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventGetWorkSiteNameEventHandler OnEventGetWorkSiteName
        {
            // Appends value to OnEventGetWorkSiteNameEvent. Nothing is locked between the read and
            // the swap, so other subscribers are never blocked; they can only make this loop run
            // again.
            add
            {
                _DFaceServerSdkEvents_OnEventGetWorkSiteNameEventHandler OnEventGetWorkSiteName_;
                _DFaceServerSdkEvents_OnEventGetWorkSiteNameEventHandler OnEventGetWorkSiteNameOld_;
                OnEventGetWorkSiteName_ = OnEventGetWorkSiteNameEvent;
                do
                {
                    OnEventGetWorkSiteNameOld_ = OnEventGetWorkSiteName_;
                    // Worked example: with [a] stored and value b, Combine builds [a, b]. If the
                    // swap succeeds, the field holds [a, b], and the snapshot [a] stays unchanged
                    // for any reader still holding it.
                    _DFaceServerSdkEvents_OnEventGetWorkSiteNameEventHandler OnEventGetWorkSiteNameNew_ = (_DFaceServerSdkEvents_OnEventGetWorkSiteNameEventHandler)System.Delegate.Combine(OnEventGetWorkSiteNameOld_, value);
                    // The loop on OnEventGetWorkSiteNameEvent repeats only while another thread changed it between the read
                    // and the swap.
                    OnEventGetWorkSiteName_ = System.Threading.Interlocked.CompareExchange(ref OnEventGetWorkSiteNameEvent, OnEventGetWorkSiteNameNew_, OnEventGetWorkSiteNameOld_);
                } while ((object)OnEventGetWorkSiteName_ != (object)OnEventGetWorkSiteNameOld_);
            }
            // Removes value from OnEventGetWorkSiteNameEvent with the same compare-and-swap loop.
            // Removing here leaves OnEventSetWorkSiteNameEvent alone.
            remove
            {
                _DFaceServerSdkEvents_OnEventGetWorkSiteNameEventHandler OnEventGetWorkSiteName_;
                _DFaceServerSdkEvents_OnEventGetWorkSiteNameEventHandler OnEventGetWorkSiteNameOld_;
                // Starts from the current OnEventGetWorkSiteNameEvent. Remove handles a null field
                // without a special branch.
                OnEventGetWorkSiteName_ = OnEventGetWorkSiteNameEvent;
                do
                {
                    OnEventGetWorkSiteNameOld_ = OnEventGetWorkSiteName_;
                    // Remove compares handlers by value, not by reference. A different delegate
                    // instance for the same method and target therefore removes the subscription.
                    _DFaceServerSdkEvents_OnEventGetWorkSiteNameEventHandler OnEventGetWorkSiteNameNew_ = (_DFaceServerSdkEvents_OnEventGetWorkSiteNameEventHandler)System.Delegate.Remove(OnEventGetWorkSiteNameOld_, value);
                    // When the last handler is removed, OnEventGetWorkSiteNameEvent becomes null again.
                    OnEventGetWorkSiteName_ = System.Threading.Interlocked.CompareExchange(ref OnEventGetWorkSiteNameEvent, OnEventGetWorkSiteNameNew_, OnEventGetWorkSiteNameOld_);
                } while ((object)OnEventGetWorkSiteName_ != (object)OnEventGetWorkSiteNameOld_);
            }
        }
        /// <summary>
        /// Subscription for the reply to setting a work site name. It uses OnEventSetWorkSiteNameEvent, separate from the
        /// read reply.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventSetWorkSiteNameEventHandler OnEventSetWorkSiteName
        {
            // Appends value to OnEventSetWorkSiteNameEvent. The accessor returns nothing and
            // reports no failure, since the loop ends only once the new list has been written.
            add
            {
                _DFaceServerSdkEvents_OnEventSetWorkSiteNameEventHandler OnEventSetWorkSiteName_;
                _DFaceServerSdkEvents_OnEventSetWorkSiteNameEventHandler OnEventSetWorkSiteNameOld_;
                OnEventSetWorkSiteName_ = OnEventSetWorkSiteNameEvent;
                do
                {
                    // Inside the loop the snapshot comes from the previous swap's result, never
                    // from a fresh read of the field.
                    OnEventSetWorkSiteNameOld_ = OnEventSetWorkSiteName_;
                    // Combine appends value after every handler already in the snapshot, so value
                    // runs last among the current subscribers.
                    _DFaceServerSdkEvents_OnEventSetWorkSiteNameEventHandler OnEventSetWorkSiteNameNew_ = (_DFaceServerSdkEvents_OnEventSetWorkSiteNameEventHandler)System.Delegate.Combine(OnEventSetWorkSiteNameOld_, value);
                    // Compare-and-swap on OnEventSetWorkSiteNameEvent keeps concurrent subscribers from overwriting each
                    // other.
                    OnEventSetWorkSiteName_ = System.Threading.Interlocked.CompareExchange(ref OnEventSetWorkSiteNameEvent, OnEventSetWorkSiteNameNew_, OnEventSetWorkSiteNameOld_);
                } while ((object)OnEventSetWorkSiteName_ != (object)OnEventSetWorkSiteNameOld_);
            }
            // Unsubscribes value from OnEventSetWorkSiteNameEvent. If an add on the same field
            // lands between this read and the swap, the removal is recomputed against the list
            // that includes the new handler, so the new handler is kept.
            remove
            {
                _DFaceServerSdkEvents_OnEventSetWorkSiteNameEventHandler OnEventSetWorkSiteName_;
                _DFaceServerSdkEvents_OnEventSetWorkSiteNameEventHandler OnEventSetWorkSiteNameOld_;
                OnEventSetWorkSiteName_ = OnEventSetWorkSiteNameEvent;
                do
                {
                    OnEventSetWorkSiteNameOld_ = OnEventSetWorkSiteName_;
                    // Worked example: with [a, b] stored and value a, the result is [b]. If
                    // another thread has meanwhile stored [a, b, c], the swap fails, and the retry
                    // turns [a, b, c] into [b, c].
                    _DFaceServerSdkEvents_OnEventSetWorkSiteNameEventHandler OnEventSetWorkSiteNameNew_ = (_DFaceServerSdkEvents_OnEventSetWorkSiteNameEventHandler)System.Delegate.Remove(OnEventSetWorkSiteNameOld_, value);
                    // Removal on OnEventSetWorkSiteNameEvent follows the same last-occurrence rule as Delegate.Remove
                    // everywhere in this class.
                    OnEventSetWorkSiteName_ = System.Threading.Interlocked.CompareExchange(ref OnEventSetWorkSiteNameEvent, OnEventSetWorkSiteNameNew_, OnEventSetWorkSiteNameOld_);
                } while ((object)OnEventSetWorkSiteName_ != (object)OnEventSetWorkSiteNameOld_);
            }
        }
        /// <summary>
        /// Subscription for replies listing user information for a work site, with its handlers in
        /// OnEventGetWorkSiteUserInfoEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventGetWorkSiteUserInfoEventHandler OnEventGetWorkSiteUserInfo
        {
            // Appends value to OnEventGetWorkSiteUserInfoEvent using the read, combine and
            // compare-and-swap steps shared by every accessor in this class.
            add
            {
                // Receives the swap result. The loop exits when it is the same reference as
                // OnEventGetWorkSiteUserInfoOld_.
                _DFaceServerSdkEvents_OnEventGetWorkSiteUserInfoEventHandler OnEventGetWorkSiteUserInfo_;
                _DFaceServerSdkEvents_OnEventGetWorkSiteUserInfoEventHandler OnEventGetWorkSiteUserInfoOld_;
                OnEventGetWorkSiteUserInfo_ = OnEventGetWorkSiteUserInfoEvent;
                // The do-while form makes at least one swap attempt, even when
                // OnEventGetWorkSiteUserInfoEvent is null.
                do
                {
                    OnEventGetWorkSiteUserInfoOld_ = OnEventGetWorkSiteUserInfo_;
                    // A null value leaves the snapshot as the result, so subscribing null is
                    // accepted and changes nothing.
                    _DFaceServerSdkEvents_OnEventGetWorkSiteUserInfoEventHandler OnEventGetWorkSiteUserInfoNew_ = (_DFaceServerSdkEvents_OnEventGetWorkSiteUserInfoEventHandler)System.Delegate.Combine(OnEventGetWorkSiteUserInfoOld_, value);
                    // The swap targets OnEventGetWorkSiteUserInfoEvent and retries with whatever value won the race.
                    OnEventGetWorkSiteUserInfo_ = System.Threading.Interlocked.CompareExchange(ref OnEventGetWorkSiteUserInfoEvent, OnEventGetWorkSiteUserInfoNew_, OnEventGetWorkSiteUserInfoOld_);
                } while ((object)OnEventGetWorkSiteUserInfo_ != (object)OnEventGetWorkSiteUserInfoOld_);
            }
            // Removes value from OnEventGetWorkSiteUserInfoEvent. If two threads remove the same
            // handler at once, one pass retries. The retry finds nothing left to remove if the
            // handler was subscribed only once.
            remove
            {
                _DFaceServerSdkEvents_OnEventGetWorkSiteUserInfoEventHandler OnEventGetWorkSiteUserInfo_;
                _DFaceServerSdkEvents_OnEventGetWorkSiteUserInfoEventHandler OnEventGetWorkSiteUserInfoOld_;
                OnEventGetWorkSiteUserInfo_ = OnEventGetWorkSiteUserInfoEvent;
                do
                {
                    OnEventGetWorkSiteUserInfoOld_ = OnEventGetWorkSiteUserInfo_;
                    _DFaceServerSdkEvents_OnEventGetWorkSiteUserInfoEventHandler OnEventGetWorkSiteUserInfoNew_ = (_DFaceServerSdkEvents_OnEventGetWorkSiteUserInfoEventHandler)System.Delegate.Remove(OnEventGetWorkSiteUserInfoOld_, value);
                    // Removing from OnEventGetWorkSiteUserInfoEvent retries the same way as adding.
                    OnEventGetWorkSiteUserInfo_ = System.Threading.Interlocked.CompareExchange(ref OnEventGetWorkSiteUserInfoEvent, OnEventGetWorkSiteUserInfoNew_, OnEventGetWorkSiteUserInfoOld_);
                } while ((object)OnEventGetWorkSiteUserInfo_ != (object)OnEventGetWorkSiteUserInfoOld_);
            }
        }
        /// <summary>
        /// Subscription for a single user's information together with a card validity period. It
        /// uses OnEventGetSingleUserInfoWithCardPeriodEvent and is separate from the all-users variant below.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventGetSingleUserInfoWithCardPeriodEventHandler OnEventGetSingleUserInfoWithCardPeriod
        {
            // Appends value to OnEventGetSingleUserInfoWithCardPeriodEvent. Subscribing here adds
            // nothing to OnEventGetAllUsersInfoWithCardPeriodEvent or
            // OnEventGetSingleUserInfoAndFeatureEvent.
            add
            {
                _DFaceServerSdkEvents_OnEventGetSingleUserInfoWithCardPeriodEventHandler OnEventGetSingleUserInfoWithCardPeriod_;
                _DFaceServerSdkEvents_OnEventGetSingleUserInfoWithCardPeriodEventHandler OnEventGetSingleUserInfoWithCardPeriodOld_;
                // Takes the starting snapshot from OnEventGetSingleUserInfoWithCardPeriodEvent.
                // Later passes reuse the swap result.
                OnEventGetSingleUserInfoWithCardPeriod_ = OnEventGetSingleUserInfoWithCardPeriodEvent;
                do
                {
                    OnEventGetSingleUserInfoWithCardPeriodOld_ = OnEventGetSingleUserInfoWithCardPeriod_;
                    // The combined list depends only on the snapshot and value. Rebuilding it on a
                    // retry gives the right list for whatever the field held when the previous
                    // swap failed.
                    _DFaceServerSdkEvents_OnEventGetSingleUserInfoWithCardPeriodEventHandler OnEventGetSingleUserInfoWithCardPeriodNew_ = (_DFaceServerSdkEvents_OnEventGetSingleUserInfoWithCardPeriodEventHandler)System.Delegate.Combine(OnEventGetSingleUserInfoWithCardPeriodOld_, value);
                    // Compare-and-swap on OnEventGetSingleUserInfoWithCardPeriodEvent. The new list is discarded if the snapshot is stale.
                    OnEventGetSingleUserInfoWithCardPeriod_ = System.Threading.Interlocked.CompareExchange(ref OnEventGetSingleUserInfoWithCardPeriodEvent, OnEventGetSingleUserInfoWithCardPeriodNew_, OnEventGetSingleUserInfoWithCardPeriodOld_);
                } while ((object)OnEventGetSingleUserInfoWithCardPeriod_ != (object)OnEventGetSingleUserInfoWithCardPeriodOld_);
            }
            // Removes value from OnEventGetSingleUserInfoWithCardPeriodEvent. Removing a handler
            // that was never subscribed returns without changing the field.
            remove
            {
                _DFaceServerSdkEvents_OnEventGetSingleUserInfoWithCardPeriodEventHandler OnEventGetSingleUserInfoWithCardPeriod_;
                _DFaceServerSdkEvents_OnEventGetSingleUserInfoWithCardPeriodEventHandler OnEventGetSingleUserInfoWithCardPeriodOld_;
                OnEventGetSingleUserInfoWithCardPeriod_ = OnEventGetSingleUserInfoWithCardPeriodEvent;
                do
                {
                    OnEventGetSingleUserInfoWithCardPeriodOld_ = OnEventGetSingleUserInfoWithCardPeriod_;
                    // Worked example: with [a, b, a] stored and value a, Remove gives [a, b], and
                    // a second removal gives [b].
                    _DFaceServerSdkEvents_OnEventGetSingleUserInfoWithCardPeriodEventHandler OnEventGetSingleUserInfoWithCardPeriodNew_ = (_DFaceServerSdkEvents_OnEventGetSingleUserInfoWithCardPeriodEventHandler)System.Delegate.Remove(OnEventGetSingleUserInfoWithCardPeriodOld_, value);
                    // Removal on OnEventGetSingleUserInfoWithCardPeriodEvent: a handler added twice stays subscribed once after a single
                    // removal.
                    OnEventGetSingleUserInfoWithCardPeriod_ = System.Threading.Interlocked.CompareExchange(ref OnEventGetSingleUserInfoWithCardPeriodEvent, OnEventGetSingleUserInfoWithCardPeriodNew_, OnEventGetSingleUserInfoWithCardPeriodOld_);
                } while ((object)OnEventGetSingleUserInfoWithCardPeriod_ != (object)OnEventGetSingleUserInfoWithCardPeriodOld_);
            }
        }
        /// <summary>
        /// Subscription for all users' information with card validity periods. Its handlers live in
        /// OnEventGetAllUsersInfoWithCardPeriodEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventGetAllUsersInfoWithCardPeriodEventHandler OnEventGetAllUsersInfoWithCardPeriod
        {
            // Appends value to OnEventGetAllUsersInfoWithCardPeriodEvent under the same
            // compare-and-swap rules.
            add
            {
                _DFaceServerSdkEvents_OnEventGetAllUsersInfoWithCardPeriodEventHandler OnEventGetAllUsersInfoWithCardPeriod_;
                _DFaceServerSdkEvents_OnEventGetAllUsersInfoWithCardPeriodEventHandler OnEventGetAllUsersInfoWithCardPeriodOld_;
                // An out-of-date first read is corrected by the failed swap rather than by a lock.
                OnEventGetAllUsersInfoWithCardPeriod_ = OnEventGetAllUsersInfoWithCardPeriodEvent;
                do
                {
                    OnEventGetAllUsersInfoWithCardPeriodOld_ = OnEventGetAllUsersInfoWithCardPeriod_;
                    // Each pass that loses the race drops the delegate it built here. Only the
                    // list from the winning pass is stored.
                    _DFaceServerSdkEvents_OnEventGetAllUsersInfoWithCardPeriodEventHandler OnEventGetAllUsersInfoWithCardPeriodNew_ = (_DFaceServerSdkEvents_OnEventGetAllUsersInfoWithCardPeriodEventHandler)System.Delegate.Combine(OnEventGetAllUsersInfoWithCardPeriodOld_, value);
                    // The swap on OnEventGetAllUsersInfoWithCardPeriodEvent repeats until no other thread changed the field in between.
                    OnEventGetAllUsersInfoWithCardPeriod_ = System.Threading.Interlocked.CompareExchange(ref OnEventGetAllUsersInfoWithCardPeriodEvent, OnEventGetAllUsersInfoWithCardPeriodNew_, OnEventGetAllUsersInfoWithCardPeriodOld_);
                } while ((object)OnEventGetAllUsersInfoWithCardPeriod_ != (object)OnEventGetAllUsersInfoWithCardPeriodOld_);
            }
            // Removes value from OnEventGetAllUsersInfoWithCardPeriodEvent. Adds and removes on
            // this field from different threads take effect one after another, each built on the
            // list the previous one stored.
            remove
            {
                _DFaceServerSdkEvents_OnEventGetAllUsersInfoWithCardPeriodEventHandler OnEventGetAllUsersInfoWithCardPeriod_;
                _DFaceServerSdkEvents_OnEventGetAllUsersInfoWithCardPeriodEventHandler OnEventGetAllUsersInfoWithCardPeriodOld_;
                OnEventGetAllUsersInfoWithCardPeriod_ = OnEventGetAllUsersInfoWithCardPeriodEvent;
                do
                {
                    OnEventGetAllUsersInfoWithCardPeriodOld_ = OnEventGetAllUsersInfoWithCardPeriod_;
                    // A null snapshot gives null from Remove, so unsubscribing before any
                    // subscription ends after one pass with nothing changed.
                    _DFaceServerSdkEvents_OnEventGetAllUsersInfoWithCardPeriodEventHandler OnEventGetAllUsersInfoWithCardPeriodNew_ = (_DFaceServerSdkEvents_OnEventGetAllUsersInfoWithCardPeriodEventHandler)System.Delegate.Remove(OnEventGetAllUsersInfoWithCardPeriodOld_, value);
                    // When no subscriber is left, OnEventGetAllUsersInfoWithCardPeriodEvent is null again.
                    OnEventGetAllUsersInfoWithCardPeriod_ = System.Threading.Interlocked.CompareExchange(ref OnEventGetAllUsersInfoWithCardPeriodEvent, OnEventGetAllUsersInfoWithCardPeriodNew_, OnEventGetAllUsersInfoWithCardPeriodOld_);
                } while ((object)OnEventGetAllUsersInfoWithCardPeriod_ != (object)OnEventGetAllUsersInfoWithCardPeriodOld_);
            }
        }
        /// <summary>
        /// Subscription for the reply to changing a card validity period looked up by card number,
        /// with its handlers in OnEventModifyCardPeriodByCardNoEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventModifyCardPeriodByCardNoEventHandler OnEventModifyCardPeriodByCardNo
        {
            // Appends value to OnEventModifyCardPeriodByCardNoEvent. The accessor takes no lock
            // and waits only while other accessors on this field keep winning the swap.
            add
            {
                _DFaceServerSdkEvents_OnEventModifyCardPeriodByCardNoEventHandler OnEventModifyCardPeriodByCardNo_;
                _DFaceServerSdkEvents_OnEventModifyCardPeriodByCardNoEventHandler OnEventModifyCardPeriodByCardNoOld_;
                OnEventModifyCardPeriodByCardNo_ = OnEventModifyCardPeriodByCardNoEvent;
                do
                {
                    OnEventModifyCardPeriodByCardNoOld_ = OnEventModifyCardPeriodByCardNo_;
                    // Worked example: two threads each add a different handler to an empty field.
                    // One stores its handler directly; the other retries and stores a two-entry
                    // list with its own handler last.
                    _DFaceServerSdkEvents_OnEventModifyCardPeriodByCardNoEventHandler OnEventModifyCardPeriodByCardNoNew_ = (_DFaceServerSdkEvents_OnEventModifyCardPeriodByCardNoEventHandler)System.Delegate.Combine(OnEventModifyCardPeriodByCardNoOld_, value);
                    // Compare-and-swap on OnEventModifyCardPeriodByCardNoEvent, which keeps it separate from the by-user-id variant
                    // in OnEventModifyCardPeriodByUserIdEvent.
                    OnEventModifyCardPeriodByCardNo_ = System.Threading.Interlocked.CompareExchange(ref OnEventModifyCardPeriodByCardNoEvent, OnEventModifyCardPeriodByCardNoNew_, OnEventModifyCardPeriodByCardNoOld_);
                } while ((object)OnEventModifyCardPeriodByCardNo_ != (object)OnEventModifyCardPeriodByCardNoOld_);
            }
            // Removes value from OnEventModifyCardPeriodByCardNoEvent. The loop ends once the
            // field held this pass's snapshot at the moment of the swap.
            remove
            {
                _DFaceServerSdkEvents_OnEventModifyCardPeriodByCardNoEventHandler OnEventModifyCardPeriodByCardNo_;
                _DFaceServerSdkEvents_OnEventModifyCardPeriodByCardNoEventHandler OnEventModifyCardPeriodByCardNoOld_;
                OnEventModifyCardPeriodByCardNo_ = OnEventModifyCardPeriodByCardNoEvent;
                do
                {
                    OnEventModifyCardPeriodByCardNoOld_ = OnEventModifyCardPeriodByCardNo_;
                    // Remove compares by method and target, so a delegate made from the same
                    // method on another object leaves this field unchanged.
                    _DFaceServerSdkEvents_OnEventModifyCardPeriodByCardNoEventHandler OnEventModifyCardPeriodByCardNoNew_ = (_DFaceServerSdkEvents_OnEventModifyCardPeriodByCardNoEventHandler)System.Delegate.Remove(OnEventModifyCardPeriodByCardNoOld_, value);
                    // Removal on OnEventModifyCardPeriodByCardNoEvent uses the same retry loop.
                    OnEventModifyCardPeriodByCardNo_ = System.Threading.Interlocked.CompareExchange(ref OnEventModifyCardPeriodByCardNoEvent, OnEventModifyCardPeriodByCardNoNew_, OnEventModifyCardPeriodByCardNoOld_);
                } while ((object)OnEventModifyCardPeriodByCardNo_ != (object)OnEventModifyCardPeriodByCardNoOld_);
            }
        }
        /// <summary>
        /// Subscription for the reply to changing a card validity period looked up by user id. Its
        /// handlers live in OnEventModifyCardPeriodByUserIdEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventModifyCardPeriodByUserIdEventHandler OnEventModifyCardPeriodByUserId
        {
            // Appends value to OnEventModifyCardPeriodByUserIdEvent. The card-number and user-id
            // change replies keep separate handler lists, so a handler that wants both must
            // subscribe twice.
            add
            {
                _DFaceServerSdkEvents_OnEventModifyCardPeriodByUserIdEventHandler OnEventModifyCardPeriodByUserId_;
                _DFaceServerSdkEvents_OnEventModifyCardPeriodByUserIdEventHandler OnEventModifyCardPeriodByUserIdOld_;
                OnEventModifyCardPeriodByUserId_ = OnEventModifyCardPeriodByUserIdEvent;
                do
                {
                    OnEventModifyCardPeriodByUserIdOld_ = OnEventModifyCardPeriodByUserId_;
                    // Combine keeps order: handlers already in
                    // OnEventModifyCardPeriodByUserIdEvent stay ahead of value.
                    _DFaceServerSdkEvents_OnEventModifyCardPeriodByUserIdEventHandler OnEventModifyCardPeriodByUserIdNew_ = (_DFaceServerSdkEvents_OnEventModifyCardPeriodByUserIdEventHandler)System.Delegate.Combine(OnEventModifyCardPeriodByUserIdOld_, value);
                    // The swap targets OnEventModifyCardPeriodByUserIdEvent. Mixing it up with OnEventModifyCardPeriodByCardNoEvent would route handlers to the
                    // card-number reply.
                    OnEventModifyCardPeriodByUserId_ = System.Threading.Interlocked.CompareExchange(ref OnEventModifyCardPeriodByUserIdEvent, OnEventModifyCardPeriodByUserIdNew_, OnEventModifyCardPeriodByUserIdOld_);
                } while ((object)OnEventModifyCardPeriodByUserId_ != (object)OnEventModifyCardPeriodByUserIdOld_);
            }
            // Removes value from OnEventModifyCardPeriodByUserIdEvent. A failed pass discards only
            // the list it computed, and the next pass recomputes from the list that won.
            remove
            {
                _DFaceServerSdkEvents_OnEventModifyCardPeriodByUserIdEventHandler OnEventModifyCardPeriodByUserId_;
                _DFaceServerSdkEvents_OnEventModifyCardPeriodByUserIdEventHandler OnEventModifyCardPeriodByUserIdOld_;
                OnEventModifyCardPeriodByUserId_ = OnEventModifyCardPeriodByUserIdEvent;
                do
                {
                    OnEventModifyCardPeriodByUserIdOld_ = OnEventModifyCardPeriodByUserId_;
                    // Worked example: with [a, b, c] stored and value b, Remove gives [a, c],
                    // keeping a and c in their order.
                    _DFaceServerSdkEvents_OnEventModifyCardPeriodByUserIdEventHandler OnEventModifyCardPeriodByUserIdNew_ = (_DFaceServerSdkEvents_OnEventModifyCardPeriodByUserIdEventHandler)System.Delegate.Remove(OnEventModifyCardPeriodByUserIdOld_, value);
                    // Removal from OnEventModifyCardPeriodByUserIdEvent retries on contention like every other accessor here.
                    OnEventModifyCardPeriodByUserId_ = System.Threading.Interlocked.CompareExchange(ref OnEventModifyCardPeriodByUserIdEvent, OnEventModifyCardPeriodByUserIdNew_, OnEventModifyCardPeriodByUserIdOld_);
                } while ((object)OnEventModifyCardPeriodByUserId_ != (object)OnEventModifyCardPeriodByUserIdOld_);
            }
        }
        /// <summary>
        /// Subscription for the reply to reading a card validity period by card number, with its
        /// handlers in OnEventGetCardPeriodByCardNoEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventGetCardPeriodByCardNoEventHandler OnEventGetCardPeriodByCardNo
        {
            // Appends value to OnEventGetCardPeriodByCardNoEvent. This read reply keeps a list
            // separate from OnEventModifyCardPeriodByCardNoEvent, the change reply keyed the same
            // way.
            add
            {
                _DFaceServerSdkEvents_OnEventGetCardPeriodByCardNoEventHandler OnEventGetCardPeriodByCardNo_;
                _DFaceServerSdkEvents_OnEventGetCardPeriodByCardNoEventHandler OnEventGetCardPeriodByCardNoOld_;
                OnEventGetCardPeriodByCardNo_ = OnEventGetCardPeriodByCardNoEvent;
                do
                {
                    // The snapshot reference stays unchanged through the pass because
                    // CompareExchange compares by reference, not by contents. A list with the same
                    // handlers built by another thread is a different object, so the swap still
                    // fails and the loop retries against it.
                    OnEventGetCardPeriodByCardNoOld_ = OnEventGetCardPeriodByCardNo_;
                    // With both arguments non-null, Combine produces a new object distinct from
                    // the snapshot. A successful swap therefore changes the field's reference even
                    // when value was already subscribed.
                    _DFaceServerSdkEvents_OnEventGetCardPeriodByCardNoEventHandler OnEventGetCardPeriodByCardNoNew_ = (_DFaceServerSdkEvents_OnEventGetCardPeriodByCardNoEventHandler)System.Delegate.Combine(OnEventGetCardPeriodByCardNoOld_, value);
                    // Compare-and-swap on OnEventGetCardPeriodByCardNoEvent, retried with the returned value when it loses.
                    OnEventGetCardPeriodByCardNo_ = System.Threading.Interlocked.CompareExchange(ref OnEventGetCardPeriodByCardNoEvent, OnEventGetCardPeriodByCardNoNew_, OnEventGetCardPeriodByCardNoOld_);
                } while ((object)OnEventGetCardPeriodByCardNo_ != (object)OnEventGetCardPeriodByCardNoOld_);
            }
            // Removes value from OnEventGetCardPeriodByCardNoEvent with the shared retry loop.
            remove
            {
                _DFaceServerSdkEvents_OnEventGetCardPeriodByCardNoEventHandler OnEventGetCardPeriodByCardNo_;
                _DFaceServerSdkEvents_OnEventGetCardPeriodByCardNoEventHandler OnEventGetCardPeriodByCardNoOld_;
                OnEventGetCardPeriodByCardNo_ = OnEventGetCardPeriodByCardNoEvent;
                do
                {
                    OnEventGetCardPeriodByCardNoOld_ = OnEventGetCardPeriodByCardNo_;
                    _DFaceServerSdkEvents_OnEventGetCardPeriodByCardNoEventHandler OnEventGetCardPeriodByCardNoNew_ = (_DFaceServerSdkEvents_OnEventGetCardPeriodByCardNoEventHandler)System.Delegate.Remove(OnEventGetCardPeriodByCardNoOld_, value);
                    // Removing from OnEventGetCardPeriodByCardNoEvent leaves it null once the last handler is gone.
                    OnEventGetCardPeriodByCardNo_ = System.Threading.Interlocked.CompareExchange(ref OnEventGetCardPeriodByCardNoEvent, OnEventGetCardPeriodByCardNoNew_, OnEventGetCardPeriodByCardNoOld_);
                } while ((object)OnEventGetCardPeriodByCardNo_ != (object)OnEventGetCardPeriodByCardNoOld_);
            }
        }
        /// <summary>
        /// Subscription for the reply to reading a card validity period by user id, with its
        /// handlers in OnEventGetCardPeriodByUserIdEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventGetCardPeriodByUserIdEventHandler OnEventGetCardPeriodByUserId
        {
            // Appends value to OnEventGetCardPeriodByUserIdEvent. A failed swap means the field
            // changed after the snapshot was taken, and the retry works from that change.
            add
            {
                _DFaceServerSdkEvents_OnEventGetCardPeriodByUserIdEventHandler OnEventGetCardPeriodByUserId_;
                _DFaceServerSdkEvents_OnEventGetCardPeriodByUserIdEventHandler OnEventGetCardPeriodByUserIdOld_;
                OnEventGetCardPeriodByUserId_ = OnEventGetCardPeriodByUserIdEvent;
                do
                {
                    OnEventGetCardPeriodByUserIdOld_ = OnEventGetCardPeriodByUserId_;
                    // The same value may be combined once per retry, but only the list from the
                    // final successful pass is stored, so each call subscribes value exactly once.
                    _DFaceServerSdkEvents_OnEventGetCardPeriodByUserIdEventHandler OnEventGetCardPeriodByUserIdNew_ = (_DFaceServerSdkEvents_OnEventGetCardPeriodByUserIdEventHandler)System.Delegate.Combine(OnEventGetCardPeriodByUserIdOld_, value);
                    // The swap on OnEventGetCardPeriodByUserIdEvent succeeds only against an unchanged snapshot.
                    OnEventGetCardPeriodByUserId_ = System.Threading.Interlocked.CompareExchange(ref OnEventGetCardPeriodByUserIdEvent, OnEventGetCardPeriodByUserIdNew_, OnEventGetCardPeriodByUserIdOld_);
                } while ((object)OnEventGetCardPeriodByUserId_ != (object)OnEventGetCardPeriodByUserIdOld_);
            }
            // Removes value from OnEventGetCardPeriodByUserIdEvent. Each call removes at most one
            // registration, however many retries it takes.
            remove
            {
                _DFaceServerSdkEvents_OnEventGetCardPeriodByUserIdEventHandler OnEventGetCardPeriodByUserId_;
                _DFaceServerSdkEvents_OnEventGetCardPeriodByUserIdEventHandler OnEventGetCardPeriodByUserIdOld_;
                OnEventGetCardPeriodByUserId_ = OnEventGetCardPeriodByUserIdEvent;
                do
                {
                    OnEventGetCardPeriodByUserIdOld_ = OnEventGetCardPeriodByUserId_;
                    // If another thread removes value first, this pass's swap fails, and the retry
                    // removes from the list that is left. A single registration is never removed
                    // twice.
                    _DFaceServerSdkEvents_OnEventGetCardPeriodByUserIdEventHandler OnEventGetCardPeriodByUserIdNew_ = (_DFaceServerSdkEvents_OnEventGetCardPeriodByUserIdEventHandler)System.Delegate.Remove(OnEventGetCardPeriodByUserIdOld_, value);
                    // Removal on OnEventGetCardPeriodByUserIdEvent follows the same loop.
                    OnEventGetCardPeriodByUserId_ = System.Threading.Interlocked.CompareExchange(ref OnEventGetCardPeriodByUserIdEvent, OnEventGetCardPeriodByUserIdNew_, OnEventGetCardPeriodByUserIdOld_);
                } while ((object)OnEventGetCardPeriodByUserId_ != (object)OnEventGetCardPeriodByUserIdOld_);
            }
        }
        /// <summary>
        /// Subscription for card read notifications, with its handlers in OnEventTrapReadCardNoEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventTrapReadCardNoEventHandler OnEventTrapReadCardNo
        {
            // Appends value to OnEventTrapReadCardNoEvent for card read notifications.
            add
            {
                _DFaceServerSdkEvents_OnEventTrapReadCardNoEventHandler OnEventTrapReadCardNo_;
                _DFaceServerSdkEvents_OnEventTrapReadCardNoEventHandler OnEventTrapReadCardNoOld_;
                // The first snapshot of OnEventTrapReadCardNoEvent is null when nothing has
                // subscribed yet.
                OnEventTrapReadCardNo_ = OnEventTrapReadCardNoEvent;
                do
                {
                    OnEventTrapReadCardNoOld_ = OnEventTrapReadCardNo_;
                    // Worked example: with an empty field and value h, Combine returns h, the swap
                    // of h for null succeeds, and the field holds h alone.
                    _DFaceServerSdkEvents_OnEventTrapReadCardNoEventHandler OnEventTrapReadCardNoNew_ = (_DFaceServerSdkEvents_OnEventTrapReadCardNoEventHandler)System.Delegate.Combine(OnEventTrapReadCardNoOld_, value);
                    // Compare-and-swap on OnEventTrapReadCardNoEvent. The combined list is rebuilt on each retry.
                    OnEventTrapReadCardNo_ = System.Threading.Interlocked.CompareExchange(ref OnEventTrapReadCardNoEvent, OnEventTrapReadCardNoNew_, OnEventTrapReadCardNoOld_);
                } while ((object)OnEventTrapReadCardNo_ != (object)OnEventTrapReadCardNoOld_);
            }
            // Removes value from OnEventTrapReadCardNoEvent. Subscribe and unsubscribe calls from
            // several threads on this field do not overwrite one another's changes.
            remove
            {
                _DFaceServerSdkEvents_OnEventTrapReadCardNoEventHandler OnEventTrapReadCardNo_;
                _DFaceServerSdkEvents_OnEventTrapReadCardNoEventHandler OnEventTrapReadCardNoOld_;
                OnEventTrapReadCardNo_ = OnEventTrapReadCardNoEvent;
                do
                {
                    OnEventTrapReadCardNoOld_ = OnEventTrapReadCardNo_;
                    // The cast back to the handler type is needed because Remove returns Delegate.
                    // A null result passes the cast as null.
                    _DFaceServerSdkEvents_OnEventTrapReadCardNoEventHandler OnEventTrapReadCardNoNew_ = (_DFaceServerSdkEvents_OnEventTrapReadCardNoEventHandler)System.Delegate.Remove(OnEventTrapReadCardNoOld_, value);
                    // Removal from OnEventTrapReadCardNoEvent drops the last matching registration only.
                    OnEventTrapReadCardNo_ = System.Threading.Interlocked.CompareExchange(ref OnEventTrapReadCardNoEvent, OnEventTrapReadCardNoNew_, OnEventTrapReadCardNoOld_);
                } while ((object)OnEventTrapReadCardNo_ != (object)OnEventTrapReadCardNoOld_);
            }
        }
        /// <summary>
        /// Subscription for the reply to setting automatic door opening. It uses OnEventSetAutoOpenDoorEvent, separate from
        /// the read reply in OnEventGetAutoOpenDoorEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventSetAutoOpenDoorEventHandler OnEventSetAutoOpenDoor
        {
            // Appends value to OnEventSetAutoOpenDoorEvent. The accessor does nothing but update
            // the handler list.
            add
            {
                _DFaceServerSdkEvents_OnEventSetAutoOpenDoorEventHandler OnEventSetAutoOpenDoor_;
                _DFaceServerSdkEvents_OnEventSetAutoOpenDoorEventHandler OnEventSetAutoOpenDoorOld_;
                OnEventSetAutoOpenDoor_ = OnEventSetAutoOpenDoorEvent;
                do
                {
                    OnEventSetAutoOpenDoorOld_ = OnEventSetAutoOpenDoor_;
                    // Worked example: with [a] stored and value a, Combine gives [a, a], because
                    // it does not check for duplicates.
                    _DFaceServerSdkEvents_OnEventSetAutoOpenDoorEventHandler OnEventSetAutoOpenDoorNew_ = (_DFaceServerSdkEvents_OnEventSetAutoOpenDoorEventHandler)System.Delegate.Combine(OnEventSetAutoOpenDoorOld_, value);
                    // The swap targets OnEventSetAutoOpenDoorEvent and repeats while the snapshot is stale.
                    OnEventSetAutoOpenDoor_ = System.Threading.Interlocked.CompareExchange(ref OnEventSetAutoOpenDoorEvent, OnEventSetAutoOpenDoorNew_, OnEventSetAutoOpenDoorOld_);
                } while ((object)OnEventSetAutoOpenDoor_ != (object)OnEventSetAutoOpenDoorOld_);
            }
            // Removes value from OnEventSetAutoOpenDoorEvent. The set and get door replies are
            // unsubscribed independently.
            remove
            {
                _DFaceServerSdkEvents_OnEventSetAutoOpenDoorEventHandler OnEventSetAutoOpenDoor_;
                _DFaceServerSdkEvents_OnEventSetAutoOpenDoorEventHandler OnEventSetAutoOpenDoorOld_;
                OnEventSetAutoOpenDoor_ = OnEventSetAutoOpenDoorEvent;
                do
                {
                    OnEventSetAutoOpenDoorOld_ = OnEventSetAutoOpenDoor_;
                    // Worked example: with [a, b] stored and the multicast [a, b] as value, Remove
                    // takes out the whole run and gives null.
                    _DFaceServerSdkEvents_OnEventSetAutoOpenDoorEventHandler OnEventSetAutoOpenDoorNew_ = (_DFaceServerSdkEvents_OnEventSetAutoOpenDoorEventHandler)System.Delegate.Remove(OnEventSetAutoOpenDoorOld_, value);
                    // Removal on OnEventSetAutoOpenDoorEvent retries in the same way.
                    OnEventSetAutoOpenDoor_ = System.Threading.Interlocked.CompareExchange(ref OnEventSetAutoOpenDoorEvent, OnEventSetAutoOpenDoorNew_, OnEventSetAutoOpenDoorOld_);
                } while ((object)OnEventSetAutoOpenDoor_ != (object)OnEventSetAutoOpenDoorOld_);
            }
        }
        /// <summary>
        /// Subscription for the reply to reading the automatic door opening setting, with its
        /// handlers in OnEventGetAutoOpenDoorEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventGetAutoOpenDoorEventHandler OnEventGetAutoOpenDoor
        {
            // Appends value to OnEventGetAutoOpenDoorEvent for the read reply of the door setting.
            add
            {
                _DFaceServerSdkEvents_OnEventGetAutoOpenDoorEventHandler OnEventGetAutoOpenDoor_;
                _DFaceServerSdkEvents_OnEventGetAutoOpenDoorEventHandler OnEventGetAutoOpenDoorOld_;
                // If this snapshot is null, Combine returns value, and a single swap of value for
                // null completes the subscription.
                OnEventGetAutoOpenDoor_ = OnEventGetAutoOpenDoorEvent;
                do
                {
                    OnEventGetAutoOpenDoorOld_ = OnEventGetAutoOpenDoor_;
                    // Building the new list leaves the snapshot object untouched. If the swap
                    // fails, the field still holds the winner's list and nothing needs undoing.
                    _DFaceServerSdkEvents_OnEventGetAutoOpenDoorEventHandler OnEventGetAutoOpenDoorNew_ = (_DFaceServerSdkEvents_OnEventGetAutoOpenDoorEventHandler)System.Delegate.Combine(OnEventGetAutoOpenDoorOld_, value);
                    // Compare-and-swap on OnEventGetAutoOpenDoorEvent.
                    OnEventGetAutoOpenDoor_ = System.Threading.Interlocked.CompareExchange(ref OnEventGetAutoOpenDoorEvent, OnEventGetAutoOpenDoorNew_, OnEventGetAutoOpenDoorOld_);
                } while ((object)OnEventGetAutoOpenDoor_ != (object)OnEventGetAutoOpenDoorOld_);
            }
            // Removes value from OnEventGetAutoOpenDoorEvent with the same retry on contention.
            remove
            {
                _DFaceServerSdkEvents_OnEventGetAutoOpenDoorEventHandler OnEventGetAutoOpenDoor_;
                _DFaceServerSdkEvents_OnEventGetAutoOpenDoorEventHandler OnEventGetAutoOpenDoorOld_;
                OnEventGetAutoOpenDoor_ = OnEventGetAutoOpenDoorEvent;
                do
                {
                    OnEventGetAutoOpenDoorOld_ = OnEventGetAutoOpenDoor_;
                    // Remove works from this pass's snapshot. If that snapshot is stale, the swap
                    // fails, and the rebuilt removal starts from the current list.
                    _DFaceServerSdkEvents_OnEventGetAutoOpenDoorEventHandler OnEventGetAutoOpenDoorNew_ = (_DFaceServerSdkEvents_OnEventGetAutoOpenDoorEventHandler)System.Delegate.Remove(OnEventGetAutoOpenDoorOld_, value);
                    // Once the last handler is removed, OnEventGetAutoOpenDoorEvent is null.
                    OnEventGetAutoOpenDoor_ = System.Threading.Interlocked.CompareExchange(ref OnEventGetAutoOpenDoorEvent, OnEventGetAutoOpenDoorNew_, OnEventGetAutoOpenDoorOld_);
                } while ((object)OnEventGetAutoOpenDoor_ != (object)OnEventGetAutoOpenDoorOld_);
            }
        }
        /// <summary>
        /// Subscription for enrolment with a 2D barcode. Its handlers live in OnEventTrapEnrollWith2DBarCodeEvent, separate from the
        /// plain enrolment events.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventTrapEnrollWith2DBarCodeEventHandler OnEventTrapEnrollWith2DBarCode
        {
            // Appends value to OnEventTrapEnrollWith2DBarCodeEvent. Subscribing here leaves
            // OnEventTrapEnrollDelegate and OnEventTrapEnrollEventEvent unchanged.
            add
            {
                _DFaceServerSdkEvents_OnEventTrapEnrollWith2DBarCodeEventHandler OnEventTrapEnrollWith2DBarCode_;
                _DFaceServerSdkEvents_OnEventTrapEnrollWith2DBarCodeEventHandler OnEventTrapEnrollWith2DBarCodeOld_;
                OnEventTrapEnrollWith2DBarCode_ = OnEventTrapEnrollWith2DBarCodeEvent;
                do
                {
                    OnEventTrapEnrollWith2DBarCodeOld_ = OnEventTrapEnrollWith2DBarCode_;
                    // Handlers combine in subscription order, so the newest subscriber is at the
                    // end of OnEventTrapEnrollWith2DBarCodeEvent's invocation list.
                    _DFaceServerSdkEvents_OnEventTrapEnrollWith2DBarCodeEventHandler OnEventTrapEnrollWith2DBarCodeNew_ = (_DFaceServerSdkEvents_OnEventTrapEnrollWith2DBarCodeEventHandler)System.Delegate.Combine(OnEventTrapEnrollWith2DBarCodeOld_, value);
                    // The swap on OnEventTrapEnrollWith2DBarCodeEvent retries with the value that won any race.
                    OnEventTrapEnrollWith2DBarCode_ = System.Threading.Interlocked.CompareExchange(ref OnEventTrapEnrollWith2DBarCodeEvent, OnEventTrapEnrollWith2DBarCodeNew_, OnEventTrapEnrollWith2DBarCodeOld_);
                } while ((object)OnEventTrapEnrollWith2DBarCode_ != (object)OnEventTrapEnrollWith2DBarCodeOld_);
            }
            // Removes value from OnEventTrapEnrollWith2DBarCodeEvent. If a remove races with an
            // add on this field, it retries rather than overwriting the added handler.
            remove
            {
                _DFaceServerSdkEvents_OnEventTrapEnrollWith2DBarCodeEventHandler OnEventTrapEnrollWith2DBarCode_;
                _DFaceServerSdkEvents_OnEventTrapEnrollWith2DBarCodeEventHandler OnEventTrapEnrollWith2DBarCodeOld_;
                OnEventTrapEnrollWith2DBarCode_ = OnEventTrapEnrollWith2DBarCodeEvent;
                do
                {
                    OnEventTrapEnrollWith2DBarCodeOld_ = OnEventTrapEnrollWith2DBarCode_;
                    // Removal finds the last registration equal to value, comparing by target and
                    // method.
                    _DFaceServerSdkEvents_OnEventTrapEnrollWith2DBarCodeEventHandler OnEventTrapEnrollWith2DBarCodeNew_ = (_DFaceServerSdkEvents_OnEventTrapEnrollWith2DBarCodeEventHandler)System.Delegate.Remove(OnEventTrapEnrollWith2DBarCodeOld_, value);
                    // Removal from OnEventTrapEnrollWith2DBarCodeEvent uses the same loop.
                    OnEventTrapEnrollWith2DBarCode_ = System.Threading.Interlocked.CompareExchange(ref OnEventTrapEnrollWith2DBarCodeEvent, OnEventTrapEnrollWith2DBarCodeNew_, OnEventTrapEnrollWith2DBarCodeOld_);
                } while ((object)OnEventTrapEnrollWith2DBarCode_ != (object)OnEventTrapEnrollWith2DBarCodeOld_);
            }
        }
        /// <summary>
        /// Subscription for feature data delivered with a 2D barcode, with its handlers in OnEventTrapFeature2DBarCodeEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventTrapFeature2DBarCodeEventHandler OnEventTrapFeature2DBarCode
        {
            // Appends value to OnEventTrapFeature2DBarCodeEvent, which is separate from the 2D
            // barcode enrolment list in OnEventTrapEnrollWith2DBarCodeEvent.
            add
            {
                _DFaceServerSdkEvents_OnEventTrapFeature2DBarCodeEventHandler OnEventTrapFeature2DBarCode_;
                _DFaceServerSdkEvents_OnEventTrapFeature2DBarCodeEventHandler OnEventTrapFeature2DBarCodeOld_;
                // Takes the initial snapshot of OnEventTrapFeature2DBarCodeEvent once, before the
                // loop.
                OnEventTrapFeature2DBarCode_ = OnEventTrapFeature2DBarCodeEvent;
                do
                {
                    OnEventTrapFeature2DBarCodeOld_ = OnEventTrapFeature2DBarCode_;
                    // Worked example: with [a, b] stored and value c, Combine gives [a, b, c]. If
                    // another thread has stored [a] meanwhile, the swap fails and the retry builds
                    // [a, c].
                    _DFaceServerSdkEvents_OnEventTrapFeature2DBarCodeEventHandler OnEventTrapFeature2DBarCodeNew_ = (_DFaceServerSdkEvents_OnEventTrapFeature2DBarCodeEventHandler)System.Delegate.Combine(OnEventTrapFeature2DBarCodeOld_, value);
                    // Compare-and-swap on OnEventTrapFeature2DBarCodeEvent. The loop ends only after this thread's list was
                    // stored.
                    OnEventTrapFeature2DBarCode_ = System.Threading.Interlocked.CompareExchange(ref OnEventTrapFeature2DBarCodeEvent, OnEventTrapFeature2DBarCodeNew_, OnEventTrapFeature2DBarCodeOld_);
                } while ((object)OnEventTrapFeature2DBarCode_ != (object)OnEventTrapFeature2DBarCodeOld_);
            }
            // Removes value from OnEventTrapFeature2DBarCodeEvent by the same read, rebuild and
            // swap steps as the add accessor.
            remove
            {
                _DFaceServerSdkEvents_OnEventTrapFeature2DBarCodeEventHandler OnEventTrapFeature2DBarCode_;
                _DFaceServerSdkEvents_OnEventTrapFeature2DBarCodeEventHandler OnEventTrapFeature2DBarCodeOld_;
                OnEventTrapFeature2DBarCode_ = OnEventTrapFeature2DBarCodeEvent;
                do
                {
                    OnEventTrapFeature2DBarCodeOld_ = OnEventTrapFeature2DBarCode_;
                    // Worked example: with [a, b, c] stored and value b, Remove gives [a, c],
                    // which is stored only if the field still holds [a, b, c] at the swap.
                    _DFaceServerSdkEvents_OnEventTrapFeature2DBarCodeEventHandler OnEventTrapFeature2DBarCodeNew_ = (_DFaceServerSdkEvents_OnEventTrapFeature2DBarCodeEventHandler)System.Delegate.Remove(OnEventTrapFeature2DBarCodeOld_, value);
                    // Removal on OnEventTrapFeature2DBarCodeEvent. Removing a handler that was never added leaves the list
                    // untouched.
                    OnEventTrapFeature2DBarCode_ = System.Threading.Interlocked.CompareExchange(ref OnEventTrapFeature2DBarCodeEvent, OnEventTrapFeature2DBarCodeNew_, OnEventTrapFeature2DBarCodeOld_);
                } while ((object)OnEventTrapFeature2DBarCode_ != (object)OnEventTrapFeature2DBarCodeOld_);
            }
        }
    }
}
