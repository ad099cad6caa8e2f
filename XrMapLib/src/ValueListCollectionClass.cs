/*
 * Native collection of ValueList objects. It is filled with AddValueList, read back by index with
 * GetValueList and emptied with Clear.
 */
namespace XrMapLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("DC0767AE-B698-4576-A5C6-C296B4F3590F"), ComImport]
    public class ValueListCollectionClass : IValueListCollection, ValueListCollection
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddValueList([In, MarshalAs(UnmanagedType.Interface)] ValueList Values);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void Clear();
        /// <summary>
        /// Returns a ValueList interface for the given Index. This class has no DispId 2, so the
        /// numbers run 1, 3, 4.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)] [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ValueList GetValueList([In] int Index);
    }
}
