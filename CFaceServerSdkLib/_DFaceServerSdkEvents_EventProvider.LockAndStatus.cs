/*
 * Connects .NET handlers to the COM connection point of a face server SDK object through one sink
 * helper per subscription. Every add method locks the instance, calls Init if no connection point
 * is held, and Advises a new _DFaceServerSdkEvents_SinkHelper. It then stores the returned cookie
 * and the handler in the helper and appends the helper to m_aEventSinkHelpers. Every remove method
 * scans that list for the first helper whose field for that event equals the handler, unlinks it,
 * and Unadvises its cookie. When it removes the last helper, it releases the connection point and
 * nulls both shared fields, so the next add starts over with Init.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security.Permissions;

namespace CFaceServerSdkLib
{
  internal sealed partial class _DFaceServerSdkEvents_EventProvider : IDisposable
  {
    /// <summary>
    /// Subscribes the handler by opening one new COM connection for it alone. Adding the same
    /// handler twice gives two helpers, two cookies and two calls per event.
    /// </summary>
    public void add_OnEventTrapDelBaby(_DFaceServerSdkEvents_OnEventTrapDelBabyEventHandler handler)
    {
      // The instance itself is the lock, so adds and removes for any event on this provider run
      // one at a time over the shared connection point and helper list.
      System.Threading.Monitor.Enter((object) this);

      try
      {
        // Init runs lazily, only when no connection point is held, as at first use or after the
        // last remove released it. The next lines rely on it having set both m_ConnectionPoint and
        // m_aEventSinkHelpers.
        if (this.m_ConnectionPoint == null)
          this.Init();
        // Each subscription gets its own helper rather than sharing one, so each can later be
        // Unadvised alone by its own cookie.
        _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
        int pdwCookie = 0;
        // Advise hands the helper to the COM source as its event sink. If Advise throws, the
        // helper is never stored in the list, and the finally block still releases the lock.
        this.m_ConnectionPoint.Advise((object) sinkHelper, out pdwCookie);
        // The cookie is the only key Unadvise accepts, so it must be kept with the helper for the
        // matching remove.
        sinkHelper.m_dwCookie = pdwCookie;
        // Only this one delegate field is set on the new helper. The remove methods for other
        // events skip this helper because their fields here stay null.
        sinkHelper.m_OnEventTrapDelBabyDelegate = handler;
        // The list holds the helpers so remove can find them by handler.
        this.m_aEventSinkHelpers.Add((object) sinkHelper);
      }
      finally
      {
        // Exit sits in finally so an exception from Init or Advise cannot leave the instance
        // locked.
        System.Threading.Monitor.Exit((object) this);
      }
    }

    /// <summary>
    /// Removes at most one subscription, the first whose OnEventTrapDelBaby delegate equals the
    /// handler. If no helper matches, nothing changes.
    /// </summary>
    public void remove_OnEventTrapDelBaby(_DFaceServerSdkEvents_OnEventTrapDelBabyEventHandler handler)
    {
      System.Threading.Monitor.Enter((object) this);

      try
      {
        // A null list means nothing is subscribed, or everything was already removed. Returning
        // inside try still runs the finally block, so the lock is released.
        if (this.m_aEventSinkHelpers == null)
          return;
        // The count is taken before any removal. It is also what decides, after a match, whether
        // this was the last helper.
        int count = this.m_aEventSinkHelpers.Count;
        for (int index = 0; index < count; ++index)
        {
          _DFaceServerSdkEvents_SinkHelper eventSinkHelper = (_DFaceServerSdkEvents_SinkHelper) this.m_aEventSinkHelpers[index];
          // Helpers made for other events leave this field null and are passed over.
          // Delegate.Equals matches by target and method, so an equal new delegate built from the
          // same method counts as a match.
          if (eventSinkHelper.m_OnEventTrapDelBabyDelegate != null && eventSinkHelper.m_OnEventTrapDelBabyDelegate.Equals((object) handler))
          {
            // The helper leaves the list before Unadvise; if Unadvise throws, the helper is
            // already gone from the list.
            this.m_aEventSinkHelpers.RemoveAt(index);
            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
            // For example, with 3 helpers and a match at index 1, the list shrinks to 2 and the
            // connection point stays. With 1 helper, count is 1, the list is now empty, and the
            // branch tears down.
            if (count == 1)
            {
              // Marshal.ReleaseComObject drops this wrapper's reference to the COM connection
              // point. Nulling both fields afterwards makes the next add call Init again instead
              // of using a released object.
              Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
              this.m_ConnectionPoint = (IConnectionPoint) null;
              this.m_aEventSinkHelpers = (ArrayList) null;
              break;
            }
            // Leaving right after the first match matters because count was read before RemoveAt.
            // Looping on would read past the shortened list.
            break;
          }
        }
      }
      finally
      {
        System.Threading.Monitor.Exit((object) this);
      }
    }

    /// <summary>
    /// Same subscription steps as add_OnEventTrapDelBaby, storing the handler in the helper's
    /// OnEventAddUserAndIDCardInfo field.
    /// </summary>
    public void add_OnEventAddUserAndIDCardInfo(_DFaceServerSdkEvents_OnEventAddUserAndIDCardInfoEventHandler handler)
    {
      System.Threading.Monitor.Enter((object) this);

      try
      {
        // After a full teardown the connection point is null again, so this re-runs Init before
        // Advise.
        if (this.m_ConnectionPoint == null)
          this.Init();
        _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
        int pdwCookie = 0;
        // The out cookie starts at 0 and is replaced by whatever Advise returns.
        this.m_ConnectionPoint.Advise((object) sinkHelper, out pdwCookie);
        sinkHelper.m_dwCookie = pdwCookie;
        sinkHelper.m_OnEventAddUserAndIDCardInfoDelegate = handler;
        // A duplicate subscription of the same handler is appended as a further entry, not merged
        // with the first.
        this.m_aEventSinkHelpers.Add((object) sinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit((object) this);
      }
    }

    /// <summary>
    /// Looks only at the OnEventAddUserAndIDCardInfo field, so one handler subscribed to two
    /// different events here is removed from just this one.
    /// </summary>
    public void remove_OnEventAddUserAndIDCardInfo(_DFaceServerSdkEvents_OnEventAddUserAndIDCardInfoEventHandler handler)
    {
      System.Threading.Monitor.Enter((object) this);

      try
      {
        if (this.m_aEventSinkHelpers == null)
          return;
        // With 0 helpers in a non-null list the loop does not run and nothing changes.
        int count = this.m_aEventSinkHelpers.Count;
        for (int index = 0; index < count; ++index)
        {
          _DFaceServerSdkEvents_SinkHelper eventSinkHelper = (_DFaceServerSdkEvents_SinkHelper) this.m_aEventSinkHelpers[index];
          // The null check keeps Equals from being called on a field that was never set for this
          // helper.
          if (eventSinkHelper.m_OnEventAddUserAndIDCardInfoDelegate != null && eventSinkHelper.m_OnEventAddUserAndIDCardInfoDelegate.Equals((object) handler))
          {
            this.m_aEventSinkHelpers.RemoveAt(index);
            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
            // Only a match when count was 1 empties the list and so triggers the release below.
            if (count == 1)
            {
              Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
              this.m_ConnectionPoint = (IConnectionPoint) null;
              this.m_aEventSinkHelpers = (ArrayList) null;
              break;
            }
            break;
          }
        }
      }
      finally
      {
        System.Threading.Monitor.Exit((object) this);
      }
    }

    /// <summary>
    /// Registers a fresh sink for the OnEventModifyUserAndIDCardInfo handler under the instance
    /// lock.
    /// </summary>
    public void add_OnEventModifyUserAndIDCardInfo(_DFaceServerSdkEvents_OnEventModifyUserAndIDCardInfoEventHandler handler)
    {
      System.Threading.Monitor.Enter((object) this);

      try
      {
        // Init is skipped while a connection point is still held from an earlier add.
        if (this.m_ConnectionPoint == null)
          this.Init();
        _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
        int pdwCookie = 0;
        this.m_ConnectionPoint.Advise((object) sinkHelper, out pdwCookie);
        // The cookie is copied into the helper right after Advise, before the helper becomes
        // reachable through the list.
        sinkHelper.m_dwCookie = pdwCookie;
        sinkHelper.m_OnEventModifyUserAndIDCardInfoDelegate = handler;
        this.m_aEventSinkHelpers.Add((object) sinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit((object) this);
      }
    }

    /// <summary>
    /// Finds and disconnects one OnEventModifyUserAndIDCardInfo subscription. If the handler was
    /// added twice, a second call is needed for the second copy.
    /// </summary>
    public void remove_OnEventModifyUserAndIDCardInfo(_DFaceServerSdkEvents_OnEventModifyUserAndIDCardInfoEventHandler handler)
    {
      System.Threading.Monitor.Enter((object) this);

      try
      {
        if (this.m_aEventSinkHelpers == null)
          return;
        // The count here is the number of helpers across all events, not just this one.
        int count = this.m_aEventSinkHelpers.Count;
        for (int index = 0; index < count; ++index)
        {
          _DFaceServerSdkEvents_SinkHelper eventSinkHelper = (_DFaceServerSdkEvents_SinkHelper) this.m_aEventSinkHelpers[index];
          if (eventSinkHelper.m_OnEventModifyUserAndIDCardInfoDelegate != null && eventSinkHelper.m_OnEventModifyUserAndIDCardInfoDelegate.Equals((object) handler))
          {
            // Removing at the found index shifts the later helpers down by one, which is also why
            // the loop ends on a match.
            this.m_aEventSinkHelpers.RemoveAt(index);
            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
            // Example: helpers for two different events give count 2, so removing this one leaves
            // the other's connection and the shared point open.
            if (count == 1)
            {
              Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
              this.m_ConnectionPoint = (IConnectionPoint) null;
              this.m_aEventSinkHelpers = (ArrayList) null;
              break;
            }
            break;
          }
        }
      }
      finally
      {
        System.Threading.Monitor.Exit((object) this);
      }
    }

    /// <summary>
    /// Same pattern again, with the handler stored only in the OnEventGetAllUsersNoChineseName
    /// field of a new helper.
    /// </summary>
    public void add_OnEventGetAllUsersNoChineseName(_DFaceServerSdkEvents_OnEventGetAllUsersNoChineseNameEventHandler handler)
    {
      System.Threading.Monitor.Enter((object) this);

      try
      {
        if (this.m_ConnectionPoint == null)
          this.Init();
        _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
        int pdwCookie = 0;
        // Advise is called with the instance still locked, so no remove can release the connection
        // point during the call.
        this.m_ConnectionPoint.Advise((object) sinkHelper, out pdwCookie);
        sinkHelper.m_dwCookie = pdwCookie;
        sinkHelper.m_OnEventGetAllUsersNoChineseNameDelegate = handler;
        // From here the helper is both advised on the COM side and listed for removal.
        this.m_aEventSinkHelpers.Add((object) sinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit((object) this);
      }
    }

    /// <summary>
    /// Undoes one OnEventGetAllUsersNoChineseName subscription and tears down the connection once
    /// no helpers remain.
    /// </summary>
    public void remove_OnEventGetAllUsersNoChineseName(_DFaceServerSdkEvents_OnEventGetAllUsersNoChineseNameEventHandler handler)
    {
      System.Threading.Monitor.Enter((object) this);

      try
      {
        if (this.m_aEventSinkHelpers == null)
          return;
        int count = this.m_aEventSinkHelpers.Count;
        for (int index = 0; index < count; ++index)
        {
          _DFaceServerSdkEvents_SinkHelper eventSinkHelper = (_DFaceServerSdkEvents_SinkHelper) this.m_aEventSinkHelpers[index];
          // Only an equal delegate in this event's field counts. A helper for another event
          // holding the same method is not touched.
          if (eventSinkHelper.m_OnEventGetAllUsersNoChineseNameDelegate != null && eventSinkHelper.m_OnEventGetAllUsersNoChineseNameDelegate.Equals((object) handler))
          {
            this.m_aEventSinkHelpers.RemoveAt(index);
            // The cookie saved at add time identifies this exact sink to the connection point.
            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
            if (count == 1)
            {
              // Nothing else in this method keeps the connection point alive after this release.
              Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
              this.m_ConnectionPoint = (IConnectionPoint) null;
              this.m_aEventSinkHelpers = (ArrayList) null;
              break;
            }
            break;
          }
        }
      }
      finally
      {
        System.Threading.Monitor.Exit((object) this);
      }
    }

    /// <summary>
    /// Subscribes an OnEventGetIOStatus handler through a new, separately advised helper.
    /// </summary>
    public void add_OnEventGetIOStatus(_DFaceServerSdkEvents_OnEventGetIOStatusEventHandler handler)
    {
      System.Threading.Monitor.Enter((object) this);

      try
      {
        // Both shared fields are touched below, so Init must run first whenever the connection
        // point is null.
        if (this.m_ConnectionPoint == null)
          this.Init();
        _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
        int pdwCookie = 0;
        this.m_ConnectionPoint.Advise((object) sinkHelper, out pdwCookie);
        sinkHelper.m_dwCookie = pdwCookie;
        // The delegate field is filled after Advise, and only this field on this helper.
        sinkHelper.m_OnEventGetIOStatusDelegate = handler;
        this.m_aEventSinkHelpers.Add((object) sinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit((object) this);
      }
    }

    /// <summary>
    /// Removes the first matching OnEventGetIOStatus helper. A list that is null, empty or without
    /// a match is left as it is.
    /// </summary>
    public void remove_OnEventGetIOStatus(_DFaceServerSdkEvents_OnEventGetIOStatusEventHandler handler)
    {
      System.Threading.Monitor.Enter((object) this);

      try
      {
        if (this.m_aEventSinkHelpers == null)
          return;
        // Read once, before any change to the list.
        int count = this.m_aEventSinkHelpers.Count;
        for (int index = 0; index < count; ++index)
        {
          _DFaceServerSdkEvents_SinkHelper eventSinkHelper = (_DFaceServerSdkEvents_SinkHelper) this.m_aEventSinkHelpers[index];
          if (eventSinkHelper.m_OnEventGetIOStatusDelegate != null && eventSinkHelper.m_OnEventGetIOStatusDelegate.Equals((object) handler))
          {
            // Unlinking from the list and calling Unadvise together undo both halves of what the
            // add did.
            this.m_aEventSinkHelpers.RemoveAt(index);
            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
            if (count == 1)
            {
              // When the last helper goes, the COM reference is released and both fields are reset
              // to null.
              Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
              this.m_ConnectionPoint = (IConnectionPoint) null;
              this.m_aEventSinkHelpers = (ArrayList) null;
              break;
            }
            break;
          }
        }
      }
      finally
      {
        System.Threading.Monitor.Exit((object) this);
      }
    }

    /// <summary>
    /// Adds an OnEventGetUserInfoXmsd handler by advising a new helper and keeping it with its
    /// cookie.
    /// </summary>
    public void add_OnEventGetUserInfoXmsd(_DFaceServerSdkEvents_OnEventGetUserInfoXmsdEventHandler handler)
    {
      System.Threading.Monitor.Enter((object) this);

      try
      {
        if (this.m_ConnectionPoint == null)
          this.Init();
        _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
        int pdwCookie = 0;
        // The cookie from Advise is stored on the next line; the later remove passes it back to
        // Unadvise.
        this.m_ConnectionPoint.Advise((object) sinkHelper, out pdwCookie);
        sinkHelper.m_dwCookie = pdwCookie;
        sinkHelper.m_OnEventGetUserInfoXmsdDelegate = handler;
        this.m_aEventSinkHelpers.Add((object) sinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit((object) this);
      }
    }

    /// <summary>
    /// Disconnects one OnEventGetUserInfoXmsd handler; other events' helpers sharing the list are
    /// skipped.
    /// </summary>
    public void remove_OnEventGetUserInfoXmsd(_DFaceServerSdkEvents_OnEventGetUserInfoXmsdEventHandler handler)
    {
      System.Threading.Monitor.Enter((object) this);

      try
      {
        if (this.m_aEventSinkHelpers == null)
          return;
        int count = this.m_aEventSinkHelpers.Count;
        for (int index = 0; index < count; ++index)
        {
          _DFaceServerSdkEvents_SinkHelper eventSinkHelper = (_DFaceServerSdkEvents_SinkHelper) this.m_aEventSinkHelpers[index];
          // Equality here is Delegate.Equals on the stored field, not reference identity of the
          // helper.
          if (eventSinkHelper.m_OnEventGetUserInfoXmsdDelegate != null && eventSinkHelper.m_OnEventGetUserInfoXmsdDelegate.Equals((object) handler))
          {
            this.m_aEventSinkHelpers.RemoveAt(index);
            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
            // count still holds the size before RemoveAt, so count == 1 means the list is now
            // empty.
            if (count == 1)
            {
              Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
              this.m_ConnectionPoint = (IConnectionPoint) null;
              this.m_aEventSinkHelpers = (ArrayList) null;
              break;
            }
            break;
          }
        }
      }
      finally
      {
        System.Threading.Monitor.Exit((object) this);
      }
    }

    /// <summary>
    /// Registers an OnEventUpdateFirmWare handler; each call adds one helper and one COM
    /// connection.
    /// </summary>
    public void add_OnEventUpdateFirmWare(_DFaceServerSdkEvents_OnEventUpdateFirmWareEventHandler handler)
    {
      System.Threading.Monitor.Enter((object) this);

      try
      {
        // Init runs only when no connection point is held.
        if (this.m_ConnectionPoint == null)
          this.Init();
        _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
        int pdwCookie = 0;
        this.m_ConnectionPoint.Advise((object) sinkHelper, out pdwCookie);
        sinkHelper.m_dwCookie = pdwCookie;
        sinkHelper.m_OnEventUpdateFirmWareDelegate = handler;
        // The list keeps the helper so a later remove can find it by handler and Unadvise its
        // cookie.
        this.m_aEventSinkHelpers.Add((object) sinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit((object) this);
      }
    }

    /// <summary>
    /// Removes one OnEventUpdateFirmWare subscription and releases the connection point if it was
    /// the last helper of any kind.
    /// </summary>
    public void remove_OnEventUpdateFirmWare(_DFaceServerSdkEvents_OnEventUpdateFirmWareEventHandler handler)
    {
      System.Threading.Monitor.Enter((object) this);

      try
      {
        // Returning here still exits the monitor through the finally block.
        if (this.m_aEventSinkHelpers == null)
          return;
        int count = this.m_aEventSinkHelpers.Count;
        for (int index = 0; index < count; ++index)
        {
          _DFaceServerSdkEvents_SinkHelper eventSinkHelper = (_DFaceServerSdkEvents_SinkHelper) this.m_aEventSinkHelpers[index];
          if (eventSinkHelper.m_OnEventUpdateFirmWareDelegate != null && eventSinkHelper.m_OnEventUpdateFirmWareDelegate.Equals((object) handler))
          {
            this.m_aEventSinkHelpers.RemoveAt(index);
            // Unadvise goes through the same connection point the add used, which is still held
            // because the list was not empty.
            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
            if (count == 1)
            {
              Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
              this.m_ConnectionPoint = (IConnectionPoint) null;
              this.m_aEventSinkHelpers = (ArrayList) null;
              break;
            }
            break;
          }
        }
      }
      finally
      {
        System.Threading.Monitor.Exit((object) this);
      }
    }

    /// <summary>
    /// Same add sequence, storing the handler in the OnEventTrapUserAccessRecord field.
    /// </summary>
    public void add_OnEventTrapUserAccessRecord(_DFaceServerSdkEvents_OnEventTrapUserAccessRecordEventHandler handler)
    {
      System.Threading.Monitor.Enter((object) this);

      try
      {
        if (this.m_ConnectionPoint == null)
          this.Init();
        _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
        int pdwCookie = 0;
        // Advise returns the cookie for this sink only; each helper's cookie is kept with that
        // helper.
        this.m_ConnectionPoint.Advise((object) sinkHelper, out pdwCookie);
        sinkHelper.m_dwCookie = pdwCookie;
        sinkHelper.m_OnEventTrapUserAccessRecordDelegate = handler;
        this.m_aEventSinkHelpers.Add((object) sinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit((object) this);
      }
    }

    /// <summary>
    /// Removes the first helper holding an equal OnEventTrapUserAccessRecord delegate.
    /// </summary>
    public void remove_OnEventTrapUserAccessRecord(_DFaceServerSdkEvents_OnEventTrapUserAccessRecordEventHandler handler)
    {
      System.Threading.Monitor.Enter((object) this);

      try
      {
        if (this.m_aEventSinkHelpers == null)
          return;
        int count = this.m_aEventSinkHelpers.Count;
        for (int index = 0; index < count; ++index)
        {
          _DFaceServerSdkEvents_SinkHelper eventSinkHelper = (_DFaceServerSdkEvents_SinkHelper) this.m_aEventSinkHelpers[index];
          // Skips helpers whose field for this event is null, that is, helpers added for other
          // events.
          if (eventSinkHelper.m_OnEventTrapUserAccessRecordDelegate != null && eventSinkHelper.m_OnEventTrapUserAccessRecordDelegate.Equals((object) handler))
          {
            this.m_aEventSinkHelpers.RemoveAt(index);
            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
            if (count == 1)
            {
              // Example: after one add and its matching remove, count was 1, so the connection
              // point is released here and the next add calls Init again.
              Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
              this.m_ConnectionPoint = (IConnectionPoint) null;
              this.m_aEventSinkHelpers = (ArrayList) null;
              break;
            }
            break;
          }
        }
      }
      finally
      {
        System.Threading.Monitor.Exit((object) this);
      }
    }

    /// <summary>
    /// Subscribes an OnEventTrapUdisHeatBeat handler under the instance lock, creating the
    /// connection point first if needed.
    /// </summary>
    public void add_OnEventTrapUdisHeatBeat(_DFaceServerSdkEvents_OnEventTrapUdisHeatBeatEventHandler handler)
    {
      System.Threading.Monitor.Enter((object) this);

      try
      {
        if (this.m_ConnectionPoint == null)
          this.Init();
        _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
        int pdwCookie = 0;
        this.m_ConnectionPoint.Advise((object) sinkHelper, out pdwCookie);
        sinkHelper.m_dwCookie = pdwCookie;
        // Only this field is set; the helper's fields for the other events stay null.
        sinkHelper.m_OnEventTrapUdisHeatBeatDelegate = handler;
        this.m_aEventSinkHelpers.Add((object) sinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit((object) this);
      }
    }

    /// <summary>
    /// Finds and Unadvises one OnEventTrapUdisHeatBeat helper.
    /// </summary>
    public void remove_OnEventTrapUdisHeatBeat(_DFaceServerSdkEvents_OnEventTrapUdisHeatBeatEventHandler handler)
    {
      System.Threading.Monitor.Enter((object) this);

      try
      {
        if (this.m_aEventSinkHelpers == null)
          return;
        int count = this.m_aEventSinkHelpers.Count;
        // Scans from index 0, so when the same handler was added twice the earliest helper is the
        // one removed.
        for (int index = 0; index < count; ++index)
        {
          _DFaceServerSdkEvents_SinkHelper eventSinkHelper = (_DFaceServerSdkEvents_SinkHelper) this.m_aEventSinkHelpers[index];
          if (eventSinkHelper.m_OnEventTrapUdisHeatBeatDelegate != null && eventSinkHelper.m_OnEventTrapUdisHeatBeatDelegate.Equals((object) handler))
          {
            this.m_aEventSinkHelpers.RemoveAt(index);
            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
            if (count == 1)
            {
              Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
              this.m_ConnectionPoint = (IConnectionPoint) null;
              this.m_aEventSinkHelpers = (ArrayList) null;
              break;
            }
            // Ends the scan after one removal; the indexes and count no longer match the list.
            break;
          }
        }
      }
      finally
      {
        System.Threading.Monitor.Exit((object) this);
      }
    }

    /// <summary>
    /// Adds an OnEventTrapIntErLockEvent handler through its own advised helper.
    /// </summary>
    public void add_OnEventTrapIntErLockEvent(_DFaceServerSdkEvents_OnEventTrapIntErLockEventEventHandler handler)
    {
      System.Threading.Monitor.Enter((object) this);

      try
      {
        if (this.m_ConnectionPoint == null)
          this.Init();
        _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
        int pdwCookie = 0;
        // Runs while the lock is held, so the connection point cannot be released by a concurrent
        // remove during Advise.
        this.m_ConnectionPoint.Advise((object) sinkHelper, out pdwCookie);
        sinkHelper.m_dwCookie = pdwCookie;
        sinkHelper.m_OnEventTrapIntErLockEventDelegate = handler;
        this.m_aEventSinkHelpers.Add((object) sinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit((object) this);
      }
    }

    /// <summary>
    /// Removes one OnEventTrapIntErLockEvent subscription; a null list returns at once.
    /// </summary>
    public void remove_OnEventTrapIntErLockEvent(_DFaceServerSdkEvents_OnEventTrapIntErLockEventEventHandler handler)
    {
      System.Threading.Monitor.Enter((object) this);

      try
      {
        if (this.m_aEventSinkHelpers == null)
          return;
        int count = this.m_aEventSinkHelpers.Count;
        for (int index = 0; index < count; ++index)
        {
          _DFaceServerSdkEvents_SinkHelper eventSinkHelper = (_DFaceServerSdkEvents_SinkHelper) this.m_aEventSinkHelpers[index];
          if (eventSinkHelper.m_OnEventTrapIntErLockEventDelegate != null && eventSinkHelper.m_OnEventTrapIntErLockEventDelegate.Equals((object) handler))
          {
            this.m_aEventSinkHelpers.RemoveAt(index);
            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
            // Teardown happens only when this match was the single remaining helper.
            if (count == 1)
            {
              Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
              this.m_ConnectionPoint = (IConnectionPoint) null;
              this.m_aEventSinkHelpers = (ArrayList) null;
              break;
            }
            break;
          }
        }
      }
      finally
      {
        System.Threading.Monitor.Exit((object) this);
      }
    }

    /// <summary>
    /// Registers an OnEventSetSrvRepond handler by the same Init, Advise, store and append steps.
    /// </summary>
    public void add_OnEventSetSrvRepond(_DFaceServerSdkEvents_OnEventSetSrvRepondEventHandler handler)
    {
      System.Threading.Monitor.Enter((object) this);

      try
      {
        if (this.m_ConnectionPoint == null)
          this.Init();
        _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
        int pdwCookie = 0;
        this.m_ConnectionPoint.Advise((object) sinkHelper, out pdwCookie);
        sinkHelper.m_dwCookie = pdwCookie;
        // The handler is stored after the cookie, in this event's own field.
        sinkHelper.m_OnEventSetSrvRepondDelegate = handler;
        this.m_aEventSinkHelpers.Add((object) sinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit((object) this);
      }
    }

    /// <summary>
    /// Disconnects the first helper whose OnEventSetSrvRepond delegate equals the handler.
    /// </summary>
    public void remove_OnEventSetSrvRepond(_DFaceServerSdkEvents_OnEventSetSrvRepondEventHandler handler)
    {
      System.Threading.Monitor.Enter((object) this);

      try
      {
        if (this.m_aEventSinkHelpers == null)
          return;
        int count = this.m_aEventSinkHelpers.Count;
        for (int index = 0; index < count; ++index)
        {
          _DFaceServerSdkEvents_SinkHelper eventSinkHelper = (_DFaceServerSdkEvents_SinkHelper) this.m_aEventSinkHelpers[index];
          if (eventSinkHelper.m_OnEventSetSrvRepondDelegate != null && eventSinkHelper.m_OnEventSetSrvRepondDelegate.Equals((object) handler))
          {
            this.m_aEventSinkHelpers.RemoveAt(index);
            // The cookie saved by the matching add is passed back here.
            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
            if (count == 1)
            {
              Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
              this.m_ConnectionPoint = (IConnectionPoint) null;
              this.m_aEventSinkHelpers = (ArrayList) null;
              break;
            }
            break;
          }
        }
      }
      finally
      {
        System.Threading.Monitor.Exit((object) this);
      }
    }

    /// <summary>
    /// Adds an OnEventSetLockTimeout handler with a newly advised helper.
    /// </summary>
    public void add_OnEventSetLockTimeout(_DFaceServerSdkEvents_OnEventSetLockTimeoutEventHandler handler)
    {
      System.Threading.Monitor.Enter((object) this);

      try
      {
        if (this.m_ConnectionPoint == null)
          this.Init();
        _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
        int pdwCookie = 0;
        this.m_ConnectionPoint.Advise((object) sinkHelper, out pdwCookie);
        sinkHelper.m_dwCookie = pdwCookie;
        sinkHelper.m_OnEventSetLockTimeoutDelegate = handler;
        // Appending makes the helper visible to every remove method, each of which checks only its
        // own field.
        this.m_aEventSinkHelpers.Add((object) sinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit((object) this);
      }
    }

    /// <summary>
    /// Removes one OnEventSetLockTimeout subscription; a handler that was never added leaves
    /// everything unchanged.
    /// </summary>
    public void remove_OnEventSetLockTimeout(_DFaceServerSdkEvents_OnEventSetLockTimeoutEventHandler handler)
    {
      System.Threading.Monitor.Enter((object) this);

      try
      {
        if (this.m_aEventSinkHelpers == null)
          return;
        int count = this.m_aEventSinkHelpers.Count;
        for (int index = 0; index < count; ++index)
        {
          _DFaceServerSdkEvents_SinkHelper eventSinkHelper = (_DFaceServerSdkEvents_SinkHelper) this.m_aEventSinkHelpers[index];
          if (eventSinkHelper.m_OnEventSetLockTimeoutDelegate != null && eventSinkHelper.m_OnEventSetLockTimeoutDelegate.Equals((object) handler))
          {
            this.m_aEventSinkHelpers.RemoveAt(index);
            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
            if (count == 1)
            {
              // Release followed by nulling both fields puts the provider back in its
              // not-yet-initialized state.
              Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
              this.m_ConnectionPoint = (IConnectionPoint) null;
              this.m_aEventSinkHelpers = (ArrayList) null;
              break;
            }
            break;
          }
        }
      }
      finally
      {
        System.Threading.Monitor.Exit((object) this);
      }
    }

    /// <summary>
    /// Subscribes an OnEventSetLockMainStat handler under the instance lock.
    /// </summary>
    public void add_OnEventSetLockMainStat(_DFaceServerSdkEvents_OnEventSetLockMainStatEventHandler handler)
    {
      System.Threading.Monitor.Enter((object) this);

      try
      {
        if (this.m_ConnectionPoint == null)
          this.Init();
        _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
        int pdwCookie = 0;
        this.m_ConnectionPoint.Advise((object) sinkHelper, out pdwCookie);
        sinkHelper.m_dwCookie = pdwCookie;
        // Sets only the OnEventSetLockMainStat field on the new helper.
        sinkHelper.m_OnEventSetLockMainStatDelegate = handler;
        this.m_aEventSinkHelpers.Add((object) sinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit((object) this);
      }
    }

    /// <summary>
    /// Finds, unlinks and Unadvises one OnEventSetLockMainStat helper.
    /// </summary>
    public void remove_OnEventSetLockMainStat(_DFaceServerSdkEvents_OnEventSetLockMainStatEventHandler handler)
    {
      System.Threading.Monitor.Enter((object) this);

      try
      {
        if (this.m_aEventSinkHelpers == null)
          return;
        int count = this.m_aEventSinkHelpers.Count;
        for (int index = 0; index < count; ++index)
        {
          _DFaceServerSdkEvents_SinkHelper eventSinkHelper = (_DFaceServerSdkEvents_SinkHelper) this.m_aEventSinkHelpers[index];
          if (eventSinkHelper.m_OnEventSetLockMainStatDelegate != null && eventSinkHelper.m_OnEventSetLockMainStatDelegate.Equals((object) handler))
          {
            this.m_aEventSinkHelpers.RemoveAt(index);
            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
            // Example: with 4 helpers for mixed events, count is 4, so removing this one leaves 3
            // and keeps the connection point.
            if (count == 1)
            {
              Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
              this.m_ConnectionPoint = (IConnectionPoint) null;
              this.m_aEventSinkHelpers = (ArrayList) null;
              break;
            }
            break;
          }
        }
      }
      finally
      {
        System.Threading.Monitor.Exit((object) this);
      }
    }

    /// <summary>
    /// Adds an OnEventGetLockMainStat handler; if the connection point was released earlier, Init
    /// re-creates the state first.
    /// </summary>
    public void add_OnEventGetLockMainStat(_DFaceServerSdkEvents_OnEventGetLockMainStatEventHandler handler)
    {
      System.Threading.Monitor.Enter((object) this);

      try
      {
        if (this.m_ConnectionPoint == null)
          this.Init();
        _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
        int pdwCookie = 0;
        this.m_ConnectionPoint.Advise((object) sinkHelper, out pdwCookie);
        sinkHelper.m_dwCookie = pdwCookie;
        // Only this event's field is set on the helper.
        sinkHelper.m_OnEventGetLockMainStatDelegate = handler;
        this.m_aEventSinkHelpers.Add((object) sinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit((object) this);
      }
    }

    /// <summary>
    /// Removes the first OnEventGetLockMainStat helper matching the handler.
    /// </summary>
    public void remove_OnEventGetLockMainStat(_DFaceServerSdkEvents_OnEventGetLockMainStatEventHandler handler)
    {
      System.Threading.Monitor.Enter((object) this);

      try
      {
        if (this.m_aEventSinkHelpers == null)
          return;
        int count = this.m_aEventSinkHelpers.Count;
        for (int index = 0; index < count; ++index)
        {
          _DFaceServerSdkEvents_SinkHelper eventSinkHelper = (_DFaceServerSdkEvents_SinkHelper) this.m_aEventSinkHelpers[index];
          if (eventSinkHelper.m_OnEventGetLockMainStatDelegate != null && eventSinkHelper.m_OnEventGetLockMainStatDelegate.Equals((object) handler))
          {
            this.m_aEventSinkHelpers.RemoveAt(index);
            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
            // Reaching this test means a helper was just removed, so count == 1 leaves no
            // listeners at all.
            if (count == 1)
            {
              Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
              this.m_ConnectionPoint = (IConnectionPoint) null;
              this.m_aEventSinkHelpers = (ArrayList) null;
              break;
            }
            break;
          }
        }
      }
      finally
      {
        System.Threading.Monitor.Exit((object) this);
      }
    }

    /// <summary>
    /// Subscribes an OnEventCurrencyInterFaceReBoot handler with its own helper and cookie.
    /// </summary>
    public void add_OnEventCurrencyInterFaceReBoot(_DFaceServerSdkEvents_OnEventCurrencyInterFaceReBootEventHandler handler)
    {
      System.Threading.Monitor.Enter((object) this);

      try
      {
        if (this.m_ConnectionPoint == null)
          this.Init();
        _DFaceServerSdkEvents_SinkHelper sinkHelper = new _DFaceServerSdkEvents_SinkHelper();
        int pdwCookie = 0;
        this.m_ConnectionPoint.Advise((object) sinkHelper, out pdwCookie);
        sinkHelper.m_dwCookie = pdwCookie;
        // The handler is kept only in the OnEventCurrencyInterFaceReBoot field.
        sinkHelper.m_OnEventCurrencyInterFaceReBootDelegate = handler;
        this.m_aEventSinkHelpers.Add((object) sinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit((object) this);
      }
    }

    /// <summary>
    /// Removes one OnEventCurrencyInterFaceReBoot subscription, tearing down the shared connection
    /// point if no helpers remain.
    /// </summary>
    public void remove_OnEventCurrencyInterFaceReBoot(_DFaceServerSdkEvents_OnEventCurrencyInterFaceReBootEventHandler handler)
    {
      System.Threading.Monitor.Enter((object) this);

      try
      {
        if (this.m_aEventSinkHelpers == null)
          return;
        int count = this.m_aEventSinkHelpers.Count;
        for (int index = 0; index < count; ++index)
        {
          _DFaceServerSdkEvents_SinkHelper eventSinkHelper = (_DFaceServerSdkEvents_SinkHelper) this.m_aEventSinkHelpers[index];
          if (eventSinkHelper.m_OnEventCurrencyInterFaceReBootDelegate != null && eventSinkHelper.m_OnEventCurrencyInterFaceReBootDelegate.Equals((object) handler))
          {
            this.m_aEventSinkHelpers.RemoveAt(index);
            // Unadvise runs after the helper has left the list, under the same lock as all other
            // adds and removes.
            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
            if (count == 1)
            {
              // The last removal of any event releases the connection point and nulls the list, so
              // a later remove returns early and a later add re-runs Init.
              Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
              this.m_ConnectionPoint = (IConnectionPoint) null;
              this.m_aEventSinkHelpers = (ArrayList) null;
              break;
            }
            break;
          }
        }
      }
      finally
      {
        // As in every method here, the lock is released in finally whether the method returns,
        // breaks or throws.
        System.Threading.Monitor.Exit((object) this);
      }
    }
  }
}
