/*
 * Wraps a COM legend-element coclass, activated by its Guid, with calls for margins and for
 * stretching to the client area's width and height.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XrMapLib;

[ComImport]
[ClassInterface(ClassInterfaceType.None)]
[Guid("679A0B2E-CC1E-4129-B788-8A4FC23DAE00")]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class HorizontalBarLegendElementClass : IHorizontalBarLegendElement, HorizontalBarLegendElement
{
	/// <summary>
	/// Margins follow top, right, bottom, left order, clockwise from the top. They are not in left,
	/// top, right, bottom order.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(2)]
	public virtual extern void SetMargin([In] int Top, [In] int Right, [In] int Bottom, [In] int Left);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(3)]
	public virtual extern void SetFullClientSize([In] bool bFullToClientWidth, [In] bool bFullToClientHeight);
}
