using System.Runtime.InteropServices;

namespace XrMapLib;

/// <summary>
/// Any legend element, as a legend or a layout element takes it. No member of it is called through this library.
/// </summary>
[Guid("276FE378-8AA3-405D-9E68-9F179BE43E1A")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface ILegendElement
{
}
