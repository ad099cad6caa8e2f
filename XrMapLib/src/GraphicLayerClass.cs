/*
 * Declares a COM coclass whose members have no managed bodies: the runtime forwards each call to a
 * native object that stores graphic elements addressed by an integer FID. Creating it with new
 * activates the coclass by the Guid below. Calls then go through the runtime callable wrapper, and
 * the DispId values identify each member when the object is driven through IDispatch.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XrMapLib;

[ComImport]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[Guid("8C0241C6-85B3-43CF-AEE0-9F760342CCCA")]
public class GraphicLayerClass : IGraphicLayer, GraphicLayer
{
	/// <summary>
	/// Extern members are matched to IGraphicLayer by signature. Their parameter and return types
	/// must therefore stay identical to the interface's, or the class will no longer satisfy it.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(1)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public virtual extern GraphicElement GetElement([In] int FID);

	/// <summary>
	/// The bool result is a separate channel from failure: a failing HRESULT is raised as an
	/// exception and is never returned as false.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(2)]
	public virtual extern bool AddElement([In] int FID, [In][MarshalAs(UnmanagedType.Interface)] GraphicElement pElement);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(3)]
	public virtual extern void RemoveElement([In] int FID);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(5)]
	public virtual extern void RemoveAllElements();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(7)]
	public virtual extern bool HasElement([In] int FID);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(8)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public virtual extern ValueList GetAllElements();
}
