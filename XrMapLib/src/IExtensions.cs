/*
 * Declares the COM interface through which an extension is registered by name and ProgID and then
 * created by ID and name. It also declares Extensions, the type that new can instantiate.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XrMapLib;

/// <summary>
/// Member declaration order fixes the vtable slots used for early-bound calls, so reordering or
/// inserting members shifts every later call to the wrong slot.
/// </summary>
[Guid("D8528978-0CD8-43D4-88AB-D813B9E34606")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface IExtensions
{
	/// <summary>
	/// The InternalCall runtime attribute means there is no managed body: the runtime routes the
	/// call to the COM object, sending both strings as BSTRs and reading the bool back as a
	/// VARIANT_BOOL.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(1)]
	bool Register([In, MarshalAs(UnmanagedType.BStr)] string ExtensionName, [In, MarshalAs(UnmanagedType.BStr)] string ProgID);

	/// <summary>
	/// Returns the new Extension as an interface pointer, wrapped in a runtime callable wrapper.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(2)]
	[return: MarshalAs(UnmanagedType.Interface)]
	Extension CreateExtension([In, MarshalAs(UnmanagedType.BStr)] string ID, [In, MarshalAs(UnmanagedType.BStr)] string ExtensionName);
}

/// <summary>
/// Because of the CoClass attribute, new Extensions() creates an ExtensionsClass instance. The
/// shared GUID makes this the same COM interface as IExtensions.
/// </summary>
[ComImport]
[Guid("D8528978-0CD8-43D4-88AB-D813B9E34606")]
[CoClass(typeof(ExtensionsClass))]
public interface Extensions : IExtensions
{
}
