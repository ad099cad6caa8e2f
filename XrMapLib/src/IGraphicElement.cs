/*
 * Declares the COM interface of a graphic element that converts to and from a SpatialOperator
 * geometry and can expose a raw handle. It also declares GraphicElement, the type that new can
 * create.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XrMapLib;

[Guid("780B39DF-0D5C-49DD-AB07-12CE4A102C3B")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface IGraphicElement
{
	/// <summary>
	/// The geometry comes back as an interface pointer; FromSpatialOperator below takes one the
	/// same way.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(2)]
	[return: MarshalAs(UnmanagedType.Interface)]
	SpatialOperator ToSpatialOperator();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(3)]
	bool FromSpatialOperator([In, MarshalAs(UnmanagedType.Interface)] SpatialOperator pGeometry);

	/// <summary>
	/// The OLE_HANDLE alias is typed here as a 32-bit int, so the raw value arrives as an int for
	/// the caller to interpret.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(6)]
	[return: ComAliasName("stdole.OLE_HANDLE")]
	int GetElementAsRawType();
}

[ComImport]
[Guid("780B39DF-0D5C-49DD-AB07-12CE4A102C3B")]
[CoClass(typeof(GraphicElementClass))]
public interface GraphicElement : IGraphicElement
{
}
