using System.Runtime.InteropServices;

namespace CFaceServerSdkLib
{
	internal sealed partial class _DFaceServerSdkEvents_EventProvider  : System.IDisposable
	{
		/// <summary>
		/// Detaches a handler for the human-sense setting event. Under the lock on this instance,
		/// it scans the shared helper list for the first helper whose human-sense delegate equals
		/// the handler, drops that helper from the list and ends its connection by cookie. If the
		/// handler was never added, or the list is null, the call does nothing.
		/// </summary>
		public void remove_OnEventCSetHumanSense(_DFaceServerSdkEvents_OnEventCSetHumanSenseEventHandler	handler)
		{
			System.Object  _lockObject = this;
			bool __lockWasTaken = false;
			try
			{
				// Monitor.Enter with the ref flag sets __lockWasTaken only once the lock is
				// actually held, so the finally block exits the monitor only when this call
				// entered it.
				System.Threading.Monitor.Enter(_lockObject, ref __lockWasTaken);
				{
					// The list is null before the first add and again after the last helper is
					// removed, so this check makes removal on a disconnected provider a no-op.
					if (m_aEventSinkHelpers != null)
					{
						// count is the length before removal. It stays valid because the loop
						// breaks right after RemoveAt and never reads the shorter list with the
						// old bound.
						int count = m_aEventSinkHelpers.Count;
						for (int index = 0; index < count;++index)
						{
							_DFaceServerSdkEvents_SinkHelper  helper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[index];
							// The list mixes helpers for every event kind, and each helper carries
							// only the delegate it was created for, so the null check skips
							// helpers of other events. Delegate Equals compares target and method,
							// so a new delegate over the same method and object still finds the
							// entry. A null handler never matches.
							if (helper.m_OnEventCSetHumanSenseDelegate != null && helper.m_OnEventCSetHumanSenseDelegate.Equals(handler))
							{
								// The helper leaves the list before Unadvise is called. If
								// Unadvise throws, the entry is already gone and the exception
								// passes out through the finally, which still releases the lock.
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								// count == 1 means the list held only this helper and is now
								// empty. Example: with one helper, count is 1, so after RemoveAt
								// the connection point is released and both fields go back to
								// null. The next add then calls Init again.
								if (count == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								} 
								// Only the first match is removed. A handler added twice has two
								// helpers and needs two remove calls.
								break;
							} 
						} 
					} 
				}
			}
			finally
			{
				if (__lockWasTaken) System.Threading.Monitor.Exit(_lockObject);
			}

		} 

		/// <summary>
		/// Attaches a handler for the system-renew event while holding the lock on this instance.
		/// It creates a new sink helper, advises it on the connection point and keeps it in the
		/// shared list. Each call makes a new helper even for a handler already added, so
		/// duplicates get separate connections.
		/// </summary>
		public void add_OnEventCSystemRenew(_DFaceServerSdkEvents_OnEventCSystemRenewEventHandler	handler)
		{
			System.Object  _lockObject = this;
			bool __lockWasTaken = false;
			try
			{
				System.Threading.Monitor.Enter(_lockObject, ref __lockWasTaken);
				{
					// A null connection point means no helper is connected. The steps below rely
					// on Init leaving both m_ConnectionPoint and m_aEventSinkHelpers set.
					if (m_ConnectionPoint == null)
						Init();

					_DFaceServerSdkEvents_SinkHelper	helper = new _DFaceServerSdkEvents_SinkHelper();
					int cookie  = 0;
					// Advise returns the cookie that identifies this helper's connection. The
					// cookie is stored on the helper because the matching remove passes it to
					// Unadvise.
					m_ConnectionPoint.Advise(helper, out cookie);
					helper.m_dwCookie = cookie;
					helper.m_OnEventCSystemRenewDelegate = handler;
					// The helper joins the list only after Advise returns. If Advise throws,
					// nothing is recorded and the finally still releases the lock.
					m_aEventSinkHelpers.Add(helper);
				}
			}
			finally
			{
				if (__lockWasTaken) System.Threading.Monitor.Exit(_lockObject);
			}

		} 

		/// <summary>
		/// Detaches a system-renew handler using the same scan, unadvise and release steps as the
		/// other removers. Example: the list holds a GetNet helper and a SystemRenew helper holding
		/// h, so count is 2. Index 0 is skipped because its renew delegate is null. Index 1
		/// matches, is removed and unadvised by its cookie. Since count was 2, the connection point
		/// stays open.
		/// </summary>
		public void remove_OnEventCSystemRenew(_DFaceServerSdkEvents_OnEventCSystemRenewEventHandler	handler)
		{
			System.Object  _lockObject = this;
			bool __lockWasTaken = false;
			try
			{
				System.Threading.Monitor.Enter(_lockObject, ref __lockWasTaken);
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						for (int index = 0; index < count;++index)
						{
							_DFaceServerSdkEvents_SinkHelper  helper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (helper.m_OnEventCSystemRenewDelegate != null && helper.m_OnEventCSystemRenewDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count == 1)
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
			}
			finally
			{
				if (__lockWasTaken) System.Threading.Monitor.Exit(_lockObject);
			}

		} 

		/// <summary>
		/// Attaches a language-setting handler. The new helper stores only this one delegate and
		/// leaves its other delegate fields null, which is what the null checks in every remover
		/// depend on.
		/// </summary>
		public void add_OnEventCSetLanguage(_DFaceServerSdkEvents_OnEventCSetLanguageEventHandler	handler)
		{
			System.Object  _lockObject = this;
			bool __lockWasTaken = false;
			try
			{
				System.Threading.Monitor.Enter(_lockObject, ref __lockWasTaken);
				{
					if (m_ConnectionPoint == null)
						Init();

					_DFaceServerSdkEvents_SinkHelper	helper = new _DFaceServerSdkEvents_SinkHelper();
					int cookie  = 0;
					m_ConnectionPoint.Advise(helper, out cookie);
					helper.m_dwCookie = cookie;
					helper.m_OnEventCSetLanguageDelegate = handler;
					m_aEventSinkHelpers.Add(helper);
				}
			}
			finally
			{
				if (__lockWasTaken) System.Threading.Monitor.Exit(_lockObject);
			}

		} 

		/// <summary>
		/// Detaches a language-setting handler by finding the first helper whose language-setting
		/// delegate equals it. A helper created for another event is never removed here, even if it
		/// wraps the same method, because its language-setting field is null.
		/// </summary>
		public void remove_OnEventCSetLanguage(_DFaceServerSdkEvents_OnEventCSetLanguageEventHandler	handler)
		{
			System.Object  _lockObject = this;
			bool __lockWasTaken = false;
			try
			{
				System.Threading.Monitor.Enter(_lockObject, ref __lockWasTaken);
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						for (int index = 0; index < count;++index)
						{
							_DFaceServerSdkEvents_SinkHelper  helper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (helper.m_OnEventCSetLanguageDelegate != null && helper.m_OnEventCSetLanguageDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count == 1)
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
			}
			finally
			{
				if (__lockWasTaken) System.Threading.Monitor.Exit(_lockObject);
			}

		} 

		/// <summary>
		/// Attaches an audio-query handler. If the connection point is missing, Init runs first, so
		/// the first subscription of any event kind opens the connection that later subscriptions
		/// share.
		/// </summary>
		public void add_OnEventGetAudio(_DFaceServerSdkEvents_OnEventGetAudioEventHandler	handler)
		{
			System.Object  _lockObject = this;
			bool __lockWasTaken = false;
			try
			{
				System.Threading.Monitor.Enter(_lockObject, ref __lockWasTaken);
				{
					if (m_ConnectionPoint == null)
						Init();

					_DFaceServerSdkEvents_SinkHelper	helper = new _DFaceServerSdkEvents_SinkHelper();
					int cookie  = 0;
					m_ConnectionPoint.Advise(helper, out cookie);
					helper.m_dwCookie = cookie;
					helper.m_OnEventGetAudioDelegate = handler;
					m_aEventSinkHelpers.Add(helper);
				}
			}
			finally
			{
				if (__lockWasTaken) System.Threading.Monitor.Exit(_lockObject);
			}

		} 

		/// <summary>
		/// Detaches an audio-query handler. Example: with three helpers and the match at index 2,
		/// count is 3, the entry at 2 is removed and unadvised, and two helpers remain on the
		/// still-open connection point.
		/// </summary>
		public void remove_OnEventGetAudio(_DFaceServerSdkEvents_OnEventGetAudioEventHandler	handler)
		{
			System.Object  _lockObject = this;
			bool __lockWasTaken = false;
			try
			{
				System.Threading.Monitor.Enter(_lockObject, ref __lockWasTaken);
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						for (int index = 0; index < count;++index)
						{
							_DFaceServerSdkEvents_SinkHelper  helper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (helper.m_OnEventGetAudioDelegate != null && helper.m_OnEventGetAudioDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count == 1)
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
			}
			finally
			{
				if (__lockWasTaken) System.Threading.Monitor.Exit(_lockObject);
			}

		} 

		/// <summary>
		/// Attaches a network-query handler. The lock serialises this with every other add and
		/// remove on the instance, so Init runs at most once per connection and list updates never
		/// interleave.
		/// </summary>
		public void add_OnEventGetNet(_DFaceServerSdkEvents_OnEventGetNetEventHandler	handler)
		{
			System.Object  _lockObject = this;
			bool __lockWasTaken = false;
			try
			{
				System.Threading.Monitor.Enter(_lockObject, ref __lockWasTaken);
				{
					if (m_ConnectionPoint == null)
						Init();

					_DFaceServerSdkEvents_SinkHelper	helper = new _DFaceServerSdkEvents_SinkHelper();
					int cookie  = 0;
					m_ConnectionPoint.Advise(helper, out cookie);
					helper.m_dwCookie = cookie;
					helper.m_OnEventGetNetDelegate = handler;
					m_aEventSinkHelpers.Add(helper);
				}
			}
			finally
			{
				if (__lockWasTaken) System.Threading.Monitor.Exit(_lockObject);
			}

		} 

		/// <summary>
		/// Detaches a network-query handler. The connection point is released and both shared
		/// fields are reset only when this removal empties the list. A later add of any kind then
		/// starts over through Init.
		/// </summary>
		public void remove_OnEventGetNet(_DFaceServerSdkEvents_OnEventGetNetEventHandler	handler)
		{
			System.Object  _lockObject = this;
			bool __lockWasTaken = false;
			try
			{
				System.Threading.Monitor.Enter(_lockObject, ref __lockWasTaken);
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						for (int index = 0; index < count;++index)
						{
							_DFaceServerSdkEvents_SinkHelper  helper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (helper.m_OnEventGetNetDelegate != null && helper.m_OnEventGetNetDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count == 1)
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
			}
			finally
			{
				if (__lockWasTaken) System.Threading.Monitor.Exit(_lockObject);
			}

		} 

		/// <summary>
		/// Attaches a Wiegand-output query handler with its own helper and cookie. Subscribing the
		/// same handler again adds a second helper and a second connection rather than reusing the
		/// first.
		/// </summary>
		public void add_OnEventGetWiegandOut(_DFaceServerSdkEvents_OnEventGetWiegandOutEventHandler	handler)
		{
			System.Object  _lockObject = this;
			bool __lockWasTaken = false;
			try
			{
				System.Threading.Monitor.Enter(_lockObject, ref __lockWasTaken);
				{
					if (m_ConnectionPoint == null)
						Init();

					_DFaceServerSdkEvents_SinkHelper	helper = new _DFaceServerSdkEvents_SinkHelper();
					int cookie  = 0;
					m_ConnectionPoint.Advise(helper, out cookie);
					helper.m_dwCookie = cookie;
					helper.m_OnEventGetWiegandOutDelegate = handler;
					m_aEventSinkHelpers.Add(helper);
				}
			}
			finally
			{
				if (__lockWasTaken) System.Threading.Monitor.Exit(_lockObject);
			}

		} 

		/// <summary>
		/// Detaches one Wiegand-output query handler. The loop stops at the first equal delegate,
		/// so each call undoes exactly one earlier add of that handler.
		/// </summary>
		public void remove_OnEventGetWiegandOut(_DFaceServerSdkEvents_OnEventGetWiegandOutEventHandler	handler)
		{
			System.Object  _lockObject = this;
			bool __lockWasTaken = false;
			try
			{
				System.Threading.Monitor.Enter(_lockObject, ref __lockWasTaken);
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						for (int index = 0; index < count;++index)
						{
							_DFaceServerSdkEvents_SinkHelper  helper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (helper.m_OnEventGetWiegandOutDelegate != null && helper.m_OnEventGetWiegandOutDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count == 1)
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
			}
			finally
			{
				if (__lockWasTaken) System.Threading.Monitor.Exit(_lockObject);
			}

		} 

		/// <summary>
		/// Attaches a door-delay query handler. The cookie is written to the helper before the
		/// helper is listed, so every helper in the list carries the cookie its remove will need.
		/// </summary>
		public void add_OnEventGetDoorDelay(_DFaceServerSdkEvents_OnEventGetDoorDelayEventHandler	handler)
		{
			System.Object  _lockObject = this;
			bool __lockWasTaken = false;
			try
			{
				System.Threading.Monitor.Enter(_lockObject, ref __lockWasTaken);
				{
					if (m_ConnectionPoint == null)
						Init();

					_DFaceServerSdkEvents_SinkHelper	helper = new _DFaceServerSdkEvents_SinkHelper();
					int cookie  = 0;
					m_ConnectionPoint.Advise(helper, out cookie);
					helper.m_dwCookie = cookie;
					helper.m_OnEventGetDoorDelayDelegate = handler;
					m_aEventSinkHelpers.Add(helper);
				}
			}
			finally
			{
				if (__lockWasTaken) System.Threading.Monitor.Exit(_lockObject);
			}

		} 

		/// <summary>
		/// Detaches a door-delay query handler. When the list is null the whole body is skipped, so
		/// calling this before any add, or after the last remove, has no effect.
		/// </summary>
		public void remove_OnEventGetDoorDelay(_DFaceServerSdkEvents_OnEventGetDoorDelayEventHandler	handler)
		{
			System.Object  _lockObject = this;
			bool __lockWasTaken = false;
			try
			{
				System.Threading.Monitor.Enter(_lockObject, ref __lockWasTaken);
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						for (int index = 0; index < count;++index)
						{
							_DFaceServerSdkEvents_SinkHelper  helper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (helper.m_OnEventGetDoorDelayDelegate != null && helper.m_OnEventGetDoorDelayDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count == 1)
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
			}
			finally
			{
				if (__lockWasTaken) System.Threading.Monitor.Exit(_lockObject);
			}

		} 

		/// <summary>
		/// Attaches an I/O-configuration query handler. Advise runs inside the lock, so a
		/// concurrent remove cannot release the connection point between the Init check and this
		/// call.
		/// </summary>
		public void add_OnEventGetIoConfig(_DFaceServerSdkEvents_OnEventGetIoConfigEventHandler	handler)
		{
			System.Object  _lockObject = this;
			bool __lockWasTaken = false;
			try
			{
				System.Threading.Monitor.Enter(_lockObject, ref __lockWasTaken);
				{
					if (m_ConnectionPoint == null)
						Init();

					_DFaceServerSdkEvents_SinkHelper	helper = new _DFaceServerSdkEvents_SinkHelper();
					int cookie  = 0;
					m_ConnectionPoint.Advise(helper, out cookie);
					helper.m_dwCookie = cookie;
					helper.m_OnEventGetIoConfigDelegate = handler;
					m_aEventSinkHelpers.Add(helper);
				}
			}
			finally
			{
				if (__lockWasTaken) System.Threading.Monitor.Exit(_lockObject);
			}

		} 

		/// <summary>
		/// Detaches an I/O-configuration query handler. Unadvise uses the cookie saved when the
		/// helper was advised, ending only that helper's connection and leaving the rest of the
		/// list connected.
		/// </summary>
		public void remove_OnEventGetIoConfig(_DFaceServerSdkEvents_OnEventGetIoConfigEventHandler	handler)
		{
			System.Object  _lockObject = this;
			bool __lockWasTaken = false;
			try
			{
				System.Threading.Monitor.Enter(_lockObject, ref __lockWasTaken);
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						for (int index = 0; index < count;++index)
						{
							_DFaceServerSdkEvents_SinkHelper  helper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (helper.m_OnEventGetIoConfigDelegate != null && helper.m_OnEventGetIoConfigDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count == 1)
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
			}
			finally
			{
				if (__lockWasTaken) System.Threading.Monitor.Exit(_lockObject);
			}

		} 

		/// <summary>
		/// Attaches a bell query handler. If Init or Advise throws, the exception propagates after
		/// the lock is released and no helper is kept.
		/// </summary>
		public void add_OnEventGetBell(_DFaceServerSdkEvents_OnEventGetBellEventHandler	handler)
		{
			System.Object  _lockObject = this;
			bool __lockWasTaken = false;
			try
			{
				System.Threading.Monitor.Enter(_lockObject, ref __lockWasTaken);
				{
					if (m_ConnectionPoint == null)
						Init();

					_DFaceServerSdkEvents_SinkHelper	helper = new _DFaceServerSdkEvents_SinkHelper();
					int cookie  = 0;
					m_ConnectionPoint.Advise(helper, out cookie);
					helper.m_dwCookie = cookie;
					helper.m_OnEventGetBellDelegate = handler;
					m_aEventSinkHelpers.Add(helper);
				}
			}
			finally
			{
				if (__lockWasTaken) System.Threading.Monitor.Exit(_lockObject);
			}

		} 

		/// <summary>
		/// Detaches a bell query handler. Removal goes by position with RemoveAt, so the helper
		/// found at index is the one taken out, and no other entry with an equal delegate is
		/// touched.
		/// </summary>
		public void remove_OnEventGetBell(_DFaceServerSdkEvents_OnEventGetBellEventHandler	handler)
		{
			System.Object  _lockObject = this;
			bool __lockWasTaken = false;
			try
			{
				System.Threading.Monitor.Enter(_lockObject, ref __lockWasTaken);
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						for (int index = 0; index < count;++index)
						{
							_DFaceServerSdkEvents_SinkHelper  helper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (helper.m_OnEventGetBellDelegate != null && helper.m_OnEventGetBellDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count == 1)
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
			}
			finally
			{
				if (__lockWasTaken) System.Threading.Monitor.Exit(_lockObject);
			}

		} 

		/// <summary>
		/// Attaches a ring query handler. Helpers for all event kinds share one connection point
		/// and one list, so this add also keeps the connection alive for handlers of other events.
		/// </summary>
		public void add_OnEventGetRing(_DFaceServerSdkEvents_OnEventGetRingEventHandler	handler)
		{
			System.Object  _lockObject = this;
			bool __lockWasTaken = false;
			try
			{
				System.Threading.Monitor.Enter(_lockObject, ref __lockWasTaken);
				{
					if (m_ConnectionPoint == null)
						Init();

					_DFaceServerSdkEvents_SinkHelper	helper = new _DFaceServerSdkEvents_SinkHelper();
					int cookie  = 0;
					m_ConnectionPoint.Advise(helper, out cookie);
					helper.m_dwCookie = cookie;
					helper.m_OnEventGetRingDelegate = handler;
					m_aEventSinkHelpers.Add(helper);
				}
			}
			finally
			{
				if (__lockWasTaken) System.Threading.Monitor.Exit(_lockObject);
			}

		} 

		/// <summary>
		/// Detaches a ring query handler. Because the list is shared across event kinds, the
		/// release branch runs only when this ring helper was the last helper of any kind.
		/// </summary>
		public void remove_OnEventGetRing(_DFaceServerSdkEvents_OnEventGetRingEventHandler	handler)
		{
			System.Object  _lockObject = this;
			bool __lockWasTaken = false;
			try
			{
				System.Threading.Monitor.Enter(_lockObject, ref __lockWasTaken);
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						for (int index = 0; index < count;++index)
						{
							_DFaceServerSdkEvents_SinkHelper  helper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (helper.m_OnEventGetRingDelegate != null && helper.m_OnEventGetRingDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count == 1)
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
			}
			finally
			{
				if (__lockWasTaken) System.Threading.Monitor.Exit(_lockObject);
			}

		} 

		/// <summary>
		/// Attaches a device sync-mode query handler. Every add creates its own sink object, so
		/// each subscription is a separate connection on the same connection point.
		/// </summary>
		public void add_OnEventGetDeviceSyncMode(_DFaceServerSdkEvents_OnEventGetDeviceSyncModeEventHandler	handler)
		{
			System.Object  _lockObject = this;
			bool __lockWasTaken = false;
			try
			{
				System.Threading.Monitor.Enter(_lockObject, ref __lockWasTaken);
				{
					if (m_ConnectionPoint == null)
						Init();

					_DFaceServerSdkEvents_SinkHelper	helper = new _DFaceServerSdkEvents_SinkHelper();
					int cookie  = 0;
					m_ConnectionPoint.Advise(helper, out cookie);
					helper.m_dwCookie = cookie;
					helper.m_OnEventGetDeviceSyncModeDelegate = handler;
					m_aEventSinkHelpers.Add(helper);
				}
			}
			finally
			{
				if (__lockWasTaken) System.Threading.Monitor.Exit(_lockObject);
			}

		} 

		/// <summary>
		/// Detaches a device sync-mode query handler. Example: the list holds only this helper, so
		/// count is 1. After RemoveAt and Unadvise, ReleaseComObject is called on the connection
		/// point and both fields are set to null.
		/// </summary>
		public void remove_OnEventGetDeviceSyncMode(_DFaceServerSdkEvents_OnEventGetDeviceSyncModeEventHandler	handler)
		{
			System.Object  _lockObject = this;
			bool __lockWasTaken = false;
			try
			{
				System.Threading.Monitor.Enter(_lockObject, ref __lockWasTaken);
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						for (int index = 0; index < count;++index)
						{
							_DFaceServerSdkEvents_SinkHelper  helper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (helper.m_OnEventGetDeviceSyncModeDelegate != null && helper.m_OnEventGetDeviceSyncModeDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count == 1)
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
			}
			finally
			{
				if (__lockWasTaken) System.Threading.Monitor.Exit(_lockObject);
			}

		} 

		/// <summary>
		/// Attaches an attendance-interval query handler. Passing a null handler still advises a
		/// helper, but no remover can later match it, since removers skip helpers whose delegate is
		/// null.
		/// </summary>
		public void add_OnEventGetAttendInterval(_DFaceServerSdkEvents_OnEventGetAttendIntervalEventHandler	handler)
		{
			System.Object  _lockObject = this;
			bool __lockWasTaken = false;
			try
			{
				System.Threading.Monitor.Enter(_lockObject, ref __lockWasTaken);
				{
					if (m_ConnectionPoint == null)
						Init();

					_DFaceServerSdkEvents_SinkHelper	helper = new _DFaceServerSdkEvents_SinkHelper();
					int cookie  = 0;
					m_ConnectionPoint.Advise(helper, out cookie);
					helper.m_dwCookie = cookie;
					helper.m_OnEventGetAttendIntervalDelegate = handler;
					m_aEventSinkHelpers.Add(helper);
				}
			}
			finally
			{
				if (__lockWasTaken) System.Threading.Monitor.Exit(_lockObject);
			}

		} 

		/// <summary>
		/// Detaches an attendance-interval query handler. Equality is by delegate value, not by
		/// reference, so the caller may pass a freshly built delegate for the same method and
		/// target.
		/// </summary>
		public void remove_OnEventGetAttendInterval(_DFaceServerSdkEvents_OnEventGetAttendIntervalEventHandler	handler)
		{
			System.Object  _lockObject = this;
			bool __lockWasTaken = false;
			try
			{
				System.Threading.Monitor.Enter(_lockObject, ref __lockWasTaken);
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						for (int index = 0; index < count;++index)
						{
							_DFaceServerSdkEvents_SinkHelper  helper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (helper.m_OnEventGetAttendIntervalDelegate != null && helper.m_OnEventGetAttendIntervalDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count == 1)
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
			}
			finally
			{
				if (__lockWasTaken) System.Threading.Monitor.Exit(_lockObject);
			}

		} 

		/// <summary>
		/// Attaches a function-key query handler. The helper holds the handler in its function-key
		/// field only, and that field is the one the matching remover checks.
		/// </summary>
		public void add_OnEventGetFunctionKeys(_DFaceServerSdkEvents_OnEventGetFunctionKeysEventHandler	handler)
		{
			System.Object  _lockObject = this;
			bool __lockWasTaken = false;
			try
			{
				System.Threading.Monitor.Enter(_lockObject, ref __lockWasTaken);
				{
					if (m_ConnectionPoint == null)
						Init();

					_DFaceServerSdkEvents_SinkHelper	helper = new _DFaceServerSdkEvents_SinkHelper();
					int cookie  = 0;
					m_ConnectionPoint.Advise(helper, out cookie);
					helper.m_dwCookie = cookie;
					helper.m_OnEventGetFunctionKeysDelegate = handler;
					m_aEventSinkHelpers.Add(helper);
				}
			}
			finally
			{
				if (__lockWasTaken) System.Threading.Monitor.Exit(_lockObject);
			}

		} 

		/// <summary>
		/// Detaches a function-key query handler. Only the first equal helper in list order is
		/// removed, and the scan does not continue past it.
		/// </summary>
		public void remove_OnEventGetFunctionKeys(_DFaceServerSdkEvents_OnEventGetFunctionKeysEventHandler	handler)
		{
			System.Object  _lockObject = this;
			bool __lockWasTaken = false;
			try
			{
				System.Threading.Monitor.Enter(_lockObject, ref __lockWasTaken);
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						for (int index = 0; index < count;++index)
						{
							_DFaceServerSdkEvents_SinkHelper  helper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (helper.m_OnEventGetFunctionKeysDelegate != null && helper.m_OnEventGetFunctionKeysDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count == 1)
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
			}
			finally
			{
				if (__lockWasTaken) System.Threading.Monitor.Exit(_lockObject);
			}

		} 

		/// <summary>
		/// Attaches a language query handler, distinct from the language-setting handler, with its
		/// own helper field and remover.
		/// </summary>
		public void add_OnEventGetLanguage(_DFaceServerSdkEvents_OnEventGetLanguageEventHandler	handler)
		{
			System.Object  _lockObject = this;
			bool __lockWasTaken = false;
			try
			{
				System.Threading.Monitor.Enter(_lockObject, ref __lockWasTaken);
				{
					if (m_ConnectionPoint == null)
						Init();

					_DFaceServerSdkEvents_SinkHelper	helper = new _DFaceServerSdkEvents_SinkHelper();
					int cookie  = 0;
					m_ConnectionPoint.Advise(helper, out cookie);
					helper.m_dwCookie = cookie;
					helper.m_OnEventGetLanguageDelegate = handler;
					m_aEventSinkHelpers.Add(helper);
				}
			}
			finally
			{
				if (__lockWasTaken) System.Threading.Monitor.Exit(_lockObject);
			}

		} 

		/// <summary>
		/// Detaches a language query handler. A language-setting helper wrapping the same method is
		/// left alone, because its language-query field is null.
		/// </summary>
		public void remove_OnEventGetLanguage(_DFaceServerSdkEvents_OnEventGetLanguageEventHandler	handler)
		{
			System.Object  _lockObject = this;
			bool __lockWasTaken = false;
			try
			{
				System.Threading.Monitor.Enter(_lockObject, ref __lockWasTaken);
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						for (int index = 0; index < count;++index)
						{
							_DFaceServerSdkEvents_SinkHelper  helper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (helper.m_OnEventGetLanguageDelegate != null && helper.m_OnEventGetLanguageDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count == 1)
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
			}
			finally
			{
				if (__lockWasTaken) System.Threading.Monitor.Exit(_lockObject);
			}

		} 

		/// <summary>
		/// Attaches a lock-shell alarm query handler. As in every adder, Init runs only while the
		/// connection point is null, so later adds reuse the open connection.
		/// </summary>
		public void add_OnEventGetLockShellAlarm(_DFaceServerSdkEvents_OnEventGetLockShellAlarmEventHandler	handler)
		{
			System.Object  _lockObject = this;
			bool __lockWasTaken = false;
			try
			{
				System.Threading.Monitor.Enter(_lockObject, ref __lockWasTaken);
				{
					if (m_ConnectionPoint == null)
						Init();

					_DFaceServerSdkEvents_SinkHelper	helper = new _DFaceServerSdkEvents_SinkHelper();
					int cookie  = 0;
					m_ConnectionPoint.Advise(helper, out cookie);
					helper.m_dwCookie = cookie;
					helper.m_OnEventGetLockShellAlarmDelegate = handler;
					m_aEventSinkHelpers.Add(helper);
				}
			}
			finally
			{
				if (__lockWasTaken) System.Threading.Monitor.Exit(_lockObject);
			}

		} 

		/// <summary>
		/// Detaches a lock-shell alarm query handler. If the loop finds no equal delegate, the
		/// list, the connection point and every cookie stay unchanged.
		/// </summary>
		public void remove_OnEventGetLockShellAlarm(_DFaceServerSdkEvents_OnEventGetLockShellAlarmEventHandler	handler)
		{
			System.Object  _lockObject = this;
			bool __lockWasTaken = false;
			try
			{
				System.Threading.Monitor.Enter(_lockObject, ref __lockWasTaken);
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						for (int index = 0; index < count;++index)
						{
							_DFaceServerSdkEvents_SinkHelper  helper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (helper.m_OnEventGetLockShellAlarmDelegate != null && helper.m_OnEventGetLockShellAlarmDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count == 1)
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
			}
			finally
			{
				if (__lockWasTaken) System.Threading.Monitor.Exit(_lockObject);
			}

		} 

		/// <summary>
		/// Attaches a time-display mode query handler. It holds the lock on this instance around
		/// Init, Advise and the list update, and releases it in the finally whether or not a step
		/// throws.
		/// </summary>
		public void add_OnEventGetShowTimeMode(_DFaceServerSdkEvents_OnEventGetShowTimeModeEventHandler	handler)
		{
			System.Object  _lockObject = this;
			bool __lockWasTaken = false;
			try
			{
				System.Threading.Monitor.Enter(_lockObject, ref __lockWasTaken);
				{
					if (m_ConnectionPoint == null)
						Init();

					_DFaceServerSdkEvents_SinkHelper	helper = new _DFaceServerSdkEvents_SinkHelper();
					int cookie  = 0;
					m_ConnectionPoint.Advise(helper, out cookie);
					helper.m_dwCookie = cookie;
					helper.m_OnEventGetShowTimeModeDelegate = handler;
					m_aEventSinkHelpers.Add(helper);
				}
			}
			finally
			{
				if (__lockWasTaken) System.Threading.Monitor.Exit(_lockObject);
			}

		} 
	}
}
