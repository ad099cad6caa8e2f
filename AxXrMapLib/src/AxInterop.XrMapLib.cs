/*
 * Turns callbacks from the map control's COM event interface into .NET events.
 * AxXrEventMulticaster implements XrMapLib._IXrMapControlEvents. For each callback it packs the
 * parameters into a matching argument class, or into a plain System.EventArgs when the callback
 * has none, and hands that object to the matching RaiseOnOn... method on its parent AxXr, with the
 * parent as sender. The delegate types at the end take the same argument classes as their second
 * parameter. The only state is the parent reference set in the constructor, and it must be set
 * before any callback arrives. The missing-XML-comment warning is turned off for these public
 * members and turned back on at the end.
 */
#pragma warning disable 1591

namespace AxXrMapLib {
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    
    
    /// <summary>
    /// Argument class for a layer connection failure. Like every argument class here, it declares
    /// no base class, so it derives from object rather than EventArgs, and it exposes public fields
    /// rather than properties. The constructor only stores its parameter.
    /// </summary>
    public class _IXrMapControlEvents_OnLayerConnectionErrorEvent
    {
        public string layerName;
        public _IXrMapControlEvents_OnLayerConnectionErrorEvent(string layerName)
        {
            this.layerName = layerName;
        }
    }
    
    public class _IXrMapControlEvents_OnLayerConnectionCompletedEvent
    {
        public string layerName;
        public _IXrMapControlEvents_OnLayerConnectionCompletedEvent(string layerName)
        {
            this.layerName = layerName;
        }
    }
    
    /// <summary>
    /// Mouse-move arguments: x and y are stored exactly as the control passed them, with no
    /// conversion, and the two flags record whether Ctrl and Shift were held.
    /// </summary>
    public class _IXrMapControlEvents_OnMouseMoveEvent
    {
        public int x;
        public int y;
        public bool ctrlPressed;
        public bool shiftPressed;
        public _IXrMapControlEvents_OnMouseMoveEvent(int x, int y, bool ctrlPressed, bool shiftPressed)
        {
            this.x = x;
            this.y = y;
            this.ctrlPressed = ctrlPressed;
            this.shiftPressed = shiftPressed;
        }
    }
    
    /// <summary>
    /// The left- and right-button down, up and double-click classes below have the same four fields
    /// as the mouse-move class and differ only in type, so each event gets its own handler
    /// signature.
    /// </summary>
    public class _IXrMapControlEvents_OnLButtonDownEvent
    {
        public int x;
        public int y;
        public bool ctrlPressed;
        public bool shiftPressed;
        public _IXrMapControlEvents_OnLButtonDownEvent(int x, int y, bool ctrlPressed, bool shiftPressed)
        {
            this.x = x;
            this.y = y;
            this.ctrlPressed = ctrlPressed;
            this.shiftPressed = shiftPressed;
        }
    }
    
    public class _IXrMapControlEvents_OnLButtonUpEvent
    {
        public int x;
        public int y;
        public bool ctrlPressed;
        public bool shiftPressed;
        public _IXrMapControlEvents_OnLButtonUpEvent(int x, int y, bool ctrlPressed, bool shiftPressed)
        {
            this.x = x;
            this.y = y;
            this.ctrlPressed = ctrlPressed;
            this.shiftPressed = shiftPressed;
        }
    }
    
    /// <summary>
    /// Carries the string identifier given by the control when an extension completes; it is stored
    /// without checks, so it may be null or empty.
    /// </summary>
    public class _IXrMapControlEvents_OnExtensionCompletedEvent
    {
        public string extensionID;
        public _IXrMapControlEvents_OnExtensionCompletedEvent(string extensionID)
        {
            this.extensionID = extensionID;
        }
    }
    
    /// <summary>
    /// Carries the integer fID passed with an added-row edit event, stored as given.
    /// </summary>
    public class _IXrMapControlEvents_OnEditAddedRowEvent
    {
        public int fID;
        public _IXrMapControlEvents_OnEditAddedRowEvent(int fID)
        {
            this.fID = fID;
        }
    }
    
    /// <summary>
    /// Holds the XrMapLib.Extent passed with the before-drawing callback, assigned directly to a
    /// public field.
    /// </summary>
    public class _IXrMapControlEvents_OnBeforeMapDrawingEvent
    {
        public XrMapLib.Extent nextMapMBR;
        public _IXrMapControlEvents_OnBeforeMapDrawingEvent(XrMapLib.Extent nextMapMBR)
        {
            this.nextMapMBR = nextMapMBR;
        }
    }
    
    /// <summary>
    /// The hDC value arrives as a 32-bit int and is kept in that form, so any handler that needs a
    /// handle type must convert it itself.
    /// </summary>
    public class _IXrMapControlEvents_OnCustomDrawEvent
    {
        public int hDC;
        public _IXrMapControlEvents_OnCustomDrawEvent(int hDC)
        {
            this.hDC = hDC;
        }
    }

    public class _IXrMapControlEvents_OnRButtonDownEvent
    {
        public int x;
        public int y;
        public bool ctrlPressed;
        public bool shiftPressed;
        public _IXrMapControlEvents_OnRButtonDownEvent(int x, int y, bool ctrlPressed, bool shiftPressed)
        {
            this.x = x;
            this.y = y;
            this.ctrlPressed = ctrlPressed;
            this.shiftPressed = shiftPressed;
        }
    }
    
    public class _IXrMapControlEvents_OnRButtonUpEvent
    {
        public int x;
        public int y;
        public bool ctrlPressed;
        public bool shiftPressed;
        public _IXrMapControlEvents_OnRButtonUpEvent(int x, int y, bool ctrlPressed, bool shiftPressed)
        {
            this.x = x;
            this.y = y;
            this.ctrlPressed = ctrlPressed;
            this.shiftPressed = shiftPressed;
        }
    }
    
    public class _IXrMapControlEvents_OnLButtonDoubleClickEvent
    {
        public int x;
        public int y;
        public bool ctrlPressed;
        public bool shiftPressed;
        public _IXrMapControlEvents_OnLButtonDoubleClickEvent(int x, int y, bool ctrlPressed, bool shiftPressed)
        {
            this.x = x;
            this.y = y;
            this.ctrlPressed = ctrlPressed;
            this.shiftPressed = shiftPressed;
        }
    }
    
    public class _IXrMapControlEvents_OnRButtonDoubleClickEvent
    {
        public int x;
        public int y;
        public bool ctrlPressed;
        public bool shiftPressed;
        public _IXrMapControlEvents_OnRButtonDoubleClickEvent(int x, int y, bool ctrlPressed, bool shiftPressed)
        {
            this.x = x;
            this.y = y;
            this.ctrlPressed = ctrlPressed;
            this.shiftPressed = shiftPressed;
        }
    }

    /// <summary>
    /// Wheel arguments carry no cursor position, only the delta and the two modifier flags.
    /// </summary>
    public class _IXrMapControlEvents_OnMouseWheelEvent
    {
        public int delta;
        public bool ctrlPressed;
        public bool shiftPressed;
        public _IXrMapControlEvents_OnMouseWheelEvent(int delta, bool ctrlPressed, bool shiftPressed)
        {
            this.delta = delta;
            this.ctrlPressed = ctrlPressed;
            this.shiftPressed = shiftPressed;
        }
    }

    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, so COM clients reach
    /// this sink only through the _IXrMapControlEvents interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxXrEventMulticaster : XrMapLib._IXrMapControlEvents
    {
        /// <summary>
        /// The AxXr that every callback forwards to and passes as sender; it is assigned once, in
        /// the constructor.
        /// </summary>
        private AxXr parent;
        /// <summary>
        /// The parent is not checked here, so a null parent shows up only as a
        /// NullReferenceException on the first callback.
        /// </summary>
        public AxXrEventMulticaster(AxXr parent)
        {
            this.parent = parent;
        }
        /// <summary>
        /// Each callback makes a new argument object per call, so handlers never share an instance
        /// between two events, and then forwards it synchronously: the callback returns only after
        /// the parent's Raise method returns.
        /// </summary>
        public virtual void OnLayerConnectionError(string layerName)
        {
            _IXrMapControlEvents_OnLayerConnectionErrorEvent e = new _IXrMapControlEvents_OnLayerConnectionErrorEvent(layerName);
            parent.RaiseOnOnLayerConnectionError(parent, e);
        }

        public virtual void OnLayerConnectionCompleted(string layerName)
        {
            _IXrMapControlEvents_OnLayerConnectionCompletedEvent e = new _IXrMapControlEvents_OnLayerConnectionCompletedEvent(layerName);
            parent.RaiseOnOnLayerConnectionCompleted(parent, e);
        }
        
        /// <summary>
        /// Callbacks without parameters pass a newly made System.EventArgs rather than a dedicated
        /// argument class.
        /// </summary>
        public virtual void OnMapDrawCompleted()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnMapDrawCompleted(parent, e);
        }
        
        public virtual void OnMouseMove(int x, int y, bool ctrlPressed, bool shiftPressed)
        {
            _IXrMapControlEvents_OnMouseMoveEvent e = new _IXrMapControlEvents_OnMouseMoveEvent(x, y, ctrlPressed, shiftPressed);
            parent.RaiseOnOnMouseMove(parent, e);
        }
        
        /// <summary>
        /// For example, OnLButtonDown(120, 45, true, false) builds an argument object with x = 120,
        /// y = 45, ctrlPressed = true and shiftPressed = false, then calls
        /// parent.RaiseOnOnLButtonDown(parent, e).
        /// </summary>
        public virtual void OnLButtonDown(int x, int y, bool ctrlPressed, bool shiftPressed)
        {
            _IXrMapControlEvents_OnLButtonDownEvent e = new _IXrMapControlEvents_OnLButtonDownEvent(x, y, ctrlPressed, shiftPressed);
            parent.RaiseOnOnLButtonDown(parent, e);
        }
        
        public virtual void OnLButtonUp(int x, int y, bool ctrlPressed, bool shiftPressed)
        {
            _IXrMapControlEvents_OnLButtonUpEvent e = new _IXrMapControlEvents_OnLButtonUpEvent(x, y, ctrlPressed, shiftPressed);
            parent.RaiseOnOnLButtonUp(parent, e);
        }
        
        public virtual void OnExtensionCompleted(string extensionID)
        {
            _IXrMapControlEvents_OnExtensionCompletedEvent e = new _IXrMapControlEvents_OnExtensionCompletedEvent(extensionID);
            parent.RaiseOnOnExtensionCompleted(parent, e);
        }
        
        public virtual void OnEditSelectionChanged()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnEditSelectionChanged(parent, e);
        }
        
        public virtual void OnEditSelectionChanging()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnEditSelectionChanging(parent, e);
        }
        
        /// <summary>
        /// Because forwarding is synchronous, whatever the parent's RaiseOnOnEditBeforeDeleteRows
        /// runs completes before this callback returns to the control.
        /// </summary>
        public virtual void OnEditBeforeDeleteRows()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnEditBeforeDeleteRows(parent, e);
        }
        
        public virtual void OnEditAddedRow(int fID)
        {
            _IXrMapControlEvents_OnEditAddedRowEvent e = new _IXrMapControlEvents_OnEditAddedRowEvent(fID);
            parent.RaiseOnOnEditAddedRow(parent, e);
        }
        
        public virtual void OnEditDeletedRows()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnEditDeletedRows(parent, e);
        }
        
        public virtual void OnEditModifiedRows()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnEditModifiedRows(parent, e);
        }
        
        /// <summary>
        /// The Extent received from the control is wrapped as is and passed on; nothing here reads
        /// or changes it.
        /// </summary>
        public virtual void OnBeforeMapDrawing(XrMapLib.Extent nextMapMBR)
        {
            _IXrMapControlEvents_OnBeforeMapDrawingEvent e = new _IXrMapControlEvents_OnBeforeMapDrawingEvent(nextMapMBR);
            parent.RaiseOnOnBeforeMapDrawing(parent, e);
        }
        
        /// <summary>
        /// The int device-context value goes straight into the argument object and then to
        /// RaiseOnOnCustomDraw.
        /// </summary>
        public virtual void OnCustomDraw(int hDC)
        {
            _IXrMapControlEvents_OnCustomDrawEvent e = new _IXrMapControlEvents_OnCustomDrawEvent(hDC);
            parent.RaiseOnOnCustomDraw(parent, e);
        }
        
        public virtual void OnRButtonDown(int x, int y, bool ctrlPressed, bool shiftPressed)
        {
            _IXrMapControlEvents_OnRButtonDownEvent e = new _IXrMapControlEvents_OnRButtonDownEvent(x, y, ctrlPressed, shiftPressed);
            parent.RaiseOnOnRButtonDown(parent, e);
        }

        public virtual void OnRButtonUp(int x, int y, bool ctrlPressed, bool shiftPressed)
        {
            _IXrMapControlEvents_OnRButtonUpEvent e = new _IXrMapControlEvents_OnRButtonUpEvent(x, y, ctrlPressed, shiftPressed);
            parent.RaiseOnOnRButtonUp(parent, e);
        }
        
        public virtual void OnLButtonDoubleClick(int x, int y, bool ctrlPressed, bool shiftPressed)
        {
            _IXrMapControlEvents_OnLButtonDoubleClickEvent e = new _IXrMapControlEvents_OnLButtonDoubleClickEvent(x, y, ctrlPressed, shiftPressed);
            parent.RaiseOnOnLButtonDoubleClick(parent, e);
        }

        public virtual void OnRButtonDoubleClick(int x, int y, bool ctrlPressed, bool shiftPressed)
        {
            _IXrMapControlEvents_OnRButtonDoubleClickEvent e = new _IXrMapControlEvents_OnRButtonDoubleClickEvent(x, y, ctrlPressed, shiftPressed);
            parent.RaiseOnOnRButtonDoubleClick(parent, e);
        }
        
        /// <summary>
        /// Only the delta and the modifier flags are forwarded; the wheel callback has no
        /// coordinates to pass.
        /// </summary>
        public virtual void OnMouseWheel(int delta, bool ctrlPressed, bool shiftPressed)
        {
            _IXrMapControlEvents_OnMouseWheelEvent e = new _IXrMapControlEvents_OnMouseWheelEvent(delta, ctrlPressed, shiftPressed);
            parent.RaiseOnOnMouseWheel(parent, e);
        }
    }
}
namespace AxXrMapLib {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Handler delegates, one per callback that carries data; each takes the sender and the
    /// matching argument class built by the multicaster. Parameterless callbacks have no delegate
    /// here, since they use System.EventArgs.
    /// </summary>
    public delegate void _IXrMapControlEvents_OnBeforeMapDrawingEventHandler(object sender, _IXrMapControlEvents_OnBeforeMapDrawingEvent e);
    
    public delegate void _IXrMapControlEvents_OnCustomDrawEventHandler(object sender, _IXrMapControlEvents_OnCustomDrawEvent e);
    
    public delegate void _IXrMapControlEvents_OnEditAddedRowEventHandler(object sender, _IXrMapControlEvents_OnEditAddedRowEvent e);
    
    public delegate void _IXrMapControlEvents_OnExtensionCompletedEventHandler(object sender, _IXrMapControlEvents_OnExtensionCompletedEvent e);
    
    public delegate void _IXrMapControlEvents_OnLButtonDoubleClickEventHandler(object sender, _IXrMapControlEvents_OnLButtonDoubleClickEvent e);

    public delegate void _IXrMapControlEvents_OnLButtonDownEventHandler(object sender, _IXrMapControlEvents_OnLButtonDownEvent e);
    
    public delegate void _IXrMapControlEvents_OnLButtonUpEventHandler(object sender, _IXrMapControlEvents_OnLButtonUpEvent e);

    public delegate void _IXrMapControlEvents_OnLayerConnectionCompletedEventHandler(object sender, _IXrMapControlEvents_OnLayerConnectionCompletedEvent e);

    public delegate void _IXrMapControlEvents_OnLayerConnectionErrorEventHandler(object sender, _IXrMapControlEvents_OnLayerConnectionErrorEvent e);

    public delegate void _IXrMapControlEvents_OnMouseMoveEventHandler(object sender, _IXrMapControlEvents_OnMouseMoveEvent e);

    public delegate void _IXrMapControlEvents_OnMouseWheelEventHandler(object sender, _IXrMapControlEvents_OnMouseWheelEvent e);

    public delegate void _IXrMapControlEvents_OnRButtonDoubleClickEventHandler(object sender, _IXrMapControlEvents_OnRButtonDoubleClickEvent e);
    
    public delegate void _IXrMapControlEvents_OnRButtonDownEventHandler(object sender, _IXrMapControlEvents_OnRButtonDownEvent e);
    
    public delegate void _IXrMapControlEvents_OnRButtonUpEventHandler(object sender, _IXrMapControlEvents_OnRButtonUpEvent e);
}



#pragma warning restore 1591
