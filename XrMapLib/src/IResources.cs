/*
 * Binds to a COM resource store keyed by name: image resources are added from a connection string,
 * shape resources from a ShapeResource object, and entries are removed or fetched by name.
 * Enumeration starts with ResetIterator, whose ResourceIterator is then passed to
 * NextIteratorForImage, which reports a bool. The same-GUID coclass interface maps new Resources()
 * to ResourcesClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XrMapLib;

[Guid("AF2A2B44-F4CF-485D-8913-F494CBA3C800")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface IResources
{
	/// <summary>
	/// The bool result is separate from the HRESULT; a failing HRESULT is thrown as a COMException
	/// rather than returned as false.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(1)]
	bool AddImageResource([In, MarshalAs(UnmanagedType.BStr)] string ResourceName, [In, MarshalAs(UnmanagedType.BStr)] string ConnectionString);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(2)]
	[return: MarshalAs(UnmanagedType.Interface)]
	ResourceIterator ResetIterator();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(3)]
	bool NextIteratorForImage([In, MarshalAs(UnmanagedType.Interface)] ResourceIterator pIter);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(4)]
	void RemoveResource([In, MarshalAs(UnmanagedType.BStr)] string ResourceName);

	/// <summary>
	/// GetResource returns the same ResourceIterator type that enumeration uses, so a fetched entry
	/// and an enumerated one are handled alike.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(5)]
	[return: MarshalAs(UnmanagedType.Interface)]
	ResourceIterator GetResource([In, MarshalAs(UnmanagedType.BStr)] string ResourceName);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(6)]
	bool AddShapeResource([In, MarshalAs(UnmanagedType.BStr)] string ResourceName, [In, MarshalAs(UnmanagedType.Interface)] ShapeResource pShapeResource);
}

[ComImport]
[Guid("AF2A2B44-F4CF-485D-8913-F494CBA3C800")]
[CoClass(typeof(ResourcesClass))]
public interface Resources : IResources
{
}
