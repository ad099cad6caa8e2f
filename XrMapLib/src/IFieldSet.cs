/*
 * Describes a field set to callers that only read it: a field's index is looked up from its name,
 * and its name, type, width and decimal count are read by index.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XrMapLib;

/// <summary>
/// FDual makes the interface callable both through the vtable and through IDispatch by the DispId
/// on each member.
/// </summary>
[Guid("D455DEAB-0F50-4DB1-BB3F-4D4540FAFFB3")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface IFieldSet
{
	/// <summary>
	/// The XrFieldTypeEnum result is marshaled as its integer value; ComAliasName only records the
	/// type-library alias.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(2)]
	[return: ComAliasName("XrMapLib.XrFieldTypeEnum")]
	XrFieldTypeEnum GetFieldType([In] int FieldIndex);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(3)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetFieldName([In] int FieldIndex);

	/// <summary>
	/// Takes the name as a BSTR and returns an int index; what comes back for an unknown name is
	/// decided by the control.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(4)]
	int GetFieldIndex([In, MarshalAs(UnmanagedType.BStr)] string FieldName);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(5)]
	int GetFieldWidth([In] int FieldIndex);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(6)]
	int GetFieldDecimal([In] int FieldIndex);
}

/// <summary>
/// FieldSet shares IFieldSet's GUID, and new FieldSet() yields a FieldSetClass instance.
/// </summary>
[ComImport]
[Guid("D455DEAB-0F50-4DB1-BB3F-4D4540FAFFB3")]
[CoClass(typeof(FieldSetClass))]
public interface FieldSet : IFieldSet
{
}
