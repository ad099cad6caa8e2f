/*
 * Native list of values that can be appended as strings, integers or floats and read back by index
 * through a getter for each of those three forms. The getter chosen decides the form a value is
 * returned in, whichever method added it. Clear empties the list.
 */
namespace XrMapLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), ComImport, Guid("7BD44ADB-12AD-4AF7-8F5F-2AEA414D1A05"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ValueListClass : IValueList, ValueList
    {
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddValueByString([In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddValueByInteger([In] int Value);
        /// <summary>
        /// Decimal is sent with the value as a separate int, and the native list decides how it
        /// affects the stored value or later reads.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddValueByFloat([In] double Value, [In] int Decimal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void Clear();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetValueAsFloat([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern int GetValueAsInteger([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetValueAsString([In] int Index);
    }
}
