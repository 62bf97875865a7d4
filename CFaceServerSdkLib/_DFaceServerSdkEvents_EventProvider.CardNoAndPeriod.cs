/*
 * Manages subscriptions to a set of COM events through one connection point held by the provider.
 * Each add method creates the connection point through Init when none is held. It then makes a new
 * sink helper, registers it with Advise, stores the returned cookie and the handler on that sink,
 * and appends the sink to a list that every event of the class shares. Each remove method searches
 * that shared list for the first sink whose field for its event equals the handler, unregisters it
 * by cookie and drops it from the list. When that sink was the only entry, the connection point is
 * released and both shared fields are set to null, so the next add goes through Init again.
 */
using System;
using System.Runtime.InteropServices;

namespace CFaceServerSdkLib
{
	[ClassInterface(ClassInterfaceType.None)]
	internal sealed partial class _DFaceServerSdkEvents_EventProvider : IDisposable
	{
		// Event: OnEventModifyCardPeriodByCardNo

		public void add_OnEventModifyCardPeriodByCardNo(_DFaceServerSdkEvents_OnEventModifyCardPeriodByCardNoEventHandler handler)
		{
			// Locking on this instance serializes subscription changes for all events, because
			// every add and remove reads and writes the same connection point and sink list
			// fields.
			lock(this)
			{
				// The connection point is created on first use and is null again after the last
				// sink is removed, so this check also rebuilds it on a later subscription. The
				// next lines call Advise and Add without null checks, so they depend on Init
				// leaving both shared fields set.
				if (m_ConnectionPoint == null)
					Init();
				// Each subscription gets its own sink helper. Adding two handlers, or the same
				// handler twice, gives two sinks, each advised separately with its own cookie.
				_DFaceServerSdkEvents_SinkHelper eventSink = new _DFaceServerSdkEvents_SinkHelper();
				int cookie;
				// Advise gives the sink to the COM source and returns a cookie for this
				// connection. If it throws, the sink has not yet been added to the list, so the
				// list does not track a sink that was never advised.
				m_ConnectionPoint.Advise(eventSink, out cookie);
				// The cookie is stored on the sink because the matching remove method must pass
				// this exact value to Unadvise to disconnect this sink and no other.
				eventSink.m_dwCookie = cookie;
				// Only this event's delegate field is assigned here. The remove methods for the
				// other events test their own fields, so they do not pick this sink by its
				// handler.
				eventSink.m_OnEventModifyCardPeriodByCardNoDelegate = handler;
				// The sink is added to the list last, after Advise has succeeded, so every sink in
				// the list has a live connection and a valid cookie.
				m_aEventSinkHelpers.Add(eventSink);
			}
		}
		/// <summary>
		/// Undoes one earlier subscription of the given handler for this event. A handler that was
		/// never added, or a call made after everything was torn down, changes nothing.
		/// </summary>
		public void remove_OnEventModifyCardPeriodByCardNo(_DFaceServerSdkEvents_OnEventModifyCardPeriodByCardNoEventHandler handler)
		{
			lock(this)
			{
				// A null list means there are no subscriptions: either Init never ran, or the last
				// sink was removed and the fields were reset. There is nothing to unadvise.
				if (m_aEventSinkHelpers == null)
					return;
				// This is the count before removal. The check against 1 below uses it to tell
				// whether this sink is the only one left in the whole shared list, across every
				// event.
				int len = m_aEventSinkHelpers.Count;
				for (int i = 0; i < len; i++)
				{
					_DFaceServerSdkEvents_SinkHelper eventSink =
						(_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
					// For a single-method delegate, equality compares the target and the method,
					// so a new delegate built from the same method on the same object still
					// matches. Sinks whose field for this event is null, such as those created for
					// other events, are skipped.
					if (eventSink.m_OnEventModifyCardPeriodByCardNoDelegate != null && eventSink.m_OnEventModifyCardPeriodByCardNoDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						// Unadvise uses the cookie saved when this sink was advised. Only this
						// sink is disconnected, and the other sinks keep their connections.
						m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
						// Example: with three sinks in the list, len is 3, so removing one keeps
						// the connection point. With a single sink, len is 1, the list is now
						// empty, and the connection point is released.
						if (len == 1)
						{
							// ReleaseComObject decrements the runtime callable wrapper's reference
							// count, so the provider stops holding the connection point once
							// nothing is subscribed.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							// Setting both fields to null restores the starting state: the next
							// add calls Init, and the next remove returns at the null check.
							m_aEventSinkHelpers = null;
						}
						// Stopping at the first match removes one subscription per call, so a
						// handler added twice must be removed twice. Breaking also matters because
						// len was read before RemoveAt and no longer matches the shortened list.
						break; 
					} 
				} 
			} 
		} 

		// Event: OnEventModifyCardPeriodByUserId

		public void add_OnEventModifyCardPeriodByUserId(_DFaceServerSdkEvents_OnEventModifyCardPeriodByUserIdEventHandler handler)
		{
			// The lock is held across Init, Advise and Add, so a concurrent remove cannot release
			// the connection point between these steps.
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				_DFaceServerSdkEvents_SinkHelper eventSink = new _DFaceServerSdkEvents_SinkHelper();
				int cookie;
				// A new sink is advised even when the connection point already has others, so the
				// number of advised sinks grows by one with each subscription.
				m_ConnectionPoint.Advise(eventSink, out cookie);
				eventSink.m_dwCookie = cookie;
				eventSink.m_OnEventModifyCardPeriodByUserIdDelegate = handler;
				m_aEventSinkHelpers.Add(eventSink);
			}
		}
		public void remove_OnEventModifyCardPeriodByUserId(_DFaceServerSdkEvents_OnEventModifyCardPeriodByUserIdEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int len = m_aEventSinkHelpers.Count;
				for (int i = 0; i < len; i++)
				{
					_DFaceServerSdkEvents_SinkHelper eventSink =
						(_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
					// Only sinks that carry a handler for this event can match. The search is
					// linear in the total number of subscriptions across all events.
					if (eventSink.m_OnEventModifyCardPeriodByUserIdDelegate != null && eventSink.m_OnEventModifyCardPeriodByUserIdDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
						// len counts sinks for every event, so this branch runs only when the
						// removed sink was the last subscription of any kind, not merely the last
						// one for this event.
						if (len == 1)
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

		// Event: OnEventGetCardPeriodByCardNo

		public void add_OnEventGetCardPeriodByCardNo(_DFaceServerSdkEvents_OnEventGetCardPeriodByCardNoEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				_DFaceServerSdkEvents_SinkHelper eventSink = new _DFaceServerSdkEvents_SinkHelper();
				int cookie;
				// The out cookie is the only handle for disconnecting this sink later, which is
				// why the next line writes it onto the sink.
				m_ConnectionPoint.Advise(eventSink, out cookie);
				eventSink.m_dwCookie = cookie;
				eventSink.m_OnEventGetCardPeriodByCardNoDelegate = handler;
				m_aEventSinkHelpers.Add(eventSink);
			}
		}
		public void remove_OnEventGetCardPeriodByCardNo(_DFaceServerSdkEvents_OnEventGetCardPeriodByCardNoEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				// The count is read once before the loop. The loop stays correct only because it
				// exits right after removing an element.
				int len = m_aEventSinkHelpers.Count;
				for (int i = 0; i < len; i++)
				{
					_DFaceServerSdkEvents_SinkHelper eventSink =
						(_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
					// The same delegate instance added for a different event does not match here,
					// since this comparison reads only this event's field.
					if (eventSink.m_OnEventGetCardPeriodByCardNoDelegate != null && eventSink.m_OnEventGetCardPeriodByCardNoDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
						if (len == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							// From here until the next add, m_ConnectionPoint and
							// m_aEventSinkHelpers are both null.
							m_aEventSinkHelpers = null;
						}
						break; 
					} 
				} 
			} 
		} 

		// Event: OnEventGetCardPeriodByUserId

		public void add_OnEventGetCardPeriodByUserId(_DFaceServerSdkEvents_OnEventGetCardPeriodByUserIdEventHandler handler)
		{
			lock(this)
			{
				// The first subscription for any event, or the first one after a full teardown,
				// reaches Init through this branch.
				if (m_ConnectionPoint == null)
					Init();
				_DFaceServerSdkEvents_SinkHelper eventSink = new _DFaceServerSdkEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(eventSink, out cookie);
				eventSink.m_dwCookie = cookie;
				// After this assignment, the sink has a cookie and exactly one delegate field set
				// by this method.
				eventSink.m_OnEventGetCardPeriodByUserIdDelegate = handler;
				m_aEventSinkHelpers.Add(eventSink);
			}
		}
		public void remove_OnEventGetCardPeriodByUserId(_DFaceServerSdkEvents_OnEventGetCardPeriodByUserIdEventHandler handler)
		{
			lock(this)
			{
				// This early return also covers a remove that runs after another remove has
				// already released the connection point.
				if (m_aEventSinkHelpers == null)
					return;
				int len = m_aEventSinkHelpers.Count;
				for (int i = 0; i < len; i++)
				{
					_DFaceServerSdkEvents_SinkHelper eventSink =
						(_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (eventSink.m_OnEventGetCardPeriodByUserIdDelegate != null && eventSink.m_OnEventGetCardPeriodByUserIdDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						// This disconnects only the matched sink. The other subscriptions,
						// including other handlers for this same event, stay advised.
						m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
						if (len == 1)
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

		// Event: OnEventTrapReadCardNo

		public void add_OnEventTrapReadCardNo(_DFaceServerSdkEvents_OnEventTrapReadCardNoEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				_DFaceServerSdkEvents_SinkHelper eventSink = new _DFaceServerSdkEvents_SinkHelper();
				int cookie;
				// As in every add, Advise runs while the lock is held, so the cookie and the list
				// entry are stored before any other add or remove can run.
				m_ConnectionPoint.Advise(eventSink, out cookie);
				eventSink.m_dwCookie = cookie;
				eventSink.m_OnEventTrapReadCardNoDelegate = handler;
				m_aEventSinkHelpers.Add(eventSink);
			}
		}
		public void remove_OnEventTrapReadCardNo(_DFaceServerSdkEvents_OnEventTrapReadCardNoEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int len = m_aEventSinkHelpers.Count;
				for (int i = 0; i < len; i++)
				{
					_DFaceServerSdkEvents_SinkHelper eventSink =
						(_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
					// The null check on this event's field is needed because most sinks in the
					// shared list were created for other events.
					if (eventSink.m_OnEventTrapReadCardNoDelegate != null && eventSink.m_OnEventTrapReadCardNoDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
						if (len == 1)
						{
							// The connection point is released only when no subscription remains
							// for any event handled by this provider.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break; 
					} 
				} 
			} 
		} 

		// Event: OnEventSetAutoOpenDoor

		public void add_OnEventSetAutoOpenDoor(_DFaceServerSdkEvents_OnEventSetAutoOpenDoorEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				_DFaceServerSdkEvents_SinkHelper eventSink = new _DFaceServerSdkEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(eventSink, out cookie);
				eventSink.m_dwCookie = cookie;
				eventSink.m_OnEventSetAutoOpenDoorDelegate = handler;
				// Appending keeps subscriptions in the order they were made, and the remove
				// methods scan from the front, so the earliest matching sink is the one removed.
				m_aEventSinkHelpers.Add(eventSink);
			}
		}
		public void remove_OnEventSetAutoOpenDoor(_DFaceServerSdkEvents_OnEventSetAutoOpenDoorEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int len = m_aEventSinkHelpers.Count;
				for (int i = 0; i < len; i++)
				{
					_DFaceServerSdkEvents_SinkHelper eventSink =
						(_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
					// When a handler was added several times, the match falls on its earliest
					// remaining sink.
					if (eventSink.m_OnEventSetAutoOpenDoorDelegate != null && eventSink.m_OnEventSetAutoOpenDoorDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
						if (len == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						// One call, one subscription removed. The loop never continues past a
						// removal.
						break; 
					} 
				} 
			} 
		} 

		// Event: OnEventGetAutoOpenDoor

		public void add_OnEventGetAutoOpenDoor(_DFaceServerSdkEvents_OnEventGetAutoOpenDoorEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				_DFaceServerSdkEvents_SinkHelper eventSink = new _DFaceServerSdkEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(eventSink, out cookie);
				eventSink.m_dwCookie = cookie;
				eventSink.m_OnEventGetAutoOpenDoorDelegate = handler;
				// A sink is added to the list on every call, including repeated calls with the
				// same handler.
				m_aEventSinkHelpers.Add(eventSink);
			}
		}
		public void remove_OnEventGetAutoOpenDoor(_DFaceServerSdkEvents_OnEventGetAutoOpenDoorEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int len = m_aEventSinkHelpers.Count;
				for (int i = 0; i < len; i++)
				{
					_DFaceServerSdkEvents_SinkHelper eventSink =
						(_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (eventSink.m_OnEventGetAutoOpenDoorDelegate != null && eventSink.m_OnEventGetAutoOpenDoorDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
						// If other events still have subscribers, len is greater than 1 and the
						// connection point stays open for them.
						if (len == 1)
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

		// Event: OnEventTrapEnrollWith2DBarCode

		public void add_OnEventTrapEnrollWith2DBarCode(_DFaceServerSdkEvents_OnEventTrapEnrollWith2DBarCodeEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				_DFaceServerSdkEvents_SinkHelper eventSink = new _DFaceServerSdkEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(eventSink, out cookie);
				eventSink.m_dwCookie = cookie;
				eventSink.m_OnEventTrapEnrollWith2DBarCodeDelegate = handler;
				// The list entry is what the remove method later uses to find this sink's cookie.
				m_aEventSinkHelpers.Add(eventSink);
			}
		}
		public void remove_OnEventTrapEnrollWith2DBarCode(_DFaceServerSdkEvents_OnEventTrapEnrollWith2DBarCodeEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int len = m_aEventSinkHelpers.Count;
				for (int i = 0; i < len; i++)
				{
					_DFaceServerSdkEvents_SinkHelper eventSink =
						(_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (eventSink.m_OnEventTrapEnrollWith2DBarCodeDelegate != null && eventSink.m_OnEventTrapEnrollWith2DBarCodeDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
						if (len == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							// Clearing the list reference together with the connection point keeps
							// the two in step, so neither field is null while the other is set.
							m_aEventSinkHelpers = null;
						}
						break; 
					} 
				} 
			} 
		} 

		// Event: OnEventTrapFeature2DBarCode

		public void add_OnEventTrapFeature2DBarCode(_DFaceServerSdkEvents_OnEventTrapFeature2DBarCodeEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				_DFaceServerSdkEvents_SinkHelper eventSink = new _DFaceServerSdkEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(eventSink, out cookie);
				eventSink.m_dwCookie = cookie;
				eventSink.m_OnEventTrapFeature2DBarCodeDelegate = handler;
				// Like every add here, this subscribes a single handler on its own sink and
				// cookie.
				m_aEventSinkHelpers.Add(eventSink);
			}
		}
		public void remove_OnEventTrapFeature2DBarCode(_DFaceServerSdkEvents_OnEventTrapFeature2DBarCodeEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int len = m_aEventSinkHelpers.Count;
				for (int i = 0; i < len; i++)
				{
					_DFaceServerSdkEvents_SinkHelper eventSink =
						(_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (eventSink.m_OnEventTrapFeature2DBarCodeDelegate != null && eventSink.m_OnEventTrapFeature2DBarCodeDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
						if (len == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							// After this reset, adding any handler for any event calls Init again
							// before advising.
							m_aEventSinkHelpers = null;
						}
						break; 
					} 
				} 
			} 
		} 

		// Event: OnEventCGetAllUsersFromUsbFile_EX

		public void add_OnEventCGetAllUsersFromUsbFile_EX(_DFaceServerSdkEvents_OnEventCGetAllUsersFromUsbFile_EXEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				_DFaceServerSdkEvents_SinkHelper eventSink = new _DFaceServerSdkEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(eventSink, out cookie);
				eventSink.m_dwCookie = cookie;
				eventSink.m_OnEventCGetAllUsersFromUsbFile_EXDelegate = handler;
				// The sink is tracked only once the COM source has accepted it.
				m_aEventSinkHelpers.Add(eventSink);
			}
		}
		public void remove_OnEventCGetAllUsersFromUsbFile_EX(_DFaceServerSdkEvents_OnEventCGetAllUsersFromUsbFile_EXEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int len = m_aEventSinkHelpers.Count;
				for (int i = 0; i < len; i++)
				{
					_DFaceServerSdkEvents_SinkHelper eventSink =
						(_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
					// A handler that is not found leaves the loop without any change, so the call
					// has no effect.
					if (eventSink.m_OnEventCGetAllUsersFromUsbFile_EXDelegate != null && eventSink.m_OnEventCGetAllUsersFromUsbFile_EXDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
						if (len == 1)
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

		// Event: OnEventCTrapAccessWithCardNo

		public void add_OnEventCTrapAccessWithCardNo(_DFaceServerSdkEvents_OnEventCTrapAccessWithCardNoEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				_DFaceServerSdkEvents_SinkHelper eventSink = new _DFaceServerSdkEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(eventSink, out cookie);
				eventSink.m_dwCookie = cookie;
				eventSink.m_OnEventCTrapAccessWithCardNoDelegate = handler;
				// Each subscription costs one advised connection and one list entry until it is
				// removed.
				m_aEventSinkHelpers.Add(eventSink);
			}
		}
		public void remove_OnEventCTrapAccessWithCardNo(_DFaceServerSdkEvents_OnEventCTrapAccessWithCardNoEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int len = m_aEventSinkHelpers.Count;
				for (int i = 0; i < len; i++)
				{
					_DFaceServerSdkEvents_SinkHelper eventSink =
						(_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (eventSink.m_OnEventCTrapAccessWithCardNoDelegate != null && eventSink.m_OnEventCTrapAccessWithCardNoDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						// Unadvise runs after the sink has left the list, under the same lock, so
						// no other add or remove can observe the sink in between.
						m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
						if (len == 1)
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

		// Event: OnEventCGetAllUsersAccessWithCardNo

		public void add_OnEventCGetAllUsersAccessWithCardNo(_DFaceServerSdkEvents_OnEventCGetAllUsersAccessWithCardNoEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				_DFaceServerSdkEvents_SinkHelper eventSink = new _DFaceServerSdkEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(eventSink, out cookie);
				eventSink.m_dwCookie = cookie;
				eventSink.m_OnEventCGetAllUsersAccessWithCardNoDelegate = handler;
				// The shared list now contains this sink next to the sinks for every other event.
				m_aEventSinkHelpers.Add(eventSink);
			}
		}
		public void remove_OnEventCGetAllUsersAccessWithCardNo(_DFaceServerSdkEvents_OnEventCGetAllUsersAccessWithCardNoEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int len = m_aEventSinkHelpers.Count;
				for (int i = 0; i < len; i++)
				{
					_DFaceServerSdkEvents_SinkHelper eventSink =
						(_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (eventSink.m_OnEventCGetAllUsersAccessWithCardNoDelegate != null && eventSink.m_OnEventCGetAllUsersAccessWithCardNoDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
						if (len == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							// Both shared fields are null at this point, the same as before the
							// first subscription.
							m_aEventSinkHelpers = null;
						}
						break; 
					} 
				} 
			} 
		} 

		// Event: OnEventCGetAllUsersNoUploadAccessWithCardNo

		public void add_OnEventCGetAllUsersNoUploadAccessWithCardNo(_DFaceServerSdkEvents_OnEventCGetAllUsersNoUploadAccessWithCardNoEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				_DFaceServerSdkEvents_SinkHelper eventSink = new _DFaceServerSdkEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(eventSink, out cookie);
				eventSink.m_dwCookie = cookie;
				eventSink.m_OnEventCGetAllUsersNoUploadAccessWithCardNoDelegate = handler;
				// The delegate is stored before the sink enters the list, so a remove that runs
				// after this add can always match it.
				m_aEventSinkHelpers.Add(eventSink);
			}
		}
		public void remove_OnEventCGetAllUsersNoUploadAccessWithCardNo(_DFaceServerSdkEvents_OnEventCGetAllUsersNoUploadAccessWithCardNoEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int len = m_aEventSinkHelpers.Count;
				for (int i = 0; i < len; i++)
				{
					_DFaceServerSdkEvents_SinkHelper eventSink =
						(_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (eventSink.m_OnEventCGetAllUsersNoUploadAccessWithCardNoDelegate != null && eventSink.m_OnEventCGetAllUsersNoUploadAccessWithCardNoDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
						if (len == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						// Exits after the single removal, because the captured count is stale once
						// an element has been taken out.
						break; 
					} 
				} 
			} 
		} 

		// Event: OnEventVerifyUserWithName

		public void add_OnEventVerifyUserWithName(_DFaceServerSdkEvents_OnEventVerifyUserWithNameEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				_DFaceServerSdkEvents_SinkHelper eventSink = new _DFaceServerSdkEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(eventSink, out cookie);
				eventSink.m_dwCookie = cookie;
				eventSink.m_OnEventVerifyUserWithNameDelegate = handler;
				// The handler stays reachable through this sink until a matching remove takes it
				// out of the list.
				m_aEventSinkHelpers.Add(eventSink);
			}
		}
		public void remove_OnEventVerifyUserWithName(_DFaceServerSdkEvents_OnEventVerifyUserWithNameEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int len = m_aEventSinkHelpers.Count;
				for (int i = 0; i < len; i++)
				{
					_DFaceServerSdkEvents_SinkHelper eventSink =
						(_DFaceServerSdkEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (eventSink.m_OnEventVerifyUserWithNameDelegate != null && eventSink.m_OnEventVerifyUserWithNameDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
						if (len == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							// A later remove for any event returns immediately until the next add
							// reinitialises the fields.
							m_aEventSinkHelpers = null;
						}
						break; 
					} 
				} 
			} 
		} 

		// Event: OnEventGetGPSOnLine

		public void add_OnEventGetGPSOnLine(_DFaceServerSdkEvents_OnEventGetGPSOnLineEventHandler handler)
		{
			// Same pattern as the other add methods: lock, create the connection point if needed,
			// advise a new sink, then record it.
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				_DFaceServerSdkEvents_SinkHelper eventSink = new _DFaceServerSdkEvents_SinkHelper();
				int cookie;
				// This sink is advised on the existing connection point if there is one, or on the
				// one Init has just created.
				m_ConnectionPoint.Advise(eventSink, out cookie);
				eventSink.m_dwCookie = cookie;
				// Only this event's field is set, so remove methods for other events do not match
				// this sink by its handler.
				eventSink.m_OnEventGetGPSOnLineDelegate = handler;
				// Once it is in the shared list, this sink also counts toward the single-entry
				// check that decides whether removing a sink releases the connection point.
				m_aEventSinkHelpers.Add(eventSink);
			}
		}
	}
}
