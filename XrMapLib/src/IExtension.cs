/*
 * Declares a dual COM interface with Run, which reports its outcome as a bool, plus Stop and
 * WaitForComplete, which return nothing. The Extension interface shares its Guid for activation of
 * ExtensionClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XrMapLib;

[Guid("A2A99614-364D-4AD9-A9C7-A280D675C10D")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface IExtension
{
	/// <summary>
	/// A false result and a failing HRESULT differ: only the latter raises an exception in the
	/// caller.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(4)]
	bool Run();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(5)]
	void Stop();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(6)]
	void WaitForComplete();
}

[ComImport]
[Guid("A2A99614-364D-4AD9-A9C7-A280D675C10D")]
[CoClass(typeof(ExtensionClass))]
public interface Extension : IExtension
{
}
