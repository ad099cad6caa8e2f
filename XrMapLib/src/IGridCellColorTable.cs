/*
 * Declares a COM table of colors, each given as alpha, red, green and blue bytes, that can be
 * cleared and extended one color at a time. It also declares GridCellColorTable.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XrMapLib;

[Guid("2EF147B0-C696-4DFA-8615-D4474D8C6788")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface IGridCellColorTable
{
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(1)]
	void Clear();

	/// <summary>
	/// Each channel is a byte from 0 to 255, so an int must be cast first, and (byte)256 wraps to
	/// 0.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(2)]
	void AddColor([In] byte Alpha, [In] byte Red, [In] byte Green, [In] byte Blue);
}

/// <summary>
/// Same GUID as IGridCellColorTable; new creates a GridCellColorTableClass.
/// </summary>
[ComImport]
[Guid("2EF147B0-C696-4DFA-8615-D4474D8C6788")]
[CoClass(typeof(GridCellColorTableClass))]
public interface GridCellColorTable : IGridCellColorTable
{
}
