/*
 * Exposes a native COM resource registry to .NET, where each extern call is forwarded by the
 * runtime to the object created from the class GUID, with strings sent as BSTRs and objects as COM
 * interfaces. Resources are added by name, either as an image with a connection string or as a
 * prepared ShapeResource, and can be fetched or removed by that name. ResetIterator returns an
 * iterator that is then passed to NextIteratorForImage.
 */
namespace XrMapLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with no class interface means new ResourcesClass() activates the COM class with
    /// this CLSID. There is no managed body, so the native object decides what happens on unknown
    /// or duplicate names.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("2552C8A7-C230-49FB-8A0A-2C375544BF86"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class ResourcesClass : IResources, Resources
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool AddImageResource([In, MarshalAs(UnmanagedType.BStr)] string ResourceName, [In, MarshalAs(UnmanagedType.BStr)] string ConnectionString);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ResourceIterator ResetIterator();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern bool NextIteratorForImage([In, MarshalAs(UnmanagedType.Interface)] ResourceIterator pIter);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void RemoveResource([In, MarshalAs(UnmanagedType.BStr)] string ResourceName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ResourceIterator GetResource([In, MarshalAs(UnmanagedType.BStr)] string ResourceName);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool AddShapeResource([In, MarshalAs(UnmanagedType.BStr)] string ResourceName, [In, MarshalAs(UnmanagedType.Interface)] ShapeResource pShapeResource);
    }
}
