/*
 * Wraps a COM legend-element coclass with margin and client-size calls. It also accepts other
 * legend elements through AddLegendElement.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XrMapLib;

[ComImport]
[ClassInterface(ClassInterfaceType.None)]
[Guid("06551AEC-DB55-4166-A95C-8E3F4ED16702")]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class HorizontalLayoutLegendElementClass : IHorizontalLayoutLegendElement, HorizontalLayoutLegendElement
{
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(2)]
	public virtual extern void SetMargin([In] int Top, [In] int Right, [In] int Bottom, [In] int Left);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(3)]
	public virtual extern void SetFullClientSize([In] bool bFullToClientWidth, [In] bool bFullToClientHeight);

	/// <summary>
	/// The child is passed as an ILegendElement interface pointer, so any object implementing that
	/// interface can be added. The bool result reports the native outcome separately from HRESULT
	/// failures, which raise exceptions.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(4)]
	public virtual extern bool AddLegendElement([In][MarshalAs(UnmanagedType.Interface)] ILegendElement pElement);
}
