/*
 * Binds to a COM vertical bar legend element with the same margin and fill-to-client members as
 * the other legend elements. The same-GUID coclass interface makes new VerticalBarLegendElement()
 * create VerticalBarLegendElementClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XrMapLib;

[Guid("0C209E25-1E58-41FB-9AFF-5E6AE31419D1")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface IVerticalBarLegendElement
{
	/// <summary>
	/// Sides go in the order Top, Right, Bottom, Left.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(2)]
	void SetMargin([In] int Top, [In] int Right, [In] int Bottom, [In] int Left);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(3)]
	void SetFullClientSize([In] bool bFullToClientWidth, [In] bool bFullToClientHeight);
}

[ComImport]
[Guid("0C209E25-1E58-41FB-9AFF-5E6AE31419D1")]
[CoClass(typeof(VerticalBarLegendElementClass))]
public interface VerticalBarLegendElement : IVerticalBarLegendElement
{
}
