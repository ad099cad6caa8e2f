/*
 * Gives access to the geometry of one shape record. Vertices can be read by index across the whole
 * shape, or per part, where GetVertexCountFromPart gives the count for that part's
 * GetVertexFromPart indexes. Load reports success and Unload has no result. The row converts to
 * and from a SpatialOperator, so its geometry can go through spatial operations and be written
 * back.
 */
namespace XrMapLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), Guid("FB71F68A-1A3F-4C09-8764-35D77CC040B5"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class ShapeRowClass : IShapeRow, ShapeRow
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern int GetVertexCountFromPart([In] int PartIndex);
        [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern Coord GetVertexFromPart([In] int PartIndex, [In] int VertexIndex);
        [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern Coord GetVertex([In] int VertexIndex);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Load();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern void Unload();
        [return: MarshalAs(UnmanagedType.Interface)] [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern SpatialOperator ToSpatialOperator();
        /// <summary>
        /// Writes the given geometry back into this row; the bool reports whether the native side
        /// accepted it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern bool FromSpatialOperator([MarshalAs(UnmanagedType.Interface), In] SpatialOperator pGeometry);
    }
}
