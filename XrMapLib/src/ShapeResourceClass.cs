/*
 * Native shape resource that collects graphic elements one AddElement call at a time, ready to be
 * registered through ResourcesClass.AddShapeResource.
 */
namespace XrMapLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, Guid("A7C3F90A-21D3-44FE-BEF1-A6AF0620E795")]
    public class ShapeResourceClass : IShapeResource, ShapeResource
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddElement([MarshalAs(UnmanagedType.Interface), In] GraphicElement pElement);
    }
}
