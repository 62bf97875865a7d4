/*
 * Exposes twenty-one events on a Windows Forms ActiveX host control, and each one has hand-written
 * add and remove accessors that subscribe and unsubscribe handlers without a lock. Every accessor
 * reads the event's backing delegate field and builds a new multicast delegate with
 * Delegate.Combine or Delegate.Remove. It then publishes that delegate with
 * Interlocked.CompareExchange and retries until no other thread has changed the field in between.
 * Each event has its own backing field, so the handler lists share no state and need no call
 * order. The only rule is that an event's add and remove both touch that event's field.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace AxCFaceServerSdkLib
{
	public partial class AxC_FaceServerSdk : AxHost
	{
		/// <summary>
		/// Subscribers may attach from any thread. These accessors keep the backing field
		/// consistent without a lock, so when two subscriptions happen at the same time, both end
		/// up in the list.
		/// </summary>
		public event _DFaceServerSdkEvents_OnEventCSetLockShellAlarmEventHandler OnEventCSetLockShellAlarm {
			add {
				// This is a snapshot of the current invocation list. It is null when nobody is
				// subscribed, and Delegate.Combine accepts null and treats it as an empty list.
				_DFaceServerSdkEvents_OnEventCSetLockShellAlarmEventHandler current = OnEventCSetLockShellAlarmEvent;
				_DFaceServerSdkEvents_OnEventCSetLockShellAlarmEventHandler previous;
				do
				{
					// On a retry, previous takes the value that CompareExchange just returned, so
					// a pass never reads the field a second time.
					previous = current;
					// Combine never alters previous. It builds a new delegate whose list is
					// previous followed by value, so handlers run in subscription order. For
					// example, previous [A] plus value B gives [A, B].
					_DFaceServerSdkEvents_OnEventCSetLockShellAlarmEventHandler combined = (_DFaceServerSdkEvents_OnEventCSetLockShellAlarmEventHandler)Delegate.Combine(previous, value);
					// CompareExchange stores combined only if the field still holds exactly
					// previous, and it returns whatever the field held. If another thread
					// published first, current differs from previous and the loop repeats with the
					// newer list, so neither subscription is lost.
					current = Interlocked.CompareExchange(ref OnEventCSetLockShellAlarmEvent, combined, previous);
				}
				while ((object)current != (object)previous);
			}
			// Unsubscribing mirrors the add accessor, with Delegate.Remove in place of Combine and
			// the same retry loop.
			remove {
				_DFaceServerSdkEvents_OnEventCSetLockShellAlarmEventHandler current = OnEventCSetLockShellAlarmEvent;
				_DFaceServerSdkEvents_OnEventCSetLockShellAlarmEventHandler previous;
				do
				{
					previous = current;
					// Remove deletes the last occurrence of value's invocation list. For example,
					// [A, B, A] minus A gives [A, B]. If value is not present, previous itself
					// comes back unchanged.
					_DFaceServerSdkEvents_OnEventCSetLockShellAlarmEventHandler remaining = (_DFaceServerSdkEvents_OnEventCSetLockShellAlarmEventHandler)Delegate.Remove(previous, value);
					// When value was the only handler, remaining is null, so the field returns to
					// null and any code raising the event sees no subscribers.
					current = Interlocked.CompareExchange(ref OnEventCSetLockShellAlarmEvent, remaining, previous);
				}
				while ((object)current != (object)previous);
			}
		}

		/// <summary>
		/// This event uses the same lock-free pattern with its own backing field. Add and remove
		/// must both name that field, or removals would target a different list from the one
		/// handlers were added to.
		/// </summary>
		public event _DFaceServerSdkEvents_OnEventCSetAutoSleepEventHandler OnEventCSetAutoSleep {
			add {
				_DFaceServerSdkEvents_OnEventCSetAutoSleepEventHandler current = OnEventCSetAutoSleepEvent;
				_DFaceServerSdkEvents_OnEventCSetAutoSleepEventHandler previous;
				do
				{
					previous = current;
					_DFaceServerSdkEvents_OnEventCSetAutoSleepEventHandler combined = (_DFaceServerSdkEvents_OnEventCSetAutoSleepEventHandler)Delegate.Combine(previous, value);
					// Worked race: threads X and Y both read [A], and X publishes [A, X] first.
					// Y's exchange finds [A, X] instead of [A], stores nothing and returns [A, X].
					// Y then loops, combines to [A, X, Y] and succeeds on its second pass.
					current = Interlocked.CompareExchange(ref OnEventCSetAutoSleepEvent, combined, previous);
				}
				while ((object)current != (object)previous);
			}
			remove {
				// Reading null here is normal when no handler is attached. Remove(null, value)
				// returns null, and the exchange replaces null with null in a single pass.
				_DFaceServerSdkEvents_OnEventCSetAutoSleepEventHandler current = OnEventCSetAutoSleepEvent;
				_DFaceServerSdkEvents_OnEventCSetAutoSleepEventHandler previous;
				do
				{
					previous = current;
					_DFaceServerSdkEvents_OnEventCSetAutoSleepEventHandler remaining = (_DFaceServerSdkEvents_OnEventCSetAutoSleepEventHandler)Delegate.Remove(previous, value);
					current = Interlocked.CompareExchange(ref OnEventCSetAutoSleepEvent, remaining, previous);
				}
				while ((object)current != (object)previous);
			}
		}

		public event _DFaceServerSdkEvents_OnEventCSetScreenSaverEventHandler OnEventCSetScreenSaver {
			add {
				_DFaceServerSdkEvents_OnEventCSetScreenSaverEventHandler current = OnEventCSetScreenSaverEvent;
				_DFaceServerSdkEvents_OnEventCSetScreenSaverEventHandler previous;
				do
				{
					previous = current;
					// Adding a null handler changes nothing. Combine(previous, null) returns
					// previous, the exchange writes back the same reference and the loop ends
					// after one pass.
					_DFaceServerSdkEvents_OnEventCSetScreenSaverEventHandler combined = (_DFaceServerSdkEvents_OnEventCSetScreenSaverEventHandler)Delegate.Combine(previous, value);
					current = Interlocked.CompareExchange(ref OnEventCSetScreenSaverEvent, combined, previous);
				}
				while ((object)current != (object)previous);
			}
			remove {
				_DFaceServerSdkEvents_OnEventCSetScreenSaverEventHandler current = OnEventCSetScreenSaverEvent;
				_DFaceServerSdkEvents_OnEventCSetScreenSaverEventHandler previous;
				do
				{
					previous = current;
					// Removing a null handler likewise returns previous unchanged, so the field
					// keeps its current list.
					_DFaceServerSdkEvents_OnEventCSetScreenSaverEventHandler remaining = (_DFaceServerSdkEvents_OnEventCSetScreenSaverEventHandler)Delegate.Remove(previous, value);
					current = Interlocked.CompareExchange(ref OnEventCSetScreenSaverEvent, remaining, previous);
				}
				while ((object)current != (object)previous);
			}
		}

		/// <summary>
		/// Handlers are not deduplicated. Adding the same handler twice puts it in the list twice,
		/// and it runs twice each time the event is raised.
		/// </summary>
		public event _DFaceServerSdkEvents_OnEventCSetShowTimeModeEventHandler OnEventCSetShowTimeMode {
			add {
				_DFaceServerSdkEvents_OnEventCSetShowTimeModeEventHandler current = OnEventCSetShowTimeModeEvent;
				_DFaceServerSdkEvents_OnEventCSetShowTimeModeEventHandler previous;
				do
				{
					previous = current;
					_DFaceServerSdkEvents_OnEventCSetShowTimeModeEventHandler combined = (_DFaceServerSdkEvents_OnEventCSetShowTimeModeEventHandler)Delegate.Combine(previous, value);
					current = Interlocked.CompareExchange(ref OnEventCSetShowTimeModeEvent, combined, previous);
				}
				while ((object)current != (object)previous);
			}
			remove {
				_DFaceServerSdkEvents_OnEventCSetShowTimeModeEventHandler current = OnEventCSetShowTimeModeEvent;
				_DFaceServerSdkEvents_OnEventCSetShowTimeModeEventHandler previous;
				do
				{
					previous = current;
					// For example, [H, H] minus H leaves [H], so a handler subscribed twice needs
					// two removes before it stops firing.
					_DFaceServerSdkEvents_OnEventCSetShowTimeModeEventHandler remaining = (_DFaceServerSdkEvents_OnEventCSetShowTimeModeEventHandler)Delegate.Remove(previous, value);
					current = Interlocked.CompareExchange(ref OnEventCSetShowTimeModeEvent, remaining, previous);
				}
				while ((object)current != (object)previous);
			}
		}

		public event _DFaceServerSdkEvents_OnEventCSetRecogThresholdEventHandler OnEventCSetRecogThreshold {
			add {
				_DFaceServerSdkEvents_OnEventCSetRecogThresholdEventHandler current = OnEventCSetRecogThresholdEvent;
				_DFaceServerSdkEvents_OnEventCSetRecogThresholdEventHandler previous;
				// The loop has no retry limit. It ends on the first pass that sees no competing
				// write, which is the first pass when only one thread is subscribing.
				do
				{
					previous = current;
					_DFaceServerSdkEvents_OnEventCSetRecogThresholdEventHandler combined = (_DFaceServerSdkEvents_OnEventCSetRecogThresholdEventHandler)Delegate.Combine(previous, value);
					// The loop condition compares current and previous as plain objects. Delegate
					// equality compares invocation lists, so a different instance with an equal
					// list would pass the delegate operator and end the loop even though this
					// exchange stored nothing. Comparing references matches the test
					// CompareExchange itself makes.
					current = Interlocked.CompareExchange(ref OnEventCSetRecogThresholdEvent, combined, previous);
				}
				while ((object)current != (object)previous);
			}
			remove {
				_DFaceServerSdkEvents_OnEventCSetRecogThresholdEventHandler current = OnEventCSetRecogThresholdEvent;
				_DFaceServerSdkEvents_OnEventCSetRecogThresholdEventHandler previous;
				do
				{
					previous = current;
					// A multicast value is removed only as a contiguous run, at the matching
					// position nearest the end. For example, [A, B, C] minus [B, C] gives [A], but
					// [A, B, C] minus [A, C] leaves [A, B, C].
					_DFaceServerSdkEvents_OnEventCSetRecogThresholdEventHandler remaining = (_DFaceServerSdkEvents_OnEventCSetRecogThresholdEventHandler)Delegate.Remove(previous, value);
					current = Interlocked.CompareExchange(ref OnEventCSetRecogThresholdEvent, remaining, previous);
				}
				while ((object)current != (object)previous);
			}
		}

		/// <summary>
		/// Each published list is a fresh immutable delegate. Code that raises this event from the
		/// backing field therefore sees the list either before or after a change, never a
		/// half-built one.
		/// </summary>
		public event _DFaceServerSdkEvents_OnEventCSetSafeConfigEventHandler OnEventCSetSafeConfig {
			add {
				_DFaceServerSdkEvents_OnEventCSetSafeConfigEventHandler current = OnEventCSetSafeConfigEvent;
				_DFaceServerSdkEvents_OnEventCSetSafeConfigEventHandler previous;
				do
				{
					previous = current;
					_DFaceServerSdkEvents_OnEventCSetSafeConfigEventHandler combined = (_DFaceServerSdkEvents_OnEventCSetSafeConfigEventHandler)Delegate.Combine(previous, value);
					current = Interlocked.CompareExchange(ref OnEventCSetSafeConfigEvent, combined, previous);
				}
				while ((object)current != (object)previous);
			}
			remove {
				_DFaceServerSdkEvents_OnEventCSetSafeConfigEventHandler current = OnEventCSetSafeConfigEvent;
				_DFaceServerSdkEvents_OnEventCSetSafeConfigEventHandler previous;
				do
				{
					previous = current;
					// If another thread adds or removes between the read and this exchange, the
					// exchange fails and Remove is recomputed from the newer list, so the other
					// thread's change is not undone.
					_DFaceServerSdkEvents_OnEventCSetSafeConfigEventHandler remaining = (_DFaceServerSdkEvents_OnEventCSetSafeConfigEventHandler)Delegate.Remove(previous, value);
					current = Interlocked.CompareExchange(ref OnEventCSetSafeConfigEvent, remaining, previous);
				}
				while ((object)current != (object)previous);
			}
		}

		public event _DFaceServerSdkEvents_OnEventCSetScreenCalibEventHandler OnEventCSetScreenCalib {
			add {
				_DFaceServerSdkEvents_OnEventCSetScreenCalibEventHandler current = OnEventCSetScreenCalibEvent;
				_DFaceServerSdkEvents_OnEventCSetScreenCalibEventHandler previous;
				do
				{
					previous = current;
					// Combine returns the base Delegate type, so the result is cast back to the
					// handler type before it is stored in the typed backing field.
					_DFaceServerSdkEvents_OnEventCSetScreenCalibEventHandler combined = (_DFaceServerSdkEvents_OnEventCSetScreenCalibEventHandler)Delegate.Combine(previous, value);
					current = Interlocked.CompareExchange(ref OnEventCSetScreenCalibEvent, combined, previous);
				}
				while ((object)current != (object)previous);
			}
			remove {
				_DFaceServerSdkEvents_OnEventCSetScreenCalibEventHandler current = OnEventCSetScreenCalibEvent;
				_DFaceServerSdkEvents_OnEventCSetScreenCalibEventHandler previous;
				do
				{
					previous = current;
					// Remove also returns Delegate. When the list becomes empty, the null result
					// passes through this cast unchanged.
					_DFaceServerSdkEvents_OnEventCSetScreenCalibEventHandler remaining = (_DFaceServerSdkEvents_OnEventCSetScreenCalibEventHandler)Delegate.Remove(previous, value);
					current = Interlocked.CompareExchange(ref OnEventCSetScreenCalibEvent, remaining, previous);
				}
				while ((object)current != (object)previous);
			}
		}

		public event _DFaceServerSdkEvents_OnEventCSetHumanSenseEventHandler OnEventCSetHumanSense {
			add {
				_DFaceServerSdkEvents_OnEventCSetHumanSenseEventHandler current = OnEventCSetHumanSenseEvent;
				_DFaceServerSdkEvents_OnEventCSetHumanSenseEventHandler previous;
				do
				{
					previous = current;
					_DFaceServerSdkEvents_OnEventCSetHumanSenseEventHandler combined = (_DFaceServerSdkEvents_OnEventCSetHumanSenseEventHandler)Delegate.Combine(previous, value);
					// Only this event's field is touched. Subscribing the same method to several
					// of these events builds separate, independent lists.
					current = Interlocked.CompareExchange(ref OnEventCSetHumanSenseEvent, combined, previous);
				}
				while ((object)current != (object)previous);
			}
			remove {
				_DFaceServerSdkEvents_OnEventCSetHumanSenseEventHandler current = OnEventCSetHumanSenseEvent;
				_DFaceServerSdkEvents_OnEventCSetHumanSenseEventHandler previous;
				do
				{
					previous = current;
					_DFaceServerSdkEvents_OnEventCSetHumanSenseEventHandler remaining = (_DFaceServerSdkEvents_OnEventCSetHumanSenseEventHandler)Delegate.Remove(previous, value);
					// Unsubscribing from this event leaves that method's subscriptions on the
					// other events in place.
					current = Interlocked.CompareExchange(ref OnEventCSetHumanSenseEvent, remaining, previous);
				}
				while ((object)current != (object)previous);
			}
		}

		public event _DFaceServerSdkEvents_OnEventCSystemRenewEventHandler OnEventCSystemRenew {
			add {
				// Nothing is locked between this read and the exchange below. Correctness comes
				// from the exchange rejecting a stale snapshot, not from holding the field.
				_DFaceServerSdkEvents_OnEventCSystemRenewEventHandler current = OnEventCSystemRenewEvent;
				_DFaceServerSdkEvents_OnEventCSystemRenewEventHandler previous;
				do
				{
					previous = current;
					_DFaceServerSdkEvents_OnEventCSystemRenewEventHandler combined = (_DFaceServerSdkEvents_OnEventCSystemRenewEventHandler)Delegate.Combine(previous, value);
					current = Interlocked.CompareExchange(ref OnEventCSystemRenewEvent, combined, previous);
				}
				while ((object)current != (object)previous);
			}
			remove {
				_DFaceServerSdkEvents_OnEventCSystemRenewEventHandler current = OnEventCSystemRenewEvent;
				_DFaceServerSdkEvents_OnEventCSystemRenewEventHandler previous;
				do
				{
					previous = current;
					_DFaceServerSdkEvents_OnEventCSystemRenewEventHandler remaining = (_DFaceServerSdkEvents_OnEventCSystemRenewEventHandler)Delegate.Remove(previous, value);
					// Removing a handler that was never added still takes one successful pass.
					// Remaining equals previous, the exchange writes the same reference back and
					// the loop exits.
					current = Interlocked.CompareExchange(ref OnEventCSystemRenewEvent, remaining, previous);
				}
				while ((object)current != (object)previous);
			}
		}

		/// <summary>
		/// Set-named and Get-named events share one accessor shape. Nothing in these accessors
		/// depends on the event's name or on its handler's parameters.
		/// </summary>
		public event _DFaceServerSdkEvents_OnEventCSetLanguageEventHandler OnEventCSetLanguage {
			add {
				_DFaceServerSdkEvents_OnEventCSetLanguageEventHandler current = OnEventCSetLanguageEvent;
				_DFaceServerSdkEvents_OnEventCSetLanguageEventHandler previous;
				do
				{
					previous = current;
					_DFaceServerSdkEvents_OnEventCSetLanguageEventHandler combined = (_DFaceServerSdkEvents_OnEventCSetLanguageEventHandler)Delegate.Combine(previous, value);
					current = Interlocked.CompareExchange(ref OnEventCSetLanguageEvent, combined, previous);
				}
				while ((object)current != (object)previous);
			}
			remove {
				_DFaceServerSdkEvents_OnEventCSetLanguageEventHandler current = OnEventCSetLanguageEvent;
				_DFaceServerSdkEvents_OnEventCSetLanguageEventHandler previous;
				do
				{
					previous = current;
					_DFaceServerSdkEvents_OnEventCSetLanguageEventHandler remaining = (_DFaceServerSdkEvents_OnEventCSetLanguageEventHandler)Delegate.Remove(previous, value);
					current = Interlocked.CompareExchange(ref OnEventCSetLanguageEvent, remaining, previous);
				}
				while ((object)current != (object)previous);
			}
		}

		/// <summary>
		/// These accessors only rebuild the handler list and never invoke it, so no handler code
		/// runs during add or remove.
		/// </summary>
		public event _DFaceServerSdkEvents_OnEventGetAudioEventHandler OnEventGetAudio {
			add {
				_DFaceServerSdkEvents_OnEventGetAudioEventHandler current = OnEventGetAudioEvent;
				_DFaceServerSdkEvents_OnEventGetAudioEventHandler previous;
				do
				{
					previous = current;
					_DFaceServerSdkEvents_OnEventGetAudioEventHandler combined = (_DFaceServerSdkEvents_OnEventGetAudioEventHandler)Delegate.Combine(previous, value);
					current = Interlocked.CompareExchange(ref OnEventGetAudioEvent, combined, previous);
				}
				while ((object)current != (object)previous);
			}
			remove {
				_DFaceServerSdkEvents_OnEventGetAudioEventHandler current = OnEventGetAudioEvent;
				_DFaceServerSdkEvents_OnEventGetAudioEventHandler previous;
				do
				{
					previous = current;
					// Each failed pass allocates a new delegate and then discards it. Heavy
					// contention therefore costs extra allocations and retries, but no thread
					// blocks.
					_DFaceServerSdkEvents_OnEventGetAudioEventHandler remaining = (_DFaceServerSdkEvents_OnEventGetAudioEventHandler)Delegate.Remove(previous, value);
					current = Interlocked.CompareExchange(ref OnEventGetAudioEvent, remaining, previous);
				}
				while ((object)current != (object)previous);
			}
		}

		public event _DFaceServerSdkEvents_OnEventGetNetEventHandler OnEventGetNet {
			add {
				_DFaceServerSdkEvents_OnEventGetNetEventHandler current = OnEventGetNetEvent;
				_DFaceServerSdkEvents_OnEventGetNetEventHandler previous;
				do
				{
					previous = current;
					_DFaceServerSdkEvents_OnEventGetNetEventHandler combined = (_DFaceServerSdkEvents_OnEventGetNetEventHandler)Delegate.Combine(previous, value);
					// When the exchange fails, combined is dropped. It was never stored in the
					// field, so no other thread could have raised the event through it.
					current = Interlocked.CompareExchange(ref OnEventGetNetEvent, combined, previous);
				}
				while ((object)current != (object)previous);
			}
			remove {
				_DFaceServerSdkEvents_OnEventGetNetEventHandler current = OnEventGetNetEvent;
				_DFaceServerSdkEvents_OnEventGetNetEventHandler previous;
				do
				{
					previous = current;
					_DFaceServerSdkEvents_OnEventGetNetEventHandler remaining = (_DFaceServerSdkEvents_OnEventGetNetEventHandler)Delegate.Remove(previous, value);
					current = Interlocked.CompareExchange(ref OnEventGetNetEvent, remaining, previous);
				}
				while ((object)current != (object)previous);
			}
		}

		/// <summary>
		/// This event uses the same lock-free add and remove as the events above, with its own
		/// backing field.
		/// </summary>
		public event _DFaceServerSdkEvents_OnEventGetWiegandOutEventHandler OnEventGetWiegandOut {
			add {
				_DFaceServerSdkEvents_OnEventGetWiegandOutEventHandler current = OnEventGetWiegandOutEvent;
				_DFaceServerSdkEvents_OnEventGetWiegandOutEventHandler previous;
				do
				{
					previous = current;
					_DFaceServerSdkEvents_OnEventGetWiegandOutEventHandler combined = (_DFaceServerSdkEvents_OnEventGetWiegandOutEventHandler)Delegate.Combine(previous, value);
					current = Interlocked.CompareExchange(ref OnEventGetWiegandOutEvent, combined, previous);
				}
				while ((object)current != (object)previous);
			}
			remove {
				_DFaceServerSdkEvents_OnEventGetWiegandOutEventHandler current = OnEventGetWiegandOutEvent;
				_DFaceServerSdkEvents_OnEventGetWiegandOutEventHandler previous;
				do
				{
					previous = current;
					_DFaceServerSdkEvents_OnEventGetWiegandOutEventHandler remaining = (_DFaceServerSdkEvents_OnEventGetWiegandOutEventHandler)Delegate.Remove(previous, value);
					current = Interlocked.CompareExchange(ref OnEventGetWiegandOutEvent, remaining, previous);
				}
				while ((object)current != (object)previous);
			}
		}

		public event _DFaceServerSdkEvents_OnEventGetDoorDelayEventHandler OnEventGetDoorDelay {
			add {
				_DFaceServerSdkEvents_OnEventGetDoorDelayEventHandler current = OnEventGetDoorDelayEvent;
				_DFaceServerSdkEvents_OnEventGetDoorDelayEventHandler previous;
				do
				{
					previous = current;
					_DFaceServerSdkEvents_OnEventGetDoorDelayEventHandler combined = (_DFaceServerSdkEvents_OnEventGetDoorDelayEventHandler)Delegate.Combine(previous, value);
					// A match requires the field and previous to be the very same reference. A
					// delegate with equal content that was rebuilt by another thread still makes
					// the exchange fail and retry.
					current = Interlocked.CompareExchange(ref OnEventGetDoorDelayEvent, combined, previous);
				}
				while ((object)current != (object)previous);
			}
			remove {
				_DFaceServerSdkEvents_OnEventGetDoorDelayEventHandler current = OnEventGetDoorDelayEvent;
				_DFaceServerSdkEvents_OnEventGetDoorDelayEventHandler previous;
				do
				{
					previous = current;
					_DFaceServerSdkEvents_OnEventGetDoorDelayEventHandler remaining = (_DFaceServerSdkEvents_OnEventGetDoorDelayEventHandler)Delegate.Remove(previous, value);
					current = Interlocked.CompareExchange(ref OnEventGetDoorDelayEvent, remaining, previous);
				}
				while ((object)current != (object)previous);
			}
		}

		public event _DFaceServerSdkEvents_OnEventGetIoConfigEventHandler OnEventGetIoConfig {
			add {
				_DFaceServerSdkEvents_OnEventGetIoConfigEventHandler current = OnEventGetIoConfigEvent;
				_DFaceServerSdkEvents_OnEventGetIoConfigEventHandler previous;
				do
				{
					previous = current;
					_DFaceServerSdkEvents_OnEventGetIoConfigEventHandler combined = (_DFaceServerSdkEvents_OnEventGetIoConfigEventHandler)Delegate.Combine(previous, value);
					current = Interlocked.CompareExchange(ref OnEventGetIoConfigEvent, combined, previous);
				}
				while ((object)current != (object)previous);
			}
			// This remove loop runs independently of add. An add and a remove racing on this field
			// are ordered by the exchange: whichever publishes first forces the other to redo its
			// Combine or Remove.
			remove {
				_DFaceServerSdkEvents_OnEventGetIoConfigEventHandler current = OnEventGetIoConfigEvent;
				_DFaceServerSdkEvents_OnEventGetIoConfigEventHandler previous;
				do
				{
					previous = current;
					_DFaceServerSdkEvents_OnEventGetIoConfigEventHandler remaining = (_DFaceServerSdkEvents_OnEventGetIoConfigEventHandler)Delegate.Remove(previous, value);
					current = Interlocked.CompareExchange(ref OnEventGetIoConfigEvent, remaining, previous);
				}
				while ((object)current != (object)previous);
			}
		}

		/// <summary>
		/// After the last handler leaves, the field is null again. A later add starts the list
		/// afresh, because Combine(null, value) returns value itself.
		/// </summary>
		public event _DFaceServerSdkEvents_OnEventGetBellEventHandler OnEventGetBell {
			add {
				_DFaceServerSdkEvents_OnEventGetBellEventHandler current = OnEventGetBellEvent;
				_DFaceServerSdkEvents_OnEventGetBellEventHandler previous;
				do
				{
					previous = current;
					_DFaceServerSdkEvents_OnEventGetBellEventHandler combined = (_DFaceServerSdkEvents_OnEventGetBellEventHandler)Delegate.Combine(previous, value);
					current = Interlocked.CompareExchange(ref OnEventGetBellEvent, combined, previous);
				}
				while ((object)current != (object)previous);
			}
			remove {
				_DFaceServerSdkEvents_OnEventGetBellEventHandler current = OnEventGetBellEvent;
				_DFaceServerSdkEvents_OnEventGetBellEventHandler previous;
				do
				{
					previous = current;
					_DFaceServerSdkEvents_OnEventGetBellEventHandler remaining = (_DFaceServerSdkEvents_OnEventGetBellEventHandler)Delegate.Remove(previous, value);
					current = Interlocked.CompareExchange(ref OnEventGetBellEvent, remaining, previous);
				}
				while ((object)current != (object)previous);
			}
		}

		public event _DFaceServerSdkEvents_OnEventGetRingEventHandler OnEventGetRing {
			add {
				_DFaceServerSdkEvents_OnEventGetRingEventHandler current = OnEventGetRingEvent;
				_DFaceServerSdkEvents_OnEventGetRingEventHandler previous;
				do
				{
					previous = current;
					// For example, starting from null, adding R makes R itself the list, and
					// adding S after that gives [R, S].
					_DFaceServerSdkEvents_OnEventGetRingEventHandler combined = (_DFaceServerSdkEvents_OnEventGetRingEventHandler)Delegate.Combine(previous, value);
					current = Interlocked.CompareExchange(ref OnEventGetRingEvent, combined, previous);
				}
				while ((object)current != (object)previous);
			}
			remove {
				_DFaceServerSdkEvents_OnEventGetRingEventHandler current = OnEventGetRingEvent;
				_DFaceServerSdkEvents_OnEventGetRingEventHandler previous;
				do
				{
					previous = current;
					// Continuing the example, removing R from [R, S] leaves only S. Removing S as
					// well then yields null.
					_DFaceServerSdkEvents_OnEventGetRingEventHandler remaining = (_DFaceServerSdkEvents_OnEventGetRingEventHandler)Delegate.Remove(previous, value);
					current = Interlocked.CompareExchange(ref OnEventGetRingEvent, remaining, previous);
				}
				while ((object)current != (object)previous);
			}
		}

		public event _DFaceServerSdkEvents_OnEventGetDeviceSyncModeEventHandler OnEventGetDeviceSyncMode {
			add {
				_DFaceServerSdkEvents_OnEventGetDeviceSyncModeEventHandler current = OnEventGetDeviceSyncModeEvent;
				_DFaceServerSdkEvents_OnEventGetDeviceSyncModeEventHandler previous;
				do
				{
					previous = current;
					_DFaceServerSdkEvents_OnEventGetDeviceSyncModeEventHandler combined = (_DFaceServerSdkEvents_OnEventGetDeviceSyncModeEventHandler)Delegate.Combine(previous, value);
					// A second pass happens only when the exchange found a different reference. A
					// field that no one changed never causes a retry.
					current = Interlocked.CompareExchange(ref OnEventGetDeviceSyncModeEvent, combined, previous);
				}
				while ((object)current != (object)previous);
			}
			remove {
				_DFaceServerSdkEvents_OnEventGetDeviceSyncModeEventHandler current = OnEventGetDeviceSyncModeEvent;
				_DFaceServerSdkEvents_OnEventGetDeviceSyncModeEventHandler previous;
				do
				{
					previous = current;
					_DFaceServerSdkEvents_OnEventGetDeviceSyncModeEventHandler remaining = (_DFaceServerSdkEvents_OnEventGetDeviceSyncModeEventHandler)Delegate.Remove(previous, value);
					current = Interlocked.CompareExchange(ref OnEventGetDeviceSyncModeEvent, remaining, previous);
				}
				while ((object)current != (object)previous);
			}
		}

		/// <summary>
		/// This event's backing field is independent of the other events. Contention here never
		/// delays subscriptions to the other events.
		/// </summary>
		public event _DFaceServerSdkEvents_OnEventGetAttendIntervalEventHandler OnEventGetAttendInterval {
			add {
				_DFaceServerSdkEvents_OnEventGetAttendIntervalEventHandler current = OnEventGetAttendIntervalEvent;
				_DFaceServerSdkEvents_OnEventGetAttendIntervalEventHandler previous;
				do
				{
					previous = current;
					_DFaceServerSdkEvents_OnEventGetAttendIntervalEventHandler combined = (_DFaceServerSdkEvents_OnEventGetAttendIntervalEventHandler)Delegate.Combine(previous, value);
					current = Interlocked.CompareExchange(ref OnEventGetAttendIntervalEvent, combined, previous);
				}
				while ((object)current != (object)previous);
			}
			remove {
				_DFaceServerSdkEvents_OnEventGetAttendIntervalEventHandler current = OnEventGetAttendIntervalEvent;
				_DFaceServerSdkEvents_OnEventGetAttendIntervalEventHandler previous;
				do
				{
					previous = current;
					_DFaceServerSdkEvents_OnEventGetAttendIntervalEventHandler remaining = (_DFaceServerSdkEvents_OnEventGetAttendIntervalEventHandler)Delegate.Remove(previous, value);
					current = Interlocked.CompareExchange(ref OnEventGetAttendIntervalEvent, remaining, previous);
				}
				while ((object)current != (object)previous);
			}
		}

		/// <summary>
		/// A handler removed here while another thread is adding keeps that other thread's
		/// addition, because the remove retries against the newer list.
		/// </summary>
		public event _DFaceServerSdkEvents_OnEventGetFunctionKeysEventHandler OnEventGetFunctionKeys {
			add {
				_DFaceServerSdkEvents_OnEventGetFunctionKeysEventHandler current = OnEventGetFunctionKeysEvent;
				_DFaceServerSdkEvents_OnEventGetFunctionKeysEventHandler previous;
				do
				{
					previous = current;
					_DFaceServerSdkEvents_OnEventGetFunctionKeysEventHandler combined = (_DFaceServerSdkEvents_OnEventGetFunctionKeysEventHandler)Delegate.Combine(previous, value);
					current = Interlocked.CompareExchange(ref OnEventGetFunctionKeysEvent, combined, previous);
				}
				while ((object)current != (object)previous);
			}
			remove {
				_DFaceServerSdkEvents_OnEventGetFunctionKeysEventHandler current = OnEventGetFunctionKeysEvent;
				_DFaceServerSdkEvents_OnEventGetFunctionKeysEventHandler previous;
				do
				{
					previous = current;
					_DFaceServerSdkEvents_OnEventGetFunctionKeysEventHandler remaining = (_DFaceServerSdkEvents_OnEventGetFunctionKeysEventHandler)Delegate.Remove(previous, value);
					current = Interlocked.CompareExchange(ref OnEventGetFunctionKeysEvent, remaining, previous);
				}
				while ((object)current != (object)previous);
			}
		}

		public event _DFaceServerSdkEvents_OnEventGetLanguageEventHandler OnEventGetLanguage {
			add {
				_DFaceServerSdkEvents_OnEventGetLanguageEventHandler current = OnEventGetLanguageEvent;
				_DFaceServerSdkEvents_OnEventGetLanguageEventHandler previous;
				do
				{
					previous = current;
					// For this last event, the pattern is the same: a snapshot, a new list built
					// from it, then publication only if the field is unchanged, with a retry
					// otherwise.
					_DFaceServerSdkEvents_OnEventGetLanguageEventHandler combined = (_DFaceServerSdkEvents_OnEventGetLanguageEventHandler)Delegate.Combine(previous, value);
					current = Interlocked.CompareExchange(ref OnEventGetLanguageEvent, combined, previous);
				}
				while ((object)current != (object)previous);
			}
			remove {
				_DFaceServerSdkEvents_OnEventGetLanguageEventHandler current = OnEventGetLanguageEvent;
				_DFaceServerSdkEvents_OnEventGetLanguageEventHandler previous;
				do
				{
					previous = current;
					// If this Remove result is published after a concurrent add, it was built from
					// the list that already contains the added handler, so that handler stays
					// subscribed.
					_DFaceServerSdkEvents_OnEventGetLanguageEventHandler remaining = (_DFaceServerSdkEvents_OnEventGetLanguageEventHandler)Delegate.Remove(previous, value);
					current = Interlocked.CompareExchange(ref OnEventGetLanguageEvent, remaining, previous);
				}
				while ((object)current != (object)previous);
			}
		}
	}
}
