/*
 * Binds to a COM geometry object that tests itself against another geometry (disjoint, touch,
 * intersect, cross, within, contain, overlap), builds geometries (buffer, convex hull,
 * intersection, union, difference, simplified forms) and measures distance. Each geometry-building
 * call returns a SpatialOperator, so calls chain, as in a.Buffer(d, n).Intersection(b). ShapeRow
 * converts to and from this type. The same-GUID coclass interface makes new SpatialOperator()
 * create SpatialOperatorClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XrMapLib;

[Guid("E018F027-86B5-4237-9FF2-A82A8A3529A0")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface ISpatialOperator
{
	/// <summary>
	/// Buffer takes a double distance and an int SegmentDetail; unlike the predicates, it returns a
	/// geometry.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(1)]
	[return: MarshalAs(UnmanagedType.Interface)]
	SpatialOperator Buffer([In] double Distance, [In] int SegmentDetail);

	/// <summary>
	/// Every predicate takes the other geometry as pOther and returns only a bool, with a failing
	/// HRESULT thrown as a COMException instead.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(3)]
	bool Disjoint([MarshalAs(UnmanagedType.Interface), In] SpatialOperator pOther);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(4)]
	bool Touch([In, MarshalAs(UnmanagedType.Interface)] SpatialOperator pOther);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(5)]
	bool Intersect([MarshalAs(UnmanagedType.Interface), In] SpatialOperator pOther);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(6)]
	bool Cross([MarshalAs(UnmanagedType.Interface), In] SpatialOperator pOther);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(7)]
	bool Within([In, MarshalAs(UnmanagedType.Interface)] SpatialOperator pOther);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(8)]
	bool Contain([In, MarshalAs(UnmanagedType.Interface)] SpatialOperator pOther);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(9)]
	bool Overlap([In, MarshalAs(UnmanagedType.Interface)] SpatialOperator pOther);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(12)]
	[return: MarshalAs(UnmanagedType.Interface)]
	SpatialOperator ConvexHull();

	/// <summary>
	/// Intersect (a bool test) and Intersection (a geometry) differ only in suffix; Intersection,
	/// Union and Difference take pOther like the predicates, and Difference is the one where
	/// a.Difference(b) and b.Difference(a) differ as sets.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(13)]
	[return: MarshalAs(UnmanagedType.Interface)]
	SpatialOperator Intersection([In, MarshalAs(UnmanagedType.Interface)] SpatialOperator pOther);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(14)]
	[return: MarshalAs(UnmanagedType.Interface)]
	SpatialOperator Union([In, MarshalAs(UnmanagedType.Interface)] SpatialOperator pOther);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(15)]
	[return: MarshalAs(UnmanagedType.Interface)]
	SpatialOperator Difference([MarshalAs(UnmanagedType.Interface), In] SpatialOperator pOther);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(0x10)]
	double DistanceTo([MarshalAs(UnmanagedType.Interface), In] SpatialOperator pOther);

	/// <summary>
	/// Simplify and TopologyPreservingSimplify both take a double tolerance and return a geometry,
	/// whereas Normalize returns nothing and so can only act on this object.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(0x15)]
	[return: MarshalAs(UnmanagedType.Interface)]
	SpatialOperator Simplify([In] double tolerance);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(0x18)]
	void Normalize();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(0x19)]
	[return: MarshalAs(UnmanagedType.Interface)]
	SpatialOperator TopologyPreservingSimplify([In] double tolerance);
}

[ComImport]
[Guid("E018F027-86B5-4237-9FF2-A82A8A3529A0")]
[CoClass(typeof(SpatialOperatorClass))]
public interface SpatialOperator : ISpatialOperator
{
}
