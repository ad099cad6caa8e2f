/*
 * Wraps a COM coclass, activated by its Guid. It exposes one argument-free call and one call that
 * takes four color channels.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XrMapLib;

[ComImport]
[ClassInterface(ClassInterfaceType.None)]
[Guid("B29F122D-E1B0-4160-88E8-45876C7B8B88")]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class GridCellColorTableClass : IGridCellColorTable, GridCellColorTable
{
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(1)]
	public virtual extern void Clear();

	/// <summary>
	/// Each channel is a byte, so callers must narrow wider integers to 0–255 before the call.
	/// Channels go in alpha, red, green, blue order.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(2)]
	public virtual extern void AddColor([In] byte Alpha, [In] byte Red, [In] byte Green, [In] byte Blue);
}
