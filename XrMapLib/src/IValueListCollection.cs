/*
 * Binds to a COM collection of ValueList objects, filled by AddValueList, emptied by Clear and
 * read by int index. The same-GUID coclass interface makes new ValueListCollection() create
 * ValueListCollectionClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XrMapLib;

[Guid("7E6B2AB9-CFBE-4AC6-A84A-D4EFEFABBEFE")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface IValueListCollection
{
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(1)]
	void AddValueList([In, MarshalAs(UnmanagedType.Interface)] ValueList Values);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(3)]
	void Clear();

	/// <summary>
	/// GetValueList returns the same ValueList type that AddValueList takes.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(4)]
	[return: MarshalAs(UnmanagedType.Interface)]
	ValueList GetValueList([In] int Index);
}

[ComImport]
[Guid("7E6B2AB9-CFBE-4AC6-A84A-D4EFEFABBEFE")]
[CoClass(typeof(ValueListCollectionClass))]
public interface ValueListCollection : IValueListCollection
{
}
