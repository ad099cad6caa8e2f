using System.Runtime.InteropServices;

namespace XrMapLib;

/// <summary>
/// Similarity theme of a shape map layer. No member of it is called through this library.
/// </summary>
[Guid("6772E2EE-2EE4-472A-94F9-31760F596108")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface MapThemeSimilarity
{
}
