/*
 * Declares a dual COM interface for a file handler that takes geometry in three shapes, each with
 * a ValueList of attributes, and has a Close call. The three shapes are a CoordListCollection for
 * multi-part features, one CoordList for a single part, or an X, Y pair for a point. The
 * EsriShpFileHandler interface shares its Guid for activation.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XrMapLib;

[Guid("29BADC7F-4DC2-4409-81EC-FAABFB20FABB")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface IEsriShpFileHandler
{
	/// <summary>
	/// Multi-part input is a collection of coordinate lists, which differs from AddSinglePart's
	/// single CoordList. Each call returns a bool separately from HRESULT failures.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(1)]
	bool AddMultiPart([In][MarshalAs(UnmanagedType.Interface)] CoordListCollection Coords, [In][MarshalAs(UnmanagedType.Interface)] ValueList Attributes);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(2)]
	bool AddSinglePart([In][MarshalAs(UnmanagedType.Interface)] CoordList Coords, [In][MarshalAs(UnmanagedType.Interface)] ValueList Attributes);

	/// <summary>
	/// Points skip the list types and take two doubles directly, with the same attribute ValueList
	/// as the other Add calls.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(3)]
	bool AddPoint([In] double X, [In] double Y, [In][MarshalAs(UnmanagedType.Interface)] ValueList Attributes);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(4)]
	void Close();
}

[ComImport]
[Guid("29BADC7F-4DC2-4409-81EC-FAABFB20FABB")]
[CoClass(typeof(EsriShpFileHandlerClass))]
public interface EsriShpFileHandler : IEsriShpFileHandler
{
}
