/*
 * Declares a dual COM interface for a list of coordinates that is appended to with X, Y pairs,
 * cleared, and read back by integer index as Coord objects.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XrMapLib;

[Guid("1E52951E-769A-4375-93D3-DD44053ABEB8")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface ICoordList
{
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(2)]
	void Add([In] double X, [In] double Y);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(3)]
	void Clear();

	/// <summary>
	/// Reads return a Coord interface rather than two doubles, which mirrors how Add takes separate
	/// X and Y.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(4)]
	[return: MarshalAs(UnmanagedType.Interface)]
	Coord Get([In] int Index);
}

[ComImport]
[Guid("1E52951E-769A-4375-93D3-DD44053ABEB8")]
[CoClass(typeof(CoordListClass))]
public interface CoordList : ICoordList
{
}
