/*
 * Declares a dual COM interface for one attribute row. Its values are read by integer index as a
 * string, integer or float, and it has Load and Unload calls. The AttributeRow interface at the
 * end carries the same Guid and a CoClass link, so new AttributeRow() activates AttributeRowClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XrMapLib;

[Guid("96665A96-FEEA-44FC-B704-B233CAAFB96C")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface IAttributeRow
{
	/// <summary>
	/// The BSTR returned by the native side is turned into a managed string by the marshaler, so
	/// callers get an ordinary string.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(1)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetValueAsString([In] int Index);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(2)]
	int GetValueAsInteger([In] int Index);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(3)]
	double GetValueAsFloat([In] int Index);

	/// <summary>
	/// Load reports its outcome as a bool, while Unload returns nothing.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(4)]
	bool Load();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(5)]
	void Unload();
}

[ComImport]
[Guid("96665A96-FEEA-44FC-B704-B233CAAFB96C")]
[CoClass(typeof(AttributeRowClass))]
public interface AttributeRow : IAttributeRow
{
}
