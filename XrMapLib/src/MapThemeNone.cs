using System.Runtime.InteropServices;

namespace XrMapLib;

/// <summary>
/// Plain theme of a shape map layer. No member of it is called through this library.
/// </summary>
[Guid("EE724FB5-4917-4C15-BA0F-D693B2ACFBCB")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface MapThemeNone
{
}
