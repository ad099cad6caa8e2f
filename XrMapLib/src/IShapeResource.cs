/*
 * Binds to a COM shape resource that collects graphic elements through AddElement; a filled one is
 * registered by name through Resources.AddShapeResource. The same-GUID coclass interface makes new
 * ShapeResource() create ShapeResourceClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XrMapLib;

[Guid("4907BC43-3E6C-46E8-8AFC-6FEB5062977B")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface IShapeResource
{
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(1)]
	void AddElement([MarshalAs(UnmanagedType.Interface), In] GraphicElement pElement);
}

[ComImport]
[Guid("4907BC43-3E6C-46E8-8AFC-6FEB5062977B")]
[CoClass(typeof(ShapeResourceClass))]
public interface ShapeResource : IShapeResource
{
}
