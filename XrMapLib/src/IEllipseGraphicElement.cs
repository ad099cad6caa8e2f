/*
 * Declares the COM-imported dual interface for an ellipse element's center, read back as a Coord
 * and written as two doubles, plus an alias interface bound to its coclass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XrMapLib;

/// <summary>
/// Dual interface. Its DispIds differ from the circle interface, so keep them as declared.
/// </summary>
[Guid("6008184B-D1F5-4AED-A10B-792E046A3D03")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface IEllipseGraphicElement
{
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(1)]
	[return: MarshalAs(UnmanagedType.Interface)]
	Coord GetCenter();

	/// <summary>
	/// SetCenter takes X and Y separately, so moving the ellipse needs no Coord object.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(2)]
	void SetCenter([In] double X, [In] double Y);
}

[ComImport]
[Guid("6008184B-D1F5-4AED-A10B-792E046A3D03")]
[CoClass(typeof(EllipseGraphicElementClass))]
public interface EllipseGraphicElement : IEllipseGraphicElement
{
}
