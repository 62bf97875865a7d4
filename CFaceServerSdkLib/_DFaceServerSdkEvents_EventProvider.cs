/*
 * Subscribes .NET handlers to a COM object's events through its connection point. The connection
 * point is looked up lazily on the first subscription. Each add_ call creates a new sink helper,
 * advises it to get a cookie, records it in a list and stores the handler in the helper's matching
 * delegate field. Each remove_ call scans that list for the helper whose field equals the handler,
 * unadvises it by its cookie, and releases the connection point once the last helper is gone, so
 * the next add_ starts over. m_ConnectionPoint and m_aEventSinkHelpers are shared across all
 * events and are touched only while holding the lock on this instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace CFaceServerSdkLib {

    internal sealed partial class _DFaceServerSdkEvents_EventProvider : IDisposable {

        /// <summary>
        /// Runs only when m_ConnectionPoint is null, which is before the first subscription and
        /// again after the last helper has been removed. It finds the connection point for the
        /// events interface id and starts a fresh, empty helper list.
        /// </summary>
        private void Init() {
            IConnectionPoint connectionPoint = null;
            Guid eventsInterfaceId = new Guid("749D0D9C-6FD8-42ED-96C8-6EC8662C0876");
            // If this lookup throws, m_ConnectionPoint stays null, so the next subscription
            // repeats Init.
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsInterfaceId, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        // Callers hold the lock on this instance.
        private _DFaceServerSdkEvents_SinkHelper AdviseSinkHelper() {
            // Lazy setup means creating the provider does not connect anything; the first add_
            // does.
            if (m_ConnectionPoint == null) {
                Init();
            }
            // A new helper is created for every subscription, even when the same handler is added
            // twice. For example, adding h twice gives two helpers, two cookies and two list
            // entries.
            _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
            int cookie = 0;
            // The cookie identifies this one connection. Storing it on the helper lets Unadvise
            // later disconnect exactly this sink. If Advise throws, the helper is never added to
            // the list, so the list holds only advised helpers.
            m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            m_aEventSinkHelpers.Add(sinkHelper);
            return sinkHelper;
        }

        /// <summary>
        /// getDelegate picks which delegate field to compare, so one method serves every event's
        /// remove_. Matching uses Delegate.Equals, so a new delegate built from the same target and
        /// method still matches the stored one.
        /// </summary>
        private void UnadviseSinkHelper(Func<_DFaceServerSdkEvents_SinkHelper, Delegate> getDelegate, Delegate handler) {
            lock (this) {
                // A null list means nothing is subscribed: either no add_ has run yet, or the last
                // helper was already removed.
                if (m_aEventSinkHelpers == null) {
                    return;
                }
                // count is read before any removal. This is safe because the loop breaks right
                // after RemoveAt, so the stale count is never used to index further.
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _DFaceServerSdkEvents_SinkHelper sinkHelper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[index];
                    Delegate current = getDelegate(sinkHelper);
                    // Only the first matching helper is removed per call. With h added twice, one
                    // remove leaves one subscription active. Helpers whose field is null never
                    // match, including one advised by an add_ with a null handler.
                    if (current != null && current.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        // Unadvise runs before the release below because it needs the connection
                        // point reference.
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // count is the size before removal. With count 1 the list is now empty, so
                        // the connection point is released and both fields are nulled; the next
                        // add_ then calls Init again. With count 2 one helper remains and the
                        // connection point stays.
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

        /// <summary>
        /// The lock covers both advising and assigning the field. A concurrent remove_ therefore
        /// cannot see the new helper in the list while its delegate field is still unset.
        /// </summary>
        public void add_OnEventCurrencyInterFaceSysSetParam(_DFaceServerSdkEvents_OnEventCurrencyInterFaceSysSetParamEventHandler handler) {
            lock (this) {
                AdviseSinkHelper().m_OnEventCurrencyInterFaceSysSetParamDelegate = handler;
            }
        }

        /// <summary>
        /// The lambda selects the field to compare; UnadviseSinkHelper takes the lock itself.
        /// </summary>
        public void remove_OnEventCurrencyInterFaceSysSetParam(_DFaceServerSdkEvents_OnEventCurrencyInterFaceSysSetParamEventHandler handler) {
            UnadviseSinkHelper(sinkHelper => sinkHelper.m_OnEventCurrencyInterFaceSysSetParamDelegate, handler);
        }

        public void add_OnEventSetGroupInfo(_DFaceServerSdkEvents_OnEventSetGroupInfoEventHandler handler) {
            lock (this) {
                AdviseSinkHelper().m_OnEventSetGroupInfoDelegate = handler;
            }
        }

        public void remove_OnEventSetGroupInfo(_DFaceServerSdkEvents_OnEventSetGroupInfoEventHandler handler) {
            UnadviseSinkHelper(sinkHelper => sinkHelper.m_OnEventSetGroupInfoDelegate, handler);
        }

        public void add_OnEventGetGroupInfo(_DFaceServerSdkEvents_OnEventGetGroupInfoEventHandler handler) {
            lock (this) {
                AdviseSinkHelper().m_OnEventGetGroupInfoDelegate = handler;
            }
        }

        public void remove_OnEventGetGroupInfo(_DFaceServerSdkEvents_OnEventGetGroupInfoEventHandler handler) {
            UnadviseSinkHelper(sinkHelper => sinkHelper.m_OnEventGetGroupInfoDelegate, handler);
        }

        public void add_OnEventDelGroupInfo(_DFaceServerSdkEvents_OnEventDelGroupInfoEventHandler handler) {
            lock (this) {
                AdviseSinkHelper().m_OnEventDelGroupInfoDelegate = handler;
            }
        }

        public void remove_OnEventDelGroupInfo(_DFaceServerSdkEvents_OnEventDelGroupInfoEventHandler handler) {
            UnadviseSinkHelper(sinkHelper => sinkHelper.m_OnEventDelGroupInfoDelegate, handler);
        }

        public void add_OnEventCurrencyInterFaceAuthentication(_DFaceServerSdkEvents_OnEventCurrencyInterFaceAuthenticationEventHandler handler) {
            lock (this) {
                AdviseSinkHelper().m_OnEventCurrencyInterFaceAuthenticationDelegate = handler;
            }
        }

        public void remove_OnEventCurrencyInterFaceAuthentication(_DFaceServerSdkEvents_OnEventCurrencyInterFaceAuthenticationEventHandler handler) {
            UnadviseSinkHelper(sinkHelper => sinkHelper.m_OnEventCurrencyInterFaceAuthenticationDelegate, handler);
        }

        /// <summary>
        /// The handler for this event gets no equipId, only a card number, a byte array and a
        /// result.
        /// </summary>
        public void add_OnEventTrapRecord(_DFaceServerSdkEvents_OnEventTrapRecordEventHandler handler) {
            lock (this) {
                AdviseSinkHelper().m_OnEventTrapRecordDelegate = handler;
            }
        }

        public void remove_OnEventTrapRecord(_DFaceServerSdkEvents_OnEventTrapRecordEventHandler handler) {
            UnadviseSinkHelper(sinkHelper => sinkHelper.m_OnEventTrapRecordDelegate, handler);
        }

        public void add_OnEventSetRoleInfo(_DFaceServerSdkEvents_OnEventSetRoleInfoEventHandler handler) {
            lock (this) {
                AdviseSinkHelper().m_OnEventSetRoleInfoDelegate = handler;
            }
        }

        public void remove_OnEventSetRoleInfo(_DFaceServerSdkEvents_OnEventSetRoleInfoEventHandler handler) {
            UnadviseSinkHelper(sinkHelper => sinkHelper.m_OnEventSetRoleInfoDelegate, handler);
        }

        public void add_OnEventGetRoleInfo(_DFaceServerSdkEvents_OnEventGetRoleInfoEventHandler handler) {
            lock (this) {
                AdviseSinkHelper().m_OnEventGetRoleInfoDelegate = handler;
            }
        }

        public void remove_OnEventGetRoleInfo(_DFaceServerSdkEvents_OnEventGetRoleInfoEventHandler handler) {
            UnadviseSinkHelper(sinkHelper => sinkHelper.m_OnEventGetRoleInfoDelegate, handler);
        }

        /// <summary>
        /// The handler is stored as given; its ref parameters let it hand replacement buffers back
        /// to whoever invokes the helper's field.
        /// </summary>
        public void add_OnEventCurrencyInterFaceWithParam(_DFaceServerSdkEvents_OnEventCurrencyInterFaceWithParamEventHandler handler) {
            lock (this) {
                AdviseSinkHelper().m_OnEventCurrencyInterFaceWithParamDelegate = handler;
            }
        }

        public void remove_OnEventCurrencyInterFaceWithParam(_DFaceServerSdkEvents_OnEventCurrencyInterFaceWithParamEventHandler handler) {
            UnadviseSinkHelper(sinkHelper => sinkHelper.m_OnEventCurrencyInterFaceWithParamDelegate, handler);
        }

        public void add_OnEventTrapRecordTWXY(_DFaceServerSdkEvents_OnEventTrapRecordTWXYEventHandler handler) {
            lock (this) {
                AdviseSinkHelper().m_OnEventTrapRecordTWXYDelegate = handler;
            }
        }

        public void remove_OnEventTrapRecordTWXY(_DFaceServerSdkEvents_OnEventTrapRecordTWXYEventHandler handler) {
            UnadviseSinkHelper(sinkHelper => sinkHelper.m_OnEventTrapRecordTWXYDelegate, handler);
        }

        /// <summary>
        /// Each event has its own field on the helper, so a helper created here carries only this
        /// handler and leaves the other fields unset.
        /// </summary>
        public void add_OnEventCGetAllUsersBox(_DFaceServerSdkEvents_OnEventCGetAllUsersBoxEventHandler handler) {
            lock (this) {
                AdviseSinkHelper().m_OnEventCGetAllUsersBoxDelegate = handler;
            }
        }

        public void remove_OnEventCGetAllUsersBox(_DFaceServerSdkEvents_OnEventCGetAllUsersBoxEventHandler handler) {
            UnadviseSinkHelper(sinkHelper => sinkHelper.m_OnEventCGetAllUsersBoxDelegate, handler);
        }

        public void add_OnEventCGetSingleUserBox(_DFaceServerSdkEvents_OnEventCGetSingleUserBoxEventHandler handler) {
            lock (this) {
                AdviseSinkHelper().m_OnEventCGetSingleUserBoxDelegate = handler;
            }
        }

        public void remove_OnEventCGetSingleUserBox(_DFaceServerSdkEvents_OnEventCGetSingleUserBoxEventHandler handler) {
            UnadviseSinkHelper(sinkHelper => sinkHelper.m_OnEventCGetSingleUserBoxDelegate, handler);
        }

        public void add_OnEventEnrollCUPCard(_DFaceServerSdkEvents_OnEventEnrollCUPCardEventHandler handler) {
            lock (this) {
                AdviseSinkHelper().m_OnEventEnrollCUPCardDelegate = handler;
            }
        }

        public void remove_OnEventEnrollCUPCard(_DFaceServerSdkEvents_OnEventEnrollCUPCardEventHandler handler) {
            UnadviseSinkHelper(sinkHelper => sinkHelper.m_OnEventEnrollCUPCardDelegate, handler);
        }

        public void add_OnEventSetDeviceID(_DFaceServerSdkEvents_OnEventSetDeviceIDEventHandler handler) {
            lock (this) {
                AdviseSinkHelper().m_OnEventSetDeviceIDDelegate = handler;
            }
        }

        public void remove_OnEventSetDeviceID(_DFaceServerSdkEvents_OnEventSetDeviceIDEventHandler handler) {
            UnadviseSinkHelper(sinkHelper => sinkHelper.m_OnEventSetDeviceIDDelegate, handler);
        }

        /// <summary>
        /// Adding this handler follows the same rule as the others: one new advised helper per
        /// call, held until a matching removal.
        /// </summary>
        public void add_OnEventGetDeviceID(_DFaceServerSdkEvents_OnEventGetDeviceIDEventHandler handler) {
            lock (this) {
                AdviseSinkHelper().m_OnEventGetDeviceIDDelegate = handler;
            }
        }
    }
}
