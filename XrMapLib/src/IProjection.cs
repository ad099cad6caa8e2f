/*
 * Binds to a COM projection object that transforms a Coord, converts between degrees and radians,
 * and is configured by one of four parameter-setting calls. Tool.CreateProjection returns one, and
 * the same-GUID coclass interface also maps new Projection() to ProjectionClass. A failing HRESULT
 * from any call is thrown as a COMException.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XrMapLib;

[Guid("85353775-25E9-4854-8CBD-965B503F235F")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface IProjection
{
	/// <summary>
	/// Transform returns nothing and takes only the Coord, so any result can only come back through
	/// the object that was passed in.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(3)]
	void Transform([In] [MarshalAs(UnmanagedType.Interface)] Coord pCoord);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(4)]
	double DEG2RAD([In] double Degree);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(5)]
	double RAD2DEG([In] double Radian);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(6)]
	void Set3Parameters([In] double dX, [In] double dY, [In] double dZ);

	/// <summary>
	/// Each longer parameter set repeats the shorter one's arguments and adds more: 7 adds Rx, Ry,
	/// Rz and Scale to the three shifts, and 10 adds Xo, Yo, Zo after those; SetNoParameter takes
	/// none.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(7)]
	void Set7Parameters([In] double dX, [In] double dY, [In] double dZ, [In] double Rx, [In] double Ry, [In] double Rz, [In] double Scale);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(8)]
	void Set10Parameters([In] double dX, [In] double dY, [In] double dZ, [In] double Rx, [In] double Ry, [In] double Rz, [In] double Scale, [In] double Xo, [In] double Yo, [In] double Zo);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(9)]
	void SetNoParameter();
}

[ComImport]
[Guid("85353775-25E9-4854-8CBD-965B503F235F")]
[CoClass(typeof(ProjectionClass))]
public interface Projection : IProjection
{
}
