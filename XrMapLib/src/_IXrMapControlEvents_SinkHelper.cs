/*
 * Receives callbacks from the map control through the _IXrMapControlEvents interface and passes
 * each one on to a managed delegate. Every interface method reads its matching public delegate
 * field and invokes it with the same arguments in the same order, or does nothing when the field
 * is null. The fields are the only shared state: whoever holds the instance assigns or clears them
 * at any time, and the next callback sees the change. The constructor leaves every field null, so
 * no callback reaches any handler until something outside the class assigns one.
 */
namespace XrMapLib {
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// FHidden marks the type as hidden in type library browsers, and ClassInterfaceType.None stops
    /// a class interface from being generated for COM, so COM callers see this object only through
    /// the interfaces it implements.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IXrMapControlEvents_SinkHelper : _IXrMapControlEvents {
        
        /// <summary>
        /// Each delegate field pairs with the interface method of the same event name; a null value
        /// means the event is dropped, and a combined (multicast) delegate calls its handlers in
        /// order, where an exception from one handler skips the rest and propagates back to the
        /// caller of the interface method.
        /// </summary>
        public _IXrMapControlEvents_OnLayerConnectionErrorEventHandler m_OnLayerConnectionErrorDelegate;
        
        public _IXrMapControlEvents_OnLayerConnectionCompletedEventHandler m_OnLayerConnectionCompletedDelegate;
        
        public _IXrMapControlEvents_OnMapDrawCompletedEventHandler m_OnMapDrawCompletedDelegate;
        
        public _IXrMapControlEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        
        public _IXrMapControlEvents_OnLButtonDownEventHandler m_OnLButtonDownDelegate;
        
        public _IXrMapControlEvents_OnLButtonUpEventHandler m_OnLButtonUpDelegate;
        
        public _IXrMapControlEvents_OnExtensionCompletedEventHandler m_OnExtensionCompletedDelegate;
        
        public _IXrMapControlEvents_OnEditSelectionChangedEventHandler m_OnEditSelectionChangedDelegate;
        
        public _IXrMapControlEvents_OnEditSelectionChangingEventHandler m_OnEditSelectionChangingDelegate;
        
        public _IXrMapControlEvents_OnEditBeforeDeleteRowsEventHandler m_OnEditBeforeDeleteRowsDelegate;
        
        public _IXrMapControlEvents_OnEditAddedRowEventHandler m_OnEditAddedRowDelegate;
        
        public _IXrMapControlEvents_OnEditDeletedRowsEventHandler m_OnEditDeletedRowsDelegate;
        
        public _IXrMapControlEvents_OnEditModifiedRowsEventHandler m_OnEditModifiedRowsDelegate;
        
        public _IXrMapControlEvents_OnBeforeMapDrawingEventHandler m_OnBeforeMapDrawingDelegate;
        
        public _IXrMapControlEvents_OnCustomDrawEventHandler m_OnCustomDrawDelegate;
        
        public _IXrMapControlEvents_OnRButtonDownEventHandler m_OnRButtonDownDelegate;
        
        public _IXrMapControlEvents_OnRButtonUpEventHandler m_OnRButtonUpDelegate;
        
        public _IXrMapControlEvents_OnLButtonDoubleClickEventHandler m_OnLButtonDoubleClickDelegate;
        
        public _IXrMapControlEvents_OnRButtonDoubleClickEventHandler m_OnRButtonDoubleClickDelegate;
        
        public _IXrMapControlEvents_OnMouseWheelEventHandler m_OnMouseWheelDelegate;
        
        /// <summary>
        /// The constructor sets this to zero and the class never reads it, so its meaning comes
        /// entirely from the code that assigns it through this public field.
        /// </summary>
        public int m_dwCookie;
        
        public void OnLayerConnectionError(string a) {
            // Invoking a null delegate throws NullReferenceException, so this check turns an event
            // with no subscriber into a no-op instead of an error returned to the calling control;
            // every method below follows the same pattern.
            if ((this.m_OnLayerConnectionErrorDelegate != null)
                        ) {
                this.m_OnLayerConnectionErrorDelegate(a);
            };
        }
        
        public void OnLayerConnectionCompleted(string a) {
            if ((this.m_OnLayerConnectionCompletedDelegate != null)
                        ) {
                this.m_OnLayerConnectionCompletedDelegate(a);
            };
        }
        
        public void OnMapDrawCompleted() {
            if ((this.m_OnMapDrawCompletedDelegate != null)
                        ) {
                this.m_OnMapDrawCompletedDelegate();
            };
        }
        
        /// <summary>
        /// The four arguments are forwarded unchanged and unvalidated, two ints then two bools; the
        /// button and double-click methods below use this same signature.
        /// </summary>
        public void OnMouseMove(int a, int b, bool c, bool d) {
            if ((this.m_OnMouseMoveDelegate != null)
                        ) {
                this.m_OnMouseMoveDelegate(a, b, c, d);
            };
        }
        
        public void OnLButtonDown(int a, int b, bool c, bool d) {
            if ((this.m_OnLButtonDownDelegate != null)
                        ) {
                this.m_OnLButtonDownDelegate(a, b, c, d);
            };
        }
        
        public void OnLButtonUp(int a, int b, bool c, bool d) {
            if ((this.m_OnLButtonUpDelegate != null)
                        ) {
                this.m_OnLButtonUpDelegate(a, b, c, d);
            };
        }
        
        public void OnExtensionCompleted(string a) {
            if ((this.m_OnExtensionCompletedDelegate != null)
                        ) {
                this.m_OnExtensionCompletedDelegate(a);
            };
        }
        
        /// <summary>
        /// The parameterless events carry no data, so a handler has to query whatever state it
        /// needs itself.
        /// </summary>
        public void OnEditSelectionChanged() {
            if ((this.m_OnEditSelectionChangedDelegate != null)
                        ) {
                this.m_OnEditSelectionChangedDelegate();
            };
        }
        
        public void OnEditSelectionChanging() {
            if ((this.m_OnEditSelectionChangingDelegate != null)
                        ) {
                this.m_OnEditSelectionChangingDelegate();
            };
        }
        
        public void OnEditBeforeDeleteRows() {
            if ((this.m_OnEditBeforeDeleteRowsDelegate != null)
                        ) {
                this.m_OnEditBeforeDeleteRowsDelegate();
            };
        }
        
        /// <summary>
        /// The single int is passed through unchanged, with no range check, so any value the
        /// control sends reaches the handler.
        /// </summary>
        public void OnEditAddedRow(int a) {
            if ((this.m_OnEditAddedRowDelegate != null)
                        ) {
                this.m_OnEditAddedRowDelegate(a);
            };
        }
        
        public void OnEditDeletedRows() {
            if ((this.m_OnEditDeletedRowsDelegate != null)
                        ) {
                this.m_OnEditDeletedRowsDelegate();
            };
        }
        
        public void OnEditModifiedRows() {
            if ((this.m_OnEditModifiedRowsDelegate != null)
                        ) {
                this.m_OnEditModifiedRowsDelegate();
            };
        }
        
        /// <summary>
        /// The Extent reference is handed over as received; this method neither checks it for null
        /// nor copies it.
        /// </summary>
        public void OnBeforeMapDrawing(Extent a) {
            if ((this.m_OnBeforeMapDrawingDelegate != null)
                        ) {
                this.m_OnBeforeMapDrawingDelegate(a);
            };
        }
        
        /// <summary>
        /// Like the methods above, this passes the int on untouched and returns nothing, so any
        /// result a handler computes stays with the handler.
        /// </summary>
        public void OnCustomDraw(int a) {
            if ((this.m_OnCustomDrawDelegate != null)
                        ) {
                this.m_OnCustomDrawDelegate(a);
            };
        }
        
        public void OnRButtonDown(int a, int b, bool c, bool d) {
            if ((this.m_OnRButtonDownDelegate != null)
                        ) {
                this.m_OnRButtonDownDelegate(a, b, c, d);
            };
        }
        
        public void OnRButtonUp(int a, int b, bool c, bool d) {
            if ((this.m_OnRButtonUpDelegate != null)
                        ) {
                this.m_OnRButtonUpDelegate(a, b, c, d);
            };
        }
        
        public void OnLButtonDoubleClick(int a, int b, bool c, bool d) {
            if ((this.m_OnLButtonDoubleClickDelegate != null)
                        ) {
                this.m_OnLButtonDoubleClickDelegate(a, b, c, d);
            };
        }
        
        public void OnRButtonDoubleClick(int a, int b, bool c, bool d) {
            if ((this.m_OnRButtonDoubleClickDelegate != null)
                        ) {
                this.m_OnRButtonDoubleClickDelegate(a, b, c, d);
            };
        }
        
        /// <summary>
        /// Unlike the other mouse events, this one carries a single int followed by two bools.
        /// </summary>
        public void OnMouseWheel(int a, bool b, bool c) {
            if ((this.m_OnMouseWheelDelegate != null)
                        ) {
                this.m_OnMouseWheelDelegate(a, b, c);
            };
        }
        
        /// <summary>
        /// Being internal, only code in this assembly can create a sink; outside code can still
        /// read and assign the public delegate fields of an instance it is given.
        /// </summary>
        internal _IXrMapControlEvents_SinkHelper() {
            // Starting at zero gives the field a known value before any outside code assigns it.
            this.m_dwCookie = 0;
            // Setting each delegate to null states the starting condition in which every event is
            // dropped until a handler is assigned; C# would default these fields to null anyway.
            this.m_OnLayerConnectionErrorDelegate = null;
            this.m_OnLayerConnectionCompletedDelegate = null;
            this.m_OnMapDrawCompletedDelegate = null;
            this.m_OnMouseMoveDelegate = null;
            this.m_OnLButtonDownDelegate = null;
            this.m_OnLButtonUpDelegate = null;
            this.m_OnExtensionCompletedDelegate = null;
            this.m_OnEditSelectionChangedDelegate = null;
            this.m_OnEditSelectionChangingDelegate = null;
            this.m_OnEditBeforeDeleteRowsDelegate = null;
            this.m_OnEditAddedRowDelegate = null;
            this.m_OnEditDeletedRowsDelegate = null;
            this.m_OnEditModifiedRowsDelegate = null;
            this.m_OnBeforeMapDrawingDelegate = null;
            this.m_OnCustomDrawDelegate = null;
            this.m_OnRButtonDownDelegate = null;
            this.m_OnRButtonUpDelegate = null;
            this.m_OnLButtonDoubleClickDelegate = null;
            this.m_OnRButtonDoubleClickDelegate = null;
            // After this line all twenty delegate fields are null, so a callback that arrives
            // before any assignment returns without effect.
            this.m_OnMouseWheelDelegate = null;
        }
    }
}
