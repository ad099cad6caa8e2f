/*
 * Wraps a native shape map layer. Each Set...Theme call returns a different kind of theme object
 * from the layer (3D, none, equal, similarity, range), which the caller then configures. The layer
 * can also report whether it is a reference and be saved as an Esri shapefile.
 */
namespace XrMapLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// DispIds here are not contiguous (4, 5, 9, 12 to 15); late-bound callers address methods by
    /// these numbers, so they must match the native type library.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, ClassInterface(ClassInterfaceType.None), Guid("936D9062-8822-45F6-9428-91E1708831B7")]
    public class ShapeMapLayerClass : IShapeMapLayer, ShapeMapLayer
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MapTheme3D Set3DTheme();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MapThemeNone SetNoneTheme();
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsReference();
        /// <summary>
        /// FileName is sent as a BSTR, and the bool is the native writer's success flag.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SaveToEsriShpFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MapThemeEqual SetEqualTheme();
        [return: MarshalAs(UnmanagedType.Interface)] [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern MapThemeSimilarity SetSimilarityTheme();
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MapThemeRange SetRangeTheme();
    }
}
