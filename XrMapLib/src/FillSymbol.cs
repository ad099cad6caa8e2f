using System.Runtime.InteropServices;

namespace XrMapLib;

/// <summary>
/// Fill symbol of a chart series. No member of it is called through this library.
/// </summary>
[Guid("E0A501BF-D3CE-4688-9193-AA1AC03E9939")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface FillSymbol
{
}
