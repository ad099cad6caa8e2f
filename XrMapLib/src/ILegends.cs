/*
 * Declares a COM collection of named legends: one is added at a position, fetched by name, and the
 * collection can be updated. It also declares Legends, the type that new can create.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XrMapLib;

[Guid("6658040F-E17B-4895-AD20-AD27FD4922FD")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface ILegends
{
	/// <summary>
	/// XrPositionTypeEnum travels as its integer value; the bool is the control's result.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(1)]
	bool AddLegend([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [ComAliasName("XrMapLib.XrPositionTypeEnum")] XrPositionTypeEnum Position);

	/// <summary>
	/// Name is the same BSTR key given to AddLegend, and the Legend comes back as an interface
	/// pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(2)]
	[return: MarshalAs(UnmanagedType.Interface)]
	Legend GetLegend([In] [MarshalAs(UnmanagedType.BStr)] string Name);

	/// <summary>
	/// Returns nothing, so a failing HRESULT surfaces only as an exception.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(3)]
	void Update();
}

[ComImport]
[Guid("6658040F-E17B-4895-AD20-AD27FD4922FD")]
[CoClass(typeof(LegendsClass))]
public interface Legends : ILegends
{
}
