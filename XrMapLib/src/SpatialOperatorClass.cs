/*
 * Wraps a native geometry and exposes spatial predicates and constructive operations on it.
 * Disjoint, Touch, Intersect, Cross, Within, Contain and Overlap compare this geometry with
 * another and return a bool. Buffer, ConvexHull, Intersection, Union, Difference and the two
 * simplifiers each return a new SpatialOperator, so calls can be chained. ShapeRowClass converts
 * rows to and from this type, which links table geometry to these operations.
 */
namespace XrMapLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("79210ADE-3422-4047-A5D7-8401A0743E66"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SpatialOperatorClass : ISpatialOperator, SpatialOperator
    {
        /// <summary>
        /// Distance sets the buffer width, and SegmentDetail is passed straight to the native
        /// buffer routine as an int.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SpatialOperator Buffer([In] double Distance, [In] int SegmentDetail);
        /// <summary>
        /// Each predicate takes the other geometry as a COM interface and leaves both operands in
        /// place, returning only the bool result.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Disjoint([MarshalAs(UnmanagedType.Interface), In] SpatialOperator pOther);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Touch([In, MarshalAs(UnmanagedType.Interface)] SpatialOperator pOther);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Intersect([MarshalAs(UnmanagedType.Interface), In] SpatialOperator pOther);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Cross([MarshalAs(UnmanagedType.Interface), In] SpatialOperator pOther);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern bool Within([In, MarshalAs(UnmanagedType.Interface)] SpatialOperator pOther);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern bool Contain([In, MarshalAs(UnmanagedType.Interface)] SpatialOperator pOther);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern bool Overlap([In, MarshalAs(UnmanagedType.Interface)] SpatialOperator pOther);
        /// <summary>
        /// ConvexHull takes no argument, while Intersection, Union and Difference combine this
        /// geometry with pOther; all four return a new geometry object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)] [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern SpatialOperator ConvexHull();
        [return: MarshalAs(UnmanagedType.Interface)] [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern SpatialOperator Intersection([In, MarshalAs(UnmanagedType.Interface)] SpatialOperator pOther);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SpatialOperator Union([In, MarshalAs(UnmanagedType.Interface)] SpatialOperator pOther);
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SpatialOperator Difference([MarshalAs(UnmanagedType.Interface), In] SpatialOperator pOther);
        /// <summary>
        /// DistanceTo returns a double rather than a geometry. From here on, DispIds are written in
        /// hex, so 0x10 is 16, 0x15 is 21, 0x18 is 24 and 0x19 is 25.
        /// </summary>
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double DistanceTo([MarshalAs(UnmanagedType.Interface), In] SpatialOperator pOther);
        /// <summary>
        /// Simplify and TopologyPreservingSimplify both take a tolerance and return a new geometry.
        /// Normalize has no result, so any effect it has is on this object itself.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern SpatialOperator Simplify([In] double tolerance);
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Normalize();
        [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)]
        public virtual extern SpatialOperator TopologyPreservingSimplify([In] double tolerance);
    }
}
