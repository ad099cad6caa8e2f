/*
 * Binds to a COM solid color fill box legend element with the same margin and fill-to-client
 * members as the other legend element interfaces. The same-GUID coclass interface makes new
 * SolidColorFillBoxLegendElement() create its coclass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XrMapLib;

[Guid("F60FB5A1-3B02-4EFF-8D7C-3507E0733C18")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface ISolidColorFillBoxLegendElement
{
	/// <summary>
	/// Sides go in the order Top, Right, Bottom, Left, which a left-first call would get wrong.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(2)]
	void SetMargin([In] int Top, [In] int Right, [In] int Bottom, [In] int Left);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(3)]
	void SetFullClientSize([In] bool bFullToClientWidth, [In] bool bFullToClientHeight);
}

[ComImport]
[Guid("F60FB5A1-3B02-4EFF-8D7C-3507E0733C18")]
[CoClass(typeof(SolidColorFillBoxLegendElementClass))]
public interface SolidColorFillBoxLegendElement : ISolidColorFillBoxLegendElement
{
}
