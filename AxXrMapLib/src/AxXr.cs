/*
 * Hosts the map ActiveX control on a Windows Forms form and exposes its methods and events as .NET
 * members. AxHost creates the instance from the CLSID and then calls AttachInterfaces, which
 * stores the control's IXrMapControl in ocx. Every public method checks ocx and passes its
 * arguments and result through unchanged. CreateSink connects an AxXrEventMulticaster to the
 * control's _IXrMapControlEvents connection point, and the internal RaiseOnOn methods turn those
 * callbacks into the public events. ocx must already be set when CreateSink runs, because the
 * connection cookie is built against it; DetachSink closes that connection through the stored
 * cookie.
 */
namespace AxXrMapLib {
    using System;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// Windows Forms wrapper of the map control: each method forwards to the control's
    /// IXrMapControl, and the control's events arrive through AxXrEventMulticaster.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{7641468a-d05f-4839-b0c3-2b4924626fb3}")]
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    [System.ComponentModel.DefaultEvent("OnLayerConnectionError")]
    public class AxXr : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// The control's main interface, assigned in AttachInterfaces. It stays null until the
        /// instance is attached, and also when the instance does not implement IXrMapControl. While
        /// it is null, every public method throws InvalidActiveXStateException.
        /// </summary>
        private XrMapLib.IXrMapControl ocx;
        
        /// <summary>
        /// Receives the control's event callbacks and relays them to the RaiseOnOn methods. It is
        /// created in CreateSink with this wrapper as its target.
        /// </summary>
        private AxXrEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Handle to the connection-point advise made in CreateSink; DetachSink calls Disconnect on
        /// it to stop event delivery. It is not assigned if the multicaster or cookie constructor
        /// throws.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// AxHost creates the ActiveX instance from this CLSID string, which matches the
        /// ClsidAttribute on the class. No forwarding method works until that instance has been
        /// attached.
        /// </summary>
        public AxXr() : 
                base("7641468a-d05f-4839-b0c3-2b4924626fb3") {
        }
        
        /// <summary>
        /// Each event below can be invoked only by its RaiseOnOn method further down. A handler
        /// added here receives the sender and argument object exactly as those methods are given
        /// them.
        /// </summary>
        public event _IXrMapControlEvents_OnLayerConnectionErrorEventHandler OnLayerConnectionError;
        
        public event _IXrMapControlEvents_OnLayerConnectionCompletedEventHandler OnLayerConnectionCompleted;
        
        /// <summary>
        /// Typed as plain EventHandler, so handlers get only the EventArgs passed to
        /// RaiseOnOnMapDrawCompleted and no map data.
        /// </summary>
        public event System.EventHandler OnMapDrawCompleted;
        
        /// <summary>
        /// new hides Control's protected OnMouseMove method of the same name. Handlers take the
        /// control's own argument type, not MouseEventArgs, and Control.MouseMove remains a
        /// separate event.
        /// </summary>
        public new event _IXrMapControlEvents_OnMouseMoveEventHandler OnMouseMove;
        
        public event _IXrMapControlEvents_OnLButtonDownEventHandler OnLButtonDown;
        
        public event _IXrMapControlEvents_OnLButtonUpEventHandler OnLButtonUp;
        
        public event _IXrMapControlEvents_OnExtensionCompletedEventHandler OnExtensionCompleted;
        
        /// <summary>
        /// This event and the other edit events except OnEditAddedRow are typed only as EventArgs,
        /// so they carry no data about which selection or rows changed.
        /// </summary>
        public event System.EventHandler OnEditSelectionChanged;
        
        public event System.EventHandler OnEditSelectionChanging;
        
        public event System.EventHandler OnEditBeforeDeleteRows;
        
        public event _IXrMapControlEvents_OnEditAddedRowEventHandler OnEditAddedRow;
        
        public event System.EventHandler OnEditDeletedRows;
        
        public event System.EventHandler OnEditModifiedRows;
        
        public event _IXrMapControlEvents_OnBeforeMapDrawingEventHandler OnBeforeMapDrawing;
        
        public event _IXrMapControlEvents_OnCustomDrawEventHandler OnCustomDraw;
        
        public event _IXrMapControlEvents_OnRButtonDownEventHandler OnRButtonDown;
        
        public event _IXrMapControlEvents_OnRButtonUpEventHandler OnRButtonUp;
        
        public event _IXrMapControlEvents_OnLButtonDoubleClickEventHandler OnLButtonDoubleClick;
        
        public event _IXrMapControlEvents_OnRButtonDoubleClickEventHandler OnRButtonDoubleClick;
        
        /// <summary>
        /// As with OnMouseMove, new hides Control's protected OnMouseWheel method rather than
        /// overriding it.
        /// </summary>
        public new event _IXrMapControlEvents_OnMouseWheelEventHandler OnMouseWheel;
        
        /// <summary>
        /// Named CtlUpdate because Control.Update already exists on this class. Calling Update() on
        /// this object runs the Windows Forms repaint and never reaches the map control's Update.
        /// </summary>
        public virtual void CtlUpdate() {
            // ocx is null before the instance is attached, or when the cast in AttachInterfaces
            // failed. The exception names this method and marks the access as a method call, and
            // every public method below repeats this guard.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlUpdate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Update();
        }
        
        public virtual void ZoomFullExtent() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ZoomFullExtent", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ZoomFullExtent();
        }
        
        public virtual void WaitForAllConnections() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WaitForAllConnections", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.WaitForAllConnections();
        }
        
        public virtual void StopMapDrawing() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StopMapDrawing", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.StopMapDrawing();
        }
        
        public virtual void ZoomInFix() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ZoomInFix", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ZoomInFix();
        }
        
        public virtual void ZoomOutFix() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ZoomOutFix", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ZoomOutFix();
        }
        
        public virtual void UndoView() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UndoView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.UndoView();
        }
        
        public virtual void RedoView() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RedoView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RedoView();
        }
        
        /// <summary>
        /// No range check happens here, so an offset such as (-50, 0) reaches the control exactly
        /// as given.
        /// </summary>
        public virtual void MoveMapByScreenOffset(int OffsetX, int OffsetY) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MoveMapByScreenOffset", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.MoveMapByScreenOffset(OffsetX, OffsetY);
        }
        
        /// <summary>
        /// The bool comes straight from the control. The wrapper checks nothing about FileName, so
        /// a null or empty name is passed through.
        /// </summary>
        public virtual bool SaveMapToFile(string FileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveMapToFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveMapToFile(FileName);
        }
        
        /// <summary>
        /// The rectangle and the watermark flag are forwarded unchecked. For example, a Width of 0
        /// or a rectangle past the control's edge is left to the control to handle.
        /// </summary>
        public virtual bool SavePartMapToFile(string FileName, int X, int Y, int Width, int Height, bool bWatermark) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SavePartMapToFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SavePartMapToFile(FileName, X, Y, Width, Height, bWatermark);
        }
        
        /// <summary>
        /// Returns the control's own flag; nothing here changes the Size of the Windows Forms
        /// control itself.
        /// </summary>
        public virtual bool SetMapImageSize(int Width, int Height) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetMapImageSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetMapImageSize(Width, Height);
        }
        
        /// <summary>
        /// The double is the control's result for this PixelCount. The wrapper does no conversion,
        /// and the Y variant below works the same way for the other axis.
        /// </summary>
        public virtual double GetMapXLengthFromPixel(int PixelCount) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMapXLengthFromPixel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetMapXLengthFromPixel(PixelCount);
        }
        
        public virtual double GetMapYLengthFromPixel(int PixelCount) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMapYLengthFromPixel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetMapYLengthFromPixel(PixelCount);
        }
        
        public virtual void WaitForAllDrawing() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WaitForAllDrawing", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.WaitForAllDrawing();
        }
        
        /// <summary>
        /// The ValueList is returned as received from ocx; the wrapper builds no list of its own.
        /// </summary>
        public virtual XrMapLib.ValueList GetFIDFromMousePoint(string LayerName, int X, int Y, bool OnlyOne) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetFIDFromMousePoint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFIDFromMousePoint(LayerName, X, Y, OnlyOne);
        }
        
        public virtual void Test() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Test", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Test();
        }
        
        /// <summary>
        /// Coord exposes only read-only X and Y, so the screen position is read from the returned
        /// object. Screen positions therefore come back as doubles, even though ScreenCoordToMap
        /// takes ints.
        /// </summary>
        public virtual XrMapLib.Coord MapCoordToScreen(double X, double Y) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MapCoordToScreen", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.MapCoordToScreen(X, Y);
        }
        
        public virtual XrMapLib.Coord ScreenCoordToMap(int X, int Y) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ScreenCoordToMap", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ScreenCoordToMap(X, Y);
        }
        
        /// <summary>
        /// Both strings go to the control unchanged; the wrapper neither reads the file nor checks
        /// the address.
        /// </summary>
        public virtual void License(string LicenseFileName, string eMail) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("License", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.License(LicenseFileName, eMail);
        }
        
        /// <summary>
        /// Coord has no setters, so Position can be a Coord returned by Geocode or
        /// ScreenCoordToMap. bRoadAddress is passed through as given.
        /// </summary>
        public virtual string ReverseGeocode(XrMapLib.Coord Position, bool bRoadAddress) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReverseGeocode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ReverseGeocode(Position, bRoadAddress);
        }
        
        public virtual XrMapLib.Coord Geocode(string Address) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Geocode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Geocode(Address);
        }
        
        /// <summary>
        /// Named for the same reason as CtlUpdate: Refresh() on this object runs Control.Refresh,
        /// not the map control's Refresh.
        /// </summary>
        public virtual void CtlRefresh() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlRefresh", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Refresh();
        }
        
        /// <summary>
        /// UPP is forwarded and the scale is returned as the control computes it; nothing is
        /// converted here.
        /// </summary>
        public virtual double GetMapScaleFromUPP(double UPP) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMapScaleFromUPP", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetMapScaleFromUPP(UPP);
        }
        
        public virtual void UpdateSync() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UpdateSync", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.UpdateSync();
        }
        
        /// <summary>
        /// Builds the multicaster first, then advises it on the _IXrMapControlEvents connection
        /// point of ocx, which must already be set. Any exception is swallowed, so a failed
        /// connection leaves the methods usable while none of the public events fire through it.
        /// </summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxXrEventMulticaster(this);
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(XrMapLib._IXrMapControlEvents));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// If CreateSink never assigned cookie, this call throws NullReferenceException. The catch
        /// discards it, along with any failure from Disconnect, so detaching never throws.
        /// </summary>
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// The as cast yields null instead of throwing when the instance lacks IXrMapControl. That
        /// leaves ocx null, so each public method throws InvalidActiveXStateException; a throwing
        /// GetOcx is swallowed with the same result.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = this.GetOcx() as XrMapLib.IXrMapControl;
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Invokes the event only when a handler is attached, passing sender and e through
        /// unchanged. Each RaiseOnOn method below follows this pattern for its own event.
        /// </summary>
        internal void RaiseOnOnLayerConnectionError(object sender, _IXrMapControlEvents_OnLayerConnectionErrorEvent e) {
            if ((this.OnLayerConnectionError != null)) {
                this.OnLayerConnectionError(sender, e);
            }
        }
        
        internal void RaiseOnOnLayerConnectionCompleted(object sender, _IXrMapControlEvents_OnLayerConnectionCompletedEvent e) {
            if ((this.OnLayerConnectionCompleted != null)) {
                this.OnLayerConnectionCompleted(sender, e);
            }
        }
        
        internal void RaiseOnOnMapDrawCompleted(object sender, System.EventArgs e) {
            if ((this.OnMapDrawCompleted != null)) {
                this.OnMapDrawCompleted(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes the OnMouseMove event declared in this class, so Control.MouseMove handlers are
        /// not called from here.
        /// </summary>
        internal void RaiseOnOnMouseMove(object sender, _IXrMapControlEvents_OnMouseMoveEvent e) {
            if ((this.OnMouseMove != null)) {
                this.OnMouseMove(sender, e);
            }
        }
        
        internal void RaiseOnOnLButtonDown(object sender, _IXrMapControlEvents_OnLButtonDownEvent e) {
            if ((this.OnLButtonDown != null)) {
                this.OnLButtonDown(sender, e);
            }
        }
        
        internal void RaiseOnOnLButtonUp(object sender, _IXrMapControlEvents_OnLButtonUpEvent e) {
            if ((this.OnLButtonUp != null)) {
                this.OnLButtonUp(sender, e);
            }
        }
        
        internal void RaiseOnOnExtensionCompleted(object sender, _IXrMapControlEvents_OnExtensionCompletedEvent e) {
            if ((this.OnExtensionCompleted != null)) {
                this.OnExtensionCompleted(sender, e);
            }
        }
        
        internal void RaiseOnOnEditSelectionChanged(object sender, System.EventArgs e) {
            if ((this.OnEditSelectionChanged != null)) {
                this.OnEditSelectionChanged(sender, e);
            }
        }
        
        internal void RaiseOnOnEditSelectionChanging(object sender, System.EventArgs e) {
            if ((this.OnEditSelectionChanging != null)) {
                this.OnEditSelectionChanging(sender, e);
            }
        }
        
        internal void RaiseOnOnEditBeforeDeleteRows(object sender, System.EventArgs e) {
            if ((this.OnEditBeforeDeleteRows != null)) {
                this.OnEditBeforeDeleteRows(sender, e);
            }
        }
        
        /// <summary>
        /// OnEditAddedRow is the only edit event with its own argument type; the other edit events
        /// carry plain EventArgs.
        /// </summary>
        internal void RaiseOnOnEditAddedRow(object sender, _IXrMapControlEvents_OnEditAddedRowEvent e) {
            if ((this.OnEditAddedRow != null)) {
                this.OnEditAddedRow(sender, e);
            }
        }
        
        internal void RaiseOnOnEditDeletedRows(object sender, System.EventArgs e) {
            if ((this.OnEditDeletedRows != null)) {
                this.OnEditDeletedRows(sender, e);
            }
        }
        
        internal void RaiseOnOnEditModifiedRows(object sender, System.EventArgs e) {
            if ((this.OnEditModifiedRows != null)) {
                this.OnEditModifiedRows(sender, e);
            }
        }
        
        /// <summary>
        /// Handlers run synchronously inside this call and finish before it returns to its caller.
        /// </summary>
        internal void RaiseOnOnBeforeMapDrawing(object sender, _IXrMapControlEvents_OnBeforeMapDrawingEvent e) {
            if ((this.OnBeforeMapDrawing != null)) {
                this.OnBeforeMapDrawing(sender, e);
            }
        }
        
        /// <summary>
        /// Subscribed handlers run one after another in subscription order, and all complete before
        /// this method returns.
        /// </summary>
        internal void RaiseOnOnCustomDraw(object sender, _IXrMapControlEvents_OnCustomDrawEvent e) {
            if ((this.OnCustomDraw != null)) {
                this.OnCustomDraw(sender, e);
            }
        }
        
        internal void RaiseOnOnRButtonDown(object sender, _IXrMapControlEvents_OnRButtonDownEvent e) {
            if ((this.OnRButtonDown != null)) {
                this.OnRButtonDown(sender, e);
            }
        }
        
        internal void RaiseOnOnRButtonUp(object sender, _IXrMapControlEvents_OnRButtonUpEvent e) {
            if ((this.OnRButtonUp != null)) {
                this.OnRButtonUp(sender, e);
            }
        }
        
        internal void RaiseOnOnLButtonDoubleClick(object sender, _IXrMapControlEvents_OnLButtonDoubleClickEvent e) {
            if ((this.OnLButtonDoubleClick != null)) {
                this.OnLButtonDoubleClick(sender, e);
            }
        }
        
        internal void RaiseOnOnRButtonDoubleClick(object sender, _IXrMapControlEvents_OnRButtonDoubleClickEvent e) {
            if ((this.OnRButtonDoubleClick != null)) {
                this.OnRButtonDoubleClick(sender, e);
            }
        }
        
        /// <summary>
        /// Raises this class's OnMouseWheel event, not Control.MouseWheel.
        /// </summary>
        internal void RaiseOnOnMouseWheel(object sender, _IXrMapControlEvents_OnMouseWheelEvent e) {
            if ((this.OnMouseWheel != null)) {
                this.OnMouseWheel(sender, e);
            }
        }
    }
}
