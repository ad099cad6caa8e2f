/*
 * Binds to a COM extension that is given a parameter string, run against a map control object,
 * asked for a string result and able to be stopped. The same-GUID coclass interface makes new
 * XrExtension() create XrExtensionClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XrMapLib;

[Guid("C887D720-0CE7-4E22-811A-9617B7C1A455")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface IXrExtension
{
	/// <summary>
	/// pOpenMapXr is a plain object marshaled as IDispatch, so what is passed must be a COM object
	/// that exposes IDispatch.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(1)]
	bool Run([In] [MarshalAs(UnmanagedType.IDispatch)] object pOpenMapXr);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(2)]
	void SetParameters([In] [MarshalAs(UnmanagedType.BStr)] string Params);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(3)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetResultAsString();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(4)]
	void Stop();
}

[ComImport]
[Guid("C887D720-0CE7-4E22-811A-9617B7C1A455")]
[CoClass(typeof(XrExtensionClass))]
public interface XrExtension : IXrExtension
{
}
