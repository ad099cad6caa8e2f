/*
 * Declares the COM interface of a point graphic element, whose points are read out as a CoordList
 * and replaced by passing one in. It also declares PointGraphicElement, the type that new can
 * create.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XrMapLib;

[Guid("9C008A0B-5E5B-4A63-8E56-5ADBCF2AE396")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface IPointGraphicElement
{
	/// <summary>
	/// The CoordList comes back as an interface pointer from the control.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(1)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CoordList GetPointListAsCopy();

	/// <summary>
	/// Takes a CoordList interface pointer; the bool is the control's result, read from a
	/// VARIANT_BOOL.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(2)]
	bool SetPointList([In] [MarshalAs(UnmanagedType.Interface)] CoordList Coords);
}

/// <summary>
/// Shares the GUID of IPointGraphicElement; new creates a PointGraphicElementClass.
/// </summary>
[ComImport]
[Guid("9C008A0B-5E5B-4A63-8E56-5ADBCF2AE396")]
[CoClass(typeof(PointGraphicElementClass))]
public interface PointGraphicElement : IPointGraphicElement
{
}
