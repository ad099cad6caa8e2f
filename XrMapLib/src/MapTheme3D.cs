using System.Runtime.InteropServices;

namespace XrMapLib;

/// <summary>
/// 3D theme of a shape map layer. No member of it is called through this library.
/// </summary>
[Guid("A722C779-7C1C-4129-938F-E25FD9E890B1")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface MapTheme3D
{
}
