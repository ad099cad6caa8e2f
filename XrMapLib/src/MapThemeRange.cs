using System.Runtime.InteropServices;

namespace XrMapLib;

/// <summary>
/// Range theme of a shape map layer. No member of it is called through this library.
/// </summary>
[Guid("772410A7-0489-4A34-9878-B8DB91036D5C")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface MapThemeRange
{
}
