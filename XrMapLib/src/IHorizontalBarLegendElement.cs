/*
 * Declares the COM interface of the horizontal bar legend element, which sets margins and whether
 * to fill the client width or height. It also declares HorizontalBarLegendElement, the type that
 * new can create.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XrMapLib;

[Guid("746CD5C4-CE00-44CA-8C29-6797A72B6ED5")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface IHorizontalBarLegendElement
{
	/// <summary>
	/// Margins go clockwise from the top: Top, Right, Bottom, Left. Passing them in another order
	/// moves each value to a different side.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(2)]
	void SetMargin([In] int Top, [In] int Right, [In] int Bottom, [In] int Left);

	/// <summary>
	/// Width and height fill are set independently; for example, (true, false) sets only the width
	/// flag.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(3)]
	void SetFullClientSize([In] bool bFullToClientWidth, [In] bool bFullToClientHeight);
}

[ComImport]
[Guid("746CD5C4-CE00-44CA-8C29-6797A72B6ED5")]
[CoClass(typeof(HorizontalBarLegendElementClass))]
public interface HorizontalBarLegendElement : IHorizontalBarLegendElement
{
}
