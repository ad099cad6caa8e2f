/*
 * Declares a dual COM interface whose center is read and written by different shapes of data. The
 * CircleGraphicElement interface shares its Guid for activation.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XrMapLib;

[Guid("7EEB8AE6-C173-4C5A-88C0-D73632469429")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface ICircleGraphicElement
{
	/// <summary>
	/// The getter returns a Coord object, while SetCenter takes two plain doubles, so reading and
	/// writing the center use different forms.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(4)]
	[return: MarshalAs(UnmanagedType.Interface)]
	Coord GetCenter();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(5)]
	void SetCenter([In] double X, [In] double Y);
}

[ComImport]
[Guid("7EEB8AE6-C173-4C5A-88C0-D73632469429")]
[CoClass(typeof(CircleGraphicElementClass))]
public interface CircleGraphicElement : ICircleGraphicElement
{
}
