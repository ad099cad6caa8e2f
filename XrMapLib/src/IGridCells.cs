/*
 * Declares a COM grid of double values addressed by row and column. It also offers lookups from a
 * map X or Y to a column or row index, and bulk loading from an array. GridCells is the type that
 * new can create.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XrMapLib;

[Guid("FEDAD217-E178-4D22-AB86-2F0AF7A528DA")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface IGridCells
{
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(7)]
	void Normalize();

	/// <summary>
	/// Row comes before Column here and in SetValue, so swapping them addresses a different cell.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(8)]
	double GetValue([In] int Row, [In] int Column);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(9)]
	void SetValue([In] int Row, [In] int Column, [In] double Value);

	/// <summary>
	/// GetRowIndex takes a map Y and GetColumnIndex takes a map X, matching the Row-then-Column
	/// order above.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(10)]
	int GetRowIndex([In] double MapY);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(11)]
	int GetColumnIndex([In] double MapX);

	/// <summary>
	/// pValues is marshaled as a VARIANT, so a managed double array travels inside it as a
	/// SAFEARRAY, with RowCount and ColumnCount passed beside it.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(12)]
	bool SetValuesByDoubleArray([In][MarshalAs(UnmanagedType.Struct)] object pValues, [In] int RowCount, [In] int ColumnCount);
}

[ComImport]
[Guid("FEDAD217-E178-4D22-AB86-2F0AF7A528DA")]
[CoClass(typeof(GridCellsClass))]
public interface GridCells : IGridCells
{
}
