/*
 * Lets callers subscribe to and unsubscribe from twenty events on this AxHost-derived control
 * without taking a lock, each event keeping its handlers in its own field. Every add accessor
 * reads its field, builds a new invocation list with Delegate.Combine, and publishes it with
 * Interlocked.CompareExchange. Every remove accessor does the same with Delegate.Remove. If
 * another thread changed the field between the read and the swap, the swap writes nothing and the
 * loop retries from the newer list, so concurrent subscriptions to the same event are not lost.
 * Each event touches only its own field, and add and remove may be called in any order.
 */
namespace AxCFaceServerSdkLib
{
    using System.Windows.Forms;

    public partial class AxC_FaceServerSdk : AxHost
    {
        /// <summary>
        /// Its handler list is held in field OnEventSetUserScheduleEvent. The add and remove bodies here set the pattern
        /// that every event below repeats, only with a different field and delegate type.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventSetUserScheduleEventHandler OnEventSetUserSchedule
        {
            // Runs on each += for this event, with value as the handler being subscribed. When it
            // returns, field OnEventSetUserScheduleEvent holds the list as it was at the moment of
            // the swap, with value appended.
            add
            {
                // Snapshot of the current list, which is null when nothing is subscribed yet. It
                // is read from the field only once; later passes take the list from what
                // CompareExchange returns.
                _DFaceServerSdkEvents_OnEventSetUserScheduleEventHandler onEventSetUserScheduleEvent = this.OnEventSetUserScheduleEvent;
                // comparand keeps the list that value2 was built from, and the swap below requires
                // the field to still hold exactly that list.
                _DFaceServerSdkEvents_OnEventSetUserScheduleEventHandler comparand;
                // The body runs at least once and repeats only when another thread changed this
                // field between the snapshot and the swap.
                do
                {
                    // Each pass starts from the latest list seen, so a retry builds on the other
                    // thread's change instead of overwriting it.
                    comparand = onEventSetUserScheduleEvent;
                    // Combine appends value after the existing handlers, so the new handler comes
                    // last in the invocation order. With comparand null the result is value
                    // itself, and with value null the result is comparand. Subscribing the same
                    // handler twice puts it in the list twice. The cast back holds because both
                    // operands have this delegate type.
                    _DFaceServerSdkEvents_OnEventSetUserScheduleEventHandler value2 = (_DFaceServerSdkEvents_OnEventSetUserScheduleEventHandler) System.Delegate.Combine(comparand, value);
                    // CompareExchange stores value2 only if the field still refers to comparand,
                    // and either way returns what the field held just before. Example: the field
                    // holds [A], and this thread builds [A,B] from it. Another thread stores [A,C]
                    // first, so the swap sees [A,C], stores nothing and returns [A,C]. The loop
                    // then repeats and builds [A,C,B].
                    onEventSetUserScheduleEvent = System.Threading.Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventSetUserScheduleEventHandler>(ref this.OnEventSetUserScheduleEvent, value2, comparand);
                }
                while (onEventSetUserScheduleEvent != comparand);
            }
            // Runs on each -= for this event. It uses the same snapshot, rebuild and guarded-swap
            // steps as add, but shrinks the list instead of growing it.
            remove
            {
                // A null snapshot means nothing is subscribed. Remove then returns null and the
                // swap stores null again, so unsubscribing before subscribing does no harm.
                _DFaceServerSdkEvents_OnEventSetUserScheduleEventHandler onEventSetUserScheduleEvent = this.OnEventSetUserScheduleEvent;
                _DFaceServerSdkEvents_OnEventSetUserScheduleEventHandler comparand;
                do
                {
                    comparand = onEventSetUserScheduleEvent;
                    // Remove drops the last occurrence of value's invocation list from comparand,
                    // so [A,B,A] minus A gives [A,B]. If value is null or is not in the list,
                    // comparand comes back unchanged. Removing the only handler gives null.
                    _DFaceServerSdkEvents_OnEventSetUserScheduleEventHandler value2 = (_DFaceServerSdkEvents_OnEventSetUserScheduleEventHandler) System.Delegate.Remove(comparand, value);
                    // This is the same guarded swap as in add. A list changed by another thread
                    // since the snapshot is not overwritten, and the loop retries against that
                    // newer list.
                    onEventSetUserScheduleEvent = System.Threading.Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventSetUserScheduleEventHandler>(ref this.OnEventSetUserScheduleEvent, value2, comparand);
                }
                while (onEventSetUserScheduleEvent != comparand);
            }
        }

        /// <summary>
        /// Same lock-free pattern as OnEventSetUserSchedule, with the handler list in field OnEventGetUserScheduleEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventGetUserScheduleEventHandler OnEventGetUserSchedule
        {
            // Subscribing here changes only field OnEventGetUserScheduleEvent and leaves the
            // OnEventSetUserSchedule list untouched. A handler meant for both events has to be
            // added to each.
            add
            {
                // This field is read once before the loop. If the swap fails, the next snapshot
                // comes from CompareExchange's return value, not from a second read of the field.
                _DFaceServerSdkEvents_OnEventGetUserScheduleEventHandler onEventGetUserScheduleEvent = this.OnEventGetUserScheduleEvent;
                _DFaceServerSdkEvents_OnEventGetUserScheduleEventHandler comparand;
                do
                {
                    comparand = onEventGetUserScheduleEvent;
                    _DFaceServerSdkEvents_OnEventGetUserScheduleEventHandler value2 = (_DFaceServerSdkEvents_OnEventGetUserScheduleEventHandler) System.Delegate.Combine(comparand, value);
                    // The swap fails only if an add or remove on this same event ran in between.
                    // Activity on the other events never forces a retry here, because their fields
                    // differ.
                    onEventGetUserScheduleEvent = System.Threading.Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventGetUserScheduleEventHandler>(ref this.OnEventGetUserScheduleEvent, value2, comparand);
                }
                while (onEventGetUserScheduleEvent != comparand);
            }
            // Removing a handler here leaves the OnEventSetUserSchedule list as it was, even if
            // the same handler is subscribed there too.
            remove
            {
                _DFaceServerSdkEvents_OnEventGetUserScheduleEventHandler onEventGetUserScheduleEvent = this.OnEventGetUserScheduleEvent;
                _DFaceServerSdkEvents_OnEventGetUserScheduleEventHandler comparand;
                do
                {
                    comparand = onEventGetUserScheduleEvent;
                    // Delegates are immutable, so Remove returns a new list or comparand itself
                    // and never changes comparand. Code already holding the old list reference
                    // still sees the old handlers.
                    _DFaceServerSdkEvents_OnEventGetUserScheduleEventHandler value2 = (_DFaceServerSdkEvents_OnEventGetUserScheduleEventHandler) System.Delegate.Remove(comparand, value);
                    onEventGetUserScheduleEvent = System.Threading.Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventGetUserScheduleEventHandler>(ref this.OnEventGetUserScheduleEvent, value2, comparand);
                }
                while (onEventGetUserScheduleEvent != comparand);
            }
        }

        /// <summary>
        /// Handler list is in field OnEventGetSysDeviceInfoEvent. Subscribe and unsubscribe are the same compare-and-swap
        /// loops as above.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventGetSysDeviceInfoEventHandler OnEventGetSysDeviceInfo
        {
            // No lock is taken. Under contention a thread may go through the loop several times,
            // each time starting from the list another thread has just stored.
            add
            {
                _DFaceServerSdkEvents_OnEventGetSysDeviceInfoEventHandler onEventGetSysDeviceInfoEvent = this.OnEventGetSysDeviceInfoEvent;
                _DFaceServerSdkEvents_OnEventGetSysDeviceInfoEventHandler comparand;
                // The loop ends once CompareExchange returns a list equal to the snapshot, which
                // is what happens when the swap went through. Any other return means the field
                // moved on and the pass is repeated.
                do
                {
                    comparand = onEventGetSysDeviceInfoEvent;
                    _DFaceServerSdkEvents_OnEventGetSysDeviceInfoEventHandler value2 = (_DFaceServerSdkEvents_OnEventGetSysDeviceInfoEventHandler) System.Delegate.Combine(comparand, value);
                    // On a failed swap the returned list becomes the next snapshot, and value2 is
                    // thrown away. A lost race costs one more Combine and writes nothing.
                    onEventGetSysDeviceInfoEvent = System.Threading.Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventGetSysDeviceInfoEventHandler>(ref this.OnEventGetSysDeviceInfoEvent, value2, comparand);
                }
                while (onEventGetSysDeviceInfoEvent != comparand);
            }
            // Unsubscribing a handler that was never added still makes one swap, which stores the
            // same list back, and then leaves the loop.
            remove
            {
                _DFaceServerSdkEvents_OnEventGetSysDeviceInfoEventHandler onEventGetSysDeviceInfoEvent = this.OnEventGetSysDeviceInfoEvent;
                _DFaceServerSdkEvents_OnEventGetSysDeviceInfoEventHandler comparand;
                do
                {
                    comparand = onEventGetSysDeviceInfoEvent;
                    // Example: the field holds [A,B] and value is B. Remove yields [A], and if no
                    // other thread touched the field, the swap stores [A] and the loop ends after
                    // one pass.
                    _DFaceServerSdkEvents_OnEventGetSysDeviceInfoEventHandler value2 = (_DFaceServerSdkEvents_OnEventGetSysDeviceInfoEventHandler) System.Delegate.Remove(comparand, value);
                    onEventGetSysDeviceInfoEvent = System.Threading.Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventGetSysDeviceInfoEventHandler>(ref this.OnEventGetSysDeviceInfoEvent, value2, comparand);
                }
                while (onEventGetSysDeviceInfoEvent != comparand);
            }
        }

        /// <summary>
        /// Handler list is in field OnEventGetSingleUserSuccessAccessQDBEvent. The accessors follow the same retry pattern.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventGetSingleUserSuccessAccessQDBEventHandler OnEventGetSingleUserSuccessAccessQDB
        {
            // When several threads subscribe at once, their handlers end up in the order in which
            // their swaps succeeded, not the order in which their += calls began.
            add
            {
                _DFaceServerSdkEvents_OnEventGetSingleUserSuccessAccessQDBEventHandler onEventGetSingleUserSuccessAccessQDBEvent = this.OnEventGetSingleUserSuccessAccessQDBEvent;
                _DFaceServerSdkEvents_OnEventGetSingleUserSuccessAccessQDBEventHandler comparand;
                do
                {
                    comparand = onEventGetSingleUserSuccessAccessQDBEvent;
                    // Combine never alters comparand; it builds a fresh list. That is why a failed
                    // swap can simply discard value2.
                    _DFaceServerSdkEvents_OnEventGetSingleUserSuccessAccessQDBEventHandler value2 = (_DFaceServerSdkEvents_OnEventGetSingleUserSuccessAccessQDBEventHandler) System.Delegate.Combine(comparand, value);
                    onEventGetSingleUserSuccessAccessQDBEvent = System.Threading.Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventGetSingleUserSuccessAccessQDBEventHandler>(ref this.OnEventGetSingleUserSuccessAccessQDBEvent, value2, comparand);
                }
                while (onEventGetSingleUserSuccessAccessQDBEvent != comparand);
            }
            // Mirrors the add accessor above, with Delegate.Remove in place of Combine and the
            // same retry condition.
            remove
            {
                _DFaceServerSdkEvents_OnEventGetSingleUserSuccessAccessQDBEventHandler onEventGetSingleUserSuccessAccessQDBEvent = this.OnEventGetSingleUserSuccessAccessQDBEvent;
                _DFaceServerSdkEvents_OnEventGetSingleUserSuccessAccessQDBEventHandler comparand;
                do
                {
                    comparand = onEventGetSingleUserSuccessAccessQDBEvent;
                    // With duplicates, each -= takes out one copy, the last one: [A,A] minus A
                    // leaves [A], and a second -= leaves null.
                    _DFaceServerSdkEvents_OnEventGetSingleUserSuccessAccessQDBEventHandler value2 = (_DFaceServerSdkEvents_OnEventGetSingleUserSuccessAccessQDBEventHandler) System.Delegate.Remove(comparand, value);
                    onEventGetSingleUserSuccessAccessQDBEvent = System.Threading.Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventGetSingleUserSuccessAccessQDBEventHandler>(ref this.OnEventGetSingleUserSuccessAccessQDBEvent, value2, comparand);
                }
                while (onEventGetSingleUserSuccessAccessQDBEvent != comparand);
            }
        }

        /// <summary>
        /// Handler list is in field OnEventGetAllUsersAccessQDBEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventGetAllUsersAccessQDBEventHandler OnEventGetAllUsersAccessQDB
        {
            // Subscribes to field OnEventGetAllUsersAccessQDBEvent using the same snapshot, append
            // and swap steps as the events above.
            add
            {
                _DFaceServerSdkEvents_OnEventGetAllUsersAccessQDBEventHandler onEventGetAllUsersAccessQDBEvent = this.OnEventGetAllUsersAccessQDBEvent;
                _DFaceServerSdkEvents_OnEventGetAllUsersAccessQDBEventHandler comparand;
                do
                {
                    comparand = onEventGetAllUsersAccessQDBEvent;
                    // When nothing is subscribed, the snapshot is null and Combine(null, value)
                    // makes value the whole list. The first successful swap therefore stores value
                    // itself.
                    _DFaceServerSdkEvents_OnEventGetAllUsersAccessQDBEventHandler value2 = (_DFaceServerSdkEvents_OnEventGetAllUsersAccessQDBEventHandler) System.Delegate.Combine(comparand, value);
                    onEventGetAllUsersAccessQDBEvent = System.Threading.Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventGetAllUsersAccessQDBEventHandler>(ref this.OnEventGetAllUsersAccessQDBEvent, value2, comparand);
                }
                while (onEventGetAllUsersAccessQDBEvent != comparand);
            }
            // A multi-handler value is removed only if its handlers appear next to each other and
            // in the same order. For example, [A,C,B] minus [A,B] stays [A,C,B], while [A,B,C]
            // minus [A,B] gives [C].
            remove
            {
                _DFaceServerSdkEvents_OnEventGetAllUsersAccessQDBEventHandler onEventGetAllUsersAccessQDBEvent = this.OnEventGetAllUsersAccessQDBEvent;
                _DFaceServerSdkEvents_OnEventGetAllUsersAccessQDBEventHandler comparand;
                do
                {
                    comparand = onEventGetAllUsersAccessQDBEvent;
                    _DFaceServerSdkEvents_OnEventGetAllUsersAccessQDBEventHandler value2 = (_DFaceServerSdkEvents_OnEventGetAllUsersAccessQDBEventHandler) System.Delegate.Remove(comparand, value);
                    // If the field changed since the snapshot, nothing is written and Remove is
                    // applied again to the newer list, so a handler added meanwhile by another
                    // thread survives.
                    onEventGetAllUsersAccessQDBEvent = System.Threading.Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventGetAllUsersAccessQDBEventHandler>(ref this.OnEventGetAllUsersAccessQDBEvent, value2, comparand);
                }
                while (onEventGetAllUsersAccessQDBEvent != comparand);
            }
        }

        /// <summary>
        /// Handler list is in field OnEventGetAllUsersFailAccessQDBEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventGetAllUsersFailAccessQDBEventHandler OnEventGetAllUsersFailAccessQDB
        {
            // Same lock-free subscribe as the events above, on field
            // OnEventGetAllUsersFailAccessQDBEvent. A handler here is independent of the
            // OnEventGetAllUsersAccessQDB list.
            add
            {
                _DFaceServerSdkEvents_OnEventGetAllUsersFailAccessQDBEventHandler onEventGetAllUsersFailAccessQDBEvent = this.OnEventGetAllUsersFailAccessQDBEvent;
                _DFaceServerSdkEvents_OnEventGetAllUsersFailAccessQDBEventHandler comparand;
                do
                {
                    comparand = onEventGetAllUsersFailAccessQDBEvent;
                    // Building value2 cannot disturb any code that has already copied the old list
                    // reference, because delegates are immutable.
                    _DFaceServerSdkEvents_OnEventGetAllUsersFailAccessQDBEventHandler value2 = (_DFaceServerSdkEvents_OnEventGetAllUsersFailAccessQDBEventHandler) System.Delegate.Combine(comparand, value);
                    onEventGetAllUsersFailAccessQDBEvent = System.Threading.Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventGetAllUsersFailAccessQDBEventHandler>(ref this.OnEventGetAllUsersFailAccessQDBEvent, value2, comparand);
                }
                while (onEventGetAllUsersFailAccessQDBEvent != comparand);
            }
            // Remove matches by delegate equality, meaning the same target and method. A handler
            // is unsubscribed only by a delegate equal to the one passed to +=.
            remove
            {
                _DFaceServerSdkEvents_OnEventGetAllUsersFailAccessQDBEventHandler onEventGetAllUsersFailAccessQDBEvent = this.OnEventGetAllUsersFailAccessQDBEvent;
                _DFaceServerSdkEvents_OnEventGetAllUsersFailAccessQDBEventHandler comparand;
                do
                {
                    comparand = onEventGetAllUsersFailAccessQDBEvent;
                    _DFaceServerSdkEvents_OnEventGetAllUsersFailAccessQDBEventHandler value2 = (_DFaceServerSdkEvents_OnEventGetAllUsersFailAccessQDBEventHandler) System.Delegate.Remove(comparand, value);
                    // Retried until the swap succeeds against the list it was computed from.
                    onEventGetAllUsersFailAccessQDBEvent = System.Threading.Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventGetAllUsersFailAccessQDBEventHandler>(ref this.OnEventGetAllUsersFailAccessQDBEvent, value2, comparand);
                }
                while (onEventGetAllUsersFailAccessQDBEvent != comparand);
            }
        }

        /// <summary>
        /// Handler list is in field OnEventEnrollUserWithNameEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventEnrollUserWithNameEventHandler OnEventEnrollUserWithName
        {
            // value may be null. Combine then returns comparand, the swap stores the same list
            // back, and the loop ends after one pass with the subscribers unchanged.
            add
            {
                _DFaceServerSdkEvents_OnEventEnrollUserWithNameEventHandler onEventEnrollUserWithNameEvent = this.OnEventEnrollUserWithNameEvent;
                _DFaceServerSdkEvents_OnEventEnrollUserWithNameEventHandler comparand;
                do
                {
                    comparand = onEventEnrollUserWithNameEvent;
                    _DFaceServerSdkEvents_OnEventEnrollUserWithNameEventHandler value2 = (_DFaceServerSdkEvents_OnEventEnrollUserWithNameEventHandler) System.Delegate.Combine(comparand, value);
                    // Only field OnEventEnrollUserWithNameEvent is swapped, so concurrent changes
                    // to other events' fields never cause a retry here.
                    onEventEnrollUserWithNameEvent = System.Threading.Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventEnrollUserWithNameEventHandler>(ref this.OnEventEnrollUserWithNameEvent, value2, comparand);
                }
                while (onEventEnrollUserWithNameEvent != comparand);
            }
            // Unsubscribes from field OnEventEnrollUserWithNameEvent. Removing a handler that is
            // absent leaves the list as it is.
            remove
            {
                _DFaceServerSdkEvents_OnEventEnrollUserWithNameEventHandler onEventEnrollUserWithNameEvent = this.OnEventEnrollUserWithNameEvent;
                _DFaceServerSdkEvents_OnEventEnrollUserWithNameEventHandler comparand;
                do
                {
                    comparand = onEventEnrollUserWithNameEvent;
                    _DFaceServerSdkEvents_OnEventEnrollUserWithNameEventHandler value2 = (_DFaceServerSdkEvents_OnEventEnrollUserWithNameEventHandler) System.Delegate.Remove(comparand, value);
                    // A lost race writes nothing, and the next pass removes value from the list
                    // the other thread stored.
                    onEventEnrollUserWithNameEvent = System.Threading.Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventEnrollUserWithNameEventHandler>(ref this.OnEventEnrollUserWithNameEvent, value2, comparand);
                }
                while (onEventEnrollUserWithNameEvent != comparand);
            }
        }

        /// <summary>
        /// Handler list is in field OnEventExtractFeatureEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventExtractFeatureEventHandler OnEventExtractFeature
        {
            // Same append-and-swap subscribe as the events above; only the delegate type and field
            // OnEventExtractFeatureEvent differ.
            add
            {
                _DFaceServerSdkEvents_OnEventExtractFeatureEventHandler onEventExtractFeatureEvent = this.OnEventExtractFeatureEvent;
                _DFaceServerSdkEvents_OnEventExtractFeatureEventHandler comparand;
                // A pass that loses the race writes nothing, so the field never holds a half-built
                // list.
                do
                {
                    comparand = onEventExtractFeatureEvent;
                    _DFaceServerSdkEvents_OnEventExtractFeatureEventHandler value2 = (_DFaceServerSdkEvents_OnEventExtractFeatureEventHandler) System.Delegate.Combine(comparand, value);
                    onEventExtractFeatureEvent = System.Threading.Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventExtractFeatureEventHandler>(ref this.OnEventExtractFeatureEvent, value2, comparand);
                }
                while (onEventExtractFeatureEvent != comparand);
            }
            // Removing the last subscriber sets field OnEventExtractFeatureEvent back to null, the
            // same state as before any subscription.
            remove
            {
                _DFaceServerSdkEvents_OnEventExtractFeatureEventHandler onEventExtractFeatureEvent = this.OnEventExtractFeatureEvent;
                _DFaceServerSdkEvents_OnEventExtractFeatureEventHandler comparand;
                do
                {
                    comparand = onEventExtractFeatureEvent;
                    _DFaceServerSdkEvents_OnEventExtractFeatureEventHandler value2 = (_DFaceServerSdkEvents_OnEventExtractFeatureEventHandler) System.Delegate.Remove(comparand, value);
                    // The swap writes value2 only if the field still refers to comparand;
                    // otherwise the loop recomputes from the returned list.
                    onEventExtractFeatureEvent = System.Threading.Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventExtractFeatureEventHandler>(ref this.OnEventExtractFeatureEvent, value2, comparand);
                }
                while (onEventExtractFeatureEvent != comparand);
            }
        }

        /// <summary>
        /// Handler list is in field OnEventTrapRecordZyEvent. The name is used as it stands.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventTrapRecordZyEventHandler OnEventTrapRecordZy
        {
            // Subscribes to field OnEventTrapRecordZyEvent with the same retry loop; value is
            // appended after any handlers already there.
            add
            {
                _DFaceServerSdkEvents_OnEventTrapRecordZyEventHandler onEventTrapRecordZyEvent = this.OnEventTrapRecordZyEvent;
                _DFaceServerSdkEvents_OnEventTrapRecordZyEventHandler comparand;
                do
                {
                    comparand = onEventTrapRecordZyEvent;
                    _DFaceServerSdkEvents_OnEventTrapRecordZyEventHandler value2 = (_DFaceServerSdkEvents_OnEventTrapRecordZyEventHandler) System.Delegate.Combine(comparand, value);
                    // Example: with the field at null and no contention, Combine yields value, the
                    // swap stores it, returns null equal to comparand, and the loop ends.
                    onEventTrapRecordZyEvent = System.Threading.Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventTrapRecordZyEventHandler>(ref this.OnEventTrapRecordZyEvent, value2, comparand);
                }
                while (onEventTrapRecordZyEvent != comparand);
            }
            // Unsubscribes from field OnEventTrapRecordZyEvent; with duplicates only the last copy
            // of value is removed per -=.
            remove
            {
                _DFaceServerSdkEvents_OnEventTrapRecordZyEventHandler onEventTrapRecordZyEvent = this.OnEventTrapRecordZyEvent;
                _DFaceServerSdkEvents_OnEventTrapRecordZyEventHandler comparand;
                do
                {
                    comparand = onEventTrapRecordZyEvent;
                    _DFaceServerSdkEvents_OnEventTrapRecordZyEventHandler value2 = (_DFaceServerSdkEvents_OnEventTrapRecordZyEventHandler) System.Delegate.Remove(comparand, value);
                    // The swap retries until it is applied to the list the removal was computed
                    // from.
                    onEventTrapRecordZyEvent = System.Threading.Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventTrapRecordZyEventHandler>(ref this.OnEventTrapRecordZyEvent, value2, comparand);
                }
                while (onEventTrapRecordZyEvent != comparand);
            }
        }

        /// <summary>
        /// Handler list is in field OnEventTrapSalesRecordEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventTrapSalesRecordEventHandler OnEventTrapSalesRecord
        {
            // Subscribes to field OnEventTrapSalesRecordEvent; the handler joins the end of the
            // invocation list.
            add
            {
                _DFaceServerSdkEvents_OnEventTrapSalesRecordEventHandler onEventTrapSalesRecordEvent = this.OnEventTrapSalesRecordEvent;
                _DFaceServerSdkEvents_OnEventTrapSalesRecordEventHandler comparand;
                do
                {
                    comparand = onEventTrapSalesRecordEvent;
                    _DFaceServerSdkEvents_OnEventTrapSalesRecordEventHandler value2 = (_DFaceServerSdkEvents_OnEventTrapSalesRecordEventHandler) System.Delegate.Combine(comparand, value);
                    // If another thread subscribed or unsubscribed here between snapshot and swap,
                    // this write is skipped and redone on that thread's list.
                    onEventTrapSalesRecordEvent = System.Threading.Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventTrapSalesRecordEventHandler>(ref this.OnEventTrapSalesRecordEvent, value2, comparand);
                }
                while (onEventTrapSalesRecordEvent != comparand);
            }
            // Unsubscribes from field OnEventTrapSalesRecordEvent by the same snapshot, Remove and
            // guarded-swap steps.
            remove
            {
                _DFaceServerSdkEvents_OnEventTrapSalesRecordEventHandler onEventTrapSalesRecordEvent = this.OnEventTrapSalesRecordEvent;
                _DFaceServerSdkEvents_OnEventTrapSalesRecordEventHandler comparand;
                do
                {
                    comparand = onEventTrapSalesRecordEvent;
                    // When value is absent, comparand is returned as is, so the swap rewrites the
                    // same reference and the loop ends.
                    _DFaceServerSdkEvents_OnEventTrapSalesRecordEventHandler value2 = (_DFaceServerSdkEvents_OnEventTrapSalesRecordEventHandler) System.Delegate.Remove(comparand, value);
                    onEventTrapSalesRecordEvent = System.Threading.Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventTrapSalesRecordEventHandler>(ref this.OnEventTrapSalesRecordEvent, value2, comparand);
                }
                while (onEventTrapSalesRecordEvent != comparand);
            }
        }

        /// <summary>
        /// Handler list is in field OnEventSetRecognizeTimeOutEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventSetRecognizeTimeOutEventHandler OnEventSetRecognizeTimeOut
        {
            // Subscribes to field OnEventSetRecognizeTimeOutEvent with the lock-free append loop
            // used throughout.
            add
            {
                _DFaceServerSdkEvents_OnEventSetRecognizeTimeOutEventHandler onEventSetRecognizeTimeOutEvent = this.OnEventSetRecognizeTimeOutEvent;
                _DFaceServerSdkEvents_OnEventSetRecognizeTimeOutEventHandler comparand;
                do
                {
                    comparand = onEventSetRecognizeTimeOutEvent;
                    // Handlers subscribed to this event are kept apart from those of
                    // OnEventGetRecognizeTimeOut, which uses field OnEventGetRecognizeTimeOutEvent.
                    _DFaceServerSdkEvents_OnEventSetRecognizeTimeOutEventHandler value2 = (_DFaceServerSdkEvents_OnEventSetRecognizeTimeOutEventHandler) System.Delegate.Combine(comparand, value);
                    // Succeeds only if the field still holds comparand; a concurrent change to
                    // this event's list sends the loop round again.
                    onEventSetRecognizeTimeOutEvent = System.Threading.Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventSetRecognizeTimeOutEventHandler>(ref this.OnEventSetRecognizeTimeOutEvent, value2, comparand);
                }
                while (onEventSetRecognizeTimeOutEvent != comparand);
            }
            // Unsubscribes from field OnEventSetRecognizeTimeOutEvent only; the
            // OnEventGetRecognizeTimeOut list is not touched.
            remove
            {
                _DFaceServerSdkEvents_OnEventSetRecognizeTimeOutEventHandler onEventSetRecognizeTimeOutEvent = this.OnEventSetRecognizeTimeOutEvent;
                _DFaceServerSdkEvents_OnEventSetRecognizeTimeOutEventHandler comparand;
                do
                {
                    comparand = onEventSetRecognizeTimeOutEvent;
                    _DFaceServerSdkEvents_OnEventSetRecognizeTimeOutEventHandler value2 = (_DFaceServerSdkEvents_OnEventSetRecognizeTimeOutEventHandler) System.Delegate.Remove(comparand, value);
                    // Example: the field holds [A,B] and value is A. Remove gives [B]; if another
                    // thread had meanwhile stored [A,B,C], the swap fails and the retry gives
                    // [B,C].
                    onEventSetRecognizeTimeOutEvent = System.Threading.Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventSetRecognizeTimeOutEventHandler>(ref this.OnEventSetRecognizeTimeOutEvent, value2, comparand);
                }
                while (onEventSetRecognizeTimeOutEvent != comparand);
            }
        }

        /// <summary>
        /// Handler list is in field OnEventGetRecognizeTimeOutEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventGetRecognizeTimeOutEventHandler OnEventGetRecognizeTimeOut
        {
            // Subscribes to field OnEventGetRecognizeTimeOutEvent; its handlers are separate from
            // those of OnEventSetRecognizeTimeOut.
            add
            {
                _DFaceServerSdkEvents_OnEventGetRecognizeTimeOutEventHandler onEventGetRecognizeTimeOutEvent = this.OnEventGetRecognizeTimeOutEvent;
                _DFaceServerSdkEvents_OnEventGetRecognizeTimeOutEventHandler comparand;
                do
                {
                    comparand = onEventGetRecognizeTimeOutEvent;
                    _DFaceServerSdkEvents_OnEventGetRecognizeTimeOutEventHandler value2 = (_DFaceServerSdkEvents_OnEventGetRecognizeTimeOutEventHandler) System.Delegate.Combine(comparand, value);
                    // The return value is the field's prior content and drives the loop exit: it
                    // equals comparand only after a successful swap.
                    onEventGetRecognizeTimeOutEvent = System.Threading.Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventGetRecognizeTimeOutEventHandler>(ref this.OnEventGetRecognizeTimeOutEvent, value2, comparand);
                }
                while (onEventGetRecognizeTimeOutEvent != comparand);
            }
            // Unsubscribes from field OnEventGetRecognizeTimeOutEvent; a null list stays null.
            remove
            {
                _DFaceServerSdkEvents_OnEventGetRecognizeTimeOutEventHandler onEventGetRecognizeTimeOutEvent = this.OnEventGetRecognizeTimeOutEvent;
                _DFaceServerSdkEvents_OnEventGetRecognizeTimeOutEventHandler comparand;
                do
                {
                    comparand = onEventGetRecognizeTimeOutEvent;
                    // An empty result is null, never an empty delegate, so the field reads null
                    // again once the last handler is gone.
                    _DFaceServerSdkEvents_OnEventGetRecognizeTimeOutEventHandler value2 = (_DFaceServerSdkEvents_OnEventGetRecognizeTimeOutEventHandler) System.Delegate.Remove(comparand, value);
                    onEventGetRecognizeTimeOutEvent = System.Threading.Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventGetRecognizeTimeOutEventHandler>(ref this.OnEventGetRecognizeTimeOutEvent, value2, comparand);
                }
                while (onEventGetRecognizeTimeOutEvent != comparand);
            }
        }

        /// <summary>
        /// Handler list is in field OnEventSetRealTimeVoiceWithTypeEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventSetRealTimeVoiceWithTypeEventHandler OnEventSetRealTimeVoiceWithType
        {
            // Subscribes to field OnEventSetRealTimeVoiceWithTypeEvent; repeated += of one handler
            // adds it once per call.
            add
            {
                _DFaceServerSdkEvents_OnEventSetRealTimeVoiceWithTypeEventHandler onEventSetRealTimeVoiceWithTypeEvent = this.OnEventSetRealTimeVoiceWithTypeEvent;
                _DFaceServerSdkEvents_OnEventSetRealTimeVoiceWithTypeEventHandler comparand;
                do
                {
                    comparand = onEventSetRealTimeVoiceWithTypeEvent;
                    _DFaceServerSdkEvents_OnEventSetRealTimeVoiceWithTypeEventHandler value2 = (_DFaceServerSdkEvents_OnEventSetRealTimeVoiceWithTypeEventHandler) System.Delegate.Combine(comparand, value);
                    // Each retry starts from the returned list, so handlers added concurrently by
                    // other threads are kept.
                    onEventSetRealTimeVoiceWithTypeEvent = System.Threading.Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventSetRealTimeVoiceWithTypeEventHandler>(ref this.OnEventSetRealTimeVoiceWithTypeEvent, value2, comparand);
                }
                while (onEventSetRealTimeVoiceWithTypeEvent != comparand);
            }
            // Unsubscribes from field OnEventSetRealTimeVoiceWithTypeEvent, one copy of value per
            // call.
            remove
            {
                _DFaceServerSdkEvents_OnEventSetRealTimeVoiceWithTypeEventHandler onEventSetRealTimeVoiceWithTypeEvent = this.OnEventSetRealTimeVoiceWithTypeEvent;
                _DFaceServerSdkEvents_OnEventSetRealTimeVoiceWithTypeEventHandler comparand;
                do
                {
                    comparand = onEventSetRealTimeVoiceWithTypeEvent;
                    _DFaceServerSdkEvents_OnEventSetRealTimeVoiceWithTypeEventHandler value2 = (_DFaceServerSdkEvents_OnEventSetRealTimeVoiceWithTypeEventHandler) System.Delegate.Remove(comparand, value);
                    // The field is written only when it still matches the snapshot that Remove
                    // worked on.
                    onEventSetRealTimeVoiceWithTypeEvent = System.Threading.Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventSetRealTimeVoiceWithTypeEventHandler>(ref this.OnEventSetRealTimeVoiceWithTypeEvent, value2, comparand);
                }
                while (onEventSetRealTimeVoiceWithTypeEvent != comparand);
            }
        }

        /// <summary>
        /// Handler list is in field OnEventGetAllRecordHaveNoChineseNameEvent. The event name is used as it stands.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventGetAllRecordHaveNoChineseNameEventHandler OnEventGetAllRecordHaveNoChineseName
        {
            // Subscribes to field OnEventGetAllRecordHaveNoChineseNameEvent; the new handler is
            // placed after the current ones.
            add
            {
                _DFaceServerSdkEvents_OnEventGetAllRecordHaveNoChineseNameEventHandler onEventGetAllRecordHaveNoChineseNameEvent = this.OnEventGetAllRecordHaveNoChineseNameEvent;
                _DFaceServerSdkEvents_OnEventGetAllRecordHaveNoChineseNameEventHandler comparand;
                do
                {
                    comparand = onEventGetAllRecordHaveNoChineseNameEvent;
                    _DFaceServerSdkEvents_OnEventGetAllRecordHaveNoChineseNameEventHandler value2 = (_DFaceServerSdkEvents_OnEventGetAllRecordHaveNoChineseNameEventHandler) System.Delegate.Combine(comparand, value);
                    // A failed swap leaves the field as the other thread set it, and the loop
                    // builds again on that list.
                    onEventGetAllRecordHaveNoChineseNameEvent = System.Threading.Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventGetAllRecordHaveNoChineseNameEventHandler>(ref this.OnEventGetAllRecordHaveNoChineseNameEvent, value2, comparand);
                }
                while (onEventGetAllRecordHaveNoChineseNameEvent != comparand);
            }
            // Unsubscribes from field OnEventGetAllRecordHaveNoChineseNameEvent with the same
            // guarded loop.
            remove
            {
                _DFaceServerSdkEvents_OnEventGetAllRecordHaveNoChineseNameEventHandler onEventGetAllRecordHaveNoChineseNameEvent = this.OnEventGetAllRecordHaveNoChineseNameEvent;
                _DFaceServerSdkEvents_OnEventGetAllRecordHaveNoChineseNameEventHandler comparand;
                do
                {
                    comparand = onEventGetAllRecordHaveNoChineseNameEvent;
                    _DFaceServerSdkEvents_OnEventGetAllRecordHaveNoChineseNameEventHandler value2 = (_DFaceServerSdkEvents_OnEventGetAllRecordHaveNoChineseNameEventHandler) System.Delegate.Remove(comparand, value);
                    // If value is not subscribed, Remove hands back comparand and the loop exits
                    // after one swap that changes nothing.
                    onEventGetAllRecordHaveNoChineseNameEvent = System.Threading.Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventGetAllRecordHaveNoChineseNameEventHandler>(ref this.OnEventGetAllRecordHaveNoChineseNameEvent, value2, comparand);
                }
                while (onEventGetAllRecordHaveNoChineseNameEvent != comparand);
            }
        }

        /// <summary>
        /// Handler list is in field OnEventTrapAddUserWithIDCardEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventTrapAddUserWithIDCardEventHandler OnEventTrapAddUserWithIDCard
        {
            // Subscribes to field OnEventTrapAddUserWithIDCardEvent; the first subscriber becomes
            // the whole list.
            add
            {
                _DFaceServerSdkEvents_OnEventTrapAddUserWithIDCardEventHandler onEventTrapAddUserWithIDCardEvent = this.OnEventTrapAddUserWithIDCardEvent;
                _DFaceServerSdkEvents_OnEventTrapAddUserWithIDCardEventHandler comparand;
                do
                {
                    comparand = onEventTrapAddUserWithIDCardEvent;
                    _DFaceServerSdkEvents_OnEventTrapAddUserWithIDCardEventHandler value2 = (_DFaceServerSdkEvents_OnEventTrapAddUserWithIDCardEventHandler) System.Delegate.Combine(comparand, value);
                    // Stores the longer list only if no other change to this field slipped in
                    // since the snapshot.
                    onEventTrapAddUserWithIDCardEvent = System.Threading.Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventTrapAddUserWithIDCardEventHandler>(ref this.OnEventTrapAddUserWithIDCardEvent, value2, comparand);
                }
                while (onEventTrapAddUserWithIDCardEvent != comparand);
            }
            // Unsubscribes from field OnEventTrapAddUserWithIDCardEvent; handlers must compare
            // equal to the one given to += to be removed.
            remove
            {
                _DFaceServerSdkEvents_OnEventTrapAddUserWithIDCardEventHandler onEventTrapAddUserWithIDCardEvent = this.OnEventTrapAddUserWithIDCardEvent;
                _DFaceServerSdkEvents_OnEventTrapAddUserWithIDCardEventHandler comparand;
                do
                {
                    comparand = onEventTrapAddUserWithIDCardEvent;
                    _DFaceServerSdkEvents_OnEventTrapAddUserWithIDCardEventHandler value2 = (_DFaceServerSdkEvents_OnEventTrapAddUserWithIDCardEventHandler) System.Delegate.Remove(comparand, value);
                    // This is the same retry-until-unchanged swap used by every remove accessor in
                    // this class.
                    onEventTrapAddUserWithIDCardEvent = System.Threading.Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventTrapAddUserWithIDCardEventHandler>(ref this.OnEventTrapAddUserWithIDCardEvent, value2, comparand);
                }
                while (onEventTrapAddUserWithIDCardEvent != comparand);
            }
        }

        /// <summary>
        /// Handler list is in field OnEventGetSingleUserAndIDCardInfoEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventGetSingleUserAndIDCardInfoEventHandler OnEventGetSingleUserAndIDCardInfo
        {
            // Subscribes to field OnEventGetSingleUserAndIDCardInfoEvent, kept apart from the
            // OnEventGetAllUserAndIDCardInfo list.
            add
            {
                _DFaceServerSdkEvents_OnEventGetSingleUserAndIDCardInfoEventHandler onEventGetSingleUserAndIDCardInfoEvent = this.OnEventGetSingleUserAndIDCardInfoEvent;
                _DFaceServerSdkEvents_OnEventGetSingleUserAndIDCardInfoEventHandler comparand;
                do
                {
                    comparand = onEventGetSingleUserAndIDCardInfoEvent;
                    _DFaceServerSdkEvents_OnEventGetSingleUserAndIDCardInfoEventHandler value2 = (_DFaceServerSdkEvents_OnEventGetSingleUserAndIDCardInfoEventHandler) System.Delegate.Combine(comparand, value);
                    // The loop ends once this call returns comparand, which shows the swap was
                    // applied to the list value2 came from.
                    onEventGetSingleUserAndIDCardInfoEvent = System.Threading.Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventGetSingleUserAndIDCardInfoEventHandler>(ref this.OnEventGetSingleUserAndIDCardInfoEvent, value2, comparand);
                }
                while (onEventGetSingleUserAndIDCardInfoEvent != comparand);
            }
            // Unsubscribes from field OnEventGetSingleUserAndIDCardInfoEvent; the all-users list
            // is unaffected.
            remove
            {
                _DFaceServerSdkEvents_OnEventGetSingleUserAndIDCardInfoEventHandler onEventGetSingleUserAndIDCardInfoEvent = this.OnEventGetSingleUserAndIDCardInfoEvent;
                _DFaceServerSdkEvents_OnEventGetSingleUserAndIDCardInfoEventHandler comparand;
                do
                {
                    comparand = onEventGetSingleUserAndIDCardInfoEvent;
                    _DFaceServerSdkEvents_OnEventGetSingleUserAndIDCardInfoEventHandler value2 = (_DFaceServerSdkEvents_OnEventGetSingleUserAndIDCardInfoEventHandler) System.Delegate.Remove(comparand, value);
                    // Concurrent -= calls for different handlers on this event both succeed, each
                    // retrying on the list the other stored.
                    onEventGetSingleUserAndIDCardInfoEvent = System.Threading.Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventGetSingleUserAndIDCardInfoEventHandler>(ref this.OnEventGetSingleUserAndIDCardInfoEvent, value2, comparand);
                }
                while (onEventGetSingleUserAndIDCardInfoEvent != comparand);
            }
        }

        /// <summary>
        /// Handler list is in field OnEventGetAllUserAndIDCardInfoEvent, not in a field between OnEventGetSingleUserAndIDCardInfoEvent and OnEventGetAllUserAndIDCardInfoEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventGetAllUserAndIDCardInfoEventHandler OnEventGetAllUserAndIDCardInfo
        {
            // Subscribes to field OnEventGetAllUserAndIDCardInfoEvent by the usual snapshot,
            // Combine and swap steps.
            add
            {
                _DFaceServerSdkEvents_OnEventGetAllUserAndIDCardInfoEventHandler onEventGetAllUserAndIDCardInfoEvent = this.OnEventGetAllUserAndIDCardInfoEvent;
                _DFaceServerSdkEvents_OnEventGetAllUserAndIDCardInfoEventHandler comparand;
                do
                {
                    comparand = onEventGetAllUserAndIDCardInfoEvent;
                    _DFaceServerSdkEvents_OnEventGetAllUserAndIDCardInfoEventHandler value2 = (_DFaceServerSdkEvents_OnEventGetAllUserAndIDCardInfoEventHandler) System.Delegate.Combine(comparand, value);
                    // The swap targets OnEventGetAllUserAndIDCardInfoEvent. Keeping field and event paired is what separates this
                    // list from OnEventGetSingleUserAndIDCardInfo's.
                    onEventGetAllUserAndIDCardInfoEvent = System.Threading.Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventGetAllUserAndIDCardInfoEventHandler>(ref this.OnEventGetAllUserAndIDCardInfoEvent, value2, comparand);
                }
                while (onEventGetAllUserAndIDCardInfoEvent != comparand);
            }
            // Unsubscribes from field OnEventGetAllUserAndIDCardInfoEvent; the add accessor's
            // pairing of field and event holds here too.
            remove
            {
                _DFaceServerSdkEvents_OnEventGetAllUserAndIDCardInfoEventHandler onEventGetAllUserAndIDCardInfoEvent = this.OnEventGetAllUserAndIDCardInfoEvent;
                _DFaceServerSdkEvents_OnEventGetAllUserAndIDCardInfoEventHandler comparand;
                do
                {
                    comparand = onEventGetAllUserAndIDCardInfoEvent;
                    _DFaceServerSdkEvents_OnEventGetAllUserAndIDCardInfoEventHandler value2 = (_DFaceServerSdkEvents_OnEventGetAllUserAndIDCardInfoEventHandler) System.Delegate.Remove(comparand, value);
                    // Retries until Remove's result is stored over the exact list it was computed
                    // from.
                    onEventGetAllUserAndIDCardInfoEvent = System.Threading.Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventGetAllUserAndIDCardInfoEventHandler>(ref this.OnEventGetAllUserAndIDCardInfoEvent, value2, comparand);
                }
                while (onEventGetAllUserAndIDCardInfoEvent != comparand);
            }
        }

        /// <summary>
        /// Handler list is in field OnEventAddParentInfoEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventAddParentInfoEventHandler OnEventAddParentInfo
        {
            // Subscribes to field OnEventAddParentInfoEvent; the handler runs after any handlers
            // already subscribed.
            add
            {
                _DFaceServerSdkEvents_OnEventAddParentInfoEventHandler onEventAddParentInfoEvent = this.OnEventAddParentInfoEvent;
                _DFaceServerSdkEvents_OnEventAddParentInfoEventHandler comparand;
                do
                {
                    comparand = onEventAddParentInfoEvent;
                    _DFaceServerSdkEvents_OnEventAddParentInfoEventHandler value2 = (_DFaceServerSdkEvents_OnEventAddParentInfoEventHandler) System.Delegate.Combine(comparand, value);
                    // The guarded swap keeps concurrent subscribers to this event from overwriting
                    // each other.
                    onEventAddParentInfoEvent = System.Threading.Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventAddParentInfoEventHandler>(ref this.OnEventAddParentInfoEvent, value2, comparand);
                }
                while (onEventAddParentInfoEvent != comparand);
            }
            // Unsubscribes from field OnEventAddParentInfoEvent, removing the last matching copy
            // of value.
            remove
            {
                _DFaceServerSdkEvents_OnEventAddParentInfoEventHandler onEventAddParentInfoEvent = this.OnEventAddParentInfoEvent;
                _DFaceServerSdkEvents_OnEventAddParentInfoEventHandler comparand;
                do
                {
                    comparand = onEventAddParentInfoEvent;
                    _DFaceServerSdkEvents_OnEventAddParentInfoEventHandler value2 = (_DFaceServerSdkEvents_OnEventAddParentInfoEventHandler) System.Delegate.Remove(comparand, value);
                    // If the swap fails, the returned list becomes the next snapshot and Remove is
                    // applied again.
                    onEventAddParentInfoEvent = System.Threading.Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventAddParentInfoEventHandler>(ref this.OnEventAddParentInfoEvent, value2, comparand);
                }
                while (onEventAddParentInfoEvent != comparand);
            }
        }

        /// <summary>
        /// Handler list is in field OnEventModifyParentInfoEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventModifyParentInfoEventHandler OnEventModifyParentInfo
        {
            // Subscribes to field OnEventModifyParentInfoEvent with the lock-free append loop.
            add
            {
                _DFaceServerSdkEvents_OnEventModifyParentInfoEventHandler onEventModifyParentInfoEvent = this.OnEventModifyParentInfoEvent;
                _DFaceServerSdkEvents_OnEventModifyParentInfoEventHandler comparand;
                do
                {
                    comparand = onEventModifyParentInfoEvent;
                    _DFaceServerSdkEvents_OnEventModifyParentInfoEventHandler value2 = (_DFaceServerSdkEvents_OnEventModifyParentInfoEventHandler) System.Delegate.Combine(comparand, value);
                    // Add and remove for this event both swap only field OnEventModifyParentInfoEvent.
                    onEventModifyParentInfoEvent = System.Threading.Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventModifyParentInfoEventHandler>(ref this.OnEventModifyParentInfoEvent, value2, comparand);
                }
                while (onEventModifyParentInfoEvent != comparand);
            }
            // Unsubscribes from field OnEventModifyParentInfoEvent; removing from a null list
            // leaves it null.
            remove
            {
                _DFaceServerSdkEvents_OnEventModifyParentInfoEventHandler onEventModifyParentInfoEvent = this.OnEventModifyParentInfoEvent;
                _DFaceServerSdkEvents_OnEventModifyParentInfoEventHandler comparand;
                do
                {
                    comparand = onEventModifyParentInfoEvent;
                    _DFaceServerSdkEvents_OnEventModifyParentInfoEventHandler value2 = (_DFaceServerSdkEvents_OnEventModifyParentInfoEventHandler) System.Delegate.Remove(comparand, value);
                    // The field only changes when it still holds the snapshot that Remove used.
                    onEventModifyParentInfoEvent = System.Threading.Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventModifyParentInfoEventHandler>(ref this.OnEventModifyParentInfoEvent, value2, comparand);
                }
                while (onEventModifyParentInfoEvent != comparand);
            }
        }

        /// <summary>
        /// Handler list is in field OnEventDelSingleParentEvent, the last of these events.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventDelSingleParentEventHandler OnEventDelSingleParent
        {
            // Subscribes to field OnEventDelSingleParentEvent; value null leaves the list as it
            // was.
            add
            {
                _DFaceServerSdkEvents_OnEventDelSingleParentEventHandler onEventDelSingleParentEvent = this.OnEventDelSingleParentEvent;
                _DFaceServerSdkEvents_OnEventDelSingleParentEventHandler comparand;
                do
                {
                    comparand = onEventDelSingleParentEvent;
                    _DFaceServerSdkEvents_OnEventDelSingleParentEventHandler value2 = (_DFaceServerSdkEvents_OnEventDelSingleParentEventHandler) System.Delegate.Combine(comparand, value);
                    // A concurrent change to this field makes the swap write nothing, and the loop
                    // repeats from that newer list.
                    onEventDelSingleParentEvent = System.Threading.Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventDelSingleParentEventHandler>(ref this.OnEventDelSingleParentEvent, value2, comparand);
                }
                while (onEventDelSingleParentEvent != comparand);
            }
            // Unsubscribes from field OnEventDelSingleParentEvent with the same Remove and
            // guarded-swap loop.
            remove
            {
                _DFaceServerSdkEvents_OnEventDelSingleParentEventHandler onEventDelSingleParentEvent = this.OnEventDelSingleParentEvent;
                _DFaceServerSdkEvents_OnEventDelSingleParentEventHandler comparand;
                do
                {
                    comparand = onEventDelSingleParentEvent;
                    _DFaceServerSdkEvents_OnEventDelSingleParentEventHandler value2 = (_DFaceServerSdkEvents_OnEventDelSingleParentEventHandler) System.Delegate.Remove(comparand, value);
                    // As in every accessor here, the loop ends only after the swap has been
                    // applied to the list value2 was built from.
                    onEventDelSingleParentEvent = System.Threading.Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventDelSingleParentEventHandler>(ref this.OnEventDelSingleParentEvent, value2, comparand);
                }
                while (onEventDelSingleParentEvent != comparand);
            }
        }
    }
}
