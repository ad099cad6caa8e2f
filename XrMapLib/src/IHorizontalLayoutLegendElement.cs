/*
 * Declares the COM interface of the horizontal layout legend element, which takes the same margin
 * and fill settings as the bar element and holds nested legend elements. It also declares
 * HorizontalLayoutLegendElement.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XrMapLib;

[Guid("E6437EE5-85BE-462A-BDF2-F7C7ACBB52FA")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface IHorizontalLayoutLegendElement
{
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(2)]
	void SetMargin([In] int Top, [In] int Right, [In] int Bottom, [In] int Left);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(3)]
	void SetFullClientSize([In] bool bFullToClientWidth, [In] bool bFullToClientHeight);

	/// <summary>
	/// The element interfaces here do not derive from ILegendElement, so passing one requires a
	/// cast, which makes the runtime query the COM object for that interface.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(4)]
	bool AddLegendElement([In][MarshalAs(UnmanagedType.Interface)] ILegendElement pElement);
}

/// <summary>
/// new HorizontalLayoutLegendElement() creates a HorizontalLayoutLegendElementClass.
/// </summary>
[ComImport]
[Guid("E6437EE5-85BE-462A-BDF2-F7C7ACBB52FA")]
[CoClass(typeof(HorizontalLayoutLegendElementClass))]
public interface HorizontalLayoutLegendElement : IHorizontalLayoutLegendElement
{
}
