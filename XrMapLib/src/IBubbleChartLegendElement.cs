/*
 * Declares a dual COM interface for a legend element with margin and client-size calls. It also
 * has a SetChartLayer call that links the legend to a ChartLayer from IChartLayer.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XrMapLib;

[Guid("7A40D14F-AC77-4938-847A-F56B80CD1499")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface IBubbleChartLegendElement
{
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(2)]
	void SetMargin([In] int Top, [In] int Right, [In] int Bottom, [In] int Left);

	/// <summary>
	/// The two flags are independent, so width and height can each be stretched to the client area
	/// or left alone.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(3)]
	void SetFullClientSize([In] bool bFullToClientWidth, [In] bool bFullToClientHeight);

	/// <summary>
	/// The layer is passed as an interface pointer, so the ChartLayer object given here is the same
	/// one used with IChartLayer.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(6)]
	void SetChartLayer([In][MarshalAs(UnmanagedType.Interface)] ChartLayer pLayer);
}

[ComImport]
[Guid("7A40D14F-AC77-4938-847A-F56B80CD1499")]
[CoClass(typeof(BubbleChartLegendElementClass))]
public interface BubbleChartLegendElement : IBubbleChartLegendElement
{
}
