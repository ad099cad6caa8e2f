/*
 * Declares the COM interface for building a field set one field at a time, adding string, integer
 * or float fields by name and width. It also declares FieldSetDefine, the type that new can
 * create.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XrMapLib;

[Guid("010B194C-83CE-47C2-9DFD-FF397573A88E")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface IFieldSetDefine
{
	/// <summary>
	/// Each Add method returns the control's flag as a VARIANT_BOOL, where 0 reads as false and -1
	/// as true.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(2)]
	bool AddStringField([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In] int Width);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(3)]
	bool AddIntegerField([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In] int Width);

	/// <summary>
	/// Width and Decima are 32-bit ints passed by value, so the control cannot change the caller's
	/// variables.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(4)]
	bool AddFloatField([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In] int Width, [In] int Decima);

	/// <summary>
	/// Same shape as IFieldSet.GetFieldName, but declared on this interface with its own DispId of
	/// 5.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(5)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetFieldName([In] int FieldIndex);
}

/// <summary>
/// new FieldSetDefine() creates a FieldSetDefineClass through the CoClass attribute.
/// </summary>
[ComImport]
[Guid("010B194C-83CE-47C2-9DFD-FF397573A88E")]
[CoClass(typeof(FieldSetDefineClass))]
public interface FieldSetDefine : IFieldSetDefine
{
}
