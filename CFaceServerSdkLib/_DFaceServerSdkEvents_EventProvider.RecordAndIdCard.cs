/*
 * Keeps COM connection-point subscriptions for the face server's event interface in step with .NET
 * event handlers, with one add_/remove_ method per event. Each add calls Init when no connection
 * point is held, wraps the handler in a new _DFaceServerSdkEvents_SinkHelper, advises that helper
 * on m_ConnectionPoint and records it, with its cookie, in m_aEventSinkHelpers. Each remove finds
 * the first helper whose field for that event equals the handler, drops it from the list and
 * unadvises its cookie. Removing the last helper releases the connection point and nulls both
 * fields, so the next add starts over through Init. Every add and remove shown touches this shared
 * state only under lock(this).
 */
namespace CFaceServerSdkLib {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    internal sealed partial class _DFaceServerSdkEvents_EventProvider : System.IDisposable {
        /// <summary>
        /// Detaches one GetAllUsersAccessQDB subscription. Matching uses delegate Equals, so a
        /// separately built delegate with the same target and method still finds the helper. A
        /// handler that was never added, or a call made before any add, changes nothing.
        /// </summary>
        public void remove_OnEventGetAllUsersAccessQDB(_DFaceServerSdkEvents_OnEventGetAllUsersAccessQDBEventHandler handler) {
            lock (this) {
                // A null list means no subscription is held and no connection point exists, so
                // there is nothing to unadvise.
                if (m_aEventSinkHelpers != null) {
                    // count is read before RemoveAt, so the later count <= 1 test asks whether the
                    // removed helper was the only one: with 1 helper, count is 1 and the list is
                    // empty afterwards.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _DFaceServerSdkEvents_SinkHelper sinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Only helpers whose field for this event is set can match. Helpers added
                        // for other events hold null in this field and are skipped, which lets one
                        // list serve every event.
                        if (sinkHelper.m_OnEventGetAllUsersAccessQDBDelegate != null && sinkHelper.m_OnEventGetAllUsersAccessQDBDelegate.Equals(handler)) {
                            // The helper leaves the list before Unadvise, so if Unadvise throws,
                            // the helper is already out of the list.
                            m_aEventSinkHelpers.RemoveAt(index);
                            // The cookie stored at add time names exactly this helper's advise, so
                            // the other helpers on the same connection point stay connected.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: with 3 helpers, count is 3 and the connection point is kept
                            // for the remaining 2. With 1 helper, the COM object is released and
                            // both fields are nulled, so the next add calls Init again.
                            if (count <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stops at the first match. The list has shrunk, so count is stale.
                            // Each add creates its own helper, so a handler added twice needs two
                            // removes.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes handler by advising a new sink helper of its own, so n adds of one handler
        /// give n helpers and n cookies. Init runs only when no connection point is held, either on
        /// first use or after the last remove released it.
        /// </summary>
        public void add_OnEventGetAllUsersFailAccessQDB(_DFaceServerSdkEvents_OnEventGetAllUsersFailAccessQDBEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    // The lines below use m_ConnectionPoint and m_aEventSinkHelpers with no null
                    // check, so they rely on Init leaving both set.
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the helper is listed, so if it throws, the list is unchanged.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only this event's field is set on the new helper. The matching remove looks at
                // this field alone.
                sinkHelper.m_OnEventGetAllUsersFailAccessQDBDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Detaches one GetAllUsersFailAccessQDB subscription. It finds the first helper whose
        /// field for this event equals handler, then removes it from the list and unadvises it.
        /// </summary>
        public void remove_OnEventGetAllUsersFailAccessQDB(_DFaceServerSdkEvents_OnEventGetAllUsersFailAccessQDBEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    // Captured before removal. It serves both as the loop bound and as the helper
                    // count used by the last-helper test.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _DFaceServerSdkEvents_SinkHelper sinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnEventGetAllUsersFailAccessQDBDelegate != null && sinkHelper.m_OnEventGetAllUsersFailAccessQDBDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // If the removed helper was the last one, the connection point's
                            // runtime wrapper is released and the list is cleared. This restores
                            // the state in which the add path calls Init.
                            if (count <= 1) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Leaving the loop here keeps the stale count from driving further
                            // indexing into the shortened list.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes to EnrollUserWithName. This add shares lock(this) with every other add and
        /// remove, so two callers cannot both see a null connection point and both run Init.
        /// </summary>
        public void add_OnEventEnrollUserWithName(_DFaceServerSdkEvents_OnEventEnrollUserWithNameEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie is kept on the helper because the matching remove passes it to
                // Unadvise to detach this sink alone.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnEventEnrollUserWithNameDelegate = handler;
                // The list order is add order, so a remove scanning from index 0 detaches the
                // earliest equal subscription first.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Detaches one EnrollUserWithName subscription. Other helpers for the same handler, or for
        /// other events, stay advised.
        /// </summary>
        public void remove_OnEventEnrollUserWithName(_DFaceServerSdkEvents_OnEventEnrollUserWithNameEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _DFaceServerSdkEvents_SinkHelper sinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // The null check comes first because helpers created for other events
                        // leave this field unset.
                        if (sinkHelper.m_OnEventEnrollUserWithNameDelegate != null && sinkHelper.m_OnEventEnrollUserWithNameDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Because count was read before RemoveAt, count <= 1 means the list is
                            // now empty. The connection point is then released and both fields
                            // return to null.
                            if (count <= 1) {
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
        /// Subscribes to ExtractFeature. It follows the same order as the other adds: ensure the
        /// connection point exists, advise a fresh helper, store the cookie and handler, then list
        /// the helper.
        /// </summary>
        public void add_OnEventExtractFeature(_DFaceServerSdkEvents_OnEventExtractFeatureEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int cookie = 0;
                // The out cookie identifies this advise. The value 0 assigned above is replaced by
                // the call.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnEventExtractFeatureDelegate = handler;
                // Listing the helper lets the matching remove find it by delegate and unadvise it
                // by cookie.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Detaches one ExtractFeature subscription. This is a no-op when the list is null or no
        /// helper's ExtractFeature field equals handler.
        /// </summary>
        public void remove_OnEventExtractFeature(_DFaceServerSdkEvents_OnEventExtractFeatureEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _DFaceServerSdkEvents_SinkHelper sinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnEventExtractFeatureDelegate != null && sinkHelper.m_OnEventExtractFeatureDelegate.Equals(handler)) {
                            // Removing by index keeps the list in step with the connection point,
                            // which is unadvised on the next line.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: after two ExtractFeature adds, count is 2 on the first
                            // remove, so the connection point is kept. On the second remove, count
                            // is 1, so it is released.
                            if (count <= 1) {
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
        /// Subscribes to TrapRecordZy by giving the handler its own advised sink helper. The helper
        /// is recorded so the matching remove can find it.
        /// </summary>
        public void add_OnEventTrapRecordZy(_DFaceServerSdkEvents_OnEventTrapRecordZyEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int cookie = 0;
                // The connection point is known to be non-null here, because the Init branch above
                // runs whenever it was null.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnEventTrapRecordZyDelegate = handler;
                // The helper is added under the lock, so a concurrent remove cannot observe a
                // half-built list.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Detaches one TrapRecordZy subscription, picking the first helper whose TrapRecordZy
        /// field equals handler.
        /// </summary>
        public void remove_OnEventTrapRecordZy(_DFaceServerSdkEvents_OnEventTrapRecordZyEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _DFaceServerSdkEvents_SinkHelper sinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnEventTrapRecordZyDelegate != null && sinkHelper.m_OnEventTrapRecordZyDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise takes the cookie saved by add_OnEventTrapRecordZy.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Last-helper case: the wrapper is released, and the fields are nulled
                            // so that later removes take the null-list exit and later adds call
                            // Init.
                            if (count <= 1) {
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
        /// Subscribes to TrapSalesRecord. A new helper is advised even if an equal handler is
        /// already subscribed, so the event reaches that handler once per add.
        /// </summary>
        public void add_OnEventTrapSalesRecord(_DFaceServerSdkEvents_OnEventTrapSalesRecordEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Set after Advise and cookie assignment. Only this one delegate field is
                // populated on the helper.
                sinkHelper.m_OnEventTrapSalesRecordDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Detaches one TrapSalesRecord subscription. Matching is by delegate equality on the
        /// TrapSalesRecord field only.
        /// </summary>
        public void remove_OnEventTrapSalesRecord(_DFaceServerSdkEvents_OnEventTrapSalesRecordEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _DFaceServerSdkEvents_SinkHelper sinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnEventTrapSalesRecordDelegate != null && sinkHelper.m_OnEventTrapSalesRecordDelegate.Equals(handler)) {
                            // The helper leaves the list before the connection point forgets it.
                            // The loop then breaks, so the changed indexes are not read.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // When count is 2 or more, other helpers remain and still need the
                            // connection point, so it is kept.
                            if (count <= 1) {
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
        /// Subscribes to SetRecognizeTimeOut. When the connection point was released by an earlier
        /// last remove, this call rebuilds it through Init.
        /// </summary>
        public void add_OnEventSetRecognizeTimeOut(_DFaceServerSdkEvents_OnEventSetRecognizeTimeOutEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int cookie = 0;
                // Each advise yields its own cookie, so the helper for this handler can later be
                // unadvised without touching the others.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnEventSetRecognizeTimeOutDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Detaches one SetRecognizeTimeOut subscription. The search runs from index 0 and stops at
        /// the first equal delegate.
        /// </summary>
        public void remove_OnEventSetRecognizeTimeOut(_DFaceServerSdkEvents_OnEventSetRecognizeTimeOutEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _DFaceServerSdkEvents_SinkHelper sinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnEventSetRecognizeTimeOutDelegate != null && sinkHelper.m_OnEventSetRecognizeTimeOutDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Release and clear only when the list held a single helper before
                            // this removal.
                            if (count <= 1) {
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
        /// Subscribes to GetRecognizeTimeOut. This handler's helper is separate from any helper for
        /// the SetRecognizeTimeOut event above.
        /// </summary>
        public void add_OnEventGetRecognizeTimeOut(_DFaceServerSdkEvents_OnEventGetRecognizeTimeOutEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the GetRecognizeTimeOut field is filled, so removes for other events never
                // match this helper.
                sinkHelper.m_OnEventGetRecognizeTimeOutDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Detaches one GetRecognizeTimeOut subscription. A handler subscribed to a different event
        /// does not match, even if it is the same delegate.
        /// </summary>
        public void remove_OnEventGetRecognizeTimeOut(_DFaceServerSdkEvents_OnEventGetRecognizeTimeOutEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _DFaceServerSdkEvents_SinkHelper sinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnEventGetRecognizeTimeOutDelegate != null && sinkHelper.m_OnEventGetRecognizeTimeOutDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count is the size before removal, so 1 means this removal emptied
                            // the list and the COM object can be released.
                            if (count <= 1) {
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
        /// Subscribes to SetRealTimeVoiceWithType with a dedicated sink helper. The helper is
        /// advised on the shared connection point.
        /// </summary>
        public void add_OnEventSetRealTimeVoiceWithType(_DFaceServerSdkEvents_OnEventSetRealTimeVoiceWithTypeEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The handler is stored on the helper that now receives this event from the
                // connection point.
                sinkHelper.m_OnEventSetRealTimeVoiceWithTypeDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Detaches one SetRealTimeVoiceWithType subscription. Nothing happens if no helper was
        /// listed for this handler.
        /// </summary>
        public void remove_OnEventSetRealTimeVoiceWithType(_DFaceServerSdkEvents_OnEventSetRealTimeVoiceWithTypeEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _DFaceServerSdkEvents_SinkHelper sinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnEventSetRealTimeVoiceWithTypeDelegate != null && sinkHelper.m_OnEventSetRealTimeVoiceWithTypeDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: with 4 helpers listed, count is 4 and only the cookie is
                            // unadvised. With 1, the connection point is also released.
                            if (count <= 1) {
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
        /// Subscribes to GetAllRecordHaveNoChineseName by advising a fresh helper. The helper is
        /// appended to the shared list.
        /// </summary>
        public void add_OnEventGetAllRecordHaveNoChineseName(_DFaceServerSdkEvents_OnEventGetAllRecordHaveNoChineseNameEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnEventGetAllRecordHaveNoChineseNameDelegate = handler;
                // From here, the matching remove can find the helper by the delegate stored in
                // GetAllRecordHaveNoChineseName.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Detaches one GetAllRecordHaveNoChineseName subscription. The first equal delegate in
        /// list order is the one removed.
        /// </summary>
        public void remove_OnEventGetAllRecordHaveNoChineseName(_DFaceServerSdkEvents_OnEventGetAllRecordHaveNoChineseNameEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _DFaceServerSdkEvents_SinkHelper sinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnEventGetAllRecordHaveNoChineseNameDelegate != null && sinkHelper.m_OnEventGetAllRecordHaveNoChineseNameDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Last-helper case: release the connection point and null the list, so
                            // the next add goes back through Init.
                            if (count <= 1) {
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
        /// Subscribes to TrapAddUserWithIDCard. The add and its listing happen under lock(this), so
        /// the list always matches the set of advised helpers.
        /// </summary>
        public void add_OnEventTrapAddUserWithIDCard(_DFaceServerSdkEvents_OnEventTrapAddUserWithIDCardEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // This is the field remove_OnEventTrapAddUserWithIDCard compares against.
                sinkHelper.m_OnEventTrapAddUserWithIDCardDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Detaches one TrapAddUserWithIDCard subscription. It is a no-op when the list is null or
        /// holds no equal delegate in that field.
        /// </summary>
        public void remove_OnEventTrapAddUserWithIDCard(_DFaceServerSdkEvents_OnEventTrapAddUserWithIDCardEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _DFaceServerSdkEvents_SinkHelper sinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnEventTrapAddUserWithIDCardDelegate != null && sinkHelper.m_OnEventTrapAddUserWithIDCardDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // The helper count before removal decides whether the connection point
                            // is still needed by the helpers left.
                            if (count <= 1) {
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
        /// Subscribes to GetSingleUserAndIDCardInfo with a helper of its own. The helper is advised
        /// first and listed afterwards.
        /// </summary>
        public void add_OnEventGetSingleUserAndIDCardInfo(_DFaceServerSdkEvents_OnEventGetSingleUserAndIDCardInfoEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int cookie = 0;
                // If Advise throws, nothing is added to the list, so no later remove tries to
                // unadvise a cookie that was never issued.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnEventGetSingleUserAndIDCardInfoDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Detaches one GetSingleUserAndIDCardInfo subscription, matched on that field by delegate
        /// equality.
        /// </summary>
        public void remove_OnEventGetSingleUserAndIDCardInfo(_DFaceServerSdkEvents_OnEventGetSingleUserAndIDCardInfoEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _DFaceServerSdkEvents_SinkHelper sinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnEventGetSingleUserAndIDCardInfoDelegate != null && sinkHelper.m_OnEventGetSingleUserAndIDCardInfoDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // The connection point is released only once the list is empty.
                            if (count <= 1) {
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
        /// Subscribes to GetAllUserAndIDCardInfo. Its helper is distinct from helpers for
        /// GetSingleUserAndIDCardInfo, even when the same handler is used for both events.
        /// </summary>
        public void add_OnEventGetAllUserAndIDCardInfo(_DFaceServerSdkEvents_OnEventGetAllUserAndIDCardInfoEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only this field is set, so the two ID-card removes cannot detach each other's
                // helpers.
                sinkHelper.m_OnEventGetAllUserAndIDCardInfoDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Detaches one GetAllUserAndIDCardInfo subscription. It scans until the first equal
        /// delegate and then stops.
        /// </summary>
        public void remove_OnEventGetAllUserAndIDCardInfo(_DFaceServerSdkEvents_OnEventGetAllUserAndIDCardInfoEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _DFaceServerSdkEvents_SinkHelper sinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnEventGetAllUserAndIDCardInfoDelegate != null && sinkHelper.m_OnEventGetAllUserAndIDCardInfoDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: with 1 helper, count is 1 and the removal empties the list,
                            // so the wrapper is released and both fields are nulled.
                            if (count <= 1) {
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
        /// Subscribes to AddParentInfo. As with every add here, Init is called only while
        /// m_ConnectionPoint is null.
        /// </summary>
        public void add_OnEventAddParentInfo(_DFaceServerSdkEvents_OnEventAddParentInfoEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The handler is stored on this helper alone, and the matching remove finds the
                // helper by this field.
                sinkHelper.m_OnEventAddParentInfoDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Detaches one AddParentInfo subscription. Other subscriptions for the same handler stay
        /// advised.
        /// </summary>
        public void remove_OnEventAddParentInfo(_DFaceServerSdkEvents_OnEventAddParentInfoEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _DFaceServerSdkEvents_SinkHelper sinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnEventAddParentInfoDelegate != null && sinkHelper.m_OnEventAddParentInfoDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Keep the connection point while other helpers remain. Release it
                            // when this was the only helper.
                            if (count <= 1) {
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
        /// Subscribes to ModifyParentInfo with its own sink helper. The helper is advised on the
        /// shared connection point and listed.
        /// </summary>
        public void add_OnEventModifyParentInfo(_DFaceServerSdkEvents_OnEventModifyParentInfoEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the ModifyParentInfo field is set. The AddParentInfo field of this helper
                // stays null.
                sinkHelper.m_OnEventModifyParentInfoDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Detaches one ModifyParentInfo subscription. The search, removal and unadvise order is
        /// the same as in the other removes.
        /// </summary>
        public void remove_OnEventModifyParentInfo(_DFaceServerSdkEvents_OnEventModifyParentInfoEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _DFaceServerSdkEvents_SinkHelper sinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnEventModifyParentInfoDelegate != null && sinkHelper.m_OnEventModifyParentInfoDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // If the list had one helper before removal, the connection point is
                            // released and both fields return to null, so the next add calls Init.
                            if (count <= 1) {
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
    }
}
