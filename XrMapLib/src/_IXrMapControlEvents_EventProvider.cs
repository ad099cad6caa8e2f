/*
 * Connects .NET event subscriptions to a COM connection point. Each add_ method creates a new
 * _IXrMapControlEvents_SinkHelper, advises it on the connection point, and records it in one
 * shared list together with its cookie. Each remove_ method finds the first helper holding an
 * equal delegate for its event, unadvises it, and drops it. The connection point is looked up
 * lazily by Init on the first add, from the container given to the constructor. It is released and
 * cleared when the last helper of any event type goes, so the next add looks it up again. Every
 * add and remove locks on the provider instance, so calls that share the list and connection point
 * never interleave.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Collections;

namespace XrMapLib 
{
internal sealed partial class _IXrMapControlEvents_EventProvider : IDisposable, _IXrMapControlEvents_Event 
{// Private fields
	/// <summary>
	/// COM object supplied to the constructor; Init asks it for the connection point each time the
	/// provider goes from no subscriptions to one.
	/// </summary>
	private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

	// HelperArraylist
	private System.Collections.ArrayList m_aEventSinkHelpers;		// List of Event SinkHelpers

	// Connection Point
	private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

	// Instantiate the Connection Point
	private void Init()
	{
		// Runs under the caller's lock, and only when m_ConnectionPoint is null: at first use and
		// again after the last subscription was removed.
		System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
		// Interface identifier passed to FindConnectionPoint to pick the event interface; the byte
		// values are used exactly as given.
		Guid g = new System.Guid(new byte[] {170, 57, 9, 227, 227, 159, 138, 64, 191, 87, 7, 8, 84, 206, 125, 213});
		// Through the ComTypes interface a failing lookup surfaces as an exception, which leaves
		// this method and the calling add before Advise is reached; the caller's finally block
		// still releases the lock.
		m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
		// Assigned only after the lookup returns, so a failed lookup leaves m_ConnectionPoint null
		// and the next add tries Init again.
		m_ConnectionPoint = tmp;
		// A new list replaces the field, which discards nothing because Init runs only when the
		// previous list was never created or was nulled together with the connection point.
		m_aEventSinkHelpers = new System.Collections.ArrayList();
	}

/// <summary>
/// Subscribes one handler to OnLayerConnectionError. Under the provider lock it ensures the
/// connection point exists, advises a new sink helper, and records the helper so the matching
/// remove can unadvise it. Adding the same delegate twice creates two helpers and two advise
/// connections, so it then takes two removes.
/// </summary>
public void add_OnLayerConnectionError( _IXrMapControlEvents_OnLayerConnectionErrorEventHandler handler) 
{_IXrMapControlEvents_SinkHelper sinkHelper;
		// Monitor.Enter sets __gotLock only once the lock is held, so the finally block exits the
		// monitor only when it was actually entered.
		int cookie;		bool __gotLock = false;
		try {			System.Threading.Monitor.Enter(this, ref __gotLock);
        // Lazy setup: the first subscription of any event type, or the first after all were
        // removed, triggers the connection point lookup.
        if (m_ConnectionPoint == null)
            Init();

        // Each subscription gets its own helper object, so each handler has its own advise
        // connection and cookie.
        sinkHelper = new _IXrMapControlEvents_SinkHelper();
        cookie = 0;

        // Advise registers the helper with the COM source as a sink; the cookie it returns is the
        // key Unadvise needs to end this connection.
        m_ConnectionPoint.Advise(sinkHelper, out cookie);
        // If Advise throws, this and the following steps never run, so the list never holds a
        // helper that was not advised.
        sinkHelper.m_dwCookie = cookie;
        // Only this delegate field is set here, which ties the helper to OnLayerConnectionError;
        // the matching remove finds helpers by this field alone.
        sinkHelper.m_OnLayerConnectionErrorDelegate = handler;
        // Helpers of all event types share this one list, kept in subscription order.
        m_aEventSinkHelpers.Add(sinkHelper);
		} finally { if (__gotLock) System.Threading.Monitor.Exit(this); }
	}
/// <summary>
/// Unsubscribes the first helper whose OnLayerConnectionError delegate equals handler; a handler
/// that was never added, or a provider with no list yet, leaves everything unchanged.
/// </summary>
public void remove_OnLayerConnectionError( _IXrMapControlEvents_OnLayerConnectionErrorEventHandler handler) 
{		int index, count;
		_IXrMapControlEvents_SinkHelper sinkHelper;		bool __gotLock = false;
		// Takes the same lock as the add methods, so a removal never sees a half-built helper or a
		// list that is being replaced.
		try {			System.Threading.Monitor.Enter(this, ref __gotLock);

        // The list is null before the first add and after the last removal, and then there is
        // nothing to unsubscribe.
        if (m_aEventSinkHelpers != null)
        {
          // count is the list size before removal and counts helpers of every event type, not only
          // this one.
          count = m_aEventSinkHelpers.Count;
          for (index = 0; index < count; index++ )
          {
             // Every list entry is a sink helper, since only the add methods put items into the
             // list.
             sinkHelper = (_IXrMapControlEvents_SinkHelper) m_aEventSinkHelpers[index];
             // Delegate equality compares target object and method, so a newly built delegate for
             // the same method on the same instance matches the stored one. Helpers made for other
             // events leave this field null and are skipped.
             if (((sinkHelper.m_OnLayerConnectionErrorDelegate != null)  &&  (sinkHelper.m_OnLayerConnectionErrorDelegate.Equals(handler))))
             {
               // Removal comes before Unadvise, and the loop ends right after, so index shifts
               // caused by RemoveAt never affect the scan.
               m_aEventSinkHelpers.RemoveAt(index);
               // The cookie saved by the add method picks which advise connection to end.
               m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

               // Example: with three helpers of any kinds, count is 3, so after removing one the
               // loop breaks and the connection point stays for the other two.
               if (count > 1)
                  break;

               // Reached only when count was 1, meaning the helper just removed was the last; the
               // runtime's reference to the connection point is released here.
               System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
               // Clearing the connection point makes the next add call Init again.
               m_ConnectionPoint = null;
               // The list is dropped as well, and Init builds a new one together with the next
               // connection point.
               m_aEventSinkHelpers = null;
               break;
            }
          }
        }
		} finally { if (__gotLock) System.Threading.Monitor.Exit(this); }
	}

/// <summary>
/// Subscribes a handler to OnLayerConnectionCompleted with the same sequence: lock, lazy Init,
/// advise a new helper, then store the cookie, the delegate and the helper, in that order.
/// </summary>
public void add_OnLayerConnectionCompleted( _IXrMapControlEvents_OnLayerConnectionCompletedEventHandler handler) 
{_IXrMapControlEvents_SinkHelper sinkHelper;
		int cookie;		bool __gotLock = false;
		try {			System.Threading.Monitor.Enter(this, ref __gotLock);
        if (m_ConnectionPoint == null)
            Init();

        sinkHelper = new _IXrMapControlEvents_SinkHelper();
        cookie = 0;

        // Each advise adds one COM connection, so n subscriptions across all events mean n cookies
        // held by n helpers.
        m_ConnectionPoint.Advise(sinkHelper, out cookie);
        sinkHelper.m_dwCookie = cookie;
        // remove_OnLayerConnectionCompleted identifies this helper through this field alone.
        sinkHelper.m_OnLayerConnectionCompletedDelegate = handler;
        m_aEventSinkHelpers.Add(sinkHelper);
		} finally { if (__gotLock) System.Threading.Monitor.Exit(this); }
	}
/// <summary>
/// Removes at most one helper per call, even when the same delegate was added several times. With
/// two equal subscriptions, the first call removes the earlier one and a second call is needed for
/// the other.
/// </summary>
public void remove_OnLayerConnectionCompleted( _IXrMapControlEvents_OnLayerConnectionCompletedEventHandler handler) 
{		int index, count;
		_IXrMapControlEvents_SinkHelper sinkHelper;		bool __gotLock = false;
		try {			System.Threading.Monitor.Enter(this, ref __gotLock);

        if (m_aEventSinkHelpers != null)
        {
          count = m_aEventSinkHelpers.Count;
          for (index = 0; index < count; index++ )
          {
             sinkHelper = (_IXrMapControlEvents_SinkHelper) m_aEventSinkHelpers[index];
             // A helper created by add_OnLayerConnectionError has this field null, so a handler of
             // the other event type never matches here.
             if (((sinkHelper.m_OnLayerConnectionCompletedDelegate != null)  &&  (sinkHelper.m_OnLayerConnectionCompletedDelegate.Equals(handler))))
             {
               m_aEventSinkHelpers.RemoveAt(index);
               m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

               // Example: with one OnLayerConnectionCompleted helper and nothing else subscribed,
               // count is 1, so the code falls through and releases the connection point.
               if (count > 1)
                  break;

               System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
               m_ConnectionPoint = null;
               m_aEventSinkHelpers = null;
               break;
            }
          }
        }
		} finally { if (__gotLock) System.Threading.Monitor.Exit(this); }
	}

/// <summary>
/// Subscribes a handler to OnMapDrawCompleted; while the lock is held, other threads adding or
/// removing any event wait.
/// </summary>
public void add_OnMapDrawCompleted( _IXrMapControlEvents_OnMapDrawCompletedEventHandler handler) 
{_IXrMapControlEvents_SinkHelper sinkHelper;
		int cookie;		bool __gotLock = false;
		try {			System.Threading.Monitor.Enter(this, ref __gotLock);
        if (m_ConnectionPoint == null)
            Init();

        sinkHelper = new _IXrMapControlEvents_SinkHelper();
        cookie = 0;

        // The helper is advised before it is stored, so its cookie is always valid by the time the
        // list holds it.
        m_ConnectionPoint.Advise(sinkHelper, out cookie);
        sinkHelper.m_dwCookie = cookie;
        // This is the only delegate set on this helper; the matching remove compares against it.
        sinkHelper.m_OnMapDrawCompletedDelegate = handler;
        m_aEventSinkHelpers.Add(sinkHelper);
		} finally { if (__gotLock) System.Threading.Monitor.Exit(this); }
	}
/// <summary>
/// Unsubscribes one OnMapDrawCompleted handler by scanning the shared list from the front, so the
/// oldest matching subscription goes first.
/// </summary>
public void remove_OnMapDrawCompleted( _IXrMapControlEvents_OnMapDrawCompletedEventHandler handler) 
{		int index, count;
		_IXrMapControlEvents_SinkHelper sinkHelper;		bool __gotLock = false;
		try {			System.Threading.Monitor.Enter(this, ref __gotLock);

        if (m_aEventSinkHelpers != null)
        {
          count = m_aEventSinkHelpers.Count;
          for (index = 0; index < count; index++ )
          {
             sinkHelper = (_IXrMapControlEvents_SinkHelper) m_aEventSinkHelpers[index];
             // The null check skips helpers of other event types before Equals is called on this
             // field.
             if (((sinkHelper.m_OnMapDrawCompletedDelegate != null)  &&  (sinkHelper.m_OnMapDrawCompletedDelegate.Equals(handler))))
             {
               m_aEventSinkHelpers.RemoveAt(index);
               m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

               // Because count covers all events, the connection point stays alive while any
               // handler of another event is still subscribed.
               if (count > 1)
                  break;

               System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
               m_ConnectionPoint = null;
               m_aEventSinkHelpers = null;
               break;
            }
          }
        }
		} finally { if (__gotLock) System.Threading.Monitor.Exit(this); }
	}

/// <summary>
/// Subscribes a handler to OnMouseMove, creating the connection point first if no subscription of
/// any kind exists yet.
/// </summary>
public void add_OnMouseMove( _IXrMapControlEvents_OnMouseMoveEventHandler handler) 
{_IXrMapControlEvents_SinkHelper sinkHelper;
		int cookie;		bool __gotLock = false;
		try {			System.Threading.Monitor.Enter(this, ref __gotLock);
        if (m_ConnectionPoint == null)
            Init();

        sinkHelper = new _IXrMapControlEvents_SinkHelper();
        cookie = 0;

        m_ConnectionPoint.Advise(sinkHelper, out cookie);
        sinkHelper.m_dwCookie = cookie;
        // Stored in the helper's OnMouseMove field, the one remove_OnMouseMove checks.
        sinkHelper.m_OnMouseMoveDelegate = handler;
        m_aEventSinkHelpers.Add(sinkHelper);
		} finally { if (__gotLock) System.Threading.Monitor.Exit(this); }
	}
/// <summary>
/// Unsubscribes one OnMouseMove handler. Example: after two adds of handler A and one of handler B,
/// the list is [A, A, B]; removing A drops index 0 and leaves [A, B], with the connection point
/// kept.
/// </summary>
public void remove_OnMouseMove( _IXrMapControlEvents_OnMouseMoveEventHandler handler) 
{		int index, count;
		_IXrMapControlEvents_SinkHelper sinkHelper;		bool __gotLock = false;
		try {			System.Threading.Monitor.Enter(this, ref __gotLock);

        if (m_aEventSinkHelpers != null)
        {
          count = m_aEventSinkHelpers.Count;
          for (index = 0; index < count; index++ )
          {
             sinkHelper = (_IXrMapControlEvents_SinkHelper) m_aEventSinkHelpers[index];
             if (((sinkHelper.m_OnMouseMoveDelegate != null)  &&  (sinkHelper.m_OnMouseMoveDelegate.Equals(handler))))
             {
               m_aEventSinkHelpers.RemoveAt(index);
               // Unadvise uses the cookie recorded when this helper was advised, ending only that
               // one connection.
               m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

               if (count > 1)
                  break;

               // Last helper of any kind is gone, so the provider lets go of the connection point.
               System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
               m_ConnectionPoint = null;
               m_aEventSinkHelpers = null;
               break;
            }
          }
        }
		} finally { if (__gotLock) System.Threading.Monitor.Exit(this); }
	}

/// <summary>
/// Subscribes a handler to OnLButtonDown, one helper and one advise connection per call.
/// </summary>
public void add_OnLButtonDown( _IXrMapControlEvents_OnLButtonDownEventHandler handler) 
{_IXrMapControlEvents_SinkHelper sinkHelper;
		int cookie;		bool __gotLock = false;
		try {			System.Threading.Monitor.Enter(this, ref __gotLock);
        if (m_ConnectionPoint == null)
            Init();

        sinkHelper = new _IXrMapControlEvents_SinkHelper();
        cookie = 0;

        m_ConnectionPoint.Advise(sinkHelper, out cookie);
        sinkHelper.m_dwCookie = cookie;
        // Only the OnLButtonDown field is filled; the helper's other delegate fields stay
        // untouched here.
        sinkHelper.m_OnLButtonDownDelegate = handler;
        m_aEventSinkHelpers.Add(sinkHelper);
		} finally { if (__gotLock) System.Threading.Monitor.Exit(this); }
	}
/// <summary>
/// Unsubscribes one OnLButtonDown handler; the list and connection point stay untouched when no
/// helper matches.
/// </summary>
public void remove_OnLButtonDown( _IXrMapControlEvents_OnLButtonDownEventHandler handler) 
{		int index, count;
		_IXrMapControlEvents_SinkHelper sinkHelper;		bool __gotLock = false;
		try {			System.Threading.Monitor.Enter(this, ref __gotLock);

        if (m_aEventSinkHelpers != null)
        {
          count = m_aEventSinkHelpers.Count;
          for (index = 0; index < count; index++ )
          {
             sinkHelper = (_IXrMapControlEvents_SinkHelper) m_aEventSinkHelpers[index];
             if (((sinkHelper.m_OnLButtonDownDelegate != null)  &&  (sinkHelper.m_OnLButtonDownDelegate.Equals(handler))))
             {
               // The loop breaks right after this removal, so index is never advanced past a
               // shifted element.
               m_aEventSinkHelpers.RemoveAt(index);
               m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

               if (count > 1)
                  break;

               System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
               m_ConnectionPoint = null;
               m_aEventSinkHelpers = null;
               break;
            }
          }
        }
		} finally { if (__gotLock) System.Threading.Monitor.Exit(this); }
	}

/// <summary>
/// Subscribes a handler to OnLButtonUp; the cookie starts at zero and is overwritten by Advise.
/// </summary>
public void add_OnLButtonUp( _IXrMapControlEvents_OnLButtonUpEventHandler handler) 
{_IXrMapControlEvents_SinkHelper sinkHelper;
		int cookie;		bool __gotLock = false;
		try {			System.Threading.Monitor.Enter(this, ref __gotLock);
        if (m_ConnectionPoint == null)
            Init();

        sinkHelper = new _IXrMapControlEvents_SinkHelper();
        cookie = 0;

        m_ConnectionPoint.Advise(sinkHelper, out cookie);
        sinkHelper.m_dwCookie = cookie;
        // The delegate is attached after Advise succeeds, so a failed Advise leaves no partly
        // registered helper in the list.
        sinkHelper.m_OnLButtonUpDelegate = handler;
        m_aEventSinkHelpers.Add(sinkHelper);
		} finally { if (__gotLock) System.Threading.Monitor.Exit(this); }
	}
/// <summary>
/// Unsubscribes one OnLButtonUp handler, matching by delegate equality, not by reference.
/// </summary>
public void remove_OnLButtonUp( _IXrMapControlEvents_OnLButtonUpEventHandler handler) 
{		int index, count;
		_IXrMapControlEvents_SinkHelper sinkHelper;		bool __gotLock = false;
		try {			System.Threading.Monitor.Enter(this, ref __gotLock);

        if (m_aEventSinkHelpers != null)
        {
          count = m_aEventSinkHelpers.Count;
          for (index = 0; index < count; index++ )
          {
             sinkHelper = (_IXrMapControlEvents_SinkHelper) m_aEventSinkHelpers[index];
             if (((sinkHelper.m_OnLButtonUpDelegate != null)  &&  (sinkHelper.m_OnLButtonUpDelegate.Equals(handler))))
             {
               m_aEventSinkHelpers.RemoveAt(index);
               m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

               // Example: if OnLButtonUp and OnMouseMove each have one handler, count is 2 here,
               // so the connection point survives for OnMouseMove.
               if (count > 1)
                  break;

               System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
               m_ConnectionPoint = null;
               m_aEventSinkHelpers = null;
               break;
            }
          }
        }
		} finally { if (__gotLock) System.Threading.Monitor.Exit(this); }
	}

/// <summary>
/// Subscribes a handler to OnExtensionCompleted; if Init fails, the exception leaves this method
/// and no helper is created.
/// </summary>
public void add_OnExtensionCompleted( _IXrMapControlEvents_OnExtensionCompletedEventHandler handler) 
{_IXrMapControlEvents_SinkHelper sinkHelper;
		int cookie;		bool __gotLock = false;
		try {			System.Threading.Monitor.Enter(this, ref __gotLock);
        if (m_ConnectionPoint == null)
            Init();

        sinkHelper = new _IXrMapControlEvents_SinkHelper();
        cookie = 0;

        m_ConnectionPoint.Advise(sinkHelper, out cookie);
        sinkHelper.m_dwCookie = cookie;
        // Marks the helper as belonging to OnExtensionCompleted for the matching remove.
        sinkHelper.m_OnExtensionCompletedDelegate = handler;
        m_aEventSinkHelpers.Add(sinkHelper);
		} finally { if (__gotLock) System.Threading.Monitor.Exit(this); }
	}
/// <summary>
/// Unsubscribes one OnExtensionCompleted handler, removing the first equal one found in
/// subscription order.
/// </summary>
public void remove_OnExtensionCompleted( _IXrMapControlEvents_OnExtensionCompletedEventHandler handler) 
{		int index, count;
		_IXrMapControlEvents_SinkHelper sinkHelper;		bool __gotLock = false;
		try {			System.Threading.Monitor.Enter(this, ref __gotLock);

        if (m_aEventSinkHelpers != null)
        {
          count = m_aEventSinkHelpers.Count;
          for (index = 0; index < count; index++ )
          {
             sinkHelper = (_IXrMapControlEvents_SinkHelper) m_aEventSinkHelpers[index];
             if (((sinkHelper.m_OnExtensionCompletedDelegate != null)  &&  (sinkHelper.m_OnExtensionCompletedDelegate.Equals(handler))))
             {
               m_aEventSinkHelpers.RemoveAt(index);
               m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

               if (count > 1)
                  break;

               // Only reached when this was the sole remaining helper of any event type.
               System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
               m_ConnectionPoint = null;
               m_aEventSinkHelpers = null;
               break;
            }
          }
        }
		} finally { if (__gotLock) System.Threading.Monitor.Exit(this); }
	}

/// <summary>
/// Subscribes a handler to OnEditSelectionChanged, following the same lock, Init and Advise order
/// as every other add.
/// </summary>
public void add_OnEditSelectionChanged( _IXrMapControlEvents_OnEditSelectionChangedEventHandler handler) 
{_IXrMapControlEvents_SinkHelper sinkHelper;
		int cookie;		bool __gotLock = false;
		try {			System.Threading.Monitor.Enter(this, ref __gotLock);
        if (m_ConnectionPoint == null)
            Init();

        sinkHelper = new _IXrMapControlEvents_SinkHelper();
        cookie = 0;

        m_ConnectionPoint.Advise(sinkHelper, out cookie);
        sinkHelper.m_dwCookie = cookie;
        // remove_OnEditSelectionChanged finds this helper through this field.
        sinkHelper.m_OnEditSelectionChangedDelegate = handler;
        m_aEventSinkHelpers.Add(sinkHelper);
		} finally { if (__gotLock) System.Threading.Monitor.Exit(this); }
	}
/// <summary>
/// Unsubscribes one OnEditSelectionChanged handler; with the list null, the method returns without
/// touching the connection point.
/// </summary>
public void remove_OnEditSelectionChanged( _IXrMapControlEvents_OnEditSelectionChangedEventHandler handler) 
{		int index, count;
		_IXrMapControlEvents_SinkHelper sinkHelper;		bool __gotLock = false;
		try {			System.Threading.Monitor.Enter(this, ref __gotLock);

        if (m_aEventSinkHelpers != null)
        {
          count = m_aEventSinkHelpers.Count;
          for (index = 0; index < count; index++ )
          {
             sinkHelper = (_IXrMapControlEvents_SinkHelper) m_aEventSinkHelpers[index];
             // An OnEditSelectionChanging helper is not matched here even for an equal delegate,
             // because only this field is compared.
             if (((sinkHelper.m_OnEditSelectionChangedDelegate != null)  &&  (sinkHelper.m_OnEditSelectionChangedDelegate.Equals(handler))))
             {
               m_aEventSinkHelpers.RemoveAt(index);
               m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

               if (count > 1)
                  break;

               System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
               m_ConnectionPoint = null;
               m_aEventSinkHelpers = null;
               break;
            }
          }
        }
		} finally { if (__gotLock) System.Threading.Monitor.Exit(this); }
	}

/// <summary>
/// Subscribes a handler to OnEditSelectionChanging, lazily creating the connection point if needed.
/// </summary>
public void add_OnEditSelectionChanging( _IXrMapControlEvents_OnEditSelectionChangingEventHandler handler) 
{_IXrMapControlEvents_SinkHelper sinkHelper;
		int cookie;		bool __gotLock = false;
		try {			System.Threading.Monitor.Enter(this, ref __gotLock);
        if (m_ConnectionPoint == null)
            Init();

        sinkHelper = new _IXrMapControlEvents_SinkHelper();
        cookie = 0;

        m_ConnectionPoint.Advise(sinkHelper, out cookie);
        sinkHelper.m_dwCookie = cookie;
        // Sets only the OnEditSelectionChanging field on this new helper.
        sinkHelper.m_OnEditSelectionChangingDelegate = handler;
        m_aEventSinkHelpers.Add(sinkHelper);
		} finally { if (__gotLock) System.Threading.Monitor.Exit(this); }
	}
/// <summary>
/// Unsubscribes one OnEditSelectionChanging handler and tears down the connection point when no
/// helper of any event remains.
/// </summary>
public void remove_OnEditSelectionChanging( _IXrMapControlEvents_OnEditSelectionChangingEventHandler handler) 
{		int index, count;
		_IXrMapControlEvents_SinkHelper sinkHelper;		bool __gotLock = false;
		try {			System.Threading.Monitor.Enter(this, ref __gotLock);

        if (m_aEventSinkHelpers != null)
        {
          count = m_aEventSinkHelpers.Count;
          for (index = 0; index < count; index++ )
          {
             sinkHelper = (_IXrMapControlEvents_SinkHelper) m_aEventSinkHelpers[index];
             if (((sinkHelper.m_OnEditSelectionChangingDelegate != null)  &&  (sinkHelper.m_OnEditSelectionChangingDelegate.Equals(handler))))
             {
               m_aEventSinkHelpers.RemoveAt(index);
               // The helper leaves the list before the connection ends, and the lock keeps other
               // adds and removes from seeing the in-between state.
               m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

               if (count > 1)
                  break;

               System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
               m_ConnectionPoint = null;
               m_aEventSinkHelpers = null;
               break;
            }
          }
        }
		} finally { if (__gotLock) System.Threading.Monitor.Exit(this); }
	}

/// <summary>
/// Subscribes a handler to OnEditBeforeDeleteRows; the new helper goes to the end of the shared
/// list.
/// </summary>
public void add_OnEditBeforeDeleteRows( _IXrMapControlEvents_OnEditBeforeDeleteRowsEventHandler handler) 
{_IXrMapControlEvents_SinkHelper sinkHelper;
		int cookie;		bool __gotLock = false;
		try {			System.Threading.Monitor.Enter(this, ref __gotLock);
        if (m_ConnectionPoint == null)
            Init();

        sinkHelper = new _IXrMapControlEvents_SinkHelper();
        cookie = 0;

        m_ConnectionPoint.Advise(sinkHelper, out cookie);
        sinkHelper.m_dwCookie = cookie;
        // Ties the helper to OnEditBeforeDeleteRows only.
        sinkHelper.m_OnEditBeforeDeleteRowsDelegate = handler;
        m_aEventSinkHelpers.Add(sinkHelper);
		} finally { if (__gotLock) System.Threading.Monitor.Exit(this); }
	}
/// <summary>
/// Unsubscribes one OnEditBeforeDeleteRows handler, matching by target and method.
/// </summary>
public void remove_OnEditBeforeDeleteRows( _IXrMapControlEvents_OnEditBeforeDeleteRowsEventHandler handler) 
{		int index, count;
		_IXrMapControlEvents_SinkHelper sinkHelper;		bool __gotLock = false;
		try {			System.Threading.Monitor.Enter(this, ref __gotLock);

        if (m_aEventSinkHelpers != null)
        {
          count = m_aEventSinkHelpers.Count;
          for (index = 0; index < count; index++ )
          {
             sinkHelper = (_IXrMapControlEvents_SinkHelper) m_aEventSinkHelpers[index];
             if (((sinkHelper.m_OnEditBeforeDeleteRowsDelegate != null)  &&  (sinkHelper.m_OnEditBeforeDeleteRowsDelegate.Equals(handler))))
             {
               m_aEventSinkHelpers.RemoveAt(index);
               m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

               // A count above one means other helpers remain after this removal, so the
               // connection point is kept.
               if (count > 1)
                  break;

               System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
               m_ConnectionPoint = null;
               m_aEventSinkHelpers = null;
               break;
            }
          }
        }
		} finally { if (__gotLock) System.Threading.Monitor.Exit(this); }
	}

/// <summary>
/// Subscribes a handler to OnEditAddedRow with its own helper and cookie.
/// </summary>
public void add_OnEditAddedRow( _IXrMapControlEvents_OnEditAddedRowEventHandler handler) 
{_IXrMapControlEvents_SinkHelper sinkHelper;
		int cookie;		bool __gotLock = false;
		try {			System.Threading.Monitor.Enter(this, ref __gotLock);
        if (m_ConnectionPoint == null)
            Init();

        sinkHelper = new _IXrMapControlEvents_SinkHelper();
        cookie = 0;

        m_ConnectionPoint.Advise(sinkHelper, out cookie);
        sinkHelper.m_dwCookie = cookie;
        // remove_OnEditAddedRow compares against this field only.
        sinkHelper.m_OnEditAddedRowDelegate = handler;
        m_aEventSinkHelpers.Add(sinkHelper);
		} finally { if (__gotLock) System.Threading.Monitor.Exit(this); }
	}
/// <summary>
/// Unsubscribes one OnEditAddedRow handler; subscriptions to other events are unaffected unless
/// this was the last helper overall.
/// </summary>
public void remove_OnEditAddedRow( _IXrMapControlEvents_OnEditAddedRowEventHandler handler) 
{		int index, count;
		_IXrMapControlEvents_SinkHelper sinkHelper;		bool __gotLock = false;
		try {			System.Threading.Monitor.Enter(this, ref __gotLock);

        if (m_aEventSinkHelpers != null)
        {
          count = m_aEventSinkHelpers.Count;
          for (index = 0; index < count; index++ )
          {
             sinkHelper = (_IXrMapControlEvents_SinkHelper) m_aEventSinkHelpers[index];
             if (((sinkHelper.m_OnEditAddedRowDelegate != null)  &&  (sinkHelper.m_OnEditAddedRowDelegate.Equals(handler))))
             {
               m_aEventSinkHelpers.RemoveAt(index);
               m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

               if (count > 1)
                  break;

               // Releasing here pairs with the lookup in Init, which obtained this reference.
               System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
               m_ConnectionPoint = null;
               m_aEventSinkHelpers = null;
               break;
            }
          }
        }
		} finally { if (__gotLock) System.Threading.Monitor.Exit(this); }
	}

/// <summary>
/// Subscribes a handler to OnEditDeletedRows under the provider lock.
/// </summary>
public void add_OnEditDeletedRows( _IXrMapControlEvents_OnEditDeletedRowsEventHandler handler) 
{_IXrMapControlEvents_SinkHelper sinkHelper;
		int cookie;		bool __gotLock = false;
		try {			System.Threading.Monitor.Enter(this, ref __gotLock);
        if (m_ConnectionPoint == null)
            Init();

        sinkHelper = new _IXrMapControlEvents_SinkHelper();
        cookie = 0;

        m_ConnectionPoint.Advise(sinkHelper, out cookie);
        sinkHelper.m_dwCookie = cookie;
        // Only the OnEditDeletedRows delegate is set on this helper.
        sinkHelper.m_OnEditDeletedRowsDelegate = handler;
        m_aEventSinkHelpers.Add(sinkHelper);
		} finally { if (__gotLock) System.Threading.Monitor.Exit(this); }
	}
/// <summary>
/// Unsubscribes one OnEditDeletedRows handler, scanning at most the count taken before any removal.
/// </summary>
public void remove_OnEditDeletedRows( _IXrMapControlEvents_OnEditDeletedRowsEventHandler handler) 
{		int index, count;
		_IXrMapControlEvents_SinkHelper sinkHelper;		bool __gotLock = false;
		try {			System.Threading.Monitor.Enter(this, ref __gotLock);

        if (m_aEventSinkHelpers != null)
        {
          count = m_aEventSinkHelpers.Count;
          for (index = 0; index < count; index++ )
          {
             sinkHelper = (_IXrMapControlEvents_SinkHelper) m_aEventSinkHelpers[index];
             if (((sinkHelper.m_OnEditDeletedRowsDelegate != null)  &&  (sinkHelper.m_OnEditDeletedRowsDelegate.Equals(handler))))
             {
               m_aEventSinkHelpers.RemoveAt(index);
               m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

               // Example: count 1 means the removed helper was the only one left, so execution
               // falls through to the release below.
               if (count > 1)
                  break;

               System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
               m_ConnectionPoint = null;
               m_aEventSinkHelpers = null;
               break;
            }
          }
        }
		} finally { if (__gotLock) System.Threading.Monitor.Exit(this); }
	}

/// <summary>
/// Subscribes a handler to OnEditModifiedRows; with no current subscriptions, Init runs first and
/// creates a new list.
/// </summary>
public void add_OnEditModifiedRows( _IXrMapControlEvents_OnEditModifiedRowsEventHandler handler) 
{_IXrMapControlEvents_SinkHelper sinkHelper;
		int cookie;		bool __gotLock = false;
		try {			System.Threading.Monitor.Enter(this, ref __gotLock);
        if (m_ConnectionPoint == null)
            Init();

        sinkHelper = new _IXrMapControlEvents_SinkHelper();
        cookie = 0;

        m_ConnectionPoint.Advise(sinkHelper, out cookie);
        sinkHelper.m_dwCookie = cookie;
        // Marks the helper as belonging to OnEditModifiedRows.
        sinkHelper.m_OnEditModifiedRowsDelegate = handler;
        m_aEventSinkHelpers.Add(sinkHelper);
		} finally { if (__gotLock) System.Threading.Monitor.Exit(this); }
	}
/// <summary>
/// Unsubscribes one OnEditModifiedRows handler; once the last helper is gone, both shared fields
/// are reset to null.
/// </summary>
public void remove_OnEditModifiedRows( _IXrMapControlEvents_OnEditModifiedRowsEventHandler handler) 
{		int index, count;
		_IXrMapControlEvents_SinkHelper sinkHelper;		bool __gotLock = false;
		try {			System.Threading.Monitor.Enter(this, ref __gotLock);

        if (m_aEventSinkHelpers != null)
        {
          count = m_aEventSinkHelpers.Count;
          for (index = 0; index < count; index++ )
          {
             sinkHelper = (_IXrMapControlEvents_SinkHelper) m_aEventSinkHelpers[index];
             if (((sinkHelper.m_OnEditModifiedRowsDelegate != null)  &&  (sinkHelper.m_OnEditModifiedRowsDelegate.Equals(handler))))
             {
               m_aEventSinkHelpers.RemoveAt(index);
               m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

               if (count > 1)
                  break;

               // The connection point is released only here and in the matching branches of the
               // other remove methods.
               System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
               m_ConnectionPoint = null;
               m_aEventSinkHelpers = null;
               break;
            }
          }
        }
		} finally { if (__gotLock) System.Threading.Monitor.Exit(this); }
	}

/// <summary>
/// Subscribes a handler to OnBeforeMapDrawing, one advise connection per handler.
/// </summary>
public void add_OnBeforeMapDrawing( _IXrMapControlEvents_OnBeforeMapDrawingEventHandler handler) 
{_IXrMapControlEvents_SinkHelper sinkHelper;
		int cookie;		bool __gotLock = false;
		try {			System.Threading.Monitor.Enter(this, ref __gotLock);
        if (m_ConnectionPoint == null)
            Init();

        sinkHelper = new _IXrMapControlEvents_SinkHelper();
        cookie = 0;

        m_ConnectionPoint.Advise(sinkHelper, out cookie);
        sinkHelper.m_dwCookie = cookie;
        // remove_OnBeforeMapDrawing finds the helper by this field.
        sinkHelper.m_OnBeforeMapDrawingDelegate = handler;
        m_aEventSinkHelpers.Add(sinkHelper);
		} finally { if (__gotLock) System.Threading.Monitor.Exit(this); }
	}
/// <summary>
/// Unsubscribes one OnBeforeMapDrawing handler; duplicates need one call each.
/// </summary>
public void remove_OnBeforeMapDrawing( _IXrMapControlEvents_OnBeforeMapDrawingEventHandler handler) 
{		int index, count;
		_IXrMapControlEvents_SinkHelper sinkHelper;		bool __gotLock = false;
		try {			System.Threading.Monitor.Enter(this, ref __gotLock);

        if (m_aEventSinkHelpers != null)
        {
          count = m_aEventSinkHelpers.Count;
          for (index = 0; index < count; index++ )
          {
             sinkHelper = (_IXrMapControlEvents_SinkHelper) m_aEventSinkHelpers[index];
             if (((sinkHelper.m_OnBeforeMapDrawingDelegate != null)  &&  (sinkHelper.m_OnBeforeMapDrawingDelegate.Equals(handler))))
             {
               m_aEventSinkHelpers.RemoveAt(index);
               m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

               if (count > 1)
                  break;

               // No subscriptions remain, so the provider gives up the connection point until the
               // next add.
               System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
               m_ConnectionPoint = null;
               m_aEventSinkHelpers = null;
               break;
            }
          }
        }
		} finally { if (__gotLock) System.Threading.Monitor.Exit(this); }
	}

/// <summary>
/// Subscribes a handler to OnCustomDraw; the cookie returned by Advise is kept on the helper for
/// later Unadvise.
/// </summary>
public void add_OnCustomDraw( _IXrMapControlEvents_OnCustomDrawEventHandler handler) 
{_IXrMapControlEvents_SinkHelper sinkHelper;
		int cookie;		bool __gotLock = false;
		try {			System.Threading.Monitor.Enter(this, ref __gotLock);
        if (m_ConnectionPoint == null)
            Init();

        sinkHelper = new _IXrMapControlEvents_SinkHelper();
        cookie = 0;

        m_ConnectionPoint.Advise(sinkHelper, out cookie);
        sinkHelper.m_dwCookie = cookie;
        // Only the OnCustomDraw field is filled here.
        sinkHelper.m_OnCustomDrawDelegate = handler;
        m_aEventSinkHelpers.Add(sinkHelper);
		} finally { if (__gotLock) System.Threading.Monitor.Exit(this); }
	}
/// <summary>
/// Unsubscribes one OnCustomDraw handler, leaving later equal subscriptions in place.
/// </summary>
public void remove_OnCustomDraw( _IXrMapControlEvents_OnCustomDrawEventHandler handler) 
{		int index, count;
		_IXrMapControlEvents_SinkHelper sinkHelper;		bool __gotLock = false;
		try {			System.Threading.Monitor.Enter(this, ref __gotLock);

        if (m_aEventSinkHelpers != null)
        {
          count = m_aEventSinkHelpers.Count;
          for (index = 0; index < count; index++ )
          {
             sinkHelper = (_IXrMapControlEvents_SinkHelper) m_aEventSinkHelpers[index];
             if (((sinkHelper.m_OnCustomDrawDelegate != null)  &&  (sinkHelper.m_OnCustomDrawDelegate.Equals(handler))))
             {
               m_aEventSinkHelpers.RemoveAt(index);
               m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

               if (count > 1)
                  break;

               // Reached with count 1 only; any other count breaks out above.
               System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
               m_ConnectionPoint = null;
               m_aEventSinkHelpers = null;
               break;
            }
          }
        }
		} finally { if (__gotLock) System.Threading.Monitor.Exit(this); }
	}

/// <summary>
/// Subscribes a handler to OnRButtonDown, storing the new helper behind every earlier subscription
/// in the list.
/// </summary>
public void add_OnRButtonDown( _IXrMapControlEvents_OnRButtonDownEventHandler handler) 
{_IXrMapControlEvents_SinkHelper sinkHelper;
		int cookie;		bool __gotLock = false;
		try {			System.Threading.Monitor.Enter(this, ref __gotLock);
        if (m_ConnectionPoint == null)
            Init();

        sinkHelper = new _IXrMapControlEvents_SinkHelper();
        cookie = 0;

        m_ConnectionPoint.Advise(sinkHelper, out cookie);
        sinkHelper.m_dwCookie = cookie;
        // Ties the helper to OnRButtonDown for the matching remove.
        sinkHelper.m_OnRButtonDownDelegate = handler;
        m_aEventSinkHelpers.Add(sinkHelper);
		} finally { if (__gotLock) System.Threading.Monitor.Exit(this); }
	}
/// <summary>
/// Unsubscribes one OnRButtonDown handler; a null handler never matches, since Equals on a stored
/// delegate returns false for null.
/// </summary>
public void remove_OnRButtonDown( _IXrMapControlEvents_OnRButtonDownEventHandler handler) 
{		int index, count;
		_IXrMapControlEvents_SinkHelper sinkHelper;		bool __gotLock = false;
		try {			System.Threading.Monitor.Enter(this, ref __gotLock);

        if (m_aEventSinkHelpers != null)
        {
          count = m_aEventSinkHelpers.Count;
          for (index = 0; index < count; index++ )
          {
             sinkHelper = (_IXrMapControlEvents_SinkHelper) m_aEventSinkHelpers[index];
             if (((sinkHelper.m_OnRButtonDownDelegate != null)  &&  (sinkHelper.m_OnRButtonDownDelegate.Equals(handler))))
             {
               m_aEventSinkHelpers.RemoveAt(index);
               m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

               if (count > 1)
                  break;

               // The last helper was just removed, so the connection point reference is released.
               System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
               m_ConnectionPoint = null;
               m_aEventSinkHelpers = null;
               break;
            }
          }
        }
		} finally { if (__gotLock) System.Threading.Monitor.Exit(this); }
	}

/// <summary>
/// Subscribes a handler to OnRButtonUp with the same lock and lazy Init as the other adds.
/// </summary>
public void add_OnRButtonUp( _IXrMapControlEvents_OnRButtonUpEventHandler handler) 
{_IXrMapControlEvents_SinkHelper sinkHelper;
		int cookie;		bool __gotLock = false;
		try {			System.Threading.Monitor.Enter(this, ref __gotLock);
        if (m_ConnectionPoint == null)
            Init();

        sinkHelper = new _IXrMapControlEvents_SinkHelper();
        cookie = 0;

        m_ConnectionPoint.Advise(sinkHelper, out cookie);
        sinkHelper.m_dwCookie = cookie;
        // Only the OnRButtonUp field is set on this helper.
        sinkHelper.m_OnRButtonUpDelegate = handler;
        m_aEventSinkHelpers.Add(sinkHelper);
		} finally { if (__gotLock) System.Threading.Monitor.Exit(this); }
	}
/// <summary>
/// Unsubscribes one OnRButtonUp handler, ending that handler's own advise connection.
/// </summary>
public void remove_OnRButtonUp( _IXrMapControlEvents_OnRButtonUpEventHandler handler) 
{		int index, count;
		_IXrMapControlEvents_SinkHelper sinkHelper;		bool __gotLock = false;
		try {			System.Threading.Monitor.Enter(this, ref __gotLock);

        if (m_aEventSinkHelpers != null)
        {
          count = m_aEventSinkHelpers.Count;
          for (index = 0; index < count; index++ )
          {
             sinkHelper = (_IXrMapControlEvents_SinkHelper) m_aEventSinkHelpers[index];
             if (((sinkHelper.m_OnRButtonUpDelegate != null)  &&  (sinkHelper.m_OnRButtonUpDelegate.Equals(handler))))
             {
               m_aEventSinkHelpers.RemoveAt(index);
               m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

               if (count > 1)
                  break;

               // Only reached when no other subscription of any event type remains.
               System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
               m_ConnectionPoint = null;
               m_aEventSinkHelpers = null;
               break;
            }
          }
        }
		} finally { if (__gotLock) System.Threading.Monitor.Exit(this); }
	}

/// <summary>
/// Subscribes a handler to OnLButtonDoubleClick; each call costs one Advise on the COM source.
/// </summary>
public void add_OnLButtonDoubleClick( _IXrMapControlEvents_OnLButtonDoubleClickEventHandler handler) 
{_IXrMapControlEvents_SinkHelper sinkHelper;
		int cookie;		bool __gotLock = false;
		try {			System.Threading.Monitor.Enter(this, ref __gotLock);
        if (m_ConnectionPoint == null)
            Init();

        sinkHelper = new _IXrMapControlEvents_SinkHelper();
        cookie = 0;

        m_ConnectionPoint.Advise(sinkHelper, out cookie);
        sinkHelper.m_dwCookie = cookie;
        // remove_OnLButtonDoubleClick locates the helper by this field.
        sinkHelper.m_OnLButtonDoubleClickDelegate = handler;
        m_aEventSinkHelpers.Add(sinkHelper);
		} finally { if (__gotLock) System.Threading.Monitor.Exit(this); }
	}
/// <summary>
/// Unsubscribes one OnLButtonDoubleClick handler, or does nothing if none matches.
/// </summary>
public void remove_OnLButtonDoubleClick( _IXrMapControlEvents_OnLButtonDoubleClickEventHandler handler) 
{		int index, count;
		_IXrMapControlEvents_SinkHelper sinkHelper;		bool __gotLock = false;
		try {			System.Threading.Monitor.Enter(this, ref __gotLock);

        if (m_aEventSinkHelpers != null)
        {
          count = m_aEventSinkHelpers.Count;
          for (index = 0; index < count; index++ )
          {
             sinkHelper = (_IXrMapControlEvents_SinkHelper) m_aEventSinkHelpers[index];
             if (((sinkHelper.m_OnLButtonDoubleClickDelegate != null)  &&  (sinkHelper.m_OnLButtonDoubleClickDelegate.Equals(handler))))
             {
               m_aEventSinkHelpers.RemoveAt(index);
               m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

               if (count > 1)
                  break;

               // With the list now empty, the connection point is released and both fields reset
               // below.
               System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
               m_ConnectionPoint = null;
               m_aEventSinkHelpers = null;
               break;
            }
          }
        }
		} finally { if (__gotLock) System.Threading.Monitor.Exit(this); }
	}

/// <summary>
/// Subscribes a handler to OnRButtonDoubleClick, advising a new helper for it.
/// </summary>
public void add_OnRButtonDoubleClick( _IXrMapControlEvents_OnRButtonDoubleClickEventHandler handler) 
{_IXrMapControlEvents_SinkHelper sinkHelper;
		int cookie;		bool __gotLock = false;
		try {			System.Threading.Monitor.Enter(this, ref __gotLock);
        if (m_ConnectionPoint == null)
            Init();

        sinkHelper = new _IXrMapControlEvents_SinkHelper();
        cookie = 0;

        m_ConnectionPoint.Advise(sinkHelper, out cookie);
        sinkHelper.m_dwCookie = cookie;
        // Marks the helper as belonging to OnRButtonDoubleClick.
        sinkHelper.m_OnRButtonDoubleClickDelegate = handler;
        m_aEventSinkHelpers.Add(sinkHelper);
		} finally { if (__gotLock) System.Threading.Monitor.Exit(this); }
	}
/// <summary>
/// Unsubscribes one OnRButtonDoubleClick handler from the shared list.
/// </summary>
public void remove_OnRButtonDoubleClick( _IXrMapControlEvents_OnRButtonDoubleClickEventHandler handler) 
{		int index, count;
		_IXrMapControlEvents_SinkHelper sinkHelper;		bool __gotLock = false;
		try {			System.Threading.Monitor.Enter(this, ref __gotLock);

        if (m_aEventSinkHelpers != null)
        {
          count = m_aEventSinkHelpers.Count;
          for (index = 0; index < count; index++ )
          {
             sinkHelper = (_IXrMapControlEvents_SinkHelper) m_aEventSinkHelpers[index];
             if (((sinkHelper.m_OnRButtonDoubleClickDelegate != null)  &&  (sinkHelper.m_OnRButtonDoubleClickDelegate.Equals(handler))))
             {
               m_aEventSinkHelpers.RemoveAt(index);
               m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

               if (count > 1)
                  break;

               // Sole remaining helper removed, so the connection point is released.
               System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
               m_ConnectionPoint = null;
               m_aEventSinkHelpers = null;
               break;
            }
          }
        }
		} finally { if (__gotLock) System.Threading.Monitor.Exit(this); }
	}

/// <summary>
/// Subscribes a handler to OnMouseWheel, the last event type handled by this provider.
/// </summary>
public void add_OnMouseWheel( _IXrMapControlEvents_OnMouseWheelEventHandler handler) 
{_IXrMapControlEvents_SinkHelper sinkHelper;
		int cookie;		bool __gotLock = false;
		try {			System.Threading.Monitor.Enter(this, ref __gotLock);
        if (m_ConnectionPoint == null)
            Init();

        sinkHelper = new _IXrMapControlEvents_SinkHelper();
        cookie = 0;

        m_ConnectionPoint.Advise(sinkHelper, out cookie);
        sinkHelper.m_dwCookie = cookie;
        // Only the OnMouseWheel field is set on this helper.
        sinkHelper.m_OnMouseWheelDelegate = handler;
        m_aEventSinkHelpers.Add(sinkHelper);
		} finally { if (__gotLock) System.Threading.Monitor.Exit(this); }
	}
/// <summary>
/// Unsubscribes one OnMouseWheel handler and, if it was the last helper of any kind, resets the
/// provider to its initial empty state.
/// </summary>
public void remove_OnMouseWheel( _IXrMapControlEvents_OnMouseWheelEventHandler handler) 
{		int index, count;
		_IXrMapControlEvents_SinkHelper sinkHelper;		bool __gotLock = false;
		try {			System.Threading.Monitor.Enter(this, ref __gotLock);

        if (m_aEventSinkHelpers != null)
        {
          count = m_aEventSinkHelpers.Count;
          for (index = 0; index < count; index++ )
          {
             sinkHelper = (_IXrMapControlEvents_SinkHelper) m_aEventSinkHelpers[index];
             if (((sinkHelper.m_OnMouseWheelDelegate != null)  &&  (sinkHelper.m_OnMouseWheelDelegate.Equals(handler))))
             {
               m_aEventSinkHelpers.RemoveAt(index);
               m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

               if (count > 1)
                  break;

               // Reached with count 1 only, the same rule every remove method applies.
               System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
               m_ConnectionPoint = null;
               m_aEventSinkHelpers = null;
               break;
            }
          }
        }
		} finally { if (__gotLock) System.Threading.Monitor.Exit(this); }
	}

/// <summary>
/// Only stores the container cast to IConnectionPointContainer; the connection point is not looked
/// up until the first add. An object that does not implement that interface makes this cast throw
/// InvalidCastException.
/// </summary>
public _IXrMapControlEvents_EventProvider(System.Object container)
{
	// Get CP container
	m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
}

// Helper method to cleanup
public void Dispose()
{
    // Calls this class's Finalize directly, so that cleanup runs at Dispose time rather than
    // waiting for the garbage collector.
    Finalize();
	// Stops the garbage collector from running the finalizer later, so the cleanup does not run a
	// second time for this object.
	GC.SuppressFinalize(this);
}

}// Class declaration
}// Namespace
