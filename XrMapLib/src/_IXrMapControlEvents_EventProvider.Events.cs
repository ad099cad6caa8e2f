using System;

namespace XrMapLib
{
internal sealed partial class _IXrMapControlEvents_EventProvider
{
	/// <summary>
	/// These are explicit interface implementations, so the events are reached only through
	/// _IXrMapControlEvents_Event, never through the provider type; the same pattern repeats for
	/// all twenty events.
	/// </summary>
	event _IXrMapControlEvents_OnLayerConnectionErrorEventHandler _IXrMapControlEvents_Event.OnLayerConnectionError
	{
		// Each accessor must call the pair for its own event; since every event has its own
		// delegate type, a call to another event's add_ or remove_ fails to compile instead of
		// routing the handler elsewhere.
		add { add_OnLayerConnectionError(value); }
		remove { remove_OnLayerConnectionError(value); }
	}

	event _IXrMapControlEvents_OnLayerConnectionCompletedEventHandler _IXrMapControlEvents_Event.OnLayerConnectionCompleted
	{
		add { add_OnLayerConnectionCompleted(value); }
		remove { remove_OnLayerConnectionCompleted(value); }
	}

	event _IXrMapControlEvents_OnMapDrawCompletedEventHandler _IXrMapControlEvents_Event.OnMapDrawCompleted
	{
		add { add_OnMapDrawCompleted(value); }
		remove { remove_OnMapDrawCompleted(value); }
	}

	event _IXrMapControlEvents_OnMouseMoveEventHandler _IXrMapControlEvents_Event.OnMouseMove
	{
		add { add_OnMouseMove(value); }
		remove { remove_OnMouseMove(value); }
	}

	event _IXrMapControlEvents_OnLButtonDownEventHandler _IXrMapControlEvents_Event.OnLButtonDown
	{
		add { add_OnLButtonDown(value); }
		remove { remove_OnLButtonDown(value); }
	}

	event _IXrMapControlEvents_OnLButtonUpEventHandler _IXrMapControlEvents_Event.OnLButtonUp
	{
		add { add_OnLButtonUp(value); }
		remove { remove_OnLButtonUp(value); }
	}

	event _IXrMapControlEvents_OnExtensionCompletedEventHandler _IXrMapControlEvents_Event.OnExtensionCompleted
	{
		add { add_OnExtensionCompleted(value); }
		remove { remove_OnExtensionCompleted(value); }
	}

	event _IXrMapControlEvents_OnEditSelectionChangedEventHandler _IXrMapControlEvents_Event.OnEditSelectionChanged
	{
		add { add_OnEditSelectionChanged(value); }
		remove { remove_OnEditSelectionChanged(value); }
	}

	event _IXrMapControlEvents_OnEditSelectionChangingEventHandler _IXrMapControlEvents_Event.OnEditSelectionChanging
	{
		add { add_OnEditSelectionChanging(value); }
		remove { remove_OnEditSelectionChanging(value); }
	}

	event _IXrMapControlEvents_OnEditBeforeDeleteRowsEventHandler _IXrMapControlEvents_Event.OnEditBeforeDeleteRows
	{
		add { add_OnEditBeforeDeleteRows(value); }
		remove { remove_OnEditBeforeDeleteRows(value); }
	}

	event _IXrMapControlEvents_OnEditAddedRowEventHandler _IXrMapControlEvents_Event.OnEditAddedRow
	{
		add { add_OnEditAddedRow(value); }
		remove { remove_OnEditAddedRow(value); }
	}

	event _IXrMapControlEvents_OnEditDeletedRowsEventHandler _IXrMapControlEvents_Event.OnEditDeletedRows
	{
		add { add_OnEditDeletedRows(value); }
		remove { remove_OnEditDeletedRows(value); }
	}

	event _IXrMapControlEvents_OnEditModifiedRowsEventHandler _IXrMapControlEvents_Event.OnEditModifiedRows
	{
		add { add_OnEditModifiedRows(value); }
		remove { remove_OnEditModifiedRows(value); }
	}

	event _IXrMapControlEvents_OnBeforeMapDrawingEventHandler _IXrMapControlEvents_Event.OnBeforeMapDrawing
	{
		add { add_OnBeforeMapDrawing(value); }
		remove { remove_OnBeforeMapDrawing(value); }
	}

	event _IXrMapControlEvents_OnCustomDrawEventHandler _IXrMapControlEvents_Event.OnCustomDraw
	{
		add { add_OnCustomDraw(value); }
		remove { remove_OnCustomDraw(value); }
	}

	event _IXrMapControlEvents_OnRButtonDownEventHandler _IXrMapControlEvents_Event.OnRButtonDown
	{
		add { add_OnRButtonDown(value); }
		remove { remove_OnRButtonDown(value); }
	}

	event _IXrMapControlEvents_OnRButtonUpEventHandler _IXrMapControlEvents_Event.OnRButtonUp
	{
		add { add_OnRButtonUp(value); }
		remove { remove_OnRButtonUp(value); }
	}

	event _IXrMapControlEvents_OnLButtonDoubleClickEventHandler _IXrMapControlEvents_Event.OnLButtonDoubleClick
	{
		add { add_OnLButtonDoubleClick(value); }
		remove { remove_OnLButtonDoubleClick(value); }
	}

	event _IXrMapControlEvents_OnRButtonDoubleClickEventHandler _IXrMapControlEvents_Event.OnRButtonDoubleClick
	{
		add { add_OnRButtonDoubleClick(value); }
		remove { remove_OnRButtonDoubleClick(value); }
	}

	event _IXrMapControlEvents_OnMouseWheelEventHandler _IXrMapControlEvents_Event.OnMouseWheel
	{
		add { add_OnMouseWheel(value); }
		remove { remove_OnMouseWheel(value); }
	}

	/// <summary>
	/// Called by Dispose: unadvises every sink helper still connected, by its cookie, and releases
	/// the connection point, under the same lock as the add and remove methods. Both fields are
	/// cleared, as by the last remove, so a later add calls Init again and a later remove does
	/// nothing. Failures are swallowed, since Dispose must not throw.
	/// </summary>
#pragma warning disable 465
	public void Finalize()
#pragma warning restore 465
	{
		// Monitor.Enter sets __gotLock only once the lock is held, so the finally exits only a
		// lock that was taken, even if Enter itself throws.
		bool __gotLock = false;
		try
		{
			System.Threading.Monitor.Enter(this, ref __gotLock);
			// A null connection point skips all work, so calling this again after it has run does
			// nothing.
			if (m_ConnectionPoint != null)
			{
				// Count is read once; nothing inside the loop changes the list.
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					// Each entry is cast back to the sink helper to reach m_dwCookie, the cookie
					// that Unadvise uses to find that sink's connection.
					_IXrMapControlEvents_SinkHelper sinkHelper = (_IXrMapControlEvents_SinkHelper) m_aEventSinkHelpers[index];
					m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
				}
				// ReleaseComObject drops the wrapper's reference to the connection point at once
				// instead of waiting for garbage collection; the field is nulled next because a
				// released wrapper must not be used again.
				System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}
		catch (Exception)
		{
		}
		finally { if (__gotLock) System.Threading.Monitor.Exit(this); }
	}
}
}
