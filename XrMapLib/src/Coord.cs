using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XrMapLib;

/// <summary>
/// A map or screen position, as the control and the lists hand it out.
/// </summary>
[Guid("6233C0CC-344B-4B32-8813-540E4AE1D5B1")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface Coord
{
	[DispId(1)]
	double X
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1)]
		get;
	}

	[DispId(2)]
	double Y
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(2)]
		get;
	}
}
