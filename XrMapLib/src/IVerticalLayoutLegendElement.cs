/*
 * Binds to a COM vertical layout legend element that takes child legend elements through
 * AddLegendElement, alongside the margin and fill-to-client members shared with the other legend
 * elements. The same-GUID coclass interface makes new VerticalLayoutLegendElement() create its
 * coclass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XrMapLib;

[Guid("AA85CCCE-82CB-4278-A97E-6B23D4B53848")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface IVerticalLayoutLegendElement
{
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(2)]
	void SetMargin([In] int Top, [In] int Right, [In] int Bottom, [In] int Left);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(3)]
	void SetFullClientSize([In] bool bFullToClientWidth, [In] bool bFullToClientHeight);

	/// <summary>
	/// AddLegendElement takes the ILegendElement interface rather than one of the concrete legend
	/// types, and its bool is separate from the HRESULT.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(4)]
	bool AddLegendElement([In, MarshalAs(UnmanagedType.Interface)] ILegendElement pElement);
}

[ComImport]
[Guid("AA85CCCE-82CB-4278-A97E-6B23D4B53848")]
[CoClass(typeof(VerticalLayoutLegendElementClass))]
public interface VerticalLayoutLegendElement : IVerticalLayoutLegendElement
{
}
