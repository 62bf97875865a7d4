/*
 * Lets .NET delegates subscribe to a set of COM events by pairing each delegate with its own sink
 * object, advised on one shared connection point. Each add_ method takes the instance lock and
 * calls Init if no connection point is held yet. It then advises a new sink, stores the returned
 * cookie and the delegate on it, and appends it to m_aEventSinkHelpers. Each remove_ method finds
 * the first sink in that list whose field for the same event equals the given delegate, removes it
 * and unadvises its cookie. When that sink was the only one left, the connection point is released
 * and both shared fields are set to null, so the next add starts again through Init. Every method
 * shown locks on the instance itself around all reads and writes of the two shared fields.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Threading;
namespace CFaceServerSdkLib
{
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi), Guid("11A2D5F5-F053-4924-89B4-C36F1453263F")]
	internal sealed partial class _DFaceServerSdkEvents_EventProvider : IDisposable
	{
		/// <summary>
		/// Subscribes a handler for the currency interface event. Each call creates one sink and
		/// one advise, even if the same delegate is already registered, so adding it twice gives
		/// two sinks with two cookies until each is removed.
		/// </summary>
		public void add_OnEventCurrencyInterFace(_DFaceServerSdkEvents_OnEventCurrencyInterFaceEventHandler _DFaceServerSdkEvents_OnEventCurrencyInterFaceEventHandler_0)
		{
			// Monitor.Enter sets lockTaken only once the lock is actually held, so the finally
			// block calls Monitor.Exit only when the monitor was really entered.
			bool lockTaken = false;
			try
			{
				// The lock is taken on the provider instance itself, so any other code that locks
				// this same object blocks these subscription calls, and is blocked by them.
				Monitor.Enter(this, ref lockTaken);
				// The connection point is null before the first subscription and again after the
				// last sink is removed. The lines below rely on Init leaving both
				// m_ConnectionPoint and m_aEventSinkHelpers non-null.
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DFaceServerSdkEvents_SinkHelper item = new _DFaceServerSdkEvents_SinkHelper();
				int num = 0;
				// Advise passes the new sink to the connection point and returns a cookie for this
				// one subscription. If Advise throws, the sink never reaches the list and the
				// finally block still releases the lock.
				this.m_ConnectionPoint.Advise(item, out num);
				// The cookie is kept on the sink because the matching remove method passes it to
				// Unadvise to cancel exactly this subscription.
				item.m_dwCookie = num;
				// Only this event's delegate field is set on the new sink. The matching remove
				// method tests that field to recognise its own entries among sinks added for other
				// events.
				item.m_OnEventCurrencyInterFaceDelegate = _DFaceServerSdkEvents_OnEventCurrencyInterFaceEventHandler_0;
				// The list keeps subscription order. The remove method stops at the first match,
				// so it takes out the oldest registration of an equal delegate.
				this.m_aEventSinkHelpers.Add(item);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Unsubscribes one registration of the given handler. A handler that was never added, or a
		/// call made while the list is null, changes no state.
		/// </summary>
		public void remove_OnEventCurrencyInterFace(_DFaceServerSdkEvents_OnEventCurrencyInterFaceEventHandler _DFaceServerSdkEvents_OnEventCurrencyInterFaceEventHandler_0)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				// The list is null before any add and after the last sink is removed; in both
				// cases there is nothing to unsubscribe.
				if (this.m_aEventSinkHelpers != null)
				{
					// count is read once, before any removal. It never needs refreshing because
					// the loop always breaks right after RemoveAt, so the shifted indices are
					// never visited.
					int count = this.m_aEventSinkHelpers.Count;
					for (int num = 0; num < count; num++)
					{
						_DFaceServerSdkEvents_SinkHelper _DFaceServerSdkEvents_SinkHelper = (_DFaceServerSdkEvents_SinkHelper)this.m_aEventSinkHelpers[num];
						// The null test skips sinks whose field for this event was never assigned.
						// Delegate Equals compares the target and the method, so a separately
						// created delegate for the same method on the same object still matches.
						if (_DFaceServerSdkEvents_SinkHelper.m_OnEventCurrencyInterFaceDelegate != null && _DFaceServerSdkEvents_SinkHelper.m_OnEventCurrencyInterFaceDelegate.Equals(_DFaceServerSdkEvents_OnEventCurrencyInterFaceEventHandler_0))
						{
							// Only the first matching sink is removed, so a handler added twice
							// needs two remove calls before it stops being advised.
							this.m_aEventSinkHelpers.RemoveAt(num);
							// The cookie saved when the sink was added tells the shared connection
							// point which advise to cancel; the other sinks stay connected.
							this.m_ConnectionPoint.Unadvise(_DFaceServerSdkEvents_SinkHelper.m_dwCookie);
							// count is the size before removal, so a value above one means other
							// sinks remain and still need the connection point. For example, with
							// count 3 one sink goes, two remain, and the loop just breaks.
							if (count > 1)
							{
								break;
							}
							// This point is reached only when count was 1, so the list is now
							// empty. The COM connection point is released and both fields are
							// nulled, and the next add of any event goes through Init again.
							// Example: add A, add B, remove A (count 2, break), remove B (count 1,
							// teardown).
							Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Follows the same sequence as the other add methods: lock, call Init if needed, advise a
		/// new sink, append it. The handler goes into the sink's TrapUpLoadMgAlarm field.
		/// </summary>
		public void add_OnEventTrapUpLoadMgAlarm(_DFaceServerSdkEvents_OnEventTrapUpLoadMgAlarmEventHandler _DFaceServerSdkEvents_OnEventTrapUpLoadMgAlarmEventHandler_0)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DFaceServerSdkEvents_SinkHelper item = new _DFaceServerSdkEvents_SinkHelper();
				int num = 0;
				// Advise runs while the lock is still held, so a concurrent remove cannot release
				// the connection point between the Init check and this call.
				this.m_ConnectionPoint.Advise(item, out num);
				item.m_dwCookie = num;
				item.m_OnEventTrapUpLoadMgAlarmDelegate = _DFaceServerSdkEvents_OnEventTrapUpLoadMgAlarmEventHandler_0;
				this.m_aEventSinkHelpers.Add(item);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Removes the first sink whose TrapUpLoadMgAlarm handler equals the argument. It tears
		/// down the shared connection point only when that sink was the last one in the list.
		/// </summary>
		public void remove_OnEventTrapUpLoadMgAlarm(_DFaceServerSdkEvents_OnEventTrapUpLoadMgAlarmEventHandler _DFaceServerSdkEvents_OnEventTrapUpLoadMgAlarmEventHandler_0)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for (int num = 0; num < count; num++)
					{
						_DFaceServerSdkEvents_SinkHelper _DFaceServerSdkEvents_SinkHelper = (_DFaceServerSdkEvents_SinkHelper)this.m_aEventSinkHelpers[num];
						// Sinks for other events share this list but are passed over, because
						// their TrapUpLoadMgAlarm field is null.
						if (_DFaceServerSdkEvents_SinkHelper.m_OnEventTrapUpLoadMgAlarmDelegate != null && _DFaceServerSdkEvents_SinkHelper.m_OnEventTrapUpLoadMgAlarmDelegate.Equals(_DFaceServerSdkEvents_OnEventTrapUpLoadMgAlarmEventHandler_0))
						{
							this.m_aEventSinkHelpers.RemoveAt(num);
							this.m_ConnectionPoint.Unadvise(_DFaceServerSdkEvents_SinkHelper.m_dwCookie);
							if (count > 1)
							{
								break;
							}
							// Teardown here also drops sinks registered for other events, but it
							// only runs when the list held just this one sink, so none are lost.
							Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Registers a DZAccess handler on its own sink. Calling it again with the same delegate
		/// adds a second, independent subscription.
		/// </summary>
		public void add_OnEventTrapDZAccess(_DFaceServerSdkEvents_OnEventTrapDZAccessEventHandler _DFaceServerSdkEvents_OnEventTrapDZAccessEventHandler_0)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DFaceServerSdkEvents_SinkHelper item = new _DFaceServerSdkEvents_SinkHelper();
				int num = 0;
				// The cookie comes back through the out parameter; num is set to 0 first only
				// because the variable must be definitely assigned.
				this.m_ConnectionPoint.Advise(item, out num);
				item.m_dwCookie = num;
				item.m_OnEventTrapDZAccessDelegate = _DFaceServerSdkEvents_OnEventTrapDZAccessEventHandler_0;
				this.m_aEventSinkHelpers.Add(item);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Unsubscribes one DZAccess registration. The loop stops on the first match, or runs to
		/// the end with no effect if none matches.
		/// </summary>
		public void remove_OnEventTrapDZAccess(_DFaceServerSdkEvents_OnEventTrapDZAccessEventHandler _DFaceServerSdkEvents_OnEventTrapDZAccessEventHandler_0)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for (int num = 0; num < count; num++)
					{
						_DFaceServerSdkEvents_SinkHelper _DFaceServerSdkEvents_SinkHelper = (_DFaceServerSdkEvents_SinkHelper)this.m_aEventSinkHelpers[num];
						if (_DFaceServerSdkEvents_SinkHelper.m_OnEventTrapDZAccessDelegate != null && _DFaceServerSdkEvents_SinkHelper.m_OnEventTrapDZAccessDelegate.Equals(_DFaceServerSdkEvents_OnEventTrapDZAccessEventHandler_0))
						{
							// The entry is removed from the list before Unadvise runs, and both
							// steps stay under the lock taken above.
							this.m_aEventSinkHelpers.RemoveAt(num);
							this.m_ConnectionPoint.Unadvise(_DFaceServerSdkEvents_SinkHelper.m_dwCookie);
							if (count > 1)
							{
								break;
							}
							// Nulling m_ConnectionPoint after the release makes the next add see
							// null and call Init, so a released COM object is never advised again.
							Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Registers a GetIpPort handler. Like every add here, it never checks for a duplicate
		/// delegate.
		/// </summary>
		public void add_OnEventGetIpPort(_DFaceServerSdkEvents_OnEventGetIpPortEventHandler _DFaceServerSdkEvents_OnEventGetIpPortEventHandler_0)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
				{
					// Init runs only under the lock. If two threads add their first handlers at
					// the same time, the second sees a non-null connection point and does not
					// initialise again.
					this.Init();
				}
				_DFaceServerSdkEvents_SinkHelper item = new _DFaceServerSdkEvents_SinkHelper();
				int num = 0;
				this.m_ConnectionPoint.Advise(item, out num);
				item.m_dwCookie = num;
				item.m_OnEventGetIpPortDelegate = _DFaceServerSdkEvents_OnEventGetIpPortEventHandler_0;
				this.m_aEventSinkHelpers.Add(item);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Unsubscribes one GetIpPort registration using the same first-match and last-sink
		/// teardown rules as the other remove methods.
		/// </summary>
		public void remove_OnEventGetIpPort(_DFaceServerSdkEvents_OnEventGetIpPortEventHandler _DFaceServerSdkEvents_OnEventGetIpPortEventHandler_0)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for (int num = 0; num < count; num++)
					{
						_DFaceServerSdkEvents_SinkHelper _DFaceServerSdkEvents_SinkHelper = (_DFaceServerSdkEvents_SinkHelper)this.m_aEventSinkHelpers[num];
						if (_DFaceServerSdkEvents_SinkHelper.m_OnEventGetIpPortDelegate != null && _DFaceServerSdkEvents_SinkHelper.m_OnEventGetIpPortDelegate.Equals(_DFaceServerSdkEvents_OnEventGetIpPortEventHandler_0))
						{
							// RemoveAt by index is safe here because the loop exits right after
							// it, whichever branch of the count test follows.
							this.m_aEventSinkHelpers.RemoveAt(num);
							this.m_ConnectionPoint.Unadvise(_DFaceServerSdkEvents_SinkHelper.m_dwCookie);
							if (count > 1)
							{
								break;
							}
							Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Registers a CTrapAccessWithCardNo_GPS handler on a new sink advised on the shared
		/// connection point.
		/// </summary>
		public void add_OnEventCTrapAccessWithCardNo_GPS(_DFaceServerSdkEvents_OnEventCTrapAccessWithCardNo_GPSEventHandler _DFaceServerSdkEvents_OnEventCTrapAccessWithCardNo_GPSEventHandler_0)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DFaceServerSdkEvents_SinkHelper item = new _DFaceServerSdkEvents_SinkHelper();
				int num = 0;
				this.m_ConnectionPoint.Advise(item, out num);
				item.m_dwCookie = num;
				// Assigning the delegate after Advise means the sink is advised before its handler
				// field is set; both steps happen inside the lock.
				item.m_OnEventCTrapAccessWithCardNo_GPSDelegate = _DFaceServerSdkEvents_OnEventCTrapAccessWithCardNo_GPSEventHandler_0;
				this.m_aEventSinkHelpers.Add(item);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Removes the first sink whose CTrapAccessWithCardNo_GPS handler equals the argument.
		/// </summary>
		public void remove_OnEventCTrapAccessWithCardNo_GPS(_DFaceServerSdkEvents_OnEventCTrapAccessWithCardNo_GPSEventHandler _DFaceServerSdkEvents_OnEventCTrapAccessWithCardNo_GPSEventHandler_0)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for (int num = 0; num < count; num++)
					{
						_DFaceServerSdkEvents_SinkHelper _DFaceServerSdkEvents_SinkHelper = (_DFaceServerSdkEvents_SinkHelper)this.m_aEventSinkHelpers[num];
						if (_DFaceServerSdkEvents_SinkHelper.m_OnEventCTrapAccessWithCardNo_GPSDelegate != null && _DFaceServerSdkEvents_SinkHelper.m_OnEventCTrapAccessWithCardNo_GPSDelegate.Equals(_DFaceServerSdkEvents_OnEventCTrapAccessWithCardNo_GPSEventHandler_0))
						{
							this.m_aEventSinkHelpers.RemoveAt(num);
							this.m_ConnectionPoint.Unadvise(_DFaceServerSdkEvents_SinkHelper.m_dwCookie);
							// Example: with two GPS access handlers registered, removing one finds
							// count 2, breaks, and leaves the connection point advised for the
							// other.
							if (count > 1)
							{
								break;
							}
							Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Registers a CGetSingleUserSuccessAccessWithCardNo_GPS handler, creating the connection
		/// point first if none exists.
		/// </summary>
		public void add_OnEventCGetSingleUserSuccessAccessWithCardNo_GPS(_DFaceServerSdkEvents_OnEventCGetSingleUserSuccessAccessWithCardNo_GPSEventHandler _DFaceServerSdkEvents_OnEventCGetSingleUserSuccessAccessWithCardNo_GPSEventHandler_0)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DFaceServerSdkEvents_SinkHelper item = new _DFaceServerSdkEvents_SinkHelper();
				int num = 0;
				this.m_ConnectionPoint.Advise(item, out num);
				item.m_dwCookie = num;
				item.m_OnEventCGetSingleUserSuccessAccessWithCardNo_GPSDelegate = _DFaceServerSdkEvents_OnEventCGetSingleUserSuccessAccessWithCardNo_GPSEventHandler_0;
				// Appending after a successful Advise keeps the rule that every sink in the list
				// holds a live cookie.
				this.m_aEventSinkHelpers.Add(item);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Unsubscribes one CGetSingleUserSuccessAccessWithCardNo_GPS registration; if no sink
		/// matches, nothing is unadvised or released.
		/// </summary>
		public void remove_OnEventCGetSingleUserSuccessAccessWithCardNo_GPS(_DFaceServerSdkEvents_OnEventCGetSingleUserSuccessAccessWithCardNo_GPSEventHandler _DFaceServerSdkEvents_OnEventCGetSingleUserSuccessAccessWithCardNo_GPSEventHandler_0)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for (int num = 0; num < count; num++)
					{
						_DFaceServerSdkEvents_SinkHelper _DFaceServerSdkEvents_SinkHelper = (_DFaceServerSdkEvents_SinkHelper)this.m_aEventSinkHelpers[num];
						// Only sinks whose field for this event was assigned can match; the null
						// check runs first, so Equals is never called on a null field.
						if (_DFaceServerSdkEvents_SinkHelper.m_OnEventCGetSingleUserSuccessAccessWithCardNo_GPSDelegate != null && _DFaceServerSdkEvents_SinkHelper.m_OnEventCGetSingleUserSuccessAccessWithCardNo_GPSDelegate.Equals(_DFaceServerSdkEvents_OnEventCGetSingleUserSuccessAccessWithCardNo_GPSEventHandler_0))
						{
							this.m_aEventSinkHelpers.RemoveAt(num);
							this.m_ConnectionPoint.Unadvise(_DFaceServerSdkEvents_SinkHelper.m_dwCookie);
							if (count > 1)
							{
								break;
							}
							Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Registers a CGetAllUsersAccessWithCardNo_GPS handler through the lazy Init, advise and
		/// append sequence.
		/// </summary>
		public void add_OnEventCGetAllUsersAccessWithCardNo_GPS(_DFaceServerSdkEvents_OnEventCGetAllUsersAccessWithCardNo_GPSEventHandler _DFaceServerSdkEvents_OnEventCGetAllUsersAccessWithCardNo_GPSEventHandler_0)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DFaceServerSdkEvents_SinkHelper item = new _DFaceServerSdkEvents_SinkHelper();
				int num = 0;
				this.m_ConnectionPoint.Advise(item, out num);
				item.m_dwCookie = num;
				item.m_OnEventCGetAllUsersAccessWithCardNo_GPSDelegate = _DFaceServerSdkEvents_OnEventCGetAllUsersAccessWithCardNo_GPSEventHandler_0;
				this.m_aEventSinkHelpers.Add(item);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Unsubscribes one CGetAllUsersAccessWithCardNo_GPS registration under the instance lock.
		/// </summary>
		public void remove_OnEventCGetAllUsersAccessWithCardNo_GPS(_DFaceServerSdkEvents_OnEventCGetAllUsersAccessWithCardNo_GPSEventHandler _DFaceServerSdkEvents_OnEventCGetAllUsersAccessWithCardNo_GPSEventHandler_0)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for (int num = 0; num < count; num++)
					{
						_DFaceServerSdkEvents_SinkHelper _DFaceServerSdkEvents_SinkHelper = (_DFaceServerSdkEvents_SinkHelper)this.m_aEventSinkHelpers[num];
						if (_DFaceServerSdkEvents_SinkHelper.m_OnEventCGetAllUsersAccessWithCardNo_GPSDelegate != null && _DFaceServerSdkEvents_SinkHelper.m_OnEventCGetAllUsersAccessWithCardNo_GPSDelegate.Equals(_DFaceServerSdkEvents_OnEventCGetAllUsersAccessWithCardNo_GPSEventHandler_0))
						{
							this.m_aEventSinkHelpers.RemoveAt(num);
							this.m_ConnectionPoint.Unadvise(_DFaceServerSdkEvents_SinkHelper.m_dwCookie);
							// A count of exactly 1 means this was the sole sink, so the branch
							// below releases the connection point instead of breaking.
							if (count > 1)
							{
								break;
							}
							Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Registers a TrapUploadMagentic handler; the field and event names are used exactly as
		/// the SDK spells them.
		/// </summary>
		public void add_OnEventTrapUploadMagentic(_DFaceServerSdkEvents_OnEventTrapUploadMagenticEventHandler _DFaceServerSdkEvents_OnEventTrapUploadMagenticEventHandler_0)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DFaceServerSdkEvents_SinkHelper item = new _DFaceServerSdkEvents_SinkHelper();
				int num = 0;
				this.m_ConnectionPoint.Advise(item, out num);
				// Each sink gets its own cookie, so removing one TrapUploadMagentic handler never
				// cancels another sink's advise.
				item.m_dwCookie = num;
				item.m_OnEventTrapUploadMagenticDelegate = _DFaceServerSdkEvents_OnEventTrapUploadMagenticEventHandler_0;
				this.m_aEventSinkHelpers.Add(item);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Removes the first TrapUploadMagentic registration equal to the argument.
		/// </summary>
		public void remove_OnEventTrapUploadMagentic(_DFaceServerSdkEvents_OnEventTrapUploadMagenticEventHandler _DFaceServerSdkEvents_OnEventTrapUploadMagenticEventHandler_0)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for (int num = 0; num < count; num++)
					{
						_DFaceServerSdkEvents_SinkHelper _DFaceServerSdkEvents_SinkHelper = (_DFaceServerSdkEvents_SinkHelper)this.m_aEventSinkHelpers[num];
						if (_DFaceServerSdkEvents_SinkHelper.m_OnEventTrapUploadMagenticDelegate != null && _DFaceServerSdkEvents_SinkHelper.m_OnEventTrapUploadMagenticDelegate.Equals(_DFaceServerSdkEvents_OnEventTrapUploadMagenticEventHandler_0))
						{
							this.m_aEventSinkHelpers.RemoveAt(num);
							this.m_ConnectionPoint.Unadvise(_DFaceServerSdkEvents_SinkHelper.m_dwCookie);
							if (count > 1)
							{
								break;
							}
							// After this release the list is also set to null, so the null check
							// at the top of any remove method skips the loop until a later add
							// rebuilds state.
							Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Registers a CTrapAccess_EX handler on a new, separately advised sink.
		/// </summary>
		public void add_OnEventCTrapAccess_EX(_DFaceServerSdkEvents_OnEventCTrapAccess_EXEventHandler _DFaceServerSdkEvents_OnEventCTrapAccess_EXEventHandler_0)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DFaceServerSdkEvents_SinkHelper item = new _DFaceServerSdkEvents_SinkHelper();
				int num = 0;
				this.m_ConnectionPoint.Advise(item, out num);
				item.m_dwCookie = num;
				item.m_OnEventCTrapAccess_EXDelegate = _DFaceServerSdkEvents_OnEventCTrapAccess_EXEventHandler_0;
				this.m_aEventSinkHelpers.Add(item);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Unsubscribes one CTrapAccess_EX registration, tearing the connection down only if it was
		/// the last sink of any event.
		/// </summary>
		public void remove_OnEventCTrapAccess_EX(_DFaceServerSdkEvents_OnEventCTrapAccess_EXEventHandler _DFaceServerSdkEvents_OnEventCTrapAccess_EXEventHandler_0)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for (int num = 0; num < count; num++)
					{
						_DFaceServerSdkEvents_SinkHelper _DFaceServerSdkEvents_SinkHelper = (_DFaceServerSdkEvents_SinkHelper)this.m_aEventSinkHelpers[num];
						if (_DFaceServerSdkEvents_SinkHelper.m_OnEventCTrapAccess_EXDelegate != null && _DFaceServerSdkEvents_SinkHelper.m_OnEventCTrapAccess_EXDelegate.Equals(_DFaceServerSdkEvents_OnEventCTrapAccess_EXEventHandler_0))
						{
							this.m_aEventSinkHelpers.RemoveAt(num);
							this.m_ConnectionPoint.Unadvise(_DFaceServerSdkEvents_SinkHelper.m_dwCookie);
							// Example: with a CTrapAccess_EX sink and a DZAccess sink in the list,
							// count is 2, so removing the first one breaks and the DZAccess sink
							// stays connected.
							if (count > 1)
							{
								break;
							}
							Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Registers a TrapAddUser_EX handler under the instance lock.
		/// </summary>
		public void add_OnEventTrapAddUser_EX(_DFaceServerSdkEvents_OnEventTrapAddUser_EXEventHandler _DFaceServerSdkEvents_OnEventTrapAddUser_EXEventHandler_0)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DFaceServerSdkEvents_SinkHelper item = new _DFaceServerSdkEvents_SinkHelper();
				int num = 0;
				this.m_ConnectionPoint.Advise(item, out num);
				item.m_dwCookie = num;
				// Only the TrapAddUser_EX field is set on this sink; the matching remove method
				// compares against that field alone.
				item.m_OnEventTrapAddUser_EXDelegate = _DFaceServerSdkEvents_OnEventTrapAddUser_EXEventHandler_0;
				this.m_aEventSinkHelpers.Add(item);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Removes one TrapAddUser_EX registration; a duplicate added earlier stays until a further
		/// remove call.
		/// </summary>
		public void remove_OnEventTrapAddUser_EX(_DFaceServerSdkEvents_OnEventTrapAddUser_EXEventHandler _DFaceServerSdkEvents_OnEventTrapAddUser_EXEventHandler_0)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for (int num = 0; num < count; num++)
					{
						_DFaceServerSdkEvents_SinkHelper _DFaceServerSdkEvents_SinkHelper = (_DFaceServerSdkEvents_SinkHelper)this.m_aEventSinkHelpers[num];
						if (_DFaceServerSdkEvents_SinkHelper.m_OnEventTrapAddUser_EXDelegate != null && _DFaceServerSdkEvents_SinkHelper.m_OnEventTrapAddUser_EXDelegate.Equals(_DFaceServerSdkEvents_OnEventTrapAddUser_EXEventHandler_0))
						{
							// The list entry and its advise are dropped together, so the list and
							// the connection point stay in step.
							this.m_aEventSinkHelpers.RemoveAt(num);
							this.m_ConnectionPoint.Unadvise(_DFaceServerSdkEvents_SinkHelper.m_dwCookie);
							if (count > 1)
							{
								break;
							}
							Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Registers a TrapDelUser_EX handler, calling Init if no connection point is held.
		/// </summary>
		public void add_OnEventTrapDelUser_EX(_DFaceServerSdkEvents_OnEventTrapDelUser_EXEventHandler _DFaceServerSdkEvents_OnEventTrapDelUser_EXEventHandler_0)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DFaceServerSdkEvents_SinkHelper item = new _DFaceServerSdkEvents_SinkHelper();
				int num = 0;
				this.m_ConnectionPoint.Advise(item, out num);
				item.m_dwCookie = num;
				// The handler is stored only on the sink; the list and the advise keep the sink
				// reachable until the remove method drops it.
				item.m_OnEventTrapDelUser_EXDelegate = _DFaceServerSdkEvents_OnEventTrapDelUser_EXEventHandler_0;
				this.m_aEventSinkHelpers.Add(item);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Unsubscribes one TrapDelUser_EX registration following the shared first-match rule.
		/// </summary>
		public void remove_OnEventTrapDelUser_EX(_DFaceServerSdkEvents_OnEventTrapDelUser_EXEventHandler _DFaceServerSdkEvents_OnEventTrapDelUser_EXEventHandler_0)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for (int num = 0; num < count; num++)
					{
						_DFaceServerSdkEvents_SinkHelper _DFaceServerSdkEvents_SinkHelper = (_DFaceServerSdkEvents_SinkHelper)this.m_aEventSinkHelpers[num];
						if (_DFaceServerSdkEvents_SinkHelper.m_OnEventTrapDelUser_EXDelegate != null && _DFaceServerSdkEvents_SinkHelper.m_OnEventTrapDelUser_EXDelegate.Equals(_DFaceServerSdkEvents_OnEventTrapDelUser_EXEventHandler_0))
						{
							this.m_aEventSinkHelpers.RemoveAt(num);
							this.m_ConnectionPoint.Unadvise(_DFaceServerSdkEvents_SinkHelper.m_dwCookie);
							if (count > 1)
							{
								break;
							}
							// Releasing here follows from count having been 1: no other sink of
							// any event still depends on the connection point.
							Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Registers a TrapModUser_EX handler on a new sink.
		/// </summary>
		public void add_OnEventTrapModUser_EX(_DFaceServerSdkEvents_OnEventTrapModUser_EXEventHandler _DFaceServerSdkEvents_OnEventTrapModUser_EXEventHandler_0)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DFaceServerSdkEvents_SinkHelper item = new _DFaceServerSdkEvents_SinkHelper();
				int num = 0;
				this.m_ConnectionPoint.Advise(item, out num);
				item.m_dwCookie = num;
				item.m_OnEventTrapModUser_EXDelegate = _DFaceServerSdkEvents_OnEventTrapModUser_EXEventHandler_0;
				// Appended under the same lock that the remove methods hold while scanning, so a
				// scan never sees the list change part-way through.
				this.m_aEventSinkHelpers.Add(item);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Removes the first TrapModUser_EX registration equal to the argument.
		/// </summary>
		public void remove_OnEventTrapModUser_EX(_DFaceServerSdkEvents_OnEventTrapModUser_EXEventHandler _DFaceServerSdkEvents_OnEventTrapModUser_EXEventHandler_0)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for (int num = 0; num < count; num++)
					{
						_DFaceServerSdkEvents_SinkHelper _DFaceServerSdkEvents_SinkHelper = (_DFaceServerSdkEvents_SinkHelper)this.m_aEventSinkHelpers[num];
						if (_DFaceServerSdkEvents_SinkHelper.m_OnEventTrapModUser_EXDelegate != null && _DFaceServerSdkEvents_SinkHelper.m_OnEventTrapModUser_EXDelegate.Equals(_DFaceServerSdkEvents_OnEventTrapModUser_EXEventHandler_0))
						{
							this.m_aEventSinkHelpers.RemoveAt(num);
							this.m_ConnectionPoint.Unadvise(_DFaceServerSdkEvents_SinkHelper.m_dwCookie);
							if (count > 1)
							{
								break;
							}
							// ReleaseComObject is called while the lock is held, so no add on
							// another thread can advise on the connection point during the
							// release.
							Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Registers a TrapFeatrueCardNo handler; the spelling matches the SDK's event and field
		/// names.
		/// </summary>
		public void add_OnEventTrapFeatrueCardNo(_DFaceServerSdkEvents_OnEventTrapFeatrueCardNoEventHandler _DFaceServerSdkEvents_OnEventTrapFeatrueCardNoEventHandler_0)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DFaceServerSdkEvents_SinkHelper item = new _DFaceServerSdkEvents_SinkHelper();
				int num = 0;
				this.m_ConnectionPoint.Advise(item, out num);
				item.m_dwCookie = num;
				item.m_OnEventTrapFeatrueCardNoDelegate = _DFaceServerSdkEvents_OnEventTrapFeatrueCardNoEventHandler_0;
				this.m_aEventSinkHelpers.Add(item);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Unsubscribes one TrapFeatrueCardNo registration; with the list null it returns at once.
		/// </summary>
		public void remove_OnEventTrapFeatrueCardNo(_DFaceServerSdkEvents_OnEventTrapFeatrueCardNoEventHandler _DFaceServerSdkEvents_OnEventTrapFeatrueCardNoEventHandler_0)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for (int num = 0; num < count; num++)
					{
						_DFaceServerSdkEvents_SinkHelper _DFaceServerSdkEvents_SinkHelper = (_DFaceServerSdkEvents_SinkHelper)this.m_aEventSinkHelpers[num];
						if (_DFaceServerSdkEvents_SinkHelper.m_OnEventTrapFeatrueCardNoDelegate != null && _DFaceServerSdkEvents_SinkHelper.m_OnEventTrapFeatrueCardNoDelegate.Equals(_DFaceServerSdkEvents_OnEventTrapFeatrueCardNoEventHandler_0))
						{
							this.m_aEventSinkHelpers.RemoveAt(num);
							this.m_ConnectionPoint.Unadvise(_DFaceServerSdkEvents_SinkHelper.m_dwCookie);
							if (count > 1)
							{
								break;
							}
							// Same last-sink teardown as elsewhere: release the connection point,
							// then clear both fields so the next add calls Init again.
							Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Registers a SetStudentNO handler through the shared lazy setup path.
		/// </summary>
		public void add_OnEventSetStudentNO(_DFaceServerSdkEvents_OnEventSetStudentNOEventHandler _DFaceServerSdkEvents_OnEventSetStudentNOEventHandler_0)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DFaceServerSdkEvents_SinkHelper item = new _DFaceServerSdkEvents_SinkHelper();
				int num = 0;
				this.m_ConnectionPoint.Advise(item, out num);
				item.m_dwCookie = num;
				// The cookie is already stored on the sink, so the matching remove can unadvise it
				// later without looking it up elsewhere.
				item.m_OnEventSetStudentNODelegate = _DFaceServerSdkEvents_OnEventSetStudentNOEventHandler_0;
				this.m_aEventSinkHelpers.Add(item);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Removes one SetStudentNO registration; count is read once, before RemoveAt.
		/// </summary>
		public void remove_OnEventSetStudentNO(_DFaceServerSdkEvents_OnEventSetStudentNOEventHandler _DFaceServerSdkEvents_OnEventSetStudentNOEventHandler_0)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for (int num = 0; num < count; num++)
					{
						_DFaceServerSdkEvents_SinkHelper _DFaceServerSdkEvents_SinkHelper = (_DFaceServerSdkEvents_SinkHelper)this.m_aEventSinkHelpers[num];
						if (_DFaceServerSdkEvents_SinkHelper.m_OnEventSetStudentNODelegate != null && _DFaceServerSdkEvents_SinkHelper.m_OnEventSetStudentNODelegate.Equals(_DFaceServerSdkEvents_OnEventSetStudentNOEventHandler_0))
						{
							this.m_aEventSinkHelpers.RemoveAt(num);
							this.m_ConnectionPoint.Unadvise(_DFaceServerSdkEvents_SinkHelper.m_dwCookie);
							if (count > 1)
							{
								break;
							}
							// Example: a single SetStudentNO sink gives count 1, so removing it
							// releases the connection point and empties the provider's state.
							Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Registers a SetRecogMode handler by the same lock, Init, advise and append steps as the
		/// other add methods.
		/// </summary>
		public void add_OnEventSetRecogMode(_DFaceServerSdkEvents_OnEventSetRecogModeEventHandler _DFaceServerSdkEvents_OnEventSetRecogModeEventHandler_0)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				// The first add of any event, for example this one on a fresh provider, finds the
				// connection point null and calls Init before advising.
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_DFaceServerSdkEvents_SinkHelper item = new _DFaceServerSdkEvents_SinkHelper();
				int num = 0;
				this.m_ConnectionPoint.Advise(item, out num);
				item.m_dwCookie = num;
				item.m_OnEventSetRecogModeDelegate = _DFaceServerSdkEvents_OnEventSetRecogModeEventHandler_0;
				// With this append the sink is in the list that every remove method scans under
				// the same lock.
				this.m_aEventSinkHelpers.Add(item);
			}
			finally
			{
				// The lock is released here whether Init, Advise or Add completed or threw.
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
	}
}
