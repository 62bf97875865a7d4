/*
 * Gives each of twenty-one events of this ActiveX wrapper control explicit add and remove
 * accessors that keep subscribers in a backing delegate field named after the event with an Event
 * suffix. Each accessor reads that field, builds a new delegate with System.Delegate.Combine or
 * System.Delegate.Remove, and publishes it with Interlocked.CompareExchange. When the exchange
 * returns something other than the snapshot it started from, the accessor retries from that
 * returned value. No locks are taken, and each event touches only its own field, so the events do
 * not share state with one another. These members only maintain subscriber lists; none of them
 * invokes a handler.
 */
namespace AxCFaceServerSdkLib {
    
    
    /// <summary>
    ///Activex control wrapper class for C_FaceServerSdk
    ///</summary>
    public partial class AxC_FaceServerSdk : System.Windows.Forms.AxHost {
        
        #region AxHost-derived events
        
        /// <summary>
        ///_DFaceServerSdkEvents_OnEventCurrencyInterFaceAuthentication Event wrapper 
        ///</summary>
        public event _DFaceServerSdkEvents_OnEventCurrencyInterFaceAuthenticationEventHandler OnEventCurrencyInterFaceAuthentication {
            // Subscribes value without a lock: take a snapshot of the backing field, build a new
            // delegate that appends value, and write it only if the field still holds that
            // snapshot; otherwise go round again from what the field now holds.
            add {
                // This is a plain read of the shared field and may be stale by the next line; that
                // is acceptable because the exchange below checks the field again before writing.
                _DFaceServerSdkEvents_OnEventCurrencyInterFaceAuthenticationEventHandler handler = this.OnEventCurrencyInterFaceAuthenticationEvent;
                _DFaceServerSdkEvents_OnEventCurrencyInterFaceAuthenticationEventHandler recentHandler;
                do {
                    // Each pass starts from the latest value this thread has seen, so a retry
                    // combines value with the list another thread just published instead of
                    // overwriting that thread's change.
                    recentHandler = handler;
                    // Combine treats null as an empty list: with no subscribers, Combine(null,
                    // value) returns value itself, and a null value returns recentHandler
                    // unchanged.
                    _DFaceServerSdkEvents_OnEventCurrencyInterFaceAuthenticationEventHandler newHandler = ((_DFaceServerSdkEvents_OnEventCurrencyInterFaceAuthenticationEventHandler)(System.Delegate.Combine(recentHandler, value)));
                    // CompareExchange writes newHandler only when the field still holds the same
                    // reference as recentHandler, and it returns the field's prior content in
                    // either case; that return becomes the next snapshot.
                    handler = System.Threading.Interlocked.CompareExchange(
                                ref this.OnEventCurrencyInterFaceAuthenticationEvent, 
                                newHandler, 
                                recentHandler);
                }
                while ((handler != recentHandler));
            }
            // Unsubscribes with the same read, rebuild, exchange and retry loop as add, so a
            // remove racing with an add on this event is rebuilt on top of the newer list when the
            // exchange returns it.
            remove {
                _DFaceServerSdkEvents_OnEventCurrencyInterFaceAuthenticationEventHandler handler = this.OnEventCurrencyInterFaceAuthenticationEvent;
                _DFaceServerSdkEvents_OnEventCurrencyInterFaceAuthenticationEventHandler recentHandler;
                do {
                    recentHandler = handler;
                    // Remove drops the last occurrence of value's invocation list; if value is
                    // absent or null, the result is recentHandler itself and the exchange writes
                    // back the same reference.
                    _DFaceServerSdkEvents_OnEventCurrencyInterFaceAuthenticationEventHandler newHandler = ((_DFaceServerSdkEvents_OnEventCurrencyInterFaceAuthenticationEventHandler)(System.Delegate.Remove(recentHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
                                ref this.OnEventCurrencyInterFaceAuthenticationEvent, 
                                newHandler, 
                                recentHandler);
                }
                while ((handler != recentHandler));
            }
        }
        
        /// <summary>
        ///_DFaceServerSdkEvents_OnEventTrapRecord Event wrapper 
        ///</summary>
        public event _DFaceServerSdkEvents_OnEventTrapRecordEventHandler OnEventTrapRecord {
            // Worked case for the first subscriber A: handler and recentHandler are null, Combine
            // gives A, the exchange finds null, stores A and returns null, and the loop ends after
            // one pass.
            add {
                _DFaceServerSdkEvents_OnEventTrapRecordEventHandler handler = this.OnEventTrapRecordEvent;
                _DFaceServerSdkEvents_OnEventTrapRecordEventHandler recentHandler;
                do {
                    recentHandler = handler;
                    _DFaceServerSdkEvents_OnEventTrapRecordEventHandler newHandler = ((_DFaceServerSdkEvents_OnEventTrapRecordEventHandler)(System.Delegate.Combine(recentHandler, value)));
                    // Contention example: this thread takes a snapshot of [A] while another thread
                    // publishes [A, B]; the exchange returns [A, B], which differs from [A], so
                    // the next pass builds [A, B, C] from it.
                    handler = System.Threading.Interlocked.CompareExchange(
                                ref this.OnEventTrapRecordEvent, 
                                newHandler, 
                                recentHandler);
                }
                while ((handler != recentHandler));
            }
            // Removing from an event with no subscribers is harmless: Remove(null, value) returns
            // null, the exchange finds null as expected, stores null, and the loop exits.
            remove {
                _DFaceServerSdkEvents_OnEventTrapRecordEventHandler handler = this.OnEventTrapRecordEvent;
                _DFaceServerSdkEvents_OnEventTrapRecordEventHandler recentHandler;
                do {
                    recentHandler = handler;
                    // With subscribers [A, B, A], removing A yields [A, B]: the trailing
                    // occurrence goes, and the earlier copy stays subscribed.
                    _DFaceServerSdkEvents_OnEventTrapRecordEventHandler newHandler = ((_DFaceServerSdkEvents_OnEventTrapRecordEventHandler)(System.Delegate.Remove(recentHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
                                ref this.OnEventTrapRecordEvent, 
                                newHandler, 
                                recentHandler);
                }
                while ((handler != recentHandler));
            }
        }
        
        /// <summary>
        ///_DFaceServerSdkEvents_OnEventSetRoleInfo Event wrapper 
        ///</summary>
        public event _DFaceServerSdkEvents_OnEventSetRoleInfoEventHandler OnEventSetRoleInfo {
            // Combine appends value after the existing handlers, so a multicast invocation of this
            // field runs handlers in the order they were subscribed.
            add {
                _DFaceServerSdkEvents_OnEventSetRoleInfoEventHandler handler = this.OnEventSetRoleInfoEvent;
                _DFaceServerSdkEvents_OnEventSetRoleInfoEventHandler recentHandler;
                do {
                    recentHandler = handler;
                    _DFaceServerSdkEvents_OnEventSetRoleInfoEventHandler newHandler = ((_DFaceServerSdkEvents_OnEventSetRoleInfoEventHandler)(System.Delegate.Combine(recentHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
                                ref this.OnEventSetRoleInfoEvent, 
                                newHandler, 
                                recentHandler);
                }
                while ((handler != recentHandler));
            }
            // A handler that was never subscribed leaves the list as it is: Remove returns the
            // snapshot reference, the exchange stores that same reference, and one pass is enough.
            remove {
                _DFaceServerSdkEvents_OnEventSetRoleInfoEventHandler handler = this.OnEventSetRoleInfoEvent;
                _DFaceServerSdkEvents_OnEventSetRoleInfoEventHandler recentHandler;
                do {
                    recentHandler = handler;
                    _DFaceServerSdkEvents_OnEventSetRoleInfoEventHandler newHandler = ((_DFaceServerSdkEvents_OnEventSetRoleInfoEventHandler)(System.Delegate.Remove(recentHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
                                ref this.OnEventSetRoleInfoEvent, 
                                newHandler, 
                                recentHandler);
                }
                while ((handler != recentHandler));
            }
        }
        
        /// <summary>
        ///_DFaceServerSdkEvents_OnEventGetRoleInfo Event wrapper 
        ///</summary>
        public event _DFaceServerSdkEvents_OnEventGetRoleInfoEventHandler OnEventGetRoleInfo {
            // Adding null changes nothing in effect: Combine(recentHandler, null) returns
            // recentHandler, so the exchange rewrites the current reference and no new subscriber
            // appears.
            add {
                _DFaceServerSdkEvents_OnEventGetRoleInfoEventHandler handler = this.OnEventGetRoleInfoEvent;
                _DFaceServerSdkEvents_OnEventGetRoleInfoEventHandler recentHandler;
                do {
                    recentHandler = handler;
                    // The cast back to the event's handler type is needed because Combine is
                    // declared to return System.Delegate; both operands already have this type, so
                    // the result does too.
                    _DFaceServerSdkEvents_OnEventGetRoleInfoEventHandler newHandler = ((_DFaceServerSdkEvents_OnEventGetRoleInfoEventHandler)(System.Delegate.Combine(recentHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
                                ref this.OnEventGetRoleInfoEvent, 
                                newHandler, 
                                recentHandler);
                }
                while ((handler != recentHandler));
            }
            remove {
                _DFaceServerSdkEvents_OnEventGetRoleInfoEventHandler handler = this.OnEventGetRoleInfoEvent;
                _DFaceServerSdkEvents_OnEventGetRoleInfoEventHandler recentHandler;
                do {
                    recentHandler = handler;
                    // Remove matches by value: a different delegate instance built from the same
                    // method and target as a subscribed handler still matches it and removes it.
                    _DFaceServerSdkEvents_OnEventGetRoleInfoEventHandler newHandler = ((_DFaceServerSdkEvents_OnEventGetRoleInfoEventHandler)(System.Delegate.Remove(recentHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
                                ref this.OnEventGetRoleInfoEvent, 
                                newHandler, 
                                recentHandler);
                }
                while ((handler != recentHandler));
            }
        }
        
        /// <summary>
        ///_DFaceServerSdkEvents_OnEventCurrencyInterFaceWithParam Event wrapper 
        ///</summary>
        public event _DFaceServerSdkEvents_OnEventCurrencyInterFaceWithParamEventHandler OnEventCurrencyInterFaceWithParam {
            // Delegates are immutable, so the list in the field is never edited in place; each add
            // produces a fresh delegate, and any thread still holding the old reference keeps a
            // consistent, complete list.
            add {
                _DFaceServerSdkEvents_OnEventCurrencyInterFaceWithParamEventHandler handler = this.OnEventCurrencyInterFaceWithParamEvent;
                _DFaceServerSdkEvents_OnEventCurrencyInterFaceWithParamEventHandler recentHandler;
                do {
                    recentHandler = handler;
                    _DFaceServerSdkEvents_OnEventCurrencyInterFaceWithParamEventHandler newHandler = ((_DFaceServerSdkEvents_OnEventCurrencyInterFaceWithParamEventHandler)(System.Delegate.Combine(recentHandler, value)));
                    // Passing the field by ref lets CompareExchange act on the shared field itself
                    // rather than on the local copies held in handler and recentHandler.
                    handler = System.Threading.Interlocked.CompareExchange(
                                ref this.OnEventCurrencyInterFaceWithParamEvent, 
                                newHandler, 
                                recentHandler);
                }
                while ((handler != recentHandler));
            }
            // A failed exchange writes nothing, so the retry computes the removal afresh from the
            // newer snapshot rather than from a list that is no longer current.
            remove {
                _DFaceServerSdkEvents_OnEventCurrencyInterFaceWithParamEventHandler handler = this.OnEventCurrencyInterFaceWithParamEvent;
                _DFaceServerSdkEvents_OnEventCurrencyInterFaceWithParamEventHandler recentHandler;
                do {
                    recentHandler = handler;
                    _DFaceServerSdkEvents_OnEventCurrencyInterFaceWithParamEventHandler newHandler = ((_DFaceServerSdkEvents_OnEventCurrencyInterFaceWithParamEventHandler)(System.Delegate.Remove(recentHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
                                ref this.OnEventCurrencyInterFaceWithParamEvent, 
                                newHandler, 
                                recentHandler);
                }
                while ((handler != recentHandler));
            }
        }
        
        /// <summary>
        ///_DFaceServerSdkEvents_OnEventTrapRecordTWXY Event wrapper 
        ///</summary>
        public event _DFaceServerSdkEvents_OnEventTrapRecordTWXYEventHandler OnEventTrapRecordTWXY {
            // Subscribing after every handler has been removed starts again from a null field,
            // exactly as the first subscription did.
            add {
                _DFaceServerSdkEvents_OnEventTrapRecordTWXYEventHandler handler = this.OnEventTrapRecordTWXYEvent;
                _DFaceServerSdkEvents_OnEventTrapRecordTWXYEventHandler recentHandler;
                do {
                    recentHandler = handler;
                    _DFaceServerSdkEvents_OnEventTrapRecordTWXYEventHandler newHandler = ((_DFaceServerSdkEvents_OnEventTrapRecordTWXYEventHandler)(System.Delegate.Combine(recentHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
                                ref this.OnEventTrapRecordTWXYEvent, 
                                newHandler, 
                                recentHandler);
                }
                while ((handler != recentHandler));
            }
            // Removing the only remaining handler makes Remove return null, so the field goes back
            // to null rather than to some empty delegate.
            remove {
                _DFaceServerSdkEvents_OnEventTrapRecordTWXYEventHandler handler = this.OnEventTrapRecordTWXYEvent;
                _DFaceServerSdkEvents_OnEventTrapRecordTWXYEventHandler recentHandler;
                do {
                    recentHandler = handler;
                    _DFaceServerSdkEvents_OnEventTrapRecordTWXYEventHandler newHandler = ((_DFaceServerSdkEvents_OnEventTrapRecordTWXYEventHandler)(System.Delegate.Remove(recentHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
                                ref this.OnEventTrapRecordTWXYEvent, 
                                newHandler, 
                                recentHandler);
                }
                while ((handler != recentHandler));
            }
        }
        
        /// <summary>
        ///_DFaceServerSdkEvents_OnEventCGetAllUsersBox Event wrapper 
        ///</summary>
        public event _DFaceServerSdkEvents_OnEventCGetAllUsersBoxEventHandler OnEventCGetAllUsersBox {
            // Duplicates are allowed: subscribing the same handler twice stores it twice, so it
            // appears twice in the invocation list.
            add {
                _DFaceServerSdkEvents_OnEventCGetAllUsersBoxEventHandler handler = this.OnEventCGetAllUsersBoxEvent;
                _DFaceServerSdkEvents_OnEventCGetAllUsersBoxEventHandler recentHandler;
                do {
                    recentHandler = handler;
                    _DFaceServerSdkEvents_OnEventCGetAllUsersBoxEventHandler newHandler = ((_DFaceServerSdkEvents_OnEventCGetAllUsersBoxEventHandler)(System.Delegate.Combine(recentHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
                                ref this.OnEventCGetAllUsersBoxEvent, 
                                newHandler, 
                                recentHandler);
                }
                while ((handler != recentHandler));
            }
            // Each remove takes out one occurrence, so a handler subscribed twice needs two
            // removes; after one remove, [H, H] becomes [H] and H is still subscribed.
            remove {
                _DFaceServerSdkEvents_OnEventCGetAllUsersBoxEventHandler handler = this.OnEventCGetAllUsersBoxEvent;
                _DFaceServerSdkEvents_OnEventCGetAllUsersBoxEventHandler recentHandler;
                do {
                    recentHandler = handler;
                    _DFaceServerSdkEvents_OnEventCGetAllUsersBoxEventHandler newHandler = ((_DFaceServerSdkEvents_OnEventCGetAllUsersBoxEventHandler)(System.Delegate.Remove(recentHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
                                ref this.OnEventCGetAllUsersBoxEvent, 
                                newHandler, 
                                recentHandler);
                }
                while ((handler != recentHandler));
            }
        }
        
        /// <summary>
        ///_DFaceServerSdkEvents_OnEventCGetSingleUserBox Event wrapper 
        ///</summary>
        public event _DFaceServerSdkEvents_OnEventCGetSingleUserBoxEventHandler OnEventCGetSingleUserBox {
            // Each add allocates a new invocation list one entry longer than the snapshot, so the
            // cost of subscribing grows with the number of handlers already present, and a retry
            // repeats that allocation.
            add {
                _DFaceServerSdkEvents_OnEventCGetSingleUserBoxEventHandler handler = this.OnEventCGetSingleUserBoxEvent;
                _DFaceServerSdkEvents_OnEventCGetSingleUserBoxEventHandler recentHandler;
                do {
                    recentHandler = handler;
                    _DFaceServerSdkEvents_OnEventCGetSingleUserBoxEventHandler newHandler = ((_DFaceServerSdkEvents_OnEventCGetSingleUserBoxEventHandler)(System.Delegate.Combine(recentHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
                                ref this.OnEventCGetSingleUserBoxEvent, 
                                newHandler, 
                                recentHandler);
                }
                while ((handler != recentHandler));
            }
            // This read before the loop is the only direct read of the field; later passes take
            // their snapshot from the exchange's return value instead of reading the field again.
            remove {
                _DFaceServerSdkEvents_OnEventCGetSingleUserBoxEventHandler handler = this.OnEventCGetSingleUserBoxEvent;
                _DFaceServerSdkEvents_OnEventCGetSingleUserBoxEventHandler recentHandler;
                do {
                    recentHandler = handler;
                    _DFaceServerSdkEvents_OnEventCGetSingleUserBoxEventHandler newHandler = ((_DFaceServerSdkEvents_OnEventCGetSingleUserBoxEventHandler)(System.Delegate.Remove(recentHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
                                ref this.OnEventCGetSingleUserBoxEvent, 
                                newHandler, 
                                recentHandler);
                }
                while ((handler != recentHandler));
            }
        }
        
        /// <summary>
        ///_DFaceServerSdkEvents_OnEventEnrollCUPCard Event wrapper 
        ///</summary>
        public event _DFaceServerSdkEvents_OnEventEnrollCUPCardEventHandler OnEventEnrollCUPCard {
            // value may itself be multicast; Combine then appends all of its handlers in their own
            // order, so adding (B + C) to [A] gives [A, B, C].
            add {
                _DFaceServerSdkEvents_OnEventEnrollCUPCardEventHandler handler = this.OnEventEnrollCUPCardEvent;
                _DFaceServerSdkEvents_OnEventEnrollCUPCardEventHandler recentHandler;
                do {
                    recentHandler = handler;
                    _DFaceServerSdkEvents_OnEventEnrollCUPCardEventHandler newHandler = ((_DFaceServerSdkEvents_OnEventEnrollCUPCardEventHandler)(System.Delegate.Combine(recentHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
                                ref this.OnEventEnrollCUPCardEvent, 
                                newHandler, 
                                recentHandler);
                }
                while ((handler != recentHandler));
            }
            remove {
                _DFaceServerSdkEvents_OnEventEnrollCUPCardEventHandler handler = this.OnEventEnrollCUPCardEvent;
                _DFaceServerSdkEvents_OnEventEnrollCUPCardEventHandler recentHandler;
                do {
                    recentHandler = handler;
                    // A multicast value is removed only where its handlers appear as a contiguous
                    // run, taking the last such match: from [A, B, C], removing (B + C) gives [A],
                    // while removing (A + C) matches nothing and leaves [A, B, C].
                    _DFaceServerSdkEvents_OnEventEnrollCUPCardEventHandler newHandler = ((_DFaceServerSdkEvents_OnEventEnrollCUPCardEventHandler)(System.Delegate.Remove(recentHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
                                ref this.OnEventEnrollCUPCardEvent, 
                                newHandler, 
                                recentHandler);
                }
                while ((handler != recentHandler));
            }
        }
        
        /// <summary>
        ///_DFaceServerSdkEvents_OnEventSetDeviceID Event wrapper 
        ///</summary>
        public event _DFaceServerSdkEvents_OnEventSetDeviceIDEventHandler OnEventSetDeviceID {
            // No lock is taken, so an add never blocks; under heavy contention it may loop several
            // times, rebuilding the combined list on each pass.
            add {
                _DFaceServerSdkEvents_OnEventSetDeviceIDEventHandler handler = this.OnEventSetDeviceIDEvent;
                _DFaceServerSdkEvents_OnEventSetDeviceIDEventHandler recentHandler;
                do {
                    recentHandler = handler;
                    _DFaceServerSdkEvents_OnEventSetDeviceIDEventHandler newHandler = ((_DFaceServerSdkEvents_OnEventSetDeviceIDEventHandler)(System.Delegate.Combine(recentHandler, value)));
                    // The exchange compares references: a freshly built delegate holding the same
                    // handlers as the snapshot is still a different object, so finding it in the
                    // field makes this write fail.
                    handler = System.Threading.Interlocked.CompareExchange(
                                ref this.OnEventSetDeviceIDEvent, 
                                newHandler, 
                                recentHandler);
                }
                while ((handler != recentHandler));
            }
            // Remove follows the same shape as add; only the Combine call is replaced with Remove,
            // while the snapshot, exchange and loop steps are unchanged.
            remove {
                _DFaceServerSdkEvents_OnEventSetDeviceIDEventHandler handler = this.OnEventSetDeviceIDEvent;
                _DFaceServerSdkEvents_OnEventSetDeviceIDEventHandler recentHandler;
                do {
                    recentHandler = handler;
                    _DFaceServerSdkEvents_OnEventSetDeviceIDEventHandler newHandler = ((_DFaceServerSdkEvents_OnEventSetDeviceIDEventHandler)(System.Delegate.Remove(recentHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
                                ref this.OnEventSetDeviceIDEvent, 
                                newHandler, 
                                recentHandler);
                }
                while ((handler != recentHandler));
            }
        }
        
        /// <summary>
        ///_DFaceServerSdkEvents_OnEventGetDeviceID Event wrapper 
        ///</summary>
        public event _DFaceServerSdkEvents_OnEventGetDeviceIDEventHandler OnEventGetDeviceID {
            // This event's subscribers live only in its own backing field; the loop touches no
            // other event's field, so updates to different events never contend with each other.
            add {
                _DFaceServerSdkEvents_OnEventGetDeviceIDEventHandler handler = this.OnEventGetDeviceIDEvent;
                _DFaceServerSdkEvents_OnEventGetDeviceIDEventHandler recentHandler;
                do {
                    recentHandler = handler;
                    _DFaceServerSdkEvents_OnEventGetDeviceIDEventHandler newHandler = ((_DFaceServerSdkEvents_OnEventGetDeviceIDEventHandler)(System.Delegate.Combine(recentHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
                                ref this.OnEventGetDeviceIDEvent, 
                                newHandler, 
                                recentHandler);
                }
                while ((handler != recentHandler));
            }
            remove {
                _DFaceServerSdkEvents_OnEventGetDeviceIDEventHandler handler = this.OnEventGetDeviceIDEvent;
                _DFaceServerSdkEvents_OnEventGetDeviceIDEventHandler recentHandler;
                do {
                    recentHandler = handler;
                    _DFaceServerSdkEvents_OnEventGetDeviceIDEventHandler newHandler = ((_DFaceServerSdkEvents_OnEventGetDeviceIDEventHandler)(System.Delegate.Remove(recentHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
                                ref this.OnEventGetDeviceIDEvent, 
                                newHandler, 
                                recentHandler);
                }
                while ((handler != recentHandler));
            }
        }
        
        /// <summary>
        ///_DFaceServerSdkEvents_OnEventSetRemoteOpenDoor Event wrapper 
        ///</summary>
        public event _DFaceServerSdkEvents_OnEventSetRemoteOpenDoorEventHandler OnEventSetRemoteOpenDoor {
            // handler always carries the field content this thread saw most recently: first from
            // the direct read, then from each exchange.
            add {
                _DFaceServerSdkEvents_OnEventSetRemoteOpenDoorEventHandler handler = this.OnEventSetRemoteOpenDoorEvent;
                _DFaceServerSdkEvents_OnEventSetRemoteOpenDoorEventHandler recentHandler;
                do {
                    recentHandler = handler;
                    // If another thread removed every handler before this pass, recentHandler is
                    // null and Combine yields value alone, so the new subscriber becomes the only
                    // one.
                    _DFaceServerSdkEvents_OnEventSetRemoteOpenDoorEventHandler newHandler = ((_DFaceServerSdkEvents_OnEventSetRemoteOpenDoorEventHandler)(System.Delegate.Combine(recentHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
                                ref this.OnEventSetRemoteOpenDoorEvent, 
                                newHandler, 
                                recentHandler);
                }
                while ((handler != recentHandler));
            }
            // When the exchange returns a list that no longer has value because another thread
            // removed it, the next pass's Remove finds no match and writes that list back
            // unchanged.
            remove {
                _DFaceServerSdkEvents_OnEventSetRemoteOpenDoorEventHandler handler = this.OnEventSetRemoteOpenDoorEvent;
                _DFaceServerSdkEvents_OnEventSetRemoteOpenDoorEventHandler recentHandler;
                do {
                    recentHandler = handler;
                    _DFaceServerSdkEvents_OnEventSetRemoteOpenDoorEventHandler newHandler = ((_DFaceServerSdkEvents_OnEventSetRemoteOpenDoorEventHandler)(System.Delegate.Remove(recentHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
                                ref this.OnEventSetRemoteOpenDoorEvent, 
                                newHandler, 
                                recentHandler);
                }
                while ((handler != recentHandler));
            }
        }
        
        /// <summary>
        ///_DFaceServerSdkEvents_OnEventSetUserState Event wrapper 
        ///</summary>
        public event _DFaceServerSdkEvents_OnEventSetUserStateEventHandler OnEventSetUserState {
            // Two threads adding different handlers at once both end up in the list: the thread
            // whose exchange fails rebuilds on top of the list the other thread published.
            add {
                _DFaceServerSdkEvents_OnEventSetUserStateEventHandler handler = this.OnEventSetUserStateEvent;
                _DFaceServerSdkEvents_OnEventSetUserStateEventHandler recentHandler;
                do {
                    recentHandler = handler;
                    _DFaceServerSdkEvents_OnEventSetUserStateEventHandler newHandler = ((_DFaceServerSdkEvents_OnEventSetUserStateEventHandler)(System.Delegate.Combine(recentHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
                                ref this.OnEventSetUserStateEvent, 
                                newHandler, 
                                recentHandler);
                }
                while ((handler != recentHandler));
            }
            remove {
                _DFaceServerSdkEvents_OnEventSetUserStateEventHandler handler = this.OnEventSetUserStateEvent;
                _DFaceServerSdkEvents_OnEventSetUserStateEventHandler recentHandler;
                do {
                    recentHandler = handler;
                    // Worked trace for removing A from [A, B, C] while another thread appends D:
                    // the exchange returns [A, B, C, D], the retry removes A from that list, and
                    // [B, C, D] is published.
                    _DFaceServerSdkEvents_OnEventSetUserStateEventHandler newHandler = ((_DFaceServerSdkEvents_OnEventSetUserStateEventHandler)(System.Delegate.Remove(recentHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
                                ref this.OnEventSetUserStateEvent, 
                                newHandler, 
                                recentHandler);
                }
                while ((handler != recentHandler));
            }
        }
        
        /// <summary>
        ///_DFaceServerSdkEvents_OnEventGetUserState Event wrapper 
        ///</summary>
        public event _DFaceServerSdkEvents_OnEventGetUserStateEventHandler OnEventGetUserState {
            // The do-while runs its body at least once, so the exchange is always attempted, even
            // when the computed list is the snapshot itself.
            add {
                _DFaceServerSdkEvents_OnEventGetUserStateEventHandler handler = this.OnEventGetUserStateEvent;
                _DFaceServerSdkEvents_OnEventGetUserStateEventHandler recentHandler;
                do {
                    recentHandler = handler;
                    _DFaceServerSdkEvents_OnEventGetUserStateEventHandler newHandler = ((_DFaceServerSdkEvents_OnEventGetUserStateEventHandler)(System.Delegate.Combine(recentHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
                                ref this.OnEventGetUserStateEvent, 
                                newHandler, 
                                recentHandler);
                }
                while ((handler != recentHandler));
            }
            // An unsubscribe affects only this event; removing a handler here leaves the same
            // handler subscribed on any other event of the control.
            remove {
                _DFaceServerSdkEvents_OnEventGetUserStateEventHandler handler = this.OnEventGetUserStateEvent;
                _DFaceServerSdkEvents_OnEventGetUserStateEventHandler recentHandler;
                do {
                    recentHandler = handler;
                    _DFaceServerSdkEvents_OnEventGetUserStateEventHandler newHandler = ((_DFaceServerSdkEvents_OnEventGetUserStateEventHandler)(System.Delegate.Remove(recentHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
                                ref this.OnEventGetUserStateEvent, 
                                newHandler, 
                                recentHandler);
                }
                while ((handler != recentHandler));
            }
        }
        
        /// <summary>
        ///_DFaceServerSdkEvents_OnEventSetDeviceState Event wrapper 
        ///</summary>
        public event _DFaceServerSdkEvents_OnEventSetDeviceStateEventHandler OnEventSetDeviceState {
            // Unsubscribing later needs a delegate equal to this one, so keeping the delegate
            // instance that was passed to add gives remove a value that is sure to match.
            add {
                _DFaceServerSdkEvents_OnEventSetDeviceStateEventHandler handler = this.OnEventSetDeviceStateEvent;
                _DFaceServerSdkEvents_OnEventSetDeviceStateEventHandler recentHandler;
                do {
                    recentHandler = handler;
                    _DFaceServerSdkEvents_OnEventSetDeviceStateEventHandler newHandler = ((_DFaceServerSdkEvents_OnEventSetDeviceStateEventHandler)(System.Delegate.Combine(recentHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
                                ref this.OnEventSetDeviceStateEvent, 
                                newHandler, 
                                recentHandler);
                }
                while ((handler != recentHandler));
            }
            // The C# -= operator on this event runs this accessor, and += runs the add accessor
            // above.
            remove {
                _DFaceServerSdkEvents_OnEventSetDeviceStateEventHandler handler = this.OnEventSetDeviceStateEvent;
                _DFaceServerSdkEvents_OnEventSetDeviceStateEventHandler recentHandler;
                do {
                    recentHandler = handler;
                    _DFaceServerSdkEvents_OnEventSetDeviceStateEventHandler newHandler = ((_DFaceServerSdkEvents_OnEventSetDeviceStateEventHandler)(System.Delegate.Remove(recentHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
                                ref this.OnEventSetDeviceStateEvent, 
                                newHandler, 
                                recentHandler);
                }
                while ((handler != recentHandler));
            }
        }
        
        /// <summary>
        ///_DFaceServerSdkEvents_OnEventGetDeviceState Event wrapper 
        ///</summary>
        public event _DFaceServerSdkEvents_OnEventGetDeviceStateEventHandler OnEventGetDeviceState {
            // The event has no storage of its own; the backing field named in the exchange holds
            // the whole subscriber list as one delegate, or null when there are none.
            add {
                _DFaceServerSdkEvents_OnEventGetDeviceStateEventHandler handler = this.OnEventGetDeviceStateEvent;
                _DFaceServerSdkEvents_OnEventGetDeviceStateEventHandler recentHandler;
                do {
                    recentHandler = handler;
                    _DFaceServerSdkEvents_OnEventGetDeviceStateEventHandler newHandler = ((_DFaceServerSdkEvents_OnEventGetDeviceStateEventHandler)(System.Delegate.Combine(recentHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
                                ref this.OnEventGetDeviceStateEvent, 
                                newHandler, 
                                recentHandler);
                }
                while ((handler != recentHandler));
            }
            remove {
                _DFaceServerSdkEvents_OnEventGetDeviceStateEventHandler handler = this.OnEventGetDeviceStateEvent;
                _DFaceServerSdkEvents_OnEventGetDeviceStateEventHandler recentHandler;
                do {
                    recentHandler = handler;
                    // The new list is computed from recentHandler, not handler, because handler is
                    // overwritten by each exchange and may no longer be the list this removal
                    // started from.
                    _DFaceServerSdkEvents_OnEventGetDeviceStateEventHandler newHandler = ((_DFaceServerSdkEvents_OnEventGetDeviceStateEventHandler)(System.Delegate.Remove(recentHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
                                ref this.OnEventGetDeviceStateEvent, 
                                newHandler, 
                                recentHandler);
                }
                while ((handler != recentHandler));
            }
        }
        
        /// <summary>
        ///_DFaceServerSdkEvents_OnEventTrapSchedule Event wrapper 
        ///</summary>
        public event _DFaceServerSdkEvents_OnEventTrapScheduleEventHandler OnEventTrapSchedule {
            // A subscribe on one thread and an unsubscribe on another at the same moment work like
            // two adds: whichever exchange fails recomputes its change against the list the other
            // published.
            add {
                _DFaceServerSdkEvents_OnEventTrapScheduleEventHandler handler = this.OnEventTrapScheduleEvent;
                _DFaceServerSdkEvents_OnEventTrapScheduleEventHandler recentHandler;
                do {
                    recentHandler = handler;
                    _DFaceServerSdkEvents_OnEventTrapScheduleEventHandler newHandler = ((_DFaceServerSdkEvents_OnEventTrapScheduleEventHandler)(System.Delegate.Combine(recentHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
                                ref this.OnEventTrapScheduleEvent, 
                                newHandler, 
                                recentHandler);
                }
                while ((handler != recentHandler));
            }
            remove {
                _DFaceServerSdkEvents_OnEventTrapScheduleEventHandler handler = this.OnEventTrapScheduleEvent;
                _DFaceServerSdkEvents_OnEventTrapScheduleEventHandler recentHandler;
                do {
                    recentHandler = handler;
                    // Trace: the snapshot is [A, B] and another thread's add makes the field [A,
                    // B, C]; removing A gave [B], but the exchange returns [A, B, C], so the next
                    // pass publishes [B, C].
                    _DFaceServerSdkEvents_OnEventTrapScheduleEventHandler newHandler = ((_DFaceServerSdkEvents_OnEventTrapScheduleEventHandler)(System.Delegate.Remove(recentHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
                                ref this.OnEventTrapScheduleEvent, 
                                newHandler, 
                                recentHandler);
                }
                while ((handler != recentHandler));
            }
        }
        
        /// <summary>
        ///_DFaceServerSdkEvents_OnEventGetSchedule Event wrapper 
        ///</summary>
        public event _DFaceServerSdkEvents_OnEventGetScheduleEventHandler OnEventGetSchedule {
            // Subscription order is kept across removals too, since Remove leaves the remaining
            // handlers in their original sequence.
            add {
                _DFaceServerSdkEvents_OnEventGetScheduleEventHandler handler = this.OnEventGetScheduleEvent;
                _DFaceServerSdkEvents_OnEventGetScheduleEventHandler recentHandler;
                do {
                    recentHandler = handler;
                    _DFaceServerSdkEvents_OnEventGetScheduleEventHandler newHandler = ((_DFaceServerSdkEvents_OnEventGetScheduleEventHandler)(System.Delegate.Combine(recentHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
                                ref this.OnEventGetScheduleEvent, 
                                newHandler, 
                                recentHandler);
                }
                while ((handler != recentHandler));
            }
            remove {
                _DFaceServerSdkEvents_OnEventGetScheduleEventHandler handler = this.OnEventGetScheduleEvent;
                _DFaceServerSdkEvents_OnEventGetScheduleEventHandler recentHandler;
                do {
                    recentHandler = handler;
                    // Removing B from [A, B, C] gives [A, C]; the handlers before and after the
                    // removed one keep their relative order.
                    _DFaceServerSdkEvents_OnEventGetScheduleEventHandler newHandler = ((_DFaceServerSdkEvents_OnEventGetScheduleEventHandler)(System.Delegate.Remove(recentHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
                                ref this.OnEventGetScheduleEvent, 
                                newHandler, 
                                recentHandler);
                }
                while ((handler != recentHandler));
            }
        }
        
        /// <summary>
        ///_DFaceServerSdkEvents_OnEventRealTimrVoice Event wrapper 
        ///</summary>
        public event _DFaceServerSdkEvents_OnEventRealTimrVoiceEventHandler OnEventRealTimrVoice {
            // Neither operand has to be non-null: Combine(null, null) returns null, so adding null
            // to an event with no subscribers leaves the field null.
            add {
                _DFaceServerSdkEvents_OnEventRealTimrVoiceEventHandler handler = this.OnEventRealTimrVoiceEvent;
                _DFaceServerSdkEvents_OnEventRealTimrVoiceEventHandler recentHandler;
                do {
                    recentHandler = handler;
                    _DFaceServerSdkEvents_OnEventRealTimrVoiceEventHandler newHandler = ((_DFaceServerSdkEvents_OnEventRealTimrVoiceEventHandler)(System.Delegate.Combine(recentHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
                                ref this.OnEventRealTimrVoiceEvent, 
                                newHandler, 
                                recentHandler);
                }
                while ((handler != recentHandler));
            }
            // The exchange is atomic with respect to other CompareExchange calls on this field, so
            // two removals that start from the same snapshot cannot both write their results.
            remove {
                _DFaceServerSdkEvents_OnEventRealTimrVoiceEventHandler handler = this.OnEventRealTimrVoiceEvent;
                _DFaceServerSdkEvents_OnEventRealTimrVoiceEventHandler recentHandler;
                do {
                    recentHandler = handler;
                    _DFaceServerSdkEvents_OnEventRealTimrVoiceEventHandler newHandler = ((_DFaceServerSdkEvents_OnEventRealTimrVoiceEventHandler)(System.Delegate.Remove(recentHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
                                ref this.OnEventRealTimrVoiceEvent, 
                                newHandler, 
                                recentHandler);
                }
                while ((handler != recentHandler));
            }
        }
        
        /// <summary>
        ///_DFaceServerSdkEvents_OnEventEnrollUserDuplicate Event wrapper 
        ///</summary>
        public event _DFaceServerSdkEvents_OnEventEnrollUserDuplicateEventHandler OnEventEnrollUserDuplicate {
            // The accessor pair has the same shape as every other event here; only the delegate
            // type and the backing field differ.
            add {
                _DFaceServerSdkEvents_OnEventEnrollUserDuplicateEventHandler handler = this.OnEventEnrollUserDuplicateEvent;
                _DFaceServerSdkEvents_OnEventEnrollUserDuplicateEventHandler recentHandler;
                do {
                    recentHandler = handler;
                    _DFaceServerSdkEvents_OnEventEnrollUserDuplicateEventHandler newHandler = ((_DFaceServerSdkEvents_OnEventEnrollUserDuplicateEventHandler)(System.Delegate.Combine(recentHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
                                ref this.OnEventEnrollUserDuplicateEvent, 
                                newHandler, 
                                recentHandler);
                }
                while ((handler != recentHandler));
            }
            // A remove whose snapshot predates another thread's add of the same handler has its
            // exchange fail, so the retry runs Remove on the newer list and finds the handler
            // there.
            remove {
                _DFaceServerSdkEvents_OnEventEnrollUserDuplicateEventHandler handler = this.OnEventEnrollUserDuplicateEvent;
                _DFaceServerSdkEvents_OnEventEnrollUserDuplicateEventHandler recentHandler;
                do {
                    recentHandler = handler;
                    _DFaceServerSdkEvents_OnEventEnrollUserDuplicateEventHandler newHandler = ((_DFaceServerSdkEvents_OnEventEnrollUserDuplicateEventHandler)(System.Delegate.Remove(recentHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(
                                ref this.OnEventEnrollUserDuplicateEvent, 
                                newHandler, 
                                recentHandler);
                }
                while ((handler != recentHandler));
            }
        }
        
        /// <summary>
        ///_DFaceServerSdkEvents_OnEventTrapModifyUser Event wrapper 
        ///</summary>
        public event _DFaceServerSdkEvents_OnEventTrapModifyUserEventHandler OnEventTrapModifyUser {
            // The exchange is written on one line here but takes the same arguments in the same
            // order as in the other accessors: the field by ref, the value to store, then the
            // expected snapshot.
            add {
                _DFaceServerSdkEvents_OnEventTrapModifyUserEventHandler handler = this.OnEventTrapModifyUserEvent;
                _DFaceServerSdkEvents_OnEventTrapModifyUserEventHandler recentHandler;
                do {
                    recentHandler = handler;
                    _DFaceServerSdkEvents_OnEventTrapModifyUserEventHandler newHandler = ((_DFaceServerSdkEvents_OnEventTrapModifyUserEventHandler)(System.Delegate.Combine(recentHandler, value)));
                    // CompareExchange takes the new value before the comparand; if newHandler and
                    // recentHandler were swapped, the snapshot would be stored back and the
                    // subscription would be lost.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.OnEventTrapModifyUserEvent, newHandler, recentHandler);
                } while ((handler != recentHandler));
            }
            // As with the other events, unsubscribing a handler that is not in the list returns
            // without error after one exchange that rewrites the current reference.
            remove {
                _DFaceServerSdkEvents_OnEventTrapModifyUserEventHandler handler = this.OnEventTrapModifyUserEvent;
                _DFaceServerSdkEvents_OnEventTrapModifyUserEventHandler recentHandler;
                do {
                    recentHandler = handler;
                    // If this removal empties the list, the field becomes null, and a later add on
                    // this event starts again from the first-subscriber case.
                    _DFaceServerSdkEvents_OnEventTrapModifyUserEventHandler newHandler = ((_DFaceServerSdkEvents_OnEventTrapModifyUserEventHandler)(System.Delegate.Remove(recentHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.OnEventTrapModifyUserEvent, newHandler, recentHandler);
                } while ((handler != recentHandler));
            }
        }
        #endregion
    }
}
