/*
 * Binds to a COM dual interface for a polyline graphic element whose lines are read and replaced
 * as a CoordListCollection. The same-GUID coclass interface makes new PolylineGraphicElement()
 * create a PolylineGraphicElementClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XrMapLib;

[Guid("9C0E60A6-AF60-4E8D-9EEA-61797CD71672")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface IPolylineGraphicElement
{
	/// <summary>
	/// The getter is declared before the setter here, the reverse of the polygon interface, and
	/// that order must match the native vtable.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(1)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CoordListCollection GetPolylineListAsCopy();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(2)]
	bool SetPolylineList([In] [MarshalAs(UnmanagedType.Interface)] CoordListCollection CoordsList);
}

[ComImport]
[Guid("9C0E60A6-AF60-4E8D-9EEA-61797CD71672")]
[CoClass(typeof(PolylineGraphicElementClass))]
public interface PolylineGraphicElement : IPolylineGraphicElement
{
}
