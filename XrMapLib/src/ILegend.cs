/*
 * Declares the COM legend interface, whose content is set through SetLegendElement, and Legend,
 * the type that new can create.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XrMapLib;

[Guid("C3D1D193-B3FA-41BE-BD24-6D69425A54B9")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface ILegend
{
	/// <summary>
	/// Takes ILegendElement, so a bar, layout or pie element must first be cast to it; the cast
	/// queries the COM object for that interface.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(1)]
	void SetLegendElement([In] [MarshalAs(UnmanagedType.Interface)] ILegendElement pElement);
}

[ComImport]
[Guid("C3D1D193-B3FA-41BE-BD24-6D69425A54B9")]
[CoClass(typeof(LegendClass))]
public interface Legend : ILegend
{
}
