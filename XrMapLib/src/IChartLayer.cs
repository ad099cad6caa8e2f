/*
 * Declares a dual COM interface for a chart layer. It takes an IChartDefine and rows that each
 * pair an FID and an X, Y position with a ValueListCollection, and it has a Rebuild call. The
 * ChartLayer interface shares its Guid for activation of ChartLayerClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XrMapLib;

[Guid("EE1E3708-290F-4609-8384-C78371DB4E35")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface IChartLayer
{
	/// <summary>
	/// The parameter is typed as IChartDefine, not a coclass interface, so any object implementing
	/// IChartDefine may be passed.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(1)]
	bool SetChartDefine([In][MarshalAs(UnmanagedType.Interface)] IChartDefine pDefine);

	/// <summary>
	/// Each row carries its own FID, position and value collection, and the bool result is separate
	/// from HRESULT failures, which raise exceptions.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(2)]
	bool AddChartRow([In] int FID, [In] double X, [In] double Y, [In][MarshalAs(UnmanagedType.Interface)] ValueListCollection pValues);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(3)]
	void Rebuild();
}

[ComImport]
[Guid("EE1E3708-290F-4609-8384-C78371DB4E35")]
[CoClass(typeof(ChartLayerClass))]
public interface ChartLayer : IChartLayer
{
}
