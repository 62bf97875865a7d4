/*
 * Declares twenty-one public events on this AxHost-derived control. Each event keeps its
 * subscribers in its own backing delegate field, named after the event with an Event suffix. Every
 * add and remove accessor uses the same lock-free loop: it takes a snapshot of the field, builds a
 * new combined or reduced delegate from it, and publishes that delegate with
 * Interlocked.CompareExchange. If another thread swapped the field in between, the loop retries
 * from the newer value. Each accessor touches only its own event's field, so traffic on one event
 * never forces a retry on another. No lock is taken and no call order is required, so handlers may
 * attach and detach from any thread.
 */
namespace AxCFaceServerSdkLib
{
    using System;
    using System.Threading;
    using System.Windows.Forms;

    public partial class AxC_FaceServerSdk : AxHost
    {
        /// <summary>
        /// Subscribers to OnEventTrapFeatrueCardNo live in OnEventTrapFeatrueCardNoEvent. Add and
        /// remove below never lock; they repeat a compare-and-swap until their change lands on a
        /// snapshot nobody else altered.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventTrapFeatrueCardNoEventHandler OnEventTrapFeatrueCardNo
        {
            add
            {
                // Reading the field once before the loop gives the first snapshot. Later passes
                // reuse the value CompareExchange returned instead of rereading the field.
                _DFaceServerSdkEvents_OnEventTrapFeatrueCardNoEventHandler e = this.OnEventTrapFeatrueCardNoEvent;
                _DFaceServerSdkEvents_OnEventTrapFeatrueCardNoEventHandler old;
                do
                {
                    // old is both the snapshot the new delegate is built from and the value
                    // CompareExchange expects to find. Keeping them the same object is what lets
                    // the swap detect interference.
                    old = e;
                    // Delegate.Combine does not alter old; it returns a new multicast delegate
                    // with value appended at the end. With old null the result is value itself,
                    // with value null it is old, and with both null it is null.
                    _DFaceServerSdkEvents_OnEventTrapFeatrueCardNoEventHandler value2 = (_DFaceServerSdkEvents_OnEventTrapFeatrueCardNoEventHandler) Delegate.Combine(old, value);
                    // CompareExchange stores value2 only if the field still references old. Either
                    // way it returns what the field held just before, and that value becomes the
                    // next snapshot.
                    e = Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventTrapFeatrueCardNoEventHandler>(ref this.OnEventTrapFeatrueCardNoEvent, value2, old);
                }
                while (!ReferenceEquals(e, old));
            }
            // Removal mirrors add with the same retry loop, so a concurrent add and remove on this
            // event both take effect rather than one overwriting the other.
            remove
            {
                _DFaceServerSdkEvents_OnEventTrapFeatrueCardNoEventHandler e = this.OnEventTrapFeatrueCardNoEvent;
                _DFaceServerSdkEvents_OnEventTrapFeatrueCardNoEventHandler old;
                do
                {
                    old = e;
                    // Delegate.Remove drops the last occurrence of value's invocation list. If
                    // value was never subscribed, old comes back unchanged and the swap below
                    // succeeds without changing the field.
                    _DFaceServerSdkEvents_OnEventTrapFeatrueCardNoEventHandler value2 = (_DFaceServerSdkEvents_OnEventTrapFeatrueCardNoEventHandler) Delegate.Remove(old, value);
                    e = Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventTrapFeatrueCardNoEventHandler>(ref this.OnEventTrapFeatrueCardNoEvent, value2, old);
                }
                while (!ReferenceEquals(e, old));
            }
        }

        /// <summary>
        /// OnEventSetStudentNO keeps its handlers in OnEventSetStudentNOEvent and shares no state
        /// with the other events here.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventSetStudentNOEventHandler OnEventSetStudentNO
        {
            add
            {
                _DFaceServerSdkEvents_OnEventSetStudentNOEventHandler e = this.OnEventSetStudentNOEvent;
                _DFaceServerSdkEvents_OnEventSetStudentNOEventHandler old;
                do
                {
                    old = e;
                    // Worked race: the field holds A, thread 1 adds B and thread 2 adds C. Both
                    // take A as their snapshot, and thread 1 swaps in A+B. Thread 2's
                    // CompareExchange then returns A+B, which is not A, so it loops, builds A+B+C
                    // and swaps again.
                    _DFaceServerSdkEvents_OnEventSetStudentNOEventHandler value2 = (_DFaceServerSdkEvents_OnEventSetStudentNOEventHandler) Delegate.Combine(old, value);
                    // The generic overload keeps the field's delegate type, so the returned
                    // snapshot needs no cast before the next pass.
                    e = Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventSetStudentNOEventHandler>(ref this.OnEventSetStudentNOEvent, value2, old);
                }
                while (!ReferenceEquals(e, old));
            }
            remove
            {
                _DFaceServerSdkEvents_OnEventSetStudentNOEventHandler e = this.OnEventSetStudentNOEvent;
                _DFaceServerSdkEvents_OnEventSetStudentNOEventHandler old;
                do
                {
                    old = e;
                    // Example: with the field holding A+B+A, removing A yields A+B, because the
                    // last matching occurrence goes. Removing the only handler leaves null, the
                    // same state as an event with no subscribers.
                    _DFaceServerSdkEvents_OnEventSetStudentNOEventHandler value2 = (_DFaceServerSdkEvents_OnEventSetStudentNOEventHandler) Delegate.Remove(old, value);
                    e = Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventSetStudentNOEventHandler>(ref this.OnEventSetStudentNOEvent, value2, old);
                }
                while (!ReferenceEquals(e, old));
            }
        }

        /// <summary>
        /// OnEventSetRecogMode stores its subscribers in OnEventSetRecogModeEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventSetRecogModeEventHandler OnEventSetRecogMode
        {
            add
            {
                _DFaceServerSdkEvents_OnEventSetRecogModeEventHandler e = this.OnEventSetRecogModeEvent;
                _DFaceServerSdkEvents_OnEventSetRecogModeEventHandler old;
                do
                {
                    old = e;
                    // Adding the same handler twice is allowed. Combine appends it again, so it
                    // appears twice in the list and needs two removals to be fully detached.
                    _DFaceServerSdkEvents_OnEventSetRecogModeEventHandler value2 = (_DFaceServerSdkEvents_OnEventSetRecogModeEventHandler) Delegate.Combine(old, value);
                    e = Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventSetRecogModeEventHandler>(ref this.OnEventSetRecogModeEvent, value2, old);
                }
                while (!ReferenceEquals(e, old));
            }
            remove
            {
                _DFaceServerSdkEvents_OnEventSetRecogModeEventHandler e = this.OnEventSetRecogModeEvent;
                _DFaceServerSdkEvents_OnEventSetRecogModeEventHandler old;
                do
                {
                    old = e;
                    _DFaceServerSdkEvents_OnEventSetRecogModeEventHandler value2 = (_DFaceServerSdkEvents_OnEventSetRecogModeEventHandler) Delegate.Remove(old, value);
                    // The loop test after this call uses ReferenceEquals to match how
                    // CompareExchange itself compares. The delegate == operator compares
                    // invocation lists by content and could treat two distinct objects as equal,
                    // which would hide a failed swap.
                    e = Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventSetRecogModeEventHandler>(ref this.OnEventSetRecogModeEvent, value2, old);
                }
                while (!ReferenceEquals(e, old));
            }
        }

        /// <summary>
        /// OnEventTrapLockMainStat follows the same add and remove loop over
        /// OnEventTrapLockMainStatEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventTrapLockMainStatEventHandler OnEventTrapLockMainStat
        {
            add
            {
                _DFaceServerSdkEvents_OnEventTrapLockMainStatEventHandler e = this.OnEventTrapLockMainStatEvent;
                _DFaceServerSdkEvents_OnEventTrapLockMainStatEventHandler old;
                do
                {
                    old = e;
                    // Subscribing null changes nothing. Combine returns old, CompareExchange swaps
                    // the field for the same reference, and the loop ends after one pass.
                    _DFaceServerSdkEvents_OnEventTrapLockMainStatEventHandler value2 = (_DFaceServerSdkEvents_OnEventTrapLockMainStatEventHandler) Delegate.Combine(old, value);
                    e = Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventTrapLockMainStatEventHandler>(ref this.OnEventTrapLockMainStatEvent, value2, old);
                }
                while (!ReferenceEquals(e, old));
            }
            remove
            {
                _DFaceServerSdkEvents_OnEventTrapLockMainStatEventHandler e = this.OnEventTrapLockMainStatEvent;
                _DFaceServerSdkEvents_OnEventTrapLockMainStatEventHandler old;
                do
                {
                    old = e;
                    // Unsubscribing null likewise gets old back from Remove, so the subscriber
                    // list stays as it was.
                    _DFaceServerSdkEvents_OnEventTrapLockMainStatEventHandler value2 = (_DFaceServerSdkEvents_OnEventTrapLockMainStatEventHandler) Delegate.Remove(old, value);
                    e = Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventTrapLockMainStatEventHandler>(ref this.OnEventTrapLockMainStatEvent, value2, old);
                }
                while (!ReferenceEquals(e, old));
            }
        }

        /// <summary>
        /// OnEventTrapUdisMcuStat stores its subscribers in OnEventTrapUdisMcuStatEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventTrapUdisMcuStatEventHandler OnEventTrapUdisMcuStat
        {
            add
            {
                // A stale first read is not harmful. If the field changed since, CompareExchange
                // fails and returns the current value, and the loop rebuilds from it.
                _DFaceServerSdkEvents_OnEventTrapUdisMcuStatEventHandler e = this.OnEventTrapUdisMcuStatEvent;
                _DFaceServerSdkEvents_OnEventTrapUdisMcuStatEventHandler old;
                do
                {
                    old = e;
                    _DFaceServerSdkEvents_OnEventTrapUdisMcuStatEventHandler value2 = (_DFaceServerSdkEvents_OnEventTrapUdisMcuStatEventHandler) Delegate.Combine(old, value);
                    e = Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventTrapUdisMcuStatEventHandler>(ref this.OnEventTrapUdisMcuStatEvent, value2, old);
                }
                while (!ReferenceEquals(e, old));
            }
            remove
            {
                // The loop repeats only while another thread writes this same field between the
                // snapshot and the swap. Without contention, each remove makes exactly one pass.
                _DFaceServerSdkEvents_OnEventTrapUdisMcuStatEventHandler e = this.OnEventTrapUdisMcuStatEvent;
                _DFaceServerSdkEvents_OnEventTrapUdisMcuStatEventHandler old;
                do
                {
                    old = e;
                    _DFaceServerSdkEvents_OnEventTrapUdisMcuStatEventHandler value2 = (_DFaceServerSdkEvents_OnEventTrapUdisMcuStatEventHandler) Delegate.Remove(old, value);
                    e = Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventTrapUdisMcuStatEventHandler>(ref this.OnEventTrapUdisMcuStatEvent, value2, old);
                }
                while (!ReferenceEquals(e, old));
            }
        }

        /// <summary>
        /// OnEventSetCustomInfo keeps its handlers in OnEventSetCustomInfoEvent and updates them by
        /// the same compare-and-swap loop.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventSetCustomInfoEventHandler OnEventSetCustomInfo
        {
            add
            {
                _DFaceServerSdkEvents_OnEventSetCustomInfoEventHandler e = this.OnEventSetCustomInfoEvent;
                _DFaceServerSdkEvents_OnEventSetCustomInfoEventHandler old;
                do
                {
                    old = e;
                    // value2 is a new object, so any copy of the field taken before the swap keeps
                    // the previous list. Only reads after the swap see the added handler.
                    _DFaceServerSdkEvents_OnEventSetCustomInfoEventHandler value2 = (_DFaceServerSdkEvents_OnEventSetCustomInfoEventHandler) Delegate.Combine(old, value);
                    e = Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventSetCustomInfoEventHandler>(ref this.OnEventSetCustomInfoEvent, value2, old);
                }
                while (!ReferenceEquals(e, old));
            }
            remove
            {
                _DFaceServerSdkEvents_OnEventSetCustomInfoEventHandler e = this.OnEventSetCustomInfoEvent;
                _DFaceServerSdkEvents_OnEventSetCustomInfoEventHandler old;
                do
                {
                    old = e;
                    // Likewise, any copy of the field taken before this removal still holds the
                    // removed handler, since the old delegate object is never changed.
                    _DFaceServerSdkEvents_OnEventSetCustomInfoEventHandler value2 = (_DFaceServerSdkEvents_OnEventSetCustomInfoEventHandler) Delegate.Remove(old, value);
                    e = Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventSetCustomInfoEventHandler>(ref this.OnEventSetCustomInfoEvent, value2, old);
                }
                while (!ReferenceEquals(e, old));
            }
        }

        /// <summary>
        /// OnEventGetCustomInfo keeps subscribers in OnEventGetCustomInfoEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventGetCustomInfoEventHandler OnEventGetCustomInfo
        {
            add
            {
                _DFaceServerSdkEvents_OnEventGetCustomInfoEventHandler e = this.OnEventGetCustomInfoEvent;
                _DFaceServerSdkEvents_OnEventGetCustomInfoEventHandler old;
                do
                {
                    old = e;
                    // The cast is needed because Delegate.Combine is declared to return Delegate.
                    // Combine throws ArgumentException when its two delegates differ in type; here
                    // both are this event's handler type.
                    _DFaceServerSdkEvents_OnEventGetCustomInfoEventHandler value2 = (_DFaceServerSdkEvents_OnEventGetCustomInfoEventHandler) Delegate.Combine(old, value);
                    e = Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventGetCustomInfoEventHandler>(ref this.OnEventGetCustomInfoEvent, value2, old);
                }
                while (!ReferenceEquals(e, old));
            }
            remove
            {
                _DFaceServerSdkEvents_OnEventGetCustomInfoEventHandler e = this.OnEventGetCustomInfoEvent;
                _DFaceServerSdkEvents_OnEventGetCustomInfoEventHandler old;
                do
                {
                    old = e;
                    // Delegate.Remove also returns Delegate, so the result is cast back to the
                    // handler type. A null result casts to null without error.
                    _DFaceServerSdkEvents_OnEventGetCustomInfoEventHandler value2 = (_DFaceServerSdkEvents_OnEventGetCustomInfoEventHandler) Delegate.Remove(old, value);
                    e = Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventGetCustomInfoEventHandler>(ref this.OnEventGetCustomInfoEvent, value2, old);
                }
                while (!ReferenceEquals(e, old));
            }
        }

        /// <summary>
        /// OnEventSetMachineInfo is backed by OnEventSetMachineInfoEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventSetMachineInfoEventHandler OnEventSetMachineInfo
        {
            add
            {
                _DFaceServerSdkEvents_OnEventSetMachineInfoEventHandler e = this.OnEventSetMachineInfoEvent;
                _DFaceServerSdkEvents_OnEventSetMachineInfoEventHandler old;
                do
                {
                    old = e;
                    _DFaceServerSdkEvents_OnEventSetMachineInfoEventHandler value2 = (_DFaceServerSdkEvents_OnEventSetMachineInfoEventHandler) Delegate.Combine(old, value);
                    // On success CompareExchange returns old itself, which ends the loop. On
                    // failure it returns the newer delegate that another thread stored.
                    e = Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventSetMachineInfoEventHandler>(ref this.OnEventSetMachineInfoEvent, value2, old);
                }
                while (!ReferenceEquals(e, old));
            }
            remove
            {
                _DFaceServerSdkEvents_OnEventSetMachineInfoEventHandler e = this.OnEventSetMachineInfoEvent;
                _DFaceServerSdkEvents_OnEventSetMachineInfoEventHandler old;
                do
                {
                    old = e;
                    _DFaceServerSdkEvents_OnEventSetMachineInfoEventHandler value2 = (_DFaceServerSdkEvents_OnEventSetMachineInfoEventHandler) Delegate.Remove(old, value);
                    // A failed removal swap leaves value2 unused. The next pass removes against
                    // the newer list, so a handler another thread added meanwhile is kept.
                    e = Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventSetMachineInfoEventHandler>(ref this.OnEventSetMachineInfoEvent, value2, old);
                }
                while (!ReferenceEquals(e, old));
            }
        }

        /// <summary>
        /// OnEventGetMachineInfo stores its handlers in OnEventGetMachineInfoEvent under the same
        /// loop.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventGetMachineInfoEventHandler OnEventGetMachineInfo
        {
            add
            {
                _DFaceServerSdkEvents_OnEventGetMachineInfoEventHandler e = this.OnEventGetMachineInfoEvent;
                _DFaceServerSdkEvents_OnEventGetMachineInfoEventHandler old;
                do
                {
                    old = e;
                    // Handlers keep subscription order. After adding A and then B, the stored list
                    // is A+B, so invoking the stored delegate calls A before B.
                    _DFaceServerSdkEvents_OnEventGetMachineInfoEventHandler value2 = (_DFaceServerSdkEvents_OnEventGetMachineInfoEventHandler) Delegate.Combine(old, value);
                    e = Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventGetMachineInfoEventHandler>(ref this.OnEventGetMachineInfoEvent, value2, old);
                }
                while (!ReferenceEquals(e, old));
            }
            remove
            {
                _DFaceServerSdkEvents_OnEventGetMachineInfoEventHandler e = this.OnEventGetMachineInfoEvent;
                _DFaceServerSdkEvents_OnEventGetMachineInfoEventHandler old;
                do
                {
                    old = e;
                    // Remove matches handlers by target and method, so a separate delegate
                    // instance wrapping the same method on the same object still detaches the one
                    // added earlier.
                    _DFaceServerSdkEvents_OnEventGetMachineInfoEventHandler value2 = (_DFaceServerSdkEvents_OnEventGetMachineInfoEventHandler) Delegate.Remove(old, value);
                    e = Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventGetMachineInfoEventHandler>(ref this.OnEventGetMachineInfoEvent, value2, old);
                }
                while (!ReferenceEquals(e, old));
            }
        }

        /// <summary>
        /// OnEventTrapNetOnOff keeps its subscribers in OnEventTrapNetOnOffEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventTrapNetOnOffEventHandler OnEventTrapNetOnOff
        {
            add
            {
                _DFaceServerSdkEvents_OnEventTrapNetOnOffEventHandler e = this.OnEventTrapNetOnOffEvent;
                _DFaceServerSdkEvents_OnEventTrapNetOnOffEventHandler old;
                do
                {
                    old = e;
                    // Each retry costs one new Combine. Delegates built on failed passes are
                    // dropped and never become visible in the field.
                    _DFaceServerSdkEvents_OnEventTrapNetOnOffEventHandler value2 = (_DFaceServerSdkEvents_OnEventTrapNetOnOffEventHandler) Delegate.Combine(old, value);
                    e = Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventTrapNetOnOffEventHandler>(ref this.OnEventTrapNetOnOffEvent, value2, old);
                }
                while (!ReferenceEquals(e, old));
            }
            remove
            {
                _DFaceServerSdkEvents_OnEventTrapNetOnOffEventHandler e = this.OnEventTrapNetOnOffEvent;
                _DFaceServerSdkEvents_OnEventTrapNetOnOffEventHandler old;
                do
                {
                    old = e;
                    // If the handler is not in old, Remove returns old itself. The swap then
                    // leaves the field unchanged, and no retry follows unless another writer
                    // intervened.
                    _DFaceServerSdkEvents_OnEventTrapNetOnOffEventHandler value2 = (_DFaceServerSdkEvents_OnEventTrapNetOnOffEventHandler) Delegate.Remove(old, value);
                    e = Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventTrapNetOnOffEventHandler>(ref this.OnEventTrapNetOnOffEvent, value2, old);
                }
                while (!ReferenceEquals(e, old));
            }
        }

        /// <summary>
        /// OnEventGetUserList keeps its handlers in OnEventGetUserListEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventGetUserListEventHandler OnEventGetUserList
        {
            add
            {
                _DFaceServerSdkEvents_OnEventGetUserListEventHandler e = this.OnEventGetUserListEvent;
                _DFaceServerSdkEvents_OnEventGetUserListEventHandler old;
                do
                {
                    // Assigning e to old at the top of each pass carries the latest observed value
                    // into the next Combine.
                    old = e;
                    _DFaceServerSdkEvents_OnEventGetUserListEventHandler value2 = (_DFaceServerSdkEvents_OnEventGetUserListEventHandler) Delegate.Combine(old, value);
                    e = Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventGetUserListEventHandler>(ref this.OnEventGetUserListEvent, value2, old);
                }
                while (!ReferenceEquals(e, old));
            }
            remove
            {
                _DFaceServerSdkEvents_OnEventGetUserListEventHandler e = this.OnEventGetUserListEvent;
                _DFaceServerSdkEvents_OnEventGetUserListEventHandler old;
                do
                {
                    // When one thread adds H while another removes H, whichever swap lands first
                    // decides. If the add lands first, the remove retries and takes H out. If the
                    // remove lands first, it finds nothing and the add then appends H.
                    old = e;
                    _DFaceServerSdkEvents_OnEventGetUserListEventHandler value2 = (_DFaceServerSdkEvents_OnEventGetUserListEventHandler) Delegate.Remove(old, value);
                    e = Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventGetUserListEventHandler>(ref this.OnEventGetUserListEvent, value2, old);
                }
                while (!ReferenceEquals(e, old));
            }
        }

        /// <summary>
        /// OnEventGetLFMModelLib keeps its list in OnEventGetLFMModelLibEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventGetLFMModelLibEventHandler OnEventGetLFMModelLib
        {
            add
            {
                _DFaceServerSdkEvents_OnEventGetLFMModelLibEventHandler e = this.OnEventGetLFMModelLibEvent;
                _DFaceServerSdkEvents_OnEventGetLFMModelLibEventHandler old;
                do
                {
                    old = e;
                    // Nothing here blocks, so subscribing cannot deadlock against another thread
                    // updating this event; the worst case is a few extra passes.
                    _DFaceServerSdkEvents_OnEventGetLFMModelLibEventHandler value2 = (_DFaceServerSdkEvents_OnEventGetLFMModelLibEventHandler) Delegate.Combine(old, value);
                    e = Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventGetLFMModelLibEventHandler>(ref this.OnEventGetLFMModelLibEvent, value2, old);
                }
                while (!ReferenceEquals(e, old));
            }
            remove
            {
                _DFaceServerSdkEvents_OnEventGetLFMModelLibEventHandler e = this.OnEventGetLFMModelLibEvent;
                _DFaceServerSdkEvents_OnEventGetLFMModelLibEventHandler old;
                do
                {
                    old = e;
                    // Removing from an empty event is fine. Remove(null, value) returns null, and
                    // the null-for-null swap succeeds at once.
                    _DFaceServerSdkEvents_OnEventGetLFMModelLibEventHandler value2 = (_DFaceServerSdkEvents_OnEventGetLFMModelLibEventHandler) Delegate.Remove(old, value);
                    e = Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventGetLFMModelLibEventHandler>(ref this.OnEventGetLFMModelLibEvent, value2, old);
                }
                while (!ReferenceEquals(e, old));
            }
        }

        /// <summary>
        /// OnEventLfmTrain is backed by OnEventLfmTrainEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventLfmTrainEventHandler OnEventLfmTrain
        {
            add
            {
                _DFaceServerSdkEvents_OnEventLfmTrainEventHandler e = this.OnEventLfmTrainEvent;
                _DFaceServerSdkEvents_OnEventLfmTrainEventHandler old;
                do
                {
                    old = e;
                    // Combining a multicast value appends each of its entries in order, so adding
                    // X+Y to A gives A+X+Y.
                    _DFaceServerSdkEvents_OnEventLfmTrainEventHandler value2 = (_DFaceServerSdkEvents_OnEventLfmTrainEventHandler) Delegate.Combine(old, value);
                    e = Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventLfmTrainEventHandler>(ref this.OnEventLfmTrainEvent, value2, old);
                }
                while (!ReferenceEquals(e, old));
            }
            remove
            {
                _DFaceServerSdkEvents_OnEventLfmTrainEventHandler e = this.OnEventLfmTrainEvent;
                _DFaceServerSdkEvents_OnEventLfmTrainEventHandler old;
                do
                {
                    old = e;
                    // Removing a multicast value takes out a matching contiguous run. From A+X+Y,
                    // removing X+Y leaves A, while removing Y+X leaves the list unchanged because
                    // that run does not occur.
                    _DFaceServerSdkEvents_OnEventLfmTrainEventHandler value2 = (_DFaceServerSdkEvents_OnEventLfmTrainEventHandler) Delegate.Remove(old, value);
                    e = Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventLfmTrainEventHandler>(ref this.OnEventLfmTrainEvent, value2, old);
                }
                while (!ReferenceEquals(e, old));
            }
        }

        /// <summary>
        /// OnEventUsbDeviceConnect keeps its subscribers in OnEventUsbDeviceConnectEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventUsbDeviceConnectEventHandler OnEventUsbDeviceConnect
        {
            add
            {
                _DFaceServerSdkEvents_OnEventUsbDeviceConnectEventHandler e = this.OnEventUsbDeviceConnectEvent;
                _DFaceServerSdkEvents_OnEventUsbDeviceConnectEventHandler old;
                do
                {
                    old = e;
                    _DFaceServerSdkEvents_OnEventUsbDeviceConnectEventHandler value2 = (_DFaceServerSdkEvents_OnEventUsbDeviceConnectEventHandler) Delegate.Combine(old, value);
                    // Both accessors write the field only through CompareExchange, so neither
                    // replaces a list it did not build from.
                    e = Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventUsbDeviceConnectEventHandler>(ref this.OnEventUsbDeviceConnectEvent, value2, old);
                }
                while (!ReferenceEquals(e, old));
            }
            remove
            {
                _DFaceServerSdkEvents_OnEventUsbDeviceConnectEventHandler e = this.OnEventUsbDeviceConnectEvent;
                _DFaceServerSdkEvents_OnEventUsbDeviceConnectEventHandler old;
                do
                {
                    old = e;
                    _DFaceServerSdkEvents_OnEventUsbDeviceConnectEventHandler value2 = (_DFaceServerSdkEvents_OnEventUsbDeviceConnectEventHandler) Delegate.Remove(old, value);
                    // CompareExchange is a full memory barrier, so a thread that reads the field
                    // after this swap sees the complete reduced delegate.
                    e = Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventUsbDeviceConnectEventHandler>(ref this.OnEventUsbDeviceConnectEvent, value2, old);
                }
                while (!ReferenceEquals(e, old));
            }
        }

        /// <summary>
        /// OnEventSetAutoSleepSwitch stores its handlers in OnEventSetAutoSleepSwitchEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventSetAutoSleepSwitchEventHandler OnEventSetAutoSleepSwitch
        {
            add
            {
                _DFaceServerSdkEvents_OnEventSetAutoSleepSwitchEventHandler e = this.OnEventSetAutoSleepSwitchEvent;
                _DFaceServerSdkEvents_OnEventSetAutoSleepSwitchEventHandler old;
                do
                {
                    old = e;
                    // After all handlers have been removed the field is null again, and the next
                    // add starts over with value alone.
                    _DFaceServerSdkEvents_OnEventSetAutoSleepSwitchEventHandler value2 = (_DFaceServerSdkEvents_OnEventSetAutoSleepSwitchEventHandler) Delegate.Combine(old, value);
                    e = Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventSetAutoSleepSwitchEventHandler>(ref this.OnEventSetAutoSleepSwitchEvent, value2, old);
                }
                while (!ReferenceEquals(e, old));
            }
            remove
            {
                _DFaceServerSdkEvents_OnEventSetAutoSleepSwitchEventHandler e = this.OnEventSetAutoSleepSwitchEvent;
                _DFaceServerSdkEvents_OnEventSetAutoSleepSwitchEventHandler old;
                do
                {
                    old = e;
                    // A handler that was added twice keeps one occurrence after a single remove
                    // and stays subscribed.
                    _DFaceServerSdkEvents_OnEventSetAutoSleepSwitchEventHandler value2 = (_DFaceServerSdkEvents_OnEventSetAutoSleepSwitchEventHandler) Delegate.Remove(old, value);
                    e = Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventSetAutoSleepSwitchEventHandler>(ref this.OnEventSetAutoSleepSwitchEvent, value2, old);
                }
                while (!ReferenceEquals(e, old));
            }
        }

        /// <summary>
        /// OnEventGetAutoSleepSwitch keeps its subscribers in OnEventGetAutoSleepSwitchEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventGetAutoSleepSwitchEventHandler OnEventGetAutoSleepSwitch
        {
            add
            {
                _DFaceServerSdkEvents_OnEventGetAutoSleepSwitchEventHandler e = this.OnEventGetAutoSleepSwitchEvent;
                _DFaceServerSdkEvents_OnEventGetAutoSleepSwitchEventHandler old;
                do
                {
                    old = e;
                    _DFaceServerSdkEvents_OnEventGetAutoSleepSwitchEventHandler value2 = (_DFaceServerSdkEvents_OnEventGetAutoSleepSwitchEventHandler) Delegate.Combine(old, value);
                    // Each failed swap here means another thread's swap on this field succeeded,
                    // so all threads together always make progress.
                    e = Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventGetAutoSleepSwitchEventHandler>(ref this.OnEventGetAutoSleepSwitchEvent, value2, old);
                }
                while (!ReferenceEquals(e, old));
            }
            remove
            {
                _DFaceServerSdkEvents_OnEventGetAutoSleepSwitchEventHandler e = this.OnEventGetAutoSleepSwitchEvent;
                _DFaceServerSdkEvents_OnEventGetAutoSleepSwitchEventHandler old;
                do
                {
                    old = e;
                    _DFaceServerSdkEvents_OnEventGetAutoSleepSwitchEventHandler value2 = (_DFaceServerSdkEvents_OnEventGetAutoSleepSwitchEventHandler) Delegate.Remove(old, value);
                    // The removal swap has the same property: a retry happens only because some
                    // other update to this event's list completed.
                    e = Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventGetAutoSleepSwitchEventHandler>(ref this.OnEventGetAutoSleepSwitchEvent, value2, old);
                }
                while (!ReferenceEquals(e, old));
            }
        }

        /// <summary>
        /// OnEventGetUserPassword keeps its handlers in OnEventGetUserPasswordEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventGetUserPasswordEventHandler OnEventGetUserPassword
        {
            add
            {
                _DFaceServerSdkEvents_OnEventGetUserPasswordEventHandler e = this.OnEventGetUserPasswordEvent;
                _DFaceServerSdkEvents_OnEventGetUserPasswordEventHandler old;
                do
                {
                    old = e;
                    // The same method may subscribe to this and other events independently, since
                    // each event combines into its own field.
                    _DFaceServerSdkEvents_OnEventGetUserPasswordEventHandler value2 = (_DFaceServerSdkEvents_OnEventGetUserPasswordEventHandler) Delegate.Combine(old, value);
                    e = Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventGetUserPasswordEventHandler>(ref this.OnEventGetUserPasswordEvent, value2, old);
                }
                while (!ReferenceEquals(e, old));
            }
            remove
            {
                _DFaceServerSdkEvents_OnEventGetUserPasswordEventHandler e = this.OnEventGetUserPasswordEvent;
                _DFaceServerSdkEvents_OnEventGetUserPasswordEventHandler old;
                do
                {
                    old = e;
                    // Detaching from this event leaves subscriptions to the other events
                    // untouched.
                    _DFaceServerSdkEvents_OnEventGetUserPasswordEventHandler value2 = (_DFaceServerSdkEvents_OnEventGetUserPasswordEventHandler) Delegate.Remove(old, value);
                    e = Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventGetUserPasswordEventHandler>(ref this.OnEventGetUserPasswordEvent, value2, old);
                }
                while (!ReferenceEquals(e, old));
            }
        }

        /// <summary>
        /// OnEventSetUserPassword stores its subscribers in OnEventSetUserPasswordEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventSetUserPasswordEventHandler OnEventSetUserPassword
        {
            add
            {
                _DFaceServerSdkEvents_OnEventSetUserPasswordEventHandler e = this.OnEventSetUserPasswordEvent;
                _DFaceServerSdkEvents_OnEventSetUserPasswordEventHandler old;
                do
                {
                    old = e;
                    // Combine copies old's entries into the new list instead of linking to old, so
                    // later changes to the field cannot reach back into value2.
                    _DFaceServerSdkEvents_OnEventSetUserPasswordEventHandler value2 = (_DFaceServerSdkEvents_OnEventSetUserPasswordEventHandler) Delegate.Combine(old, value);
                    e = Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventSetUserPasswordEventHandler>(ref this.OnEventSetUserPasswordEvent, value2, old);
                }
                while (!ReferenceEquals(e, old));
            }
            remove
            {
                _DFaceServerSdkEvents_OnEventSetUserPasswordEventHandler e = this.OnEventSetUserPasswordEvent;
                _DFaceServerSdkEvents_OnEventSetUserPasswordEventHandler old;
                do
                {
                    old = e;
                    // As with add, a failed swap returns the current list, and the removal is
                    // recomputed from it.
                    _DFaceServerSdkEvents_OnEventSetUserPasswordEventHandler value2 = (_DFaceServerSdkEvents_OnEventSetUserPasswordEventHandler) Delegate.Remove(old, value);
                    e = Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventSetUserPasswordEventHandler>(ref this.OnEventSetUserPasswordEvent, value2, old);
                }
                while (!ReferenceEquals(e, old));
            }
        }

        /// <summary>
        /// OnEventAddUserAndFeature keeps its handlers in OnEventAddUserAndFeatureEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventAddUserAndFeatureEventHandler OnEventAddUserAndFeature
        {
            add
            {
                _DFaceServerSdkEvents_OnEventAddUserAndFeatureEventHandler e = this.OnEventAddUserAndFeatureEvent;
                _DFaceServerSdkEvents_OnEventAddUserAndFeatureEventHandler old;
                do
                {
                    old = e;
                    _DFaceServerSdkEvents_OnEventAddUserAndFeatureEventHandler value2 = (_DFaceServerSdkEvents_OnEventAddUserAndFeatureEventHandler) Delegate.Combine(old, value);
                    // If this swap fails because another thread removed a handler, the retry
                    // builds on the shorter list, so that removal is not undone.
                    e = Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventAddUserAndFeatureEventHandler>(ref this.OnEventAddUserAndFeatureEvent, value2, old);
                }
                while (!ReferenceEquals(e, old));
            }
            remove
            {
                _DFaceServerSdkEvents_OnEventAddUserAndFeatureEventHandler e = this.OnEventAddUserAndFeatureEvent;
                _DFaceServerSdkEvents_OnEventAddUserAndFeatureEventHandler old;
                do
                {
                    old = e;
                    _DFaceServerSdkEvents_OnEventAddUserAndFeatureEventHandler value2 = (_DFaceServerSdkEvents_OnEventAddUserAndFeatureEventHandler) Delegate.Remove(old, value);
                    // Removing a handler while another thread adds a different one keeps both
                    // changes, because whichever swap loses rebuilds from the winner's result.
                    e = Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventAddUserAndFeatureEventHandler>(ref this.OnEventAddUserAndFeatureEvent, value2, old);
                }
                while (!ReferenceEquals(e, old));
            }
        }

        /// <summary>
        /// OnEventEnrollUserWithCard keeps its subscribers in OnEventEnrollUserWithCardEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventEnrollUserWithCardEventHandler OnEventEnrollUserWithCard
        {
            add
            {
                _DFaceServerSdkEvents_OnEventEnrollUserWithCardEventHandler e = this.OnEventEnrollUserWithCardEvent;
                _DFaceServerSdkEvents_OnEventEnrollUserWithCardEventHandler old;
                do
                {
                    old = e;
                    // Starting from an empty event, the first add yields value itself rather than
                    // a wrapper, so a single subscriber is stored as is.
                    _DFaceServerSdkEvents_OnEventEnrollUserWithCardEventHandler value2 = (_DFaceServerSdkEvents_OnEventEnrollUserWithCardEventHandler) Delegate.Combine(old, value);
                    e = Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventEnrollUserWithCardEventHandler>(ref this.OnEventEnrollUserWithCardEvent, value2, old);
                }
                while (!ReferenceEquals(e, old));
            }
            remove
            {
                _DFaceServerSdkEvents_OnEventEnrollUserWithCardEventHandler e = this.OnEventEnrollUserWithCardEvent;
                _DFaceServerSdkEvents_OnEventEnrollUserWithCardEventHandler old;
                do
                {
                    old = e;
                    // Removing the only subscriber returns the field to null.
                    _DFaceServerSdkEvents_OnEventEnrollUserWithCardEventHandler value2 = (_DFaceServerSdkEvents_OnEventEnrollUserWithCardEventHandler) Delegate.Remove(old, value);
                    e = Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventEnrollUserWithCardEventHandler>(ref this.OnEventEnrollUserWithCardEvent, value2, old);
                }
                while (!ReferenceEquals(e, old));
            }
        }

        /// <summary>
        /// OnEventGetUpLoadSwitch, the last event here, keeps its handlers in
        /// OnEventGetUpLoadSwitchEvent under the same loop.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventGetUpLoadSwitchEventHandler OnEventGetUpLoadSwitch
        {
            add
            {
                _DFaceServerSdkEvents_OnEventGetUpLoadSwitchEventHandler e = this.OnEventGetUpLoadSwitchEvent;
                _DFaceServerSdkEvents_OnEventGetUpLoadSwitchEventHandler old;
                do
                {
                    old = e;
                    _DFaceServerSdkEvents_OnEventGetUpLoadSwitchEventHandler value2 = (_DFaceServerSdkEvents_OnEventGetUpLoadSwitchEventHandler) Delegate.Combine(old, value);
                    // Each pass reads old, combines, and swaps, and the loop ends once the field
                    // still held old at the moment of the swap.
                    e = Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventGetUpLoadSwitchEventHandler>(ref this.OnEventGetUpLoadSwitchEvent, value2, old);
                }
                while (!ReferenceEquals(e, old));
            }
            remove
            {
                _DFaceServerSdkEvents_OnEventGetUpLoadSwitchEventHandler e = this.OnEventGetUpLoadSwitchEvent;
                _DFaceServerSdkEvents_OnEventGetUpLoadSwitchEventHandler old;
                do
                {
                    old = e;
                    _DFaceServerSdkEvents_OnEventGetUpLoadSwitchEventHandler value2 = (_DFaceServerSdkEvents_OnEventGetUpLoadSwitchEventHandler) Delegate.Remove(old, value);
                    // Each removal pass works the same way and ends once the reduced list replaced
                    // exactly the snapshot it was computed from.
                    e = Interlocked.CompareExchange<_DFaceServerSdkEvents_OnEventGetUpLoadSwitchEventHandler>(ref this.OnEventGetUpLoadSwitchEvent, value2, old);
                }
                while (!ReferenceEquals(e, old));
            }
        }
    }
}
