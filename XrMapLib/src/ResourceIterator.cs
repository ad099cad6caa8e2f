using System.Runtime.InteropServices;

namespace XrMapLib;

/// <summary>
/// Position of an iteration over the resources of a Resources object. No member of it is called through this library.
/// </summary>
[Guid("F10C5259-7A86-4BDB-928B-87EFB3A87C44")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface ResourceIterator
{
}
