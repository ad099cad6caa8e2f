/*
 * Binds to a COM shape table whose GetRow returns the ShapeRow for an int FID. The same-GUID
 * coclass interface makes new ShapeTable() create ShapeTableClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XrMapLib;

[Guid("5DA4D70F-6B68-483F-9139-18183724D366")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface IShapeTable
{
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(2)]
	[return: MarshalAs(UnmanagedType.Interface)]
	ShapeRow GetRow([In] int FID);
}

[ComImport]
[Guid("5DA4D70F-6B68-483F-9139-18183724D366")]
[CoClass(typeof(ShapeTableClass))]
public interface ShapeTable : IShapeTable
{
}
