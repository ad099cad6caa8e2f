/*
 * Binds to a COM factory that creates an Esri shapefile handler from a file name, shape type and
 * field set, and creates Projection objects. The same-GUID coclass interface makes new Tool()
 * create ToolClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XrMapLib;

[Guid("818EAF6B-828F-45A9-A75A-3F941CEAD39B")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface ITool
{
	/// <summary>
	/// ShapeType is an XrShapeTypeEnum; ComAliasName keeps that enum name in the type information
	/// for the parameter.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(1)]
	[return: MarshalAs(UnmanagedType.Interface)]
	EsriShpFileHandler CreateEsriShpFileHandler([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, ComAliasName("XrMapLib.XrShapeTypeEnum")] XrShapeTypeEnum ShapeType, [MarshalAs(UnmanagedType.Interface), In] FieldSetDefine FSD);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(2)]
	[return: MarshalAs(UnmanagedType.Interface)]
	Projection CreateProjection();
}

[ComImport]
[Guid("818EAF6B-828F-45A9-A75A-3F941CEAD39B")]
[CoClass(typeof(ToolClass))]
public interface Tool : ITool
{
}
