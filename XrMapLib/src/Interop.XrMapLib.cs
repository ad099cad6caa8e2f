namespace XrMapLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    // Defines value of the XrFieldTypeEnum enumerator.
    public enum XrFieldTypeEnum
    {
        
        // The XrVeryShort constant is 0.
        XrVeryShort = 0,
        
        // The XrShort constant is 1.
        XrShort = 1,
        
        // The XrInteger constant is 2.
        XrInteger = 2,
        
        // The XrFloat constant is 3.
        XrFloat = 3,
        
        // The XrDouble constant is 4.
        XrDouble = 4,
        
        // The XrString constant is 5.
        XrString = 5,
    }

    // Defines value of the XrGeometryTypeEnum enumerator.
    public enum XrGeometryTypeEnum
    {
        
        // The XrPointGeometry constant is 0.
        XrPointGeometry = 0,
        
        // The XrPolylineGeometry constant is 1.
        XrPolylineGeometry = 1,
        
        // The XrPolygonGeometry constant is 2.
        XrPolygonGeometry = 2,
    }

    // Defines value of the XrLayerTypeEnum enumerator.
    public enum XrLayerTypeEnum
    {
        
        // The XrShapeMapLayerType constant is 0.
        XrShapeMapLayerType = 0,
        
        // The XrGraphicLayerType constant is 1.
        XrGraphicLayerType = 1,
        
        // The XrGridMapLayerType constant is 2.
        XrGridMapLayerType = 2,
        
        // The XrChartLayerType constant is 3.
        XrChartLayerType = 3,
        
        // The XrImageMapLayerType constant is 4.
        XrImageMapLayerType = 4,
        
        // The XrTileMapLayerType constant is 5.
        XrTileMapLayerType = 5,
        
        // The XrUnknownLayerType constant is 99.
        XrUnknownLayerType = 99,
    }

    // Defines value of the XrLineStyleEnum enumerator.
    public enum XrLineStyleEnum
    {
        
        // The XrSolid constant is 0.
        XrSolid = 0,
        
        // The XrDash constant is 1.
        XrDash = 1,
        
        // The XrDot constant is 2.
        XrDot = 2,
        
        // The XrDashDot constant is 3.
        XrDashDot = 3,
        
        // The XrDashDotDot constant is 4.
        XrDashDotDot = 4,
    }

    // Defines value of the XrMapViewModeEnum enumerator.
    public enum XrMapViewModeEnum
    {
        
        // The XrNormalMode constant is 0.
        XrNormalMode = 0,
        
        // The XrPanMode constant is 1.
        XrPanMode = 1,
        
        // The XrZoomInMode constant is 2.
        XrZoomInMode = 2,
        
        // The XrZoomOutMode constant is 3.
        XrZoomOutMode = 3,
        
        // The XrEditMode constant is 4.
        XrEditMode = 4,
    }

    // Defines value of the XrPieChartDrawTypeEnum enumerator.
    public enum XrPieChartDrawTypeEnum
    {
        
        // The XrPlainPieChart constant is 0.
        XrPlainPieChart = 0,
        
        // The XrGradientPieChart constant is 1.
        XrGradientPieChart = 1,
        
        // The Xr3DPieChart constant is 2.
        Xr3DPieChart = 2,
    }

    // Defines value of the XrPositionTypeEnum enumerator.
    public enum XrPositionTypeEnum
    {
        
        // The XrTopLeft constant is 0.
        XrTopLeft = 0,
        
        // The XrTopMiddle constant is 1.
        XrTopMiddle = 1,
        
        // The XrTopRight constant is 2.
        XrTopRight = 2,
        
        // The XrCenterLeft constant is 3.
        XrCenterLeft = 3,
        
        // The XrCenterMiddle constant is 4.
        XrCenterMiddle = 4,
        
        // The XrCenterRight constant is 5.
        XrCenterRight = 5,
        
        // The XrBottomLeft constant is 6.
        XrBottomLeft = 6,
        
        // The XrBottomMiddle constant is 7.
        XrBottomMiddle = 7,
        
        // The XrBottomRight constant is 8.
        XrBottomRight = 8,
        
        // The XrUnknown constant is 9.
        XrUnknown = 9,
    }

    // Defines value of the XrShapeMapThemeTypeEnum enumerator.
    public enum XrShapeMapThemeTypeEnum
    {
        
        // The XrShapeMapNoneTheme constant is 0.
        XrShapeMapNoneTheme = 0,
        
        // The XrShapeMapEqualTheme constant is 1.
        XrShapeMapEqualTheme = 1,
        
        // The XrShapeMapRangeTheme constant is 2.
        XrShapeMapRangeTheme = 2,
        
        // The XrShapeMapSimilarityTheme constant is 3.
        XrShapeMapSimilarityTheme = 3,
        
        // The XrShapaMap3DTheme constant is 4.
        XrShapaMap3DTheme = 4,
    }

    // Defines value of the XrShapeTypeEnum enumerator.
    public enum XrShapeTypeEnum
    {
        
        // The XrPoint constant is 0.
        XrPoint = 0,
        
        // The XrPolyline constant is 1.
        XrPolyline = 1,
        
        // The XrPolygon constant is 2.
        XrPolygon = 2,
        
        // The XrCircle constant is 3.
        XrCircle = 3,
        
        // The XrEllipse constant is 4.
        XrEllipse = 4,
        
        // The XrRectangle constant is 5.
        XrRectangle = 5,
        
        // The XrMultiPoint constant is 10.
        XrMultiPoint = 10,
    }

    /// <summary>
    /// Type-library enums with generated names. Their members and values copy the named Xr enums:
    /// 0001 matches XrLayerTypeEnum, 0002 XrPositionTypeEnum, 0003 XrMapViewModeEnum, 0004
    /// XrLineStyleEnum, 0005 XrFieldTypeEnum, 0006 XrShapeTypeEnum, 0007 XrGeometryTypeEnum, 0010
    /// XrPieChartDrawTypeEnum and 0011 XrShapeMapThemeTypeEnum. A value changed in one copy must be
    /// changed in its twin.
    /// </summary>
    public enum __MIDL___MIDL_itf_XrMap_0000_0000_0001
    {
        
        // The XrShapeMapLayerType constant is 0.
        XrShapeMapLayerType = 0,
        
        // The XrGraphicLayerType constant is 1.
        XrGraphicLayerType = 1,
        
        // The XrGridMapLayerType constant is 2.
        XrGridMapLayerType = 2,
        
        // The XrChartLayerType constant is 3.
        XrChartLayerType = 3,
        
        // The XrImageMapLayerType constant is 4.
        XrImageMapLayerType = 4,
        
        // The XrTileMapLayerType constant is 5.
        XrTileMapLayerType = 5,
        
        // The XrUnknownLayerType constant is 99.
        XrUnknownLayerType = 99,
    }

    public enum __MIDL___MIDL_itf_XrMap_0000_0000_0002
    {
        
        // The XrTopLeft constant is 0.
        XrTopLeft = 0,
        
        // The XrTopMiddle constant is 1.
        XrTopMiddle = 1,
        
        // The XrTopRight constant is 2.
        XrTopRight = 2,
        
        // The XrCenterLeft constant is 3.
        XrCenterLeft = 3,
        
        // The XrCenterMiddle constant is 4.
        XrCenterMiddle = 4,
        
        // The XrCenterRight constant is 5.
        XrCenterRight = 5,
        
        // The XrBottomLeft constant is 6.
        XrBottomLeft = 6,
        
        // The XrBottomMiddle constant is 7.
        XrBottomMiddle = 7,
        
        // The XrBottomRight constant is 8.
        XrBottomRight = 8,
        
        // The XrUnknown constant is 9.
        XrUnknown = 9,
    }

    public enum __MIDL___MIDL_itf_XrMap_0000_0000_0003
    {
        
        // The XrNormalMode constant is 0.
        XrNormalMode = 0,
        
        // The XrPanMode constant is 1.
        XrPanMode = 1,
        
        // The XrZoomInMode constant is 2.
        XrZoomInMode = 2,
        
        // The XrZoomOutMode constant is 3.
        XrZoomOutMode = 3,
        
        // The XrEditMode constant is 4.
        XrEditMode = 4,
    }

    public enum __MIDL___MIDL_itf_XrMap_0000_0000_0004
    {
        
        // The XrSolid constant is 0.
        XrSolid = 0,
        
        // The XrDash constant is 1.
        XrDash = 1,
        
        // The XrDot constant is 2.
        XrDot = 2,
        
        // The XrDashDot constant is 3.
        XrDashDot = 3,
        
        // The XrDashDotDot constant is 4.
        XrDashDotDot = 4,
    }

    public enum __MIDL___MIDL_itf_XrMap_0000_0000_0005
    {
        
        // The XrVeryShort constant is 0.
        XrVeryShort = 0,
        
        // The XrShort constant is 1.
        XrShort = 1,
        
        // The XrInteger constant is 2.
        XrInteger = 2,
        
        // The XrFloat constant is 3.
        XrFloat = 3,
        
        // The XrDouble constant is 4.
        XrDouble = 4,
        
        // The XrString constant is 5.
        XrString = 5,
    }

    public enum __MIDL___MIDL_itf_XrMap_0000_0000_0006
    {
        
        // The XrPoint constant is 0.
        XrPoint = 0,
        
        // The XrPolyline constant is 1.
        XrPolyline = 1,
        
        // The XrPolygon constant is 2.
        XrPolygon = 2,
        
        // The XrCircle constant is 3.
        XrCircle = 3,
        
        // The XrEllipse constant is 4.
        XrEllipse = 4,
        
        // The XrRectangle constant is 5.
        XrRectangle = 5,
        
        // The XrMultiPoint constant is 10.
        XrMultiPoint = 10,
    }

    public enum __MIDL___MIDL_itf_XrMap_0000_0000_0007
    {
        
        // The XrPointGeometry constant is 0.
        XrPointGeometry = 0,
        
        // The XrPolylineGeometry constant is 1.
        XrPolylineGeometry = 1,
        
        // The XrPolygonGeometry constant is 2.
        XrPolygonGeometry = 2,
    }

    /// <summary>
    /// Has no named Xr counterpart in this file.
    /// </summary>
    public enum __MIDL___MIDL_itf_XrMap_0000_0000_0008
    {
        
        // The XrPie constant is 0.
        XrPie = 0,
        
        // The XrBubble constant is 1.
        XrBubble = 1,
    }

    /// <summary>
    /// Has no named Xr counterpart in this file.
    /// </summary>
    public enum __MIDL___MIDL_itf_XrMap_0000_0000_0009
    {
        
        // The XrPlainBubbleChart constant is 0.
        XrPlainBubbleChart = 0,
        
        // The XrBallBubbleChart constant is 1.
        XrBallBubbleChart = 1,
        
        // The XrGradientBubbleChart constant is 2.
        XrGradientBubbleChart = 2,
    }

    public enum __MIDL___MIDL_itf_XrMap_0000_0000_0010
    {
        
        // The XrPlainPieChart constant is 0.
        XrPlainPieChart = 0,
        
        // The XrGradientPieChart constant is 1.
        XrGradientPieChart = 1,
        
        // The Xr3DPieChart constant is 2.
        Xr3DPieChart = 2,
    }

    public enum __MIDL___MIDL_itf_XrMap_0000_0000_0011
    {
        
        // The XrShapeMapNoneTheme constant is 0.
        XrShapeMapNoneTheme = 0,
        
        // The XrShapeMapEqualTheme constant is 1.
        XrShapeMapEqualTheme = 1,
        
        // The XrShapeMapRangeTheme constant is 2.
        XrShapeMapRangeTheme = 2,
        
        // The XrShapeMapSimilarityTheme constant is 3.
        XrShapeMapSimilarityTheme = 3,
        
        // The XrShapaMap3DTheme constant is 4.
        XrShapaMap3DTheme = 4,
    }
    
    /// <summary>
    /// Event delegates for _IXrMapControlEvents. Each signature must match the source interface
    /// method of the same name, because the interop event glue passes the COM arguments straight to
    /// the handler.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _IXrMapControlEvents_OnLayerConnectionErrorEventHandler([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string LayerName);
    
    [ComVisibleAttribute(false)]
    public delegate void _IXrMapControlEvents_OnLayerConnectionCompletedEventHandler([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string LayerName);
    
    [ComVisibleAttribute(false)]
    public delegate void _IXrMapControlEvents_OnMapDrawCompletedEventHandler();
    
    [ComVisibleAttribute(false)]
    public delegate void _IXrMapControlEvents_OnMouseMoveEventHandler([InAttribute()] int X, [InAttribute()] int Y, [InAttribute()] bool CtrlPressed, [InAttribute()] bool ShiftPressed);
    
    [ComVisibleAttribute(false)]
    public delegate void _IXrMapControlEvents_OnLButtonDownEventHandler([InAttribute()] int X, [InAttribute()] int Y, [InAttribute()] bool CtrlPressed, [InAttribute()] bool ShiftPressed);
    
    [ComVisibleAttribute(false)]
    public delegate void _IXrMapControlEvents_OnLButtonUpEventHandler([InAttribute()] int X, [InAttribute()] int Y, [InAttribute()] bool CtrlPressed, [InAttribute()] bool ShiftPressed);
    
    [ComVisibleAttribute(false)]
    public delegate void _IXrMapControlEvents_OnExtensionCompletedEventHandler([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string ExtensionID);
    
    [ComVisibleAttribute(false)]
    public delegate void _IXrMapControlEvents_OnEditSelectionChangedEventHandler();
    
    [ComVisibleAttribute(false)]
    public delegate void _IXrMapControlEvents_OnEditSelectionChangingEventHandler();
    
    [ComVisibleAttribute(false)]
    public delegate void _IXrMapControlEvents_OnEditBeforeDeleteRowsEventHandler();
    
    [ComVisibleAttribute(false)]
    public delegate void _IXrMapControlEvents_OnEditAddedRowEventHandler([InAttribute()] int FID);
    
    [ComVisibleAttribute(false)]
    public delegate void _IXrMapControlEvents_OnEditDeletedRowsEventHandler();
    
    [ComVisibleAttribute(false)]
    public delegate void _IXrMapControlEvents_OnEditModifiedRowsEventHandler();
    
    [ComVisibleAttribute(false)]
    public delegate void _IXrMapControlEvents_OnBeforeMapDrawingEventHandler([InAttribute()] [MarshalAs(UnmanagedType.Interface)] Extent NextMapMBR);
    
    [ComVisibleAttribute(false)]
    public delegate void _IXrMapControlEvents_OnCustomDrawEventHandler([ComAliasNameAttribute("stdole.OLE_HANDLE")] int hDC);
    
    [ComVisibleAttribute(false)]
    public delegate void _IXrMapControlEvents_OnRButtonDownEventHandler([InAttribute()] int X, [InAttribute()] int Y, [InAttribute()] bool CtrlPressed, [InAttribute()] bool ShiftPressed);
    
    [ComVisibleAttribute(false)]
    public delegate void _IXrMapControlEvents_OnRButtonUpEventHandler([InAttribute()] int X, [InAttribute()] int Y, [InAttribute()] bool CtrlPressed, [InAttribute()] bool ShiftPressed);
    
    [ComVisibleAttribute(false)]
    public delegate void _IXrMapControlEvents_OnLButtonDoubleClickEventHandler([InAttribute()] int X, [InAttribute()] int Y, [InAttribute()] bool CtrlPressed, [InAttribute()] bool ShiftPressed);
    
    [ComVisibleAttribute(false)]
    public delegate void _IXrMapControlEvents_OnRButtonDoubleClickEventHandler([InAttribute()] int X, [InAttribute()] int Y, [InAttribute()] bool CtrlPressed, [InAttribute()] bool ShiftPressed);
    
    [ComVisibleAttribute(false)]
    public delegate void _IXrMapControlEvents_OnMouseWheelEventHandler([InAttribute()] int Delta, [InAttribute()] bool CtrlPressed, [InAttribute()] bool ShiftPressed);
    
    /// <summary>
    /// Dispatch-only source interface through which the control raises events. The DispId of each
    /// method is the number the control fires, so ids 1 to 20 must stay tied to these names, and an
    /// event sink that implements this interface is called by dispatch id rather than by vtable
    /// order.
    /// </summary>
    [ComImportAttribute()]
    [TypeLibTypeAttribute(4096)]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [GuidAttribute("E30939AA-9FE3-408A-BF57-070854CE7DD5")]
    public interface _IXrMapControlEvents
    {
        
        [DispIdAttribute(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnLayerConnectionError([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string LayerName);
        
        [DispIdAttribute(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnLayerConnectionCompleted([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string LayerName);
        
        [DispIdAttribute(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnMapDrawCompleted();
        
        [DispIdAttribute(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnMouseMove([InAttribute()] int X, [InAttribute()] int Y, [InAttribute()] bool CtrlPressed, [InAttribute()] bool ShiftPressed);
        
        [DispIdAttribute(5)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnLButtonDown([InAttribute()] int X, [InAttribute()] int Y, [InAttribute()] bool CtrlPressed, [InAttribute()] bool ShiftPressed);
        
        [DispIdAttribute(6)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnLButtonUp([InAttribute()] int X, [InAttribute()] int Y, [InAttribute()] bool CtrlPressed, [InAttribute()] bool ShiftPressed);
        
        [DispIdAttribute(7)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnExtensionCompleted([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string ExtensionID);
        
        [DispIdAttribute(8)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnEditSelectionChanged();
        
        [DispIdAttribute(9)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnEditSelectionChanging();
        
        [DispIdAttribute(10)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnEditBeforeDeleteRows();
        
        [DispIdAttribute(11)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnEditAddedRow([InAttribute()] int FID);
        
        [DispIdAttribute(12)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnEditDeletedRows();
        
        [DispIdAttribute(13)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnEditModifiedRows();
        
        /// <summary>
        /// NextMapMBR is an Extent interface passed in by the control before it draws.
        /// </summary>
        [DispIdAttribute(14)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnBeforeMapDrawing([InAttribute()] [MarshalAs(UnmanagedType.Interface)] Extent NextMapMBR);
        
        /// <summary>
        /// hDC arrives as an OLE_HANDLE, a 32-bit int, and not as an IntPtr.
        /// </summary>
        [DispIdAttribute(15)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnCustomDraw([ComAliasNameAttribute("stdole.OLE_HANDLE")] int hDC);
        
        [DispIdAttribute(16)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnRButtonDown([InAttribute()] int X, [InAttribute()] int Y, [InAttribute()] bool CtrlPressed, [InAttribute()] bool ShiftPressed);
        
        [DispIdAttribute(17)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnRButtonUp([InAttribute()] int X, [InAttribute()] int Y, [InAttribute()] bool CtrlPressed, [InAttribute()] bool ShiftPressed);
        
        [DispIdAttribute(18)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnLButtonDoubleClick([InAttribute()] int X, [InAttribute()] int Y, [InAttribute()] bool CtrlPressed, [InAttribute()] bool ShiftPressed);
        
        [DispIdAttribute(19)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnRButtonDoubleClick([InAttribute()] int X, [InAttribute()] int Y, [InAttribute()] bool CtrlPressed, [InAttribute()] bool ShiftPressed);
        
        /// <summary>
        /// Delta has no modifier-key variant beyond the Ctrl and Shift flags that every mouse event
        /// also carries.
        /// </summary>
        [DispIdAttribute(20)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnMouseWheel([InAttribute()] int Delta, [InAttribute()] bool CtrlPressed, [InAttribute()] bool ShiftPressed);
    }
    
    /// <summary>
    /// Runtime-callable wrapper for the map control's COM class; instances are created through COM
    /// using this GUID, not by running a managed constructor. ComSourceInterfaces names
    /// _IXrMapControlEvents as the outgoing event interface, so a handler added through
    /// _IXrMapControlEvents_Event is wired to the control's connection point. The string is
    /// null-separated and ends in a double null, which is the list format the attribute expects.
    /// </summary>
    [ComImportAttribute()]
    [ComSourceInterfacesAttribute("XrMapLib._IXrMapControlEvents\0\0")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [GuidAttribute("7641468A-D05F-4839-B0C3-2B4924626FB3")]
    public class XrClass : IXrMapControl, Xr, _IXrMapControlEvents_Event
    {
        
        /// <summary>
        /// Every member here is extern InternalCall: the call goes through the COM interop layer to
        /// the control, and the DispId must equal the one in the control's type library. The ids
        /// skip numbers (no 1, 3, 4, 7 to 14 and so on), so an id must never be renumbered to close
        /// a gap.
        /// </summary>
        [DispIdAttribute(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Update();
        
        [DispIdAttribute(5)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ZoomFullExtent();
        
        [DispIdAttribute(6)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void WaitForAllConnections();
        
        [DispIdAttribute(15)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void StopMapDrawing();
        
        [DispIdAttribute(16)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ZoomInFix();
        
        [DispIdAttribute(17)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ZoomOutFix();
        
        [DispIdAttribute(18)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void UndoView();
        
        [DispIdAttribute(19)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RedoView();
        
        [DispIdAttribute(21)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void MoveMapByScreenOffset([InAttribute()] int OffsetX, [InAttribute()] int OffsetY);
        
        /// <summary>
        /// Returns the control's success flag as a bool rather than throwing, so the caller has to
        /// check the result.
        /// </summary>
        [DispIdAttribute(22)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool SaveMapToFile([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// X, Y, Width and Height select the region of the map image to save; bWatermark is passed
        /// through to the control as given.
        /// </summary>
        [DispIdAttribute(23)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool SavePartMapToFile([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string FileName, [InAttribute()] int X, [InAttribute()] int Y, [InAttribute()] int Width, [InAttribute()] int Height, [InAttribute()] bool bWatermark);
        
        /// <summary>
        /// Like the save calls, this reports failure through its bool return.
        /// </summary>
        [DispIdAttribute(25)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool SetMapImageSize([InAttribute()] int Width, [InAttribute()] int Height);
        
        /// <summary>
        /// Converts a pixel count into a length in map units along the X axis; the Y axis has its
        /// own call, so the two scales can differ.
        /// </summary>
        [DispIdAttribute(26)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern double GetMapXLengthFromPixel([InAttribute()] int PixelCount);
        
        [DispIdAttribute(27)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern double GetMapYLengthFromPixel([InAttribute()] int PixelCount);
        
        [DispIdAttribute(28)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void WaitForAllDrawing();
        
        /// <summary>
        /// LayerName chooses the layer to hit-test at screen point X, Y. With OnlyOne set, the
        /// ValueList holds at most the single FID the control picks.
        /// </summary>
        [DispIdAttribute(30)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ValueList GetFIDFromMousePoint([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string LayerName, [InAttribute()] int X, [InAttribute()] int Y, [InAttribute()] bool OnlyOne);
        
        [DispIdAttribute(31)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Test();
        
        /// <summary>
        /// Map coordinates are doubles and screen coordinates are ints, so converting to the screen
        /// loses precision. A round trip through ScreenCoordToMap generally does not give back the
        /// starting value.
        /// </summary>
        [DispIdAttribute(34)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Coord MapCoordToScreen([InAttribute()] double X, [InAttribute()] double Y);
        
        [DispIdAttribute(35)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Coord ScreenCoordToMap([InAttribute()] int X, [InAttribute()] int Y);
        
        /// <summary>
        /// The licence file path and the eMail value go to the control as BStr strings.
        /// </summary>
        [DispIdAttribute(37)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void License([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string LicenseFileName, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string eMail);
        
        /// <summary>
        /// bRoadAddress is forwarded to the control to choose the form of address it returns.
        /// </summary>
        [DispIdAttribute(38)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ReverseGeocode([InAttribute()] [MarshalAs(UnmanagedType.Interface)] Coord Position, [InAttribute()] bool bRoadAddress);
        
        /// <summary>
        /// Returns a Coord interface built from the address text.
        /// </summary>
        [DispIdAttribute(39)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Coord Geocode([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string Address);
        
        [DispIdAttribute(40)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();
        
        /// <summary>
        /// UPP is passed in and a map scale is returned.
        /// </summary>
        [DispIdAttribute(41)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern double GetMapScaleFromUPP([InAttribute()] double UPP);
        
        /// <summary>
        /// Separate from Update, which has DispId 2; the two must not be swapped.
        /// </summary>
        [DispIdAttribute(43)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateSync();
        
        /// <summary>
        /// The control's events, added and removed through _IXrMapControlEvents_Event's provider.
        /// </summary>
        public virtual extern event _IXrMapControlEvents_OnLayerConnectionErrorEventHandler OnLayerConnectionError;
        public virtual extern event _IXrMapControlEvents_OnLayerConnectionCompletedEventHandler OnLayerConnectionCompleted;

        public virtual extern event _IXrMapControlEvents_OnMapDrawCompletedEventHandler OnMapDrawCompleted;

        public virtual extern event _IXrMapControlEvents_OnMouseMoveEventHandler OnMouseMove;

        public virtual extern event _IXrMapControlEvents_OnLButtonDownEventHandler OnLButtonDown;

        public virtual extern event _IXrMapControlEvents_OnLButtonUpEventHandler OnLButtonUp;

        public virtual extern event _IXrMapControlEvents_OnExtensionCompletedEventHandler OnExtensionCompleted;

        public virtual extern event _IXrMapControlEvents_OnEditSelectionChangedEventHandler OnEditSelectionChanged;

        public virtual extern event _IXrMapControlEvents_OnEditSelectionChangingEventHandler OnEditSelectionChanging;

        public virtual extern event _IXrMapControlEvents_OnEditBeforeDeleteRowsEventHandler OnEditBeforeDeleteRows;

        public virtual extern event _IXrMapControlEvents_OnEditAddedRowEventHandler OnEditAddedRow;

        public virtual extern event _IXrMapControlEvents_OnEditDeletedRowsEventHandler OnEditDeletedRows;

        public virtual extern event _IXrMapControlEvents_OnEditModifiedRowsEventHandler OnEditModifiedRows;

        public virtual extern event _IXrMapControlEvents_OnBeforeMapDrawingEventHandler OnBeforeMapDrawing;

        public virtual extern event _IXrMapControlEvents_OnCustomDrawEventHandler OnCustomDraw;

        public virtual extern event _IXrMapControlEvents_OnRButtonDownEventHandler OnRButtonDown;

        public virtual extern event _IXrMapControlEvents_OnRButtonUpEventHandler OnRButtonUp;

        public virtual extern event _IXrMapControlEvents_OnLButtonDoubleClickEventHandler OnLButtonDoubleClick;

        public virtual extern event _IXrMapControlEvents_OnRButtonDoubleClickEventHandler OnRButtonDoubleClick;

        public virtual extern event _IXrMapControlEvents_OnMouseWheelEventHandler OnMouseWheel;
    }
    
    /// <summary>
    /// COM extension object. Run takes the map control as IDispatch, so any dispatch object can be
    /// handed to it. It is used with SetParameters, Run, GetResultAsString and Stop, and the host
    /// can also watch for OnExtensionCompleted.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("3087CAEB-1809-4FFA-A1F4-CD1BB24570A1")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    public class XrExtensionClass : IXrExtension, XrExtension
    {
        
        /// <summary>
        /// Marshalled as IDispatch, so the control is passed by late-bound dispatch rather than
        /// through a typed vtable.
        /// </summary>
        [DispIdAttribute(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool Run([InAttribute()] [MarshalAs(UnmanagedType.IDispatch)] object pOpenMapXr);
        
        [DispIdAttribute(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetParameters([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string Params);
        
        [DispIdAttribute(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetResultAsString();
        
        [DispIdAttribute(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Stop();
    }
}
