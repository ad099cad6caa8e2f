/*
 * Exposes the map control's notifications as .NET events covering layer connection results,
 * drawing, mouse buttons, double clicks and wheel, row and selection editing, custom drawing and
 * extension completion. Each event has its own delegate type. ComVisible(false) keeps this
 * interface off the COM-visible surface.
 */
using System.Runtime.InteropServices;

namespace XrMapLib;

/// <summary>
/// Events of the map control as .NET events. A handler added here is wired to the control's
/// connection point by the event provider named in ComEventInterface.
/// </summary>
[ComEventInterface(typeof(_IXrMapControlEvents), typeof(_IXrMapControlEvents_EventProvider))]
[ComVisible(false)]
[TypeLibType(16)]
public interface _IXrMapControlEvents_Event
{
	/// <summary>
	/// The provider implements each of these events explicitly, so adding an event here needs a
	/// matching accessor there or the provider no longer compiles.
	/// </summary>
	event _IXrMapControlEvents_OnLayerConnectionErrorEventHandler OnLayerConnectionError;

	event _IXrMapControlEvents_OnLayerConnectionCompletedEventHandler OnLayerConnectionCompleted;

	event _IXrMapControlEvents_OnMapDrawCompletedEventHandler OnMapDrawCompleted;

	event _IXrMapControlEvents_OnMouseMoveEventHandler OnMouseMove;

	event _IXrMapControlEvents_OnLButtonDownEventHandler OnLButtonDown;

	event _IXrMapControlEvents_OnLButtonUpEventHandler OnLButtonUp;

	event _IXrMapControlEvents_OnExtensionCompletedEventHandler OnExtensionCompleted;

	event _IXrMapControlEvents_OnEditSelectionChangedEventHandler OnEditSelectionChanged;

	event _IXrMapControlEvents_OnEditSelectionChangingEventHandler OnEditSelectionChanging;

	event _IXrMapControlEvents_OnEditBeforeDeleteRowsEventHandler OnEditBeforeDeleteRows;

	event _IXrMapControlEvents_OnEditAddedRowEventHandler OnEditAddedRow;

	event _IXrMapControlEvents_OnEditDeletedRowsEventHandler OnEditDeletedRows;

	event _IXrMapControlEvents_OnEditModifiedRowsEventHandler OnEditModifiedRows;

	event _IXrMapControlEvents_OnBeforeMapDrawingEventHandler OnBeforeMapDrawing;

	event _IXrMapControlEvents_OnCustomDrawEventHandler OnCustomDraw;

	event _IXrMapControlEvents_OnRButtonDownEventHandler OnRButtonDown;

	event _IXrMapControlEvents_OnRButtonUpEventHandler OnRButtonUp;

	event _IXrMapControlEvents_OnLButtonDoubleClickEventHandler OnLButtonDoubleClick;

	event _IXrMapControlEvents_OnRButtonDoubleClickEventHandler OnRButtonDoubleClick;

	event _IXrMapControlEvents_OnMouseWheelEventHandler OnMouseWheel;
}
