/*
 * Exposes the notifications of the face server SDK ActiveX control as .NET events on its AxHost
 * wrapper, one event per CFaceServerSdkLib handler delegate type. Each event keeps its subscribers
 * in a multicast delegate field named after it with an Event suffix, and its add and remove
 * accessors replace that field without taking a lock. An accessor reads the field, builds a new
 * delegate with Delegate.Combine or Delegate.Remove, and publishes it with
 * Interlocked.CompareExchange, retrying from the returned value whenever another thread changed
 * the field first. Those fields are the only state touched here, and the accessors may be called
 * from any thread in any order.
 */
namespace AxCFaceServerSdkLib
{
    using CFaceServerSdkLib;
    using System;
    using System.Threading;
    using System.Windows.Forms;

    public partial class AxC_FaceServerSdk : AxHost
    {
        /// <summary>
        /// Handlers for OnEventCGetAllUsersFromUsbFile_EX live in
        /// OnEventCGetAllUsersFromUsbFile_EXEvent; every other event in this class repeats the
        /// accessor pattern worked through here.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventCGetAllUsersFromUsbFile_EXEventHandler
            OnEventCGetAllUsersFromUsbFile_EX
        {
            // Appends value without a lock. Suppose the field holds A while two threads add B and
            // C. Both read A. Thread one builds A+B, and CompareExchange stores it and returns A.
            // Thread two builds A+C, but CompareExchange finds A+B, stores nothing and returns
            // A+B. Thread two therefore loops, rebuilds A+B+C from that value and succeeds. No
            // subscription is lost, and each failed attempt means another thread's update went
            // through.
            add
            {
                // This first read is an ordinary one and may be stale; a stale value costs only
                // one extra pass, because CompareExchange rejects it and returns the current
                // value.
                var onEventCGetAllUsersFromUsbFije_Ex =
                    OnEventCGetAllUsersFromUsbFile_EXEvent;
                _DFaceServerSdkEvents_OnEventCGetAllUsersFromUsbFile_EXEventHandler x;
                // The loop ends only when CompareExchange returns exactly x, meaning y was
                // written. ReferenceEquals is used because delegate == compares invocation lists
                // by value: if other threads had replaced the field with a distinct but equal
                // list, == would end the loop even though y was never stored.
                do
                {
                    // x is the value this pass expects to replace, kept unchanged so the exit test
                    // can compare the exchange result against it.
                    x = onEventCGetAllUsersFromUsbFije_Ex;
                    // Delegate.Combine returns a new delegate and never alters x, so a failed pass
                    // leaves nothing to undo. Combine(x, null) yields x, so adding a null handler
                    // leaves the list as it was. The cast is needed because Combine is typed as
                    // returning Delegate.
                    _DFaceServerSdkEvents_OnEventCGetAllUsersFromUsbFile_EXEventHandler y =
                        (_DFaceServerSdkEvents_OnEventCGetAllUsersFromUsbFile_EXEventHandler)
                        Delegate.Combine(x, value);
                    // Stores y only if the field still holds exactly x, and in every case returns
                    // what the field held just before; that result becomes the expected value for
                    // the next pass, so the loop never rereads the field itself.
                    onEventCGetAllUsersFromUsbFije_Ex = Interlocked.CompareExchange(
                        ref OnEventCGetAllUsersFromUsbFile_EXEvent, y, x);
                } while (!ReferenceEquals(onEventCGetAllUsersFromUsbFije_Ex, x));
            }
            // Removes value with the same retry scheme. Delegate.Remove takes out the last
            // occurrence of value's invocation list: with A,B,A stored, removing A leaves A,B. If
            // value is absent, Remove returns x itself, so the exchange rewrites the same
            // reference and the loop ends on the first pass.
            remove
            {
                var onEventCGetAllUsersFromUsbFije_Ex =
                    OnEventCGetAllUsersFromUsbFile_EXEvent;
                _DFaceServerSdkEvents_OnEventCGetAllUsersFromUsbFile_EXEventHandler x;
                do
                {
                    x = onEventCGetAllUsersFromUsbFije_Ex;
                    // Remove on a null field returns null, so unsubscribing before anything was
                    // added leaves the field null; removing the only handler also sets the field
                    // back to null.
                    _DFaceServerSdkEvents_OnEventCGetAllUsersFromUsbFile_EXEventHandler y =
                        (_DFaceServerSdkEvents_OnEventCGetAllUsersFromUsbFile_EXEventHandler)
                        Delegate.Remove(x, value);
                    // If a concurrent add got in first, this exchange fails and the removal is
                    // recomputed from the list that now includes the new handler, so that handler
                    // survives the retry.
                    onEventCGetAllUsersFromUsbFije_Ex = Interlocked.CompareExchange(
                        ref OnEventCGetAllUsersFromUsbFile_EXEvent, y, x);
                } while (!ReferenceEquals(onEventCGetAllUsersFromUsbFije_Ex, x));
            }
        }

        /// <summary>
        /// OnEventCTrapAccessWithCardNo keeps its handlers in OnEventCTrapAccessWithCardNoEvent,
        /// updated with the same compare-and-swap retry.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventCTrapAccessWithCardNoEventHandler
            OnEventCTrapAccessWithCardNo
        {
            // Combine appends to the end of the list, so handlers run in subscription order when
            // the stored delegate is invoked; a handler added twice is in the list twice and runs
            // twice.
            add
            {
                var onEventCTrapAccessWithCardNo = OnEventCTrapAccessWithCardNoEvent;
                _DFaceServerSdkEvents_OnEventCTrapAccessWithCardNoEventHandler x;
                do
                {
                    x = onEventCTrapAccessWithCardNo;
                    _DFaceServerSdkEvents_OnEventCTrapAccessWithCardNoEventHandler y =
                        (_DFaceServerSdkEvents_OnEventCTrapAccessWithCardNoEventHandler) 
                        Delegate.Combine(x, value);
                    onEventCTrapAccessWithCardNo = Interlocked.CompareExchange(
                        ref OnEventCTrapAccessWithCardNoEvent, y, x);
                } while (!ReferenceEquals(onEventCTrapAccessWithCardNo, x));
            }
            // Adding A twice gives A,A; one removal takes out only the last copy and leaves A, so
            // each subscription needs its own removal.
            remove
            {
                var onEventCTrapAccessWithCardNo = OnEventCTrapAccessWithCardNoEvent;
                _DFaceServerSdkEvents_OnEventCTrapAccessWithCardNoEventHandler x;
                do
                {
                    x = onEventCTrapAccessWithCardNo;
                    _DFaceServerSdkEvents_OnEventCTrapAccessWithCardNoEventHandler y =
                        (_DFaceServerSdkEvents_OnEventCTrapAccessWithCardNoEventHandler)
                        Delegate.Remove(x, value);
                    // A successful exchange acts as a full memory barrier, so a thread reading
                    // OnEventCTrapAccessWithCardNoEvent afterwards sees the reduced list rather
                    // than an older cached one.
                    onEventCTrapAccessWithCardNo = Interlocked.CompareExchange(
                        ref OnEventCTrapAccessWithCardNoEvent, y, x);
                } while (!ReferenceEquals(onEventCTrapAccessWithCardNo, x));
            }
        }

        /// <summary>
        /// OnEventCGetAllUsersAccessWithCardNo stores its subscribers in
        /// OnEventCGetAllUsersAccessWithCardNoEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventCGetAllUsersAccessWithCardNoEventHandler
            OnEventCGetAllUsersAccessWithCardNo
        {
            add
            {
                // This is the only read of the field outside the exchange; every later value of
                // the local comes from CompareExchange's return.
                _DFaceServerSdkEvents_OnEventCGetAllUsersAccessWithCardNoEventHandler
                    onEventCGetAllUsersAccessWithCardNo =
                        OnEventCGetAllUsersAccessWithCardNoEvent;
                _DFaceServerSdkEvents_OnEventCGetAllUsersAccessWithCardNoEventHandler x;
                do
                {
                    x = onEventCGetAllUsersAccessWithCardNo;
                // y is rebuilt on each pass from the latest x; a y from a failed pass is simply
                // dropped, as nothing else refers to it.
                _DFaceServerSdkEvents_OnEventCGetAllUsersAccessWithCardNoEventHandler y =
                    (_DFaceServerSdkEvents_OnEventCGetAllUsersAccessWithCardNoEventHandler)
                        Delegate.Combine(x, value);
                    onEventCGetAllUsersAccessWithCardNo = Interlocked.CompareExchange(
                        ref OnEventCGetAllUsersAccessWithCardNoEvent, y, x);
                } while (!ReferenceEquals(onEventCGetAllUsersAccessWithCardNo, x));
            }
            // A multicast value only matches when its handlers appear consecutively in the stored
            // list: with A,B,C stored, removing B+C leaves A, while removing A+C leaves A,B,C
            // unchanged.
            remove
            {
                _DFaceServerSdkEvents_OnEventCGetAllUsersAccessWithCardNoEventHandler
                    onEventCGetAllUsersAccessWithCardNo =
                        OnEventCGetAllUsersAccessWithCardNoEvent;
                _DFaceServerSdkEvents_OnEventCGetAllUsersAccessWithCardNoEventHandler x;
                do
                {
                    x = onEventCGetAllUsersAccessWithCardNo;
                    _DFaceServerSdkEvents_OnEventCGetAllUsersAccessWithCardNoEventHandler y =
                        (_DFaceServerSdkEvents_OnEventCGetAllUsersAccessWithCardNoEventHandler)
                        Delegate.Remove(x, value);
                    onEventCGetAllUsersAccessWithCardNo = Interlocked.CompareExchange(
                        ref OnEventCGetAllUsersAccessWithCardNoEvent, y, x);
                } while (!ReferenceEquals(onEventCGetAllUsersAccessWithCardNo, x));
            }
        }

        /// <summary>
        /// OnEventCGetAllUsersNoUploadAccessWithCardNo uses
        /// OnEventCGetAllUsersNoUploadAccessWithCardNoEvent as its handler list.
        /// </summary>
        public event
            _DFaceServerSdkEvents_OnEventCGetAllUsersNoUploadAccessWithCardNoEventHandler
            OnEventCGetAllUsersNoUploadAccessWithCardNo
        {
            add
            {
                // When nothing is subscribed this local starts as null; Combine(null, value) then
                // returns value, and the exchange moves the field from null straight to value.
                _DFaceServerSdkEvents_OnEventCGetAllUsersNoUploadAccessWithCardNoEventHandler
                    onEventCGetAllUsersNoUploadAccessWithCardNo =
                        OnEventCGetAllUsersNoUploadAccessWithCardNoEvent;
                _DFaceServerSdkEvents_OnEventCGetAllUsersNoUploadAccessWithCardNoEventHandler
                    x;
                do
                {
                    x = onEventCGetAllUsersNoUploadAccessWithCardNo;
                    // The cast holds because both operands share this delegate type, and Combine
                    // gives back a delegate of that type.
                    _DFaceServerSdkEvents_OnEventCGetAllUsersNoUploadAccessWithCardNoEventHandler
                        y = (_DFaceServerSdkEvents_OnEventCGetAllUsersNoUploadAccessWithCardNoEventHandler)
                            Delegate.Combine(x, value);
                    onEventCGetAllUsersNoUploadAccessWithCardNo = Interlocked.CompareExchange(
                            ref OnEventCGetAllUsersNoUploadAccessWithCardNoEvent, y, x);
                } while (!ReferenceEquals(onEventCGetAllUsersNoUploadAccessWithCardNo, x));
            }
            // Under contention a thread may repeat this loop several times, but it never blocks,
            // and every repetition is caused by some other thread's successful change.
            remove
            {
                _DFaceServerSdkEvents_OnEventCGetAllUsersNoUploadAccessWithCardNoEventHandler
                    onEventCGetAllUsersNoUploadAccessWithCardNo =
                        OnEventCGetAllUsersNoUploadAccessWithCardNoEvent;
                _DFaceServerSdkEvents_OnEventCGetAllUsersNoUploadAccessWithCardNoEventHandler
                    x;
                do
                {
                    x = onEventCGetAllUsersNoUploadAccessWithCardNo;
                    _DFaceServerSdkEvents_OnEventCGetAllUsersNoUploadAccessWithCardNoEventHandler
                        y = (_DFaceServerSdkEvents_OnEventCGetAllUsersNoUploadAccessWithCardNoEventHandler)
                            Delegate.Remove(x, value);
                    onEventCGetAllUsersNoUploadAccessWithCardNo = Interlocked.CompareExchange(
                            ref OnEventCGetAllUsersNoUploadAccessWithCardNoEvent, y, x);
                } while (!ReferenceEquals(onEventCGetAllUsersNoUploadAccessWithCardNo, x));
            }
        }

        /// <summary>
        /// OnEventVerifyUserWithName keeps subscribers in OnEventVerifyUserWithNameEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventVerifyUserWithNameEventHandler
            OnEventVerifyUserWithName
        {
            // Without contention the loop runs once: x is the current list, y the extended one,
            // CompareExchange returns x, and ReferenceEquals ends the loop.
            add
            {
                _DFaceServerSdkEvents_OnEventVerifyUserWithNameEventHandler
                    onEventVerifyUserWithName = OnEventVerifyUserWithNameEvent;
                _DFaceServerSdkEvents_OnEventVerifyUserWithNameEventHandler x;
                do
                {
                    x = onEventVerifyUserWithName;
                _DFaceServerSdkEvents_OnEventVerifyUserWithNameEventHandler y =
                    (_DFaceServerSdkEvents_OnEventVerifyUserWithNameEventHandler)
                        Delegate.Combine(x, value);
                    onEventVerifyUserWithName = Interlocked.CompareExchange(
                        ref OnEventVerifyUserWithNameEvent, y, x);
                } while (!ReferenceEquals(onEventVerifyUserWithName, x));
            }
            // The field is replaced rather than modified, so any copy of it taken before the
            // exchange still contains value and can still invoke it; only later reads see the
            // reduced list.
            remove
            {
                _DFaceServerSdkEvents_OnEventVerifyUserWithNameEventHandler
                    onEventVerifyUserWithName = OnEventVerifyUserWithNameEvent;
                _DFaceServerSdkEvents_OnEventVerifyUserWithNameEventHandler x;
                do
                {
                    x = onEventVerifyUserWithName;
                _DFaceServerSdkEvents_OnEventVerifyUserWithNameEventHandler y =
                    (_DFaceServerSdkEvents_OnEventVerifyUserWithNameEventHandler)
                        Delegate.Remove(x, value);
                    onEventVerifyUserWithName = Interlocked.CompareExchange(
                        ref OnEventVerifyUserWithNameEvent, y, x);
                } while (!ReferenceEquals(onEventVerifyUserWithName, x));
            }
        }

        /// <summary>
        /// OnEventGetGPSOnLine records subscribers in OnEventGetGPSOnLineEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventGetGPSOnLineEventHandler
            OnEventGetGPSOnLine
        {
            // An add racing a remove on this field is ordered by the exchange: whichever stores
            // first wins, and the other retries from the stored result, so the final list reflects
            // both.
            add
            {
                var onEventGetGpsOnLine = OnEventGetGPSOnLineEvent;
                _DFaceServerSdkEvents_OnEventGetGPSOnLineEventHandler x;
                do
                {
                    x = onEventGetGpsOnLine;
                    _DFaceServerSdkEvents_OnEventGetGPSOnLineEventHandler y =
                        (_DFaceServerSdkEvents_OnEventGetGPSOnLineEventHandler)
                        Delegate.Combine(x, value);
                    onEventGetGpsOnLine = Interlocked.CompareExchange(
                        ref OnEventGetGPSOnLineEvent, y, x);
                } while (!ReferenceEquals(onEventGetGpsOnLine, x));
            }
            // Matching uses delegate equality, same method and same target; a handler built over a
            // different object instance does not match, and the list stays as it was.
            remove
            {
                var onEventGetGpsOnLine = OnEventGetGPSOnLineEvent;
                _DFaceServerSdkEvents_OnEventGetGPSOnLineEventHandler x;
                do
                {
                    x = onEventGetGpsOnLine;
                    _DFaceServerSdkEvents_OnEventGetGPSOnLineEventHandler y =
                        (_DFaceServerSdkEvents_OnEventGetGPSOnLineEventHandler)
                        Delegate.Remove(x, value);
                    onEventGetGpsOnLine = Interlocked.CompareExchange(
                        ref OnEventGetGPSOnLineEvent, y, x);
                } while (!ReferenceEquals(onEventGetGpsOnLine, x));
            }
        }

        /// <summary>
        /// OnEventGetGPSInfo's handler list is OnEventGetGPSInfoEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventGetGPSInfoEventHandler
            OnEventGetGPSInfo
        {
            // The delegate currently stored is never modified in place, so code invoking it during
            // this add keeps running against the old list; value joins only for invocations that
            // read the field after the exchange.
            add
            {
                var onEventGetGpsInfo = OnEventGetGPSInfoEvent;
                _DFaceServerSdkEvents_OnEventGetGPSInfoEventHandler x;
                do
                {
                    x = onEventGetGpsInfo;
                    _DFaceServerSdkEvents_OnEventGetGPSInfoEventHandler y =
                        (_DFaceServerSdkEvents_OnEventGetGPSInfoEventHandler)
                        Delegate.Combine(x, value);
                    onEventGetGpsInfo = Interlocked.CompareExchange(
                        ref OnEventGetGPSInfoEvent, y, x);
                } while (!ReferenceEquals(onEventGetGpsInfo, x));
            }
            // Removing a handler from inside a running invocation does not stop that invocation
            // from reaching it, because the running call holds the earlier delegate.
            remove
            {
                var onEventGetGpsInfo = OnEventGetGPSInfoEvent;
                _DFaceServerSdkEvents_OnEventGetGPSInfoEventHandler x;
                do
                {
                    x = onEventGetGpsInfo;
                    _DFaceServerSdkEvents_OnEventGetGPSInfoEventHandler y =
                        (_DFaceServerSdkEvents_OnEventGetGPSInfoEventHandler)
                        Delegate.Remove(x, value);
                    onEventGetGpsInfo = Interlocked.CompareExchange(
                        ref OnEventGetGPSInfoEvent, y, x);
                } while (!ReferenceEquals(onEventGetGpsInfo, x));
            }
        }

        /// <summary>
        /// OnEventGetUserRecordGPS stores its handlers in OnEventGetUserRecordGPSEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventGetUserRecordGPSEventHandler
            OnEventGetUserRecordGPS
        {
            // The C# += operator on this event calls this accessor, so concurrent += from several
            // threads all land in the list.
            add
            {
                var onEventGetUserRecordGps = OnEventGetUserRecordGPSEvent;
                _DFaceServerSdkEvents_OnEventGetUserRecordGPSEventHandler x;
                do
                {
                    x = onEventGetUserRecordGps;
                    _DFaceServerSdkEvents_OnEventGetUserRecordGPSEventHandler y =
                        (_DFaceServerSdkEvents_OnEventGetUserRecordGPSEventHandler)
                        Delegate.Combine(x, value);
                    onEventGetUserRecordGps = Interlocked.CompareExchange(
                        ref OnEventGetUserRecordGPSEvent, y, x);
                } while (!ReferenceEquals(onEventGetUserRecordGps, x));
            }
            // Likewise -= calls this accessor; repeating -= after the handler is gone changes
            // nothing.
            remove
            {
                var onEventGetUserRecordGps = OnEventGetUserRecordGPSEvent;
                _DFaceServerSdkEvents_OnEventGetUserRecordGPSEventHandler x;
                do
                {
                    x = onEventGetUserRecordGps;
                    _DFaceServerSdkEvents_OnEventGetUserRecordGPSEventHandler y =
                        (_DFaceServerSdkEvents_OnEventGetUserRecordGPSEventHandler)
                        Delegate.Remove(x, value);
                    onEventGetUserRecordGps = Interlocked.CompareExchange(
                        ref OnEventGetUserRecordGPSEvent, y, x);
                } while (!ReferenceEquals(onEventGetUserRecordGps, x));
            }
        }

        /// <summary>
        /// OnEventTrapUserRecordGPS keeps subscribers in OnEventTrapUserRecordGPSEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventTrapUserRecordGPSEventHandler
            OnEventTrapUserRecordGPS
        {
            add
            {
                var onEventTrapUserRecordGps = OnEventTrapUserRecordGPSEvent;
                _DFaceServerSdkEvents_OnEventTrapUserRecordGPSEventHandler x;
                do
                {
                    x = onEventTrapUserRecordGps;
                    _DFaceServerSdkEvents_OnEventTrapUserRecordGPSEventHandler y =
                        (_DFaceServerSdkEvents_OnEventTrapUserRecordGPSEventHandler)
                        Delegate.Combine(x, value);
                    // Because the expected value passed in is the one Combine started from, the
                    // store can only succeed if no other change happened in between, which keeps
                    // the list free of lost updates.
                    onEventTrapUserRecordGps = Interlocked.CompareExchange(
                        ref OnEventTrapUserRecordGPSEvent, y, x);
                } while (!ReferenceEquals(onEventTrapUserRecordGps, x));
            }
            remove
            {
                var onEventTrapUserRecordGps = OnEventTrapUserRecordGPSEvent;
                _DFaceServerSdkEvents_OnEventTrapUserRecordGPSEventHandler x;
                do
                {
                    x = onEventTrapUserRecordGps;
                    _DFaceServerSdkEvents_OnEventTrapUserRecordGPSEventHandler y =
                        (_DFaceServerSdkEvents_OnEventTrapUserRecordGPSEventHandler)
                        Delegate.Remove(x, value);
                    onEventTrapUserRecordGps = Interlocked.CompareExchange(
                        ref OnEventTrapUserRecordGPSEvent, y, x);
                } while (!ReferenceEquals(onEventTrapUserRecordGps, x));
            }
        }

        /// <summary>
        /// OnEventSetGPSOnLine stores its handlers in OnEventSetGPSOnLineEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventSetGPSOnLineEventHandler
            OnEventSetGPSOnLine
        {
            add
            {
                var onEventSetGpsOnLine = OnEventSetGPSOnLineEvent;
                _DFaceServerSdkEvents_OnEventSetGPSOnLineEventHandler x;
                do
                {
                    x = onEventSetGpsOnLine;
                    _DFaceServerSdkEvents_OnEventSetGPSOnLineEventHandler y =
                        (_DFaceServerSdkEvents_OnEventSetGPSOnLineEventHandler)
                        Delegate.Combine(x, value);
                    onEventSetGpsOnLine = Interlocked.CompareExchange(
                        ref OnEventSetGPSOnLineEvent, y, x);
                } while (!ReferenceEquals(onEventSetGpsOnLine, x));
            }
            // With A,B,C stored and B removed, Remove builds a new list A,C; if another thread had
            // meanwhile added D, the exchange fails, the retry starts from A,B,C,D and yields
            // A,C,D.
            remove
            {
                var onEventSetGpsOnLine = OnEventSetGPSOnLineEvent;
                _DFaceServerSdkEvents_OnEventSetGPSOnLineEventHandler x;
                do
                {
                    x = onEventSetGpsOnLine;
                    _DFaceServerSdkEvents_OnEventSetGPSOnLineEventHandler y =
                        (_DFaceServerSdkEvents_OnEventSetGPSOnLineEventHandler)
                        Delegate.Remove(x, value);
                    onEventSetGpsOnLine = Interlocked.CompareExchange(
                        ref OnEventSetGPSOnLineEvent, y, x);
                } while (!ReferenceEquals(onEventSetGpsOnLine, x));
            }
        }

        /// <summary>
        /// OnEventSetGPSInfo records subscribers in OnEventSetGPSInfoEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventSetGPSInfoEventHandler
            OnEventSetGPSInfo
        {
            add
            {
                var onEventSetGpsInfo = OnEventSetGPSInfoEvent;
                _DFaceServerSdkEvents_OnEventSetGPSInfoEventHandler x;
                do
                {
                    x = onEventSetGpsInfo;
                    // Each pass allocates a new delegate; only the one that wins the exchange is
                    // kept.
                    _DFaceServerSdkEvents_OnEventSetGPSInfoEventHandler y =
                        (_DFaceServerSdkEvents_OnEventSetGPSInfoEventHandler)
                        Delegate.Combine(x, value);
                    onEventSetGpsInfo = Interlocked.CompareExchange(
                        ref OnEventSetGPSInfoEvent, y, x);
                } while (!ReferenceEquals(onEventSetGpsInfo, x));
            }
            remove
            {
                var onEventSetGpsInfo = OnEventSetGPSInfoEvent;
                _DFaceServerSdkEvents_OnEventSetGPSInfoEventHandler x;
                do
                {
                    x = onEventSetGpsInfo;
                    _DFaceServerSdkEvents_OnEventSetGPSInfoEventHandler y =
                        (_DFaceServerSdkEvents_OnEventSetGPSInfoEventHandler)
                        Delegate.Remove(x, value);
                    onEventSetGpsInfo = Interlocked.CompareExchange(
                        ref OnEventSetGPSInfoEvent, y, x);
                } while (!ReferenceEquals(onEventSetGpsInfo, x));
            }
        }

        /// <summary>
        /// OnEventCGetSingleUserSuccessAccessWithCardNo uses
        /// OnEventCGetSingleUserSuccessAccessWithCardNoEvent for its handler list.
        /// </summary>
        public event
            _DFaceServerSdkEvents_OnEventCGetSingleUserSuccessAccessWithCardNoEventHandler
            OnEventCGetSingleUserSuccessAccessWithCardNo
        {
            add
            {
                _DFaceServerSdkEvents_OnEventCGetSingleUserSuccessAccessWithCardNoEventHandler
                    onEventCGetSingleUserSuccessAccessWithCardNo =
                        OnEventCGetSingleUserSuccessAccessWithCardNoEvent;
                _DFaceServerSdkEvents_OnEventCGetSingleUserSuccessAccessWithCardNoEventHandler
                    x;
                do
                {
                    x = onEventCGetSingleUserSuccessAccessWithCardNo;
                    _DFaceServerSdkEvents_OnEventCGetSingleUserSuccessAccessWithCardNoEventHandler
                        y = (_DFaceServerSdkEvents_OnEventCGetSingleUserSuccessAccessWithCardNoEventHandler)
                            Delegate.Combine(x, value);
                    // Comparing x by reference inside CompareExchange, not by list contents, is
                    // what lets the outer ReferenceEquals test tell a success from a failure.
                    onEventCGetSingleUserSuccessAccessWithCardNo = Interlocked.CompareExchange(
                            ref OnEventCGetSingleUserSuccessAccessWithCardNoEvent, y, x);
                } while (!ReferenceEquals(onEventCGetSingleUserSuccessAccessWithCardNo, x));
            }
            remove
            {
                _DFaceServerSdkEvents_OnEventCGetSingleUserSuccessAccessWithCardNoEventHandler
                    onEventCGetSingleUserSuccessAccessWithCardNo =
                        OnEventCGetSingleUserSuccessAccessWithCardNoEvent;
                _DFaceServerSdkEvents_OnEventCGetSingleUserSuccessAccessWithCardNoEventHandler
                    x;
                do
                {
                    x = onEventCGetSingleUserSuccessAccessWithCardNo;
                    _DFaceServerSdkEvents_OnEventCGetSingleUserSuccessAccessWithCardNoEventHandler
                        y = (_DFaceServerSdkEvents_OnEventCGetSingleUserSuccessAccessWithCardNoEventHandler)
                            Delegate.Remove(x, value);
                    onEventCGetSingleUserSuccessAccessWithCardNo = Interlocked.CompareExchange(
                            ref OnEventCGetSingleUserSuccessAccessWithCardNoEvent, y, x);
                } while (!ReferenceEquals(onEventCGetSingleUserSuccessAccessWithCardNo, x));
            }
        }

        /// <summary>
        /// OnEventTrapUserCheck holds its subscribers in OnEventTrapUserCheckEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventTrapUserCheckEventHandler
            OnEventTrapUserCheck
        {
            add
            {
                var onEventTrapUserCheck = OnEventTrapUserCheckEvent;
                _DFaceServerSdkEvents_OnEventTrapUserCheckEventHandler x;
                do
                {
                    x = onEventTrapUserCheck;
                    _DFaceServerSdkEvents_OnEventTrapUserCheckEventHandler y =
                        (_DFaceServerSdkEvents_OnEventTrapUserCheckEventHandler)
                        Delegate.Combine(x, value);
                    onEventTrapUserCheck = Interlocked.CompareExchange(
                        ref OnEventTrapUserCheckEvent, y, x);
                } while (!ReferenceEquals(onEventTrapUserCheck, x));
            }
            // When the last handler is removed, Remove returns null and the field returns to its
            // state before any subscription.
            remove
            {
                var onEventTrapUserCheck = OnEventTrapUserCheckEvent;
                _DFaceServerSdkEvents_OnEventTrapUserCheckEventHandler x;
                do
                {
                    x = onEventTrapUserCheck;
                    _DFaceServerSdkEvents_OnEventTrapUserCheckEventHandler y =
                        (_DFaceServerSdkEvents_OnEventTrapUserCheckEventHandler)
                        Delegate.Remove(x, value);
                    onEventTrapUserCheck = Interlocked.CompareExchange(
                        ref OnEventTrapUserCheckEvent, y, x);
                } while (!ReferenceEquals(onEventTrapUserCheck, x));
            }
        }

        /// <summary>
        /// OnEventPutServerReq keeps handlers in OnEventPutServerReqEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventPutServerReqEventHandler
            OnEventPutServerReq
        {
            add
            {
                var onEventPutServerReq = OnEventPutServerReqEvent;
                _DFaceServerSdkEvents_OnEventPutServerReqEventHandler x;
                do
                {
                    x = onEventPutServerReq;
                    _DFaceServerSdkEvents_OnEventPutServerReqEventHandler y =
                        (_DFaceServerSdkEvents_OnEventPutServerReqEventHandler)
                        Delegate.Combine(x, value);
                    onEventPutServerReq = Interlocked.CompareExchange(
                        ref OnEventPutServerReqEvent, y, x);
                } while (!ReferenceEquals(onEventPutServerReq, x));
            }
            // Removing a null value leaves x unchanged, so the loop ends after one exchange that
            // rewrites the same reference.
            remove
            {
                var onEventPutServerReq = OnEventPutServerReqEvent;
                _DFaceServerSdkEvents_OnEventPutServerReqEventHandler x;
                do
                {
                    x = onEventPutServerReq;
                    _DFaceServerSdkEvents_OnEventPutServerReqEventHandler y =
                        (_DFaceServerSdkEvents_OnEventPutServerReqEventHandler)
                        Delegate.Remove(x, value);
                    onEventPutServerReq = Interlocked.CompareExchange(
                        ref OnEventPutServerReqEvent, y, x);
                } while (!ReferenceEquals(onEventPutServerReq, x));
            }
        }

        /// <summary>
        /// OnEventGetUserInfo2 stores subscribers in OnEventGetUserInfo2Event.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventGetUserInfo2EventHandler
            OnEventGetUserInfo2
        {
            // Each event owns its own field, so subscribing here never contends with accessors of
            // the other events in this class.
            add
            {
                var onEventGetUserInfo2 = OnEventGetUserInfo2Event;
                _DFaceServerSdkEvents_OnEventGetUserInfo2EventHandler x;
                do
                {
                    x = onEventGetUserInfo2;
                    _DFaceServerSdkEvents_OnEventGetUserInfo2EventHandler y =
                        (_DFaceServerSdkEvents_OnEventGetUserInfo2EventHandler)
                        Delegate.Combine(x, value);
                    onEventGetUserInfo2 = Interlocked.CompareExchange(
                        ref OnEventGetUserInfo2Event, y, x);
                } while (!ReferenceEquals(onEventGetUserInfo2, x));
            }
            remove
            {
                var onEventGetUserInfo2 = OnEventGetUserInfo2Event;
                _DFaceServerSdkEvents_OnEventGetUserInfo2EventHandler x;
                do
                {
                    x = onEventGetUserInfo2;
                    _DFaceServerSdkEvents_OnEventGetUserInfo2EventHandler y =
                        (_DFaceServerSdkEvents_OnEventGetUserInfo2EventHandler)
                        Delegate.Remove(x, value);
                    onEventGetUserInfo2 = Interlocked.CompareExchange(
                        ref OnEventGetUserInfo2Event, y, x);
                } while (!ReferenceEquals(onEventGetUserInfo2, x));
            }
        }

        /// <summary>
        /// OnEventSetIpPort keeps its handler list in OnEventSetIpPortEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventSetIpPortEventHandler
            OnEventSetIpPort
        {
            add
            {
                var onEventSetipPort = OnEventSetIpPortEvent;
                _DFaceServerSdkEvents_OnEventSetIpPortEventHandler x;
                do
                {
                    x = onEventSetipPort;
                    _DFaceServerSdkEvents_OnEventSetIpPortEventHandler y =
                        (_DFaceServerSdkEvents_OnEventSetIpPortEventHandler)
                        Delegate.Combine(x, value);
                    // A failed exchange leaves the field as another thread set it, and the
                    // returned value restarts the loop with that list.
                    onEventSetipPort = Interlocked.CompareExchange(
                        ref OnEventSetIpPortEvent, y, x);
                } while (!ReferenceEquals(onEventSetipPort, x));
            }
            remove
            {
                var onEventSetipPort = OnEventSetIpPortEvent;
                _DFaceServerSdkEvents_OnEventSetIpPortEventHandler x;
                do
                {
                    x = onEventSetipPort;
                    _DFaceServerSdkEvents_OnEventSetIpPortEventHandler y =
                        (_DFaceServerSdkEvents_OnEventSetIpPortEventHandler)
                        Delegate.Remove(x, value);
                    onEventSetipPort = Interlocked.CompareExchange(
                        ref OnEventSetIpPortEvent, y, x);
                } while (!ReferenceEquals(onEventSetipPort, x));
            }
        }

        /// <summary>
        /// OnEventGetAllUsersInfo2 records subscribers in OnEventGetAllUsersInfo2Event.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventGetAllUsersInfo2EventHandler
            OnEventGetAllUsersInfo2
        {
            add
            {
                var onEventGetAllUsersInfo2 = OnEventGetAllUsersInfo2Event;
                _DFaceServerSdkEvents_OnEventGetAllUsersInfo2EventHandler x;
                do
                {
                    x = onEventGetAllUsersInfo2;
                    _DFaceServerSdkEvents_OnEventGetAllUsersInfo2EventHandler y =
                        (_DFaceServerSdkEvents_OnEventGetAllUsersInfo2EventHandler)
                        Delegate.Combine(x, value);
                    onEventGetAllUsersInfo2 = Interlocked.CompareExchange(
                        ref OnEventGetAllUsersInfo2Event, y, x);
                } while (!ReferenceEquals(onEventGetAllUsersInfo2, x));
            }
            // Unsubscribing works whether or not the handler was ever added; the field changes
            // only when a matching entry exists.
            remove
            {
                var onEventGetAllUsersInfo2 = OnEventGetAllUsersInfo2Event;
                _DFaceServerSdkEvents_OnEventGetAllUsersInfo2EventHandler x;
                do
                {
                    x = onEventGetAllUsersInfo2;
                    _DFaceServerSdkEvents_OnEventGetAllUsersInfo2EventHandler y =
                        (_DFaceServerSdkEvents_OnEventGetAllUsersInfo2EventHandler)
                        Delegate.Remove(x, value);
                    onEventGetAllUsersInfo2 = Interlocked.CompareExchange(
                        ref OnEventGetAllUsersInfo2Event, y, x);
                } while (!ReferenceEquals(onEventGetAllUsersInfo2, x));
            }
        }

        /// <summary>
        /// OnEventTrapAddUser keeps its handlers in OnEventTrapAddUserEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventTrapAddUserEventHandler
            OnEventTrapAddUser
        {
            add
            {
                var onEventTrapAddUser = OnEventTrapAddUserEvent;
                _DFaceServerSdkEvents_OnEventTrapAddUserEventHandler x;
                do
                {
                    x = onEventTrapAddUser;
                    _DFaceServerSdkEvents_OnEventTrapAddUserEventHandler y =
                        (_DFaceServerSdkEvents_OnEventTrapAddUserEventHandler)
                        Delegate.Combine(x, value);
                    // Success leaves the new list visible to every thread that reads
                    // OnEventTrapAddUserEvent afterwards.
                    onEventTrapAddUser = Interlocked.CompareExchange(
                        ref OnEventTrapAddUserEvent, y, x);
                } while (!ReferenceEquals(onEventTrapAddUser, x));
            }
            remove
            {
                var onEventTrapAddUser = OnEventTrapAddUserEvent;
                _DFaceServerSdkEvents_OnEventTrapAddUserEventHandler x;
                do
                {
                    x = onEventTrapAddUser;
                    _DFaceServerSdkEvents_OnEventTrapAddUserEventHandler y =
                        (_DFaceServerSdkEvents_OnEventTrapAddUserEventHandler)
                        Delegate.Remove(x, value);
                    onEventTrapAddUser = Interlocked.CompareExchange(
                        ref OnEventTrapAddUserEvent, y, x);
                } while (!ReferenceEquals(onEventTrapAddUser, x));
            }
        }

        /// <summary>
        /// OnEventTrapDelUser stores subscribers in OnEventTrapDelUserEvent.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventTrapDelUserEventHandler
            OnEventTrapDelUser
        {
            add
            {
                var onEventTrapDelUser = OnEventTrapDelUserEvent;
                _DFaceServerSdkEvents_OnEventTrapDelUserEventHandler x;
                do
                {
                    x = onEventTrapDelUser;
                    _DFaceServerSdkEvents_OnEventTrapDelUserEventHandler y =
                        (_DFaceServerSdkEvents_OnEventTrapDelUserEventHandler)
                        Delegate.Combine(x, value);
                    onEventTrapDelUser = Interlocked.CompareExchange(
                        ref OnEventTrapDelUserEvent, y, x);
                } while (!ReferenceEquals(onEventTrapDelUser, x));
            }
            // Each removal takes out at most one occurrence, so a handler subscribed n times needs
            // n removals before it stops running.
            remove
            {
                var onEventTrapDelUser = OnEventTrapDelUserEvent;
                _DFaceServerSdkEvents_OnEventTrapDelUserEventHandler x;
                do
                {
                    x = onEventTrapDelUser;
                    _DFaceServerSdkEvents_OnEventTrapDelUserEventHandler y =
                        (_DFaceServerSdkEvents_OnEventTrapDelUserEventHandler)
                        Delegate.Remove(x, value);
                    onEventTrapDelUser = Interlocked.CompareExchange(
                        ref OnEventTrapDelUserEvent, y, x);
                } while (!ReferenceEquals(onEventTrapDelUser, x));
            }
        }

        /// <summary>
        /// OnEventPutShowInfoResult keeps its subscribers in OnEventPutShowInfoResultEvent, the
        /// last field handled by the same retry pattern.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventPutShowInfoResultEventHandler
            OnEventPutShowInfoResult
        {
            add
            {
                var onEventPutShowInfoResult = OnEventPutShowInfoResultEvent;
                _DFaceServerSdkEvents_OnEventPutShowInfoResultEventHandler x;
                do
                {
                    x = onEventPutShowInfoResult;
                    _DFaceServerSdkEvents_OnEventPutShowInfoResultEventHandler y =
                        (_DFaceServerSdkEvents_OnEventPutShowInfoResultEventHandler)
                        Delegate.Combine(x, value);
                    onEventPutShowInfoResult = Interlocked.CompareExchange(
                        ref OnEventPutShowInfoResultEvent, y, x);
                } while (!ReferenceEquals(onEventPutShowInfoResult, x));
            }
            // As in every remove accessor here, the field ends either unchanged or with one
            // occurrence of value gone, and the loop exits once that result is stored.
            remove
            {
                var onEventPutShowInfoResult = OnEventPutShowInfoResultEvent;
                _DFaceServerSdkEvents_OnEventPutShowInfoResultEventHandler x;
                do
                {
                    x = onEventPutShowInfoResult;
                    _DFaceServerSdkEvents_OnEventPutShowInfoResultEventHandler y =
                        (_DFaceServerSdkEvents_OnEventPutShowInfoResultEventHandler)
                        Delegate.Remove(x, value);
                    onEventPutShowInfoResult = Interlocked.CompareExchange(
                        ref OnEventPutShowInfoResultEvent, y, x);
                } while (!ReferenceEquals(onEventPutShowInfoResult, x));
            }
        }
    }
}
