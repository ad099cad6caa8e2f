/*
 * Native shape table whose GetRow returns the ShapeRow for a feature id (FID) as a COM interface
 * reference.
 */
namespace XrMapLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, Guid("D0489133-8818-4FB4-AB3C-3E41D9834177"), ClassInterface(ClassInterfaceType.None)]
    public class ShapeTableClass : IShapeTable, ShapeTable
    {
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ShapeRow GetRow([In] int FID);
    }
}
