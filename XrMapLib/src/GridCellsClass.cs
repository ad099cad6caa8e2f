/*
 * Wraps a COM coclass for a grid of double values addressed by integer row and column. It can be
 * filled one cell at a time through SetValue or in bulk through SetValuesByDoubleArray.
 * GetRowIndex and GetColumnIndex turn a double coordinate into an int index that can feed GetValue
 * and SetValue.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XrMapLib;

[ComImport]
[ClassInterface(ClassInterfaceType.None)]
[Guid("96DFC4F1-335A-442C-93DD-C8AB519DF216")]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class GridCellsClass : IGridCells, GridCells
{
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(7)]
	public virtual extern void Normalize();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(8)]
	public virtual extern double GetValue([In] int Row, [In] int Column);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(9)]
	public virtual extern void SetValue([In] int Row, [In] int Column, [In] double Value);

	/// <summary>
	/// A failing HRESULT from the native side reaches the caller as an exception, not as a sentinel
	/// index.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(10)]
	public virtual extern int GetRowIndex([In] double MapY);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(11)]
	public virtual extern int GetColumnIndex([In] double MapX);

	/// <summary>
	/// MarshalAs Struct sends pValues as a VARIANT, so a managed array arrives inside it as a
	/// SAFEARRAY. The row and column counts travel as separate integers rather than being read from
	/// the array by this declaration.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(12)]
	public virtual extern bool SetValuesByDoubleArray(
		[In][MarshalAs(UnmanagedType.Struct)] object pValues,
		[In] int RowCount,
		[In] int ColumnCount);
}
