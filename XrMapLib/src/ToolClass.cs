/*
 * Factory for native helper objects. It creates an Esri shapefile handler from a file name, a
 * shape type and a field set definition, and it creates new Projection objects.
 */
namespace XrMapLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("45FEC20A-EFF0-4DFA-8A94-7B36C816045E"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComImport]
    public class ToolClass : ITool, Tool
    {
        /// <summary>
        /// ShapeType crosses as its XrShapeTypeEnum value and FSD as a COM interface, so the field
        /// set definition must be built before the handler is requested.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern EsriShpFileHandler CreateEsriShpFileHandler([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, ComAliasName("XrMapLib.XrShapeTypeEnum")] XrShapeTypeEnum ShapeType, [MarshalAs(UnmanagedType.Interface), In] FieldSetDefine FSD);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Projection CreateProjection();
    }
}
