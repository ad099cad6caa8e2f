/*
 * Declares a dual COM interface for a chart definition. It exposes a read-only chart type, accepts
 * ChartSeries objects, and takes minimum and maximum chart sizes. IChartLayer.SetChartDefine
 * receives this interface.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XrMapLib;

[Guid("202DC950-AA39-425F-9F91-49C7BEE52A9D")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface IChartDefine
{
	/// <summary>
	/// ChartType has only a getter. ComAliasName keeps the type-library enum name, while the value
	/// itself travels as the enum's integer.
	/// </summary>
	[DispId(1)]
	[ComAliasName("XrMapLib.XrChartTypeEnum")]
	XrChartTypeEnum ChartType
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1)]
		[return: ComAliasName("XrMapLib.XrChartTypeEnum")]
		get;
	}

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(2)]
	void AddSeries([In][MarshalAs(UnmanagedType.Interface)] ChartSeries pSeries);

	/// <summary>
	/// Both minimum dimensions come first, then both maximum dimensions, not width pairs followed
	/// by height pairs.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(3)]
	void SetChartSize([In] int WidthMin, [In] int HeightMin, [In] int WidthMax, [In] int HeightMax);
}
