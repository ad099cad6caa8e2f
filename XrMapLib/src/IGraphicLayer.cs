/*
 * Declares a COM graphic layer that keeps GraphicElement objects under int FIDs. Elements can be
 * added, fetched, tested for, removed one at a time or all at once, and listed together as a
 * ValueList. It also declares GraphicLayer, the type that new can create.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XrMapLib;

[Guid("80FD1D31-9107-4607-8C49-40A472F2AF12")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface IGraphicLayer
{
	/// <summary>
	/// Fetches the element stored under FID as an interface pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(1)]
	[return: MarshalAs(UnmanagedType.Interface)]
	GraphicElement GetElement([In] int FID);

	/// <summary>
	/// The caller chooses the FID, and HasElement can test it beforehand. The bool is the control's
	/// result.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(2)]
	bool AddElement([In] int FID, [In][MarshalAs(UnmanagedType.Interface)] GraphicElement pElement);

	/// <summary>
	/// Returns nothing, so a failure shows only as an exception raised from a failing HRESULT.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(3)]
	void RemoveElement([In] int FID);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(5)]
	void RemoveAllElements();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(7)]
	bool HasElement([In] int FID);

	/// <summary>
	/// Returns every element as one ValueList interface pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(8)]
	[return: MarshalAs(UnmanagedType.Interface)]
	ValueList GetAllElements();
}

/// <summary>
/// new GraphicLayer() creates a GraphicLayerClass via the CoClass attribute.
/// </summary>
[ComImport]
[Guid("80FD1D31-9107-4607-8C49-40A472F2AF12")]
[CoClass(typeof(GraphicLayerClass))]
public interface GraphicLayer : IGraphicLayer
{
}
