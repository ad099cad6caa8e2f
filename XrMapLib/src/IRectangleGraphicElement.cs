/*
 * Binds to a COM rectangle graphic element defined by two corners, read as Coord objects and set
 * from separate X and Y doubles. The same-GUID coclass interface makes new
 * RectangleGraphicElement() create a RectangleGraphicElementClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XrMapLib;

[Guid("2F618B71-51F0-4B56-B55C-13F5F6A7B331")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface IRectangleGraphicElement
{
	/// <summary>
	/// Corners leave as Coord interfaces but come in as two doubles each, X then Y, so writing back
	/// a read corner means passing its coordinates to the matching Set call.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(1)]
	[return: MarshalAs(UnmanagedType.Interface)]
	Coord GetLeftLowerCorner();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(2)]
	[return: MarshalAs(UnmanagedType.Interface)]
	Coord GetRightUpperCorner();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(3)]
	void SetLeftLowerCorner([In] double X, [In] double Y);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(4)]
	void SetRightUpperCorner([In] double X, [In] double Y);
}

[ComImport]
[Guid("2F618B71-51F0-4B56-B55C-13F5F6A7B331")]
[CoClass(typeof(RectangleGraphicElementClass))]
public interface RectangleGraphicElement : IRectangleGraphicElement
{
}
