/*
 * Declares the COM-imported dual interface for a collection of CoordList objects, filled with Add,
 * emptied with Clear and read by index with Get, plus an alias interface bound to a coclass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XrMapLib;

/// <summary>
/// Collection of coordinate lists, one list per part of a multi-part shape.
/// </summary>
[Guid("B639E862-2163-4ED9-85D6-7E59F75229C0")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface ICoordListCollection
{
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(2)]
	void Add([In][MarshalAs(UnmanagedType.Interface)] CoordList CoordList);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(3)]
	void Clear();

	/// <summary>
	/// Get hands back a whole CoordList, so reading one point means calling Get here and then Get
	/// on the returned list.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(4)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CoordList Get([In] int Index);
}

/// <summary>
/// This interface has the same GUID and adds no members, so it is the same COM interface, and its
/// CoClass attribute lets C# write new CoordListCollection() to create a CoordListCollectionClass.
/// </summary>
[ComImport]
[Guid("B639E862-2163-4ED9-85D6-7E59F75229C0")]
[CoClass(typeof(CoordListCollectionClass))]
public interface CoordListCollection : ICoordListCollection
{
}
