/*
 * Binds to a COM shape row, as returned by ShapeTable.GetRow, that exposes vertices by part or by
 * index alone and converts to and from a SpatialOperator. Load returns a bool and Unload nothing.
 * The same-GUID coclass interface maps new ShapeRow() to ShapeRowClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XrMapLib;

[Guid("B8B5CF04-879E-4FB1-A519-AB80A1E37C7D")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface IShapeRow
{
	/// <summary>
	/// Vertices are addressed two ways: a PartIndex with a VertexIndex inside that part, whose
	/// count GetVertexCountFromPart gives, or a single VertexIndex through GetVertex.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(3)]
	int GetVertexCountFromPart([In] int PartIndex);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(5)]
	[return: MarshalAs(UnmanagedType.Interface)]
	Coord GetVertexFromPart([In] int PartIndex, [In] int VertexIndex);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(6)]
	[return: MarshalAs(UnmanagedType.Interface)]
	Coord GetVertex([In] int VertexIndex);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(9)]
	bool Load();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(10)]
	void Unload();

	/// <summary>
	/// ToSpatialOperator and FromSpatialOperator link the row to the geometry operations of
	/// ISpatialOperator; only FromSpatialOperator reports a bool.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(11)]
	[return: MarshalAs(UnmanagedType.Interface)]
	SpatialOperator ToSpatialOperator();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(12)]
	bool FromSpatialOperator([MarshalAs(UnmanagedType.Interface), In] SpatialOperator pGeometry);
}

[ComImport]
[Guid("B8B5CF04-879E-4FB1-A519-AB80A1E37C7D")]
[CoClass(typeof(ShapeRowClass))]
public interface ShapeRow : IShapeRow
{
}
