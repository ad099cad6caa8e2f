/*
 * Declares the COM extent interface, which exposes only a validity test, and Extent, which new
 * creates as ExtentClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XrMapLib;

[Guid("4C1F4BFE-33BF-4181-8CFB-948B0862D53D")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface IExtent
{
	/// <summary>
	/// PreserveSig is off by default, so a failing HRESULT surfaces as an exception instead of a
	/// returned value.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(5)]
	bool IsInvalid();
}

[ComImport]
[Guid("4C1F4BFE-33BF-4181-8CFB-948B0862D53D")]
[CoClass(typeof(ExtentClass))]
public interface Extent : IExtent
{
}
