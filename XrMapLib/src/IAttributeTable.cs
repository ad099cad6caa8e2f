/*
 * Declares a dual COM interface that hands out AttributeRow objects by integer FID. The
 * AttributeTable interface shares its Guid and names AttributeTableClass as the class created by
 * new.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XrMapLib;

[Guid("5AF8649E-51EB-4088-AD83-C472C23D585A")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface IAttributeTable
{
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(2)]
	[return: MarshalAs(UnmanagedType.Interface)]
	AttributeRow GetRow([In] int FID);
}

/// <summary>
/// The CoClass attribute makes new AttributeTable() compile to activation of AttributeTableClass.
/// </summary>
[ComImport]
[Guid("5AF8649E-51EB-4088-AD83-C472C23D585A")]
[CoClass(typeof(AttributeTableClass))]
public interface AttributeTable : IAttributeTable
{
}
