/*
 * Binds to a COM shape map layer whose Set*Theme methods each return the theme interface of their
 * kind (3D, none, equal, similarity, range); the layer can also report IsReference and save itself
 * to an Esri shapefile. The same-GUID coclass interface makes new ShapeMapLayer() create
 * ShapeMapLayerClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XrMapLib;

[Guid("89AEC266-B11B-4048-BEEF-8F1FCB8B3569")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface IShapeMapLayer
{
	/// <summary>
	/// Each theme interface returned here declares no members in this library, so the returned
	/// object can only be kept, passed on or cast.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(4)]
	[return: MarshalAs(UnmanagedType.Interface)]
	MapTheme3D Set3DTheme();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(5)]
	[return: MarshalAs(UnmanagedType.Interface)]
	MapThemeNone SetNoneTheme();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(9)]
	bool IsReference();

	/// <summary>
	/// The target path travels as a BSTR; the bool result is apart from the HRESULT, which throws a
	/// COMException on failure.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(12)]
	bool SaveToEsriShpFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(13)]
	[return: MarshalAs(UnmanagedType.Interface)]
	MapThemeEqual SetEqualTheme();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(14)]
	[return: MarshalAs(UnmanagedType.Interface)]
	MapThemeSimilarity SetSimilarityTheme();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(15)]
	[return: MarshalAs(UnmanagedType.Interface)]
	MapThemeRange SetRangeTheme();
}

[ComImport]
[Guid("89AEC266-B11B-4048-BEEF-8F1FCB8B3569")]
[CoClass(typeof(ShapeMapLayerClass))]
public interface ShapeMapLayer : IShapeMapLayer
{
}
