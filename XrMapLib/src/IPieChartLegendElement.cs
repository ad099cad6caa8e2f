/*
 * Declares the COM interface of the pie chart legend element, which takes margins and fill flags
 * like the other legend elements and is tied to a ChartLayer. It also declares
 * PieChartLegendElement.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XrMapLib;

[Guid("3DEF14B8-02A8-470F-941B-328209EAC14A")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface IPieChartLegendElement
{
	/// <summary>
	/// Margins are Top, Right, Bottom, Left, the same order as the other legend elements.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(2)]
	void SetMargin([In] int Top, [In] int Right, [In] int Bottom, [In] int Left);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(3)]
	void SetFullClientSize([In] bool bFullToClientWidth, [In] bool bFullToClientHeight);

	/// <summary>
	/// Takes the ChartLayer as an interface pointer, so a ChartLayer wrapper obtained from the
	/// control can be passed directly.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(4)]
	void SetChartLayer([In] [MarshalAs(UnmanagedType.Interface)] ChartLayer pLayer);
}

/// <summary>
/// new PieChartLegendElement() creates a PieChartLegendElementClass.
/// </summary>
[ComImport]
[Guid("3DEF14B8-02A8-470F-941B-328209EAC14A")]
[CoClass(typeof(PieChartLegendElementClass))]
public interface PieChartLegendElement : IPieChartLegendElement
{
}
