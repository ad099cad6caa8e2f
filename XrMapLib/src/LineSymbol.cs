using System.Runtime.InteropServices;

namespace XrMapLib;

/// <summary>
/// Line symbol of a chart series. No member of it is called through this library.
/// </summary>
[Guid("41AE01CB-BAA4-4078-978D-2F4A7C3745B5")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface LineSymbol
{
}
