using System.Runtime.InteropServices;

namespace XrMapLib;

/// <summary>
/// Equal-interval theme of a shape map layer. No member of it is called through this library.
/// </summary>
[Guid("A6F95695-A1A9-400F-8A5C-FE868DB46A55")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface MapThemeEqual
{
}
