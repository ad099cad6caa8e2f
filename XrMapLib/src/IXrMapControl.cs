/*
 * Binds to the COM map control. It covers view changes (full extent, fixed zoom in and out, pan by
 * screen offset, undo and redo), redraws and waits, saving the map image, pixel-to-map
 * conversions, feature lookup at a mouse point, geocoding in both directions and licensing. Its
 * notifications reach .NET through _IXrMapControlEvents_Event. The same-GUID coclass interface Xr
 * maps new Xr() to XrClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XrMapLib;

[Guid("FCA65628-EF1A-426F-8479-8132A94C0C34")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface IXrMapControl
{
	/// <summary>
	/// Update, Refresh and UpdateSync are separate redraw entry points, just as
	/// WaitForAllConnections and WaitForAllDrawing are separate waits.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(2)]
	void Update();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(5)]
	void ZoomFullExtent();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(6)]
	void WaitForAllConnections();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(15)]
	void StopMapDrawing();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(16)]
	void ZoomInFix();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(17)]
	void ZoomOutFix();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(18)]
	void UndoView();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(19)]
	void RedoView();

	/// <summary>
	/// Offsets are int screen pixels, not map units.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(21)]
	void MoveMapByScreenOffset([In] int OffsetX, [In] int OffsetY);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(22)]
	bool SaveMapToFile([In] [MarshalAs(UnmanagedType.BStr)] string FileName);

	/// <summary>
	/// SavePartMapToFile saves the int pixel rectangle X, Y, Width, Height with a watermark flag,
	/// where SaveMapToFile takes only the file name.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(23)]
	bool SavePartMapToFile([In] [MarshalAs(UnmanagedType.BStr)] string FileName, [In] int X, [In] int Y, [In] int Width, [In] int Height, [In] bool bWatermark);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(25)]
	bool SetMapImageSize([In] int Width, [In] int Height);

	/// <summary>
	/// Length per pixel is queried by axis, each taking an int pixel count and returning a double
	/// map length.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(26)]
	double GetMapXLengthFromPixel([In] int PixelCount);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(27)]
	double GetMapYLengthFromPixel([In] int PixelCount);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(28)]
	void WaitForAllDrawing();

	/// <summary>
	/// The returned ValueList can be read with GetValueAsInteger to get the int FIDs that
	/// ShapeTable.GetRow takes; OnlyOne is passed through as a bool.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(30)]
	[return: MarshalAs(UnmanagedType.Interface)]
	ValueList GetFIDFromMousePoint([In] [MarshalAs(UnmanagedType.BStr)] string LayerName, [In] int X, [In] int Y, [In] bool OnlyOne);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(31)]
	void Test();

	/// <summary>
	/// MapCoordToScreen takes map doubles and ScreenCoordToMap takes screen ints, both returning a
	/// Coord, so going back from a screen Coord needs its values turned into ints first.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(34)]
	[return: MarshalAs(UnmanagedType.Interface)]
	Coord MapCoordToScreen([In] double X, [In] double Y);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(35)]
	[return: MarshalAs(UnmanagedType.Interface)]
	Coord ScreenCoordToMap([In] int X, [In] int Y);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(37)]
	void License([In] [MarshalAs(UnmanagedType.BStr)] string LicenseFileName, [In] [MarshalAs(UnmanagedType.BStr)] string eMail);

	/// <summary>
	/// ReverseGeocode turns a Coord into a BSTR address, with bRoadAddress as a bool choice, and
	/// Geocode goes from an address string back to a Coord.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(38)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string ReverseGeocode([In] [MarshalAs(UnmanagedType.Interface)] Coord Position, [In] bool bRoadAddress);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(39)]
	[return: MarshalAs(UnmanagedType.Interface)]
	Coord Geocode([In] [MarshalAs(UnmanagedType.BStr)] string Address);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(40)]
	void Refresh();

	/// <summary>
	/// UPP comes in as a double and the scale comes back as a double.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(41)]
	double GetMapScaleFromUPP([In] double UPP);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(43)]
	void UpdateSync();
}

/// <summary>
/// Carries the GUID of IXrMapControl; the CoClass attribute makes new Xr() create XrClass and hand
/// it back typed as Xr.
/// </summary>
[ComImport]
[Guid("FCA65628-EF1A-426F-8479-8132A94C0C34")]
[CoClass(typeof(XrClass))]
public interface Xr : IXrMapControl
{
}
