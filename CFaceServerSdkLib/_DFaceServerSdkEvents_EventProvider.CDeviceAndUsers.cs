#pragma warning disable 1591

namespace CFaceServerSdkLib
{
	using System;
	using rt = System.Runtime.InteropServices;
	
	internal sealed partial class _DFaceServerSdkEvents_EventProvider : IDisposable
	{
		/// <summary>
		/// Unsubscribes one handler from the GetSysSingType event. It finds the first sink helper
		/// whose GetSysSingType delegate equals the handler, drops that helper from the shared list
		/// and unadvises it by its cookie. Delegate.Equals compares the target and the method, so a
		/// separately created delegate for the same method on the same object still matches. If
		/// nothing matches, or the list is null because nothing is subscribed, the call changes
		/// nothing.
		/// </summary>
		public void remove_OnEventGetSysSingType(_DFaceServerSdkEvents_OnEventGetSysSingTypeEventHandler handler)
		{
			// Monitor.Enter sets this to true only once the lock is actually held, so the finally
			// block never calls Exit on a lock this thread does not own.
			bool lockTaken = false;
			try
			{
				// Locks the same object that every add and remove here locks on. A removal
				// therefore cannot interleave with an add that sits between its Advise call and
				// its list insertion.
				System.Threading.Monitor.Enter(this, ref lockTaken);
				// The list is null before the first subscription and again after the last one is
				// removed, so removing from an idle provider is a no-op here rather than a null
				// dereference.
				if(m_aEventSinkHelpers != null)
				{
					// Holds the count before any removal, and the check further down relies on
					// that. Example: with 3 helpers listed, index is 3, and after the removal 2
					// remain.
					int index = m_aEventSinkHelpers.Count;
					for(int i = 0; i < index; i++)
					{
						// Each entry is cast to the sink helper type, which is the type every add
						// method in this file stores.
						_DFaceServerSdkEvents_SinkHelper helper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Helpers created for other events leave this field null, so the null test
						// skips them. A null handler never matches, because Equals with a null
						// argument returns false.
						if (helper.m_OnEventGetSysSingTypeDelegate != null && helper.m_OnEventGetSysSingTypeDelegate.Equals(handler))
						{
							// Only the first match is removed, so a handler added twice needs two
							// removals. Two adds create two helpers, and each remove takes out one
							// of them.
							m_aEventSinkHelpers.RemoveAt(i);
							// The cookie saved at Advise time identifies which connection to end,
							// so the event source stops calling into this helper.
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// Because index is the count before RemoveAt, index <= 1 means the
							// shared list is now empty for all events, not just this one. Example:
							// one SetSysPostType helper plus one GetSysSingType helper gives index
							// 2 here, so the connection point stays.
							if(index <= 1)
							{
								// Releases the runtime wrapper's reference to the COM connection
								// point. Nulling both fields afterwards makes the next add call
								// Init again.
								rt::Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// Leaves the loop at once. index still holds the pre-removal count, so
							// further iterations could read past the end of the shortened list.
							break;
						}
					}
				}
			}
			finally
			{
				// Exits only when Enter really acquired the lock, which also covers an exception
				// thrown by Unadvise or ReleaseComObject partway through.
				if(lockTaken)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Subscribes a handler to SetSysPostType by advising a fresh sink helper on the shared
		/// connection point and recording it in the list. Every call creates a new helper, even for
		/// a handler that is already subscribed, so each call adds a separate connection.
		/// </summary>
		public void add_OnEventSetSysPostType(_DFaceServerSdkEvents_OnEventSetSysPostTypeEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				// The lock also covers the lazy Init, so two first subscribers on different
				// threads cannot both see a null connection point and both call Init.
				System.Threading.Monitor.Enter(this, ref lockTaken);
				// A null connection point means no subscription is active, or the last one was
				// removed. The steps below need Init to leave both the connection point and the
				// helper list non-null.
				if(m_ConnectionPoint == null)
				{
					Init();
				}
				// One helper per subscription. Only the delegate field set below is non-null,
				// which lets each remove method find its own helpers by testing just that field.
				_DFaceServerSdkEvents_SinkHelper helper = new _DFaceServerSdkEvents_SinkHelper();
				int cookie = 0;
				// Advise connects the helper as a sink and returns a cookie. If it throws, the
				// helper never reaches the list, and the finally block still releases the lock.
				m_ConnectionPoint.Advise(helper, out cookie);
				// The cookie stays on the helper because the matching remove method needs it for
				// Unadvise.
				helper.m_dwCookie = cookie;
				helper.m_OnEventSetSysPostTypeDelegate = handler;
				// The helper is listed last, after a successful Advise, so the list holds only
				// helpers that were actually advised.
				this.m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				if(lockTaken)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Unsubscribes from SetSysPostType with the same search as the GetSysSingType removal, but
		/// it tests the SetSysPostType field. A handler subscribed only to another event is never
		/// matched here.
		/// </summary>
		public void remove_OnEventSetSysPostType(_DFaceServerSdkEvents_OnEventSetSysPostTypeEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				if(m_aEventSinkHelpers != null)
				{
					int index = m_aEventSinkHelpers.Count;
					for(int i = 0; i < index; i++)
					{
						_DFaceServerSdkEvents_SinkHelper helper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Example: a handler added to both GetSysSingType and SetSysPostType
						// yields two helpers, and this test matches only the one whose
						// SetSysPostType field holds it.
						if (helper.m_OnEventSetSysPostTypeDelegate != null && helper.m_OnEventSetSysPostTypeDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// With a single helper listed, index is 1 and this branch runs, even
							// though RemoveAt has already emptied the list.
							if(index <= 1)
							{
								rt::Marshal.ReleaseComObject(m_ConnectionPoint);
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
				if(lockTaken)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Subscribes a handler to TrapRecordQDB. Init runs before Advise so that the very first
		/// subscriber has a connection point to advise on.
		/// </summary>
		public void add_OnEventTrapRecordQDB(_DFaceServerSdkEvents_OnEventTrapRecordQDBEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
				{
					Init();
				}
				_DFaceServerSdkEvents_SinkHelper helper = new _DFaceServerSdkEvents_SinkHelper();
				int cookie = 0;
				// The initial 0 is overwritten through the out parameter when Advise returns.
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnEventTrapRecordQDBDelegate = handler;
				this.m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				if(lockTaken)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Unsubscribes from TrapRecordQDB. Once the last helper of any event goes, the connection
		/// point is released, and a later add sets it up again through Init.
		/// </summary>
		public void remove_OnEventTrapRecordQDB(_DFaceServerSdkEvents_OnEventTrapRecordQDBEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				if(m_aEventSinkHelpers != null)
				{
					int index = m_aEventSinkHelpers.Count;
					for(int i = 0; i < index; i++)
					{
						_DFaceServerSdkEvents_SinkHelper helper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_OnEventTrapRecordQDBDelegate != null && helper.m_OnEventTrapRecordQDBDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if(index <= 1)
							{
								// This has to come before the field is nulled, since the release
								// call needs the reference.
								rt::Marshal.ReleaseComObject(m_ConnectionPoint);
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
				if(lockTaken)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Subscribes to GetDetailQDB. The helper stays connected until a GetDetailQDB removal
		/// finds it, whatever removals happen for other events.
		/// </summary>
		public void add_OnEventGetDetailQDB(_DFaceServerSdkEvents_OnEventGetDetailQDBEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
				{
					Init();
				}
				_DFaceServerSdkEvents_SinkHelper helper = new _DFaceServerSdkEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnEventGetDetailQDBDelegate = handler;
				this.m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				if(lockTaken)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Unsubscribes from GetDetailQDB. When the same handler was added more than once, the
		/// earliest helper in the list is removed, because the loop starts at 0.
		/// </summary>
		public void remove_OnEventGetDetailQDB(_DFaceServerSdkEvents_OnEventGetDetailQDBEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				if(m_aEventSinkHelpers != null)
				{
					int index = m_aEventSinkHelpers.Count;
					for(int i = 0; i < index; i++)
					{
						_DFaceServerSdkEvents_SinkHelper helper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_OnEventGetDetailQDBDelegate != null && helper.m_OnEventGetDetailQDBDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if(index <= 1)
							{
								rt::Marshal.ReleaseComObject(m_ConnectionPoint);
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
				if(lockTaken)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Subscribes to GetSysPostType by listing a newly advised helper while the lock is held.
		/// </summary>
		public void add_OnEventGetSysPostType(_DFaceServerSdkEvents_OnEventGetSysPostTypeEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
				{
					Init();
				}
				_DFaceServerSdkEvents_SinkHelper helper = new _DFaceServerSdkEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnEventGetSysPostTypeDelegate = handler;
				this.m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				if(lockTaken)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Unsubscribes from GetSysPostType. A different delegate instance with the same target and
		/// method still counts as a match.
		/// </summary>
		public void remove_OnEventGetSysPostType(_DFaceServerSdkEvents_OnEventGetSysPostTypeEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				if(m_aEventSinkHelpers != null)
				{
					int index = m_aEventSinkHelpers.Count;
					for(int i = 0; i < index; i++)
					{
						_DFaceServerSdkEvents_SinkHelper helper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_OnEventGetSysPostTypeDelegate != null && helper.m_OnEventGetSysPostTypeDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if(index <= 1)
							{
								rt::Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								// With the list nulled, later remove calls stop at the null check
								// and do nothing until an add rebuilds the list.
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				if(lockTaken)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Subscribes to CGetDeviceVersion. The handler is kept only in this helper's
		/// CGetDeviceVersion field.
		/// </summary>
		public void add_OnEventCGetDeviceVersion(_DFaceServerSdkEvents_OnEventCGetDeviceVersionEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
				{
					Init();
				}
				_DFaceServerSdkEvents_SinkHelper helper = new _DFaceServerSdkEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnEventCGetDeviceVersionDelegate = handler;
				this.m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				if(lockTaken)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Unsubscribes from CGetDeviceVersion. Helpers for every other event are passed over
		/// because their CGetDeviceVersion field is null.
		/// </summary>
		public void remove_OnEventCGetDeviceVersion(_DFaceServerSdkEvents_OnEventCGetDeviceVersionEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				if(m_aEventSinkHelpers != null)
				{
					int index = m_aEventSinkHelpers.Count;
					for(int i = 0; i < index; i++)
					{
						_DFaceServerSdkEvents_SinkHelper helper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_OnEventCGetDeviceVersionDelegate != null && helper.m_OnEventCGetDeviceVersionDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if(index <= 1)
							{
								rt::Marshal.ReleaseComObject(m_ConnectionPoint);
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
				if(lockTaken)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Subscribes to CGetDeviceTime. The steps are: lock, Init if there is no connection point,
		/// Advise, store the cookie and delegate, then list the helper.
		/// </summary>
		public void add_OnEventCGetDeviceTime(_DFaceServerSdkEvents_OnEventCGetDeviceTimeEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
				{
					Init();
				}
				_DFaceServerSdkEvents_SinkHelper helper = new _DFaceServerSdkEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnEventCGetDeviceTimeDelegate = handler;
				this.m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				if(lockTaken)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Unsubscribes from CGetDeviceTime. If the handler was never added, the loop runs to the
		/// end and nothing changes.
		/// </summary>
		public void remove_OnEventCGetDeviceTime(_DFaceServerSdkEvents_OnEventCGetDeviceTimeEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				if(m_aEventSinkHelpers != null)
				{
					int index = m_aEventSinkHelpers.Count;
					for(int i = 0; i < index; i++)
					{
						_DFaceServerSdkEvents_SinkHelper helper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_OnEventCGetDeviceTimeDelegate != null && helper.m_OnEventCGetDeviceTimeDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if(index <= 1)
							{
								rt::Marshal.ReleaseComObject(m_ConnectionPoint);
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
				if(lockTaken)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Subscribes to CGetSingleUserInfo. Adding the same handler twice gives two helpers with
		/// two cookies.
		/// </summary>
		public void add_OnEventCGetSingleUserInfo(_DFaceServerSdkEvents_OnEventCGetSingleUserInfoEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
				{
					Init();
				}
				_DFaceServerSdkEvents_SinkHelper helper = new _DFaceServerSdkEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnEventCGetSingleUserInfoDelegate = handler;
				this.m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				if(lockTaken)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Unsubscribes from CGetSingleUserInfo. Example: two helpers with this handler need two
		/// calls here, and the connection point is released only if the second call leaves the
		/// shared list empty.
		/// </summary>
		public void remove_OnEventCGetSingleUserInfo(_DFaceServerSdkEvents_OnEventCGetSingleUserInfoEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				if(m_aEventSinkHelpers != null)
				{
					int index = m_aEventSinkHelpers.Count;
					for(int i = 0; i < index; i++)
					{
						_DFaceServerSdkEvents_SinkHelper helper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_OnEventCGetSingleUserInfoDelegate != null && helper.m_OnEventCGetSingleUserInfoDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if(index <= 1)
							{
								rt::Marshal.ReleaseComObject(m_ConnectionPoint);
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
				if(lockTaken)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Subscribes to CGetAllUsersInfo with its own newly advised helper.
		/// </summary>
		public void add_OnEventCGetAllUsersInfo(_DFaceServerSdkEvents_OnEventCGetAllUsersInfoEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
				{
					Init();
				}
				_DFaceServerSdkEvents_SinkHelper helper = new _DFaceServerSdkEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnEventCGetAllUsersInfoDelegate = handler;
				this.m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				if(lockTaken)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Unsubscribes from CGetAllUsersInfo. The matching helper's cookie is passed to Unadvise
		/// after it has been dropped from the list.
		/// </summary>
		public void remove_OnEventCGetAllUsersInfo(_DFaceServerSdkEvents_OnEventCGetAllUsersInfoEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				if(m_aEventSinkHelpers != null)
				{
					int index = m_aEventSinkHelpers.Count;
					for(int i = 0; i < index; i++)
					{
						_DFaceServerSdkEvents_SinkHelper helper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_OnEventCGetAllUsersInfoDelegate != null && helper.m_OnEventCGetAllUsersInfoDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if(index <= 1)
							{
								rt::Marshal.ReleaseComObject(m_ConnectionPoint);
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
				if(lockTaken)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Subscribes to CGetSingleUserFeature. If Init or Advise throws, nothing is listed and the
		/// lock is still released.
		/// </summary>
		public void add_OnEventCGetSingleUserFeature(_DFaceServerSdkEvents_OnEventCGetSingleUserFeatureEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
				{
					Init();
				}
				_DFaceServerSdkEvents_SinkHelper helper = new _DFaceServerSdkEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnEventCGetSingleUserFeatureDelegate = handler;
				this.m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				if(lockTaken)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Unsubscribes from CGetSingleUserFeature, testing only the CGetSingleUserFeature delegate
		/// field of each helper.
		/// </summary>
		public void remove_OnEventCGetSingleUserFeature(_DFaceServerSdkEvents_OnEventCGetSingleUserFeatureEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				if(m_aEventSinkHelpers != null)
				{
					int index = m_aEventSinkHelpers.Count;
					for(int i = 0; i < index; i++)
					{
						_DFaceServerSdkEvents_SinkHelper helper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_OnEventCGetSingleUserFeatureDelegate != null && helper.m_OnEventCGetSingleUserFeatureDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if(index <= 1)
							{
								rt::Marshal.ReleaseComObject(m_ConnectionPoint);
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
				if(lockTaken)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Subscribes to CGetSingleUserSuccessAccess and records the cookie on the helper so it can
		/// be unadvised later.
		/// </summary>
		public void add_OnEventCGetSingleUserSuccessAccess(_DFaceServerSdkEvents_OnEventCGetSingleUserSuccessAccessEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
				{
					Init();
				}
				_DFaceServerSdkEvents_SinkHelper helper = new _DFaceServerSdkEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnEventCGetSingleUserSuccessAccessDelegate = handler;
				this.m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				if(lockTaken)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Unsubscribes from CGetSingleUserSuccessAccess. At most one helper is removed per call,
		/// because the loop breaks after the first match.
		/// </summary>
		public void remove_OnEventCGetSingleUserSuccessAccess(_DFaceServerSdkEvents_OnEventCGetSingleUserSuccessAccessEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				if(m_aEventSinkHelpers != null)
				{
					int index = m_aEventSinkHelpers.Count;
					for(int i = 0; i < index; i++)
					{
						_DFaceServerSdkEvents_SinkHelper helper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_OnEventCGetSingleUserSuccessAccessDelegate != null && helper.m_OnEventCGetSingleUserSuccessAccessDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if(index <= 1)
							{
								rt::Marshal.ReleaseComObject(m_ConnectionPoint);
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
				if(lockTaken)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Subscribes to CGetAllUsersAccess. It shares the one connection point with every other
		/// subscribed event.
		/// </summary>
		public void add_OnEventCGetAllUsersAccess(_DFaceServerSdkEvents_OnEventCGetAllUsersAccessEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
				{
					Init();
				}
				_DFaceServerSdkEvents_SinkHelper helper = new _DFaceServerSdkEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnEventCGetAllUsersAccessDelegate = handler;
				this.m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				if(lockTaken)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Unsubscribes from CGetAllUsersAccess. Removing this helper releases the connection point
		/// only when no helper for any event remains.
		/// </summary>
		public void remove_OnEventCGetAllUsersAccess(_DFaceServerSdkEvents_OnEventCGetAllUsersAccessEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				if(m_aEventSinkHelpers != null)
				{
					int index = m_aEventSinkHelpers.Count;
					for(int i = 0; i < index; i++)
					{
						_DFaceServerSdkEvents_SinkHelper helper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_OnEventCGetAllUsersAccessDelegate != null && helper.m_OnEventCGetAllUsersAccessDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if(index <= 1)
							{
								rt::Marshal.ReleaseComObject(m_ConnectionPoint);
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
				if(lockTaken)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Subscribes to CGetAllUsersFailAccess under the same lock as every other add and remove.
		/// </summary>
		public void add_OnEventCGetAllUsersFailAccess(_DFaceServerSdkEvents_OnEventCGetAllUsersFailAccessEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
				{
					Init();
				}
				_DFaceServerSdkEvents_SinkHelper helper = new _DFaceServerSdkEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				// Only this field is set on the new helper, so the CGetAllUsersFailAccess removal
				// is the one that can find it.
				helper.m_OnEventCGetAllUsersFailAccessDelegate = handler;
				this.m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				if(lockTaken)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Unsubscribes from CGetAllUsersFailAccess. A null list or a handler that is not found
		/// leaves everything unchanged.
		/// </summary>
		public void remove_OnEventCGetAllUsersFailAccess(_DFaceServerSdkEvents_OnEventCGetAllUsersFailAccessEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				if(m_aEventSinkHelpers != null)
				{
					int index = m_aEventSinkHelpers.Count;
					for(int i = 0; i < index; i++)
					{
						_DFaceServerSdkEvents_SinkHelper helper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_OnEventCGetAllUsersFailAccessDelegate != null && helper.m_OnEventCGetAllUsersFailAccessDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if(index <= 1)
							{
								rt::Marshal.ReleaseComObject(m_ConnectionPoint);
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
				if(lockTaken)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Subscribes to CAddUserInfo. The first add after all subscriptions were removed goes
		/// through Init again.
		/// </summary>
		public void add_OnEventCAddUserInfo(_DFaceServerSdkEvents_OnEventCAddUserInfoEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
				{
					Init();
				}
				_DFaceServerSdkEvents_SinkHelper helper = new _DFaceServerSdkEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnEventCAddUserInfoDelegate = handler;
				this.m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				if(lockTaken)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Unsubscribes from CAddUserInfo by the first helper whose CAddUserInfo delegate equals
		/// the handler.
		/// </summary>
		public void remove_OnEventCAddUserInfo(_DFaceServerSdkEvents_OnEventCAddUserInfoEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				if(m_aEventSinkHelpers != null)
				{
					int index = m_aEventSinkHelpers.Count;
					for(int i = 0; i < index; i++)
					{
						_DFaceServerSdkEvents_SinkHelper helper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_OnEventCAddUserInfoDelegate != null && helper.m_OnEventCAddUserInfoDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if(index <= 1)
							{
								rt::Marshal.ReleaseComObject(m_ConnectionPoint);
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
				if(lockTaken)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Subscribes to CModifyUserInfo with a fresh helper and cookie, as the other add methods
		/// do.
		/// </summary>
		public void add_OnEventCModifyUserInfo(_DFaceServerSdkEvents_OnEventCModifyUserInfoEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
				{
					Init();
				}
				_DFaceServerSdkEvents_SinkHelper helper = new _DFaceServerSdkEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnEventCModifyUserInfoDelegate = handler;
				this.m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				if(lockTaken)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Unsubscribes from CModifyUserInfo. When this removal empties the shared list, both the
		/// connection point and the list become null.
		/// </summary>
		public void remove_OnEventCModifyUserInfo(_DFaceServerSdkEvents_OnEventCModifyUserInfoEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				if(m_aEventSinkHelpers != null)
				{
					int index = m_aEventSinkHelpers.Count;
					for(int i = 0; i < index; i++)
					{
						_DFaceServerSdkEvents_SinkHelper helper = (_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_OnEventCModifyUserInfoDelegate != null && helper.m_OnEventCModifyUserInfoDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if(index <= 1)
							{
								rt::Marshal.ReleaseComObject(m_ConnectionPoint);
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
				if(lockTaken)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Subscribes to CDelSingleUser with the same sequence: lock, Init when there is no
		/// connection point, Advise a new helper, store the cookie and delegate, then list the
		/// helper.
		/// </summary>
		public void add_OnEventCDelSingleUser(_DFaceServerSdkEvents_OnEventCDelSingleUserEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
				{
					Init();
				}
				_DFaceServerSdkEvents_SinkHelper helper = new _DFaceServerSdkEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnEventCDelSingleUserDelegate = handler;
				// The helper is listed only after Advise succeeded, so a later removal always has
				// a valid cookie to unadvise.
				this.m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				if(lockTaken)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
	}
}
