/*
 * Binds to a COM dual interface for a polygon graphic element whose coordinate lists are passed in
 * and read back as a CoordListCollection. The coclass interface below shares the GUID, so new
 * PolygonGraphicElement() creates a PolygonGraphicElementClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XrMapLib;

[Guid("51401A43-0036-4C75-AF79-461E385EE532")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface IPolygonGraphicElement
{
	/// <summary>
	/// Declaration order fixes the vtable slots after IDispatch, so these methods must not be
	/// reordered or have others inserted between them.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(1)]
	bool SetPolygonList([In] [MarshalAs(UnmanagedType.Interface)] CoordListCollection CoordsList);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(4)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CoordListCollection GetPolygonListAsCopy();
}

[ComImport]
[Guid("51401A43-0036-4C75-AF79-461E385EE532")]
[CoClass(typeof(PolygonGraphicElementClass))]
public interface PolygonGraphicElement : IPolygonGraphicElement
{
}
