/*
 * Declares a dual COM interface with one Add call. The ChartSeries interface shares its Guid for
 * activation of ChartSeriesClass and is what IChartDefine.AddSeries accepts.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XrMapLib;

[Guid("E1488FBB-CCF7-424B-BCE1-8495F0179881")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface IChartSeries
{
	/// <summary>
	/// Alias is marshaled as a BSTR, and both symbols are passed as interface pointers.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(2)]
	void Add([In][MarshalAs(UnmanagedType.BStr)] string Alias, [In][MarshalAs(UnmanagedType.Interface)] FillSymbol pFillSymbol, [In][MarshalAs(UnmanagedType.Interface)] LineSymbol pLineSymbol);
}

[ComImport]
[Guid("E1488FBB-CCF7-424B-BCE1-8495F0179881")]
[CoClass(typeof(ChartSeriesClass))]
public interface ChartSeries : IChartSeries
{
}
