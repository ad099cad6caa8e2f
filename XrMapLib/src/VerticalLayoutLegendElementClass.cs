/*
 * Native legend element that contains other legend elements. It takes margins and fill-to-client
 * flags like the other elements and accepts child elements through AddLegendElement.
 */
namespace XrMapLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("CF8C96F7-067C-46B0-BBC4-0026491214F9"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class VerticalLayoutLegendElementClass : IVerticalLayoutLegendElement, VerticalLayoutLegendElement
    {
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetMargin([In] int Top, [In] int Right, [In] int Bottom, [In] int Left);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetFullClientSize([In] bool bFullToClientWidth, [In] bool bFullToClientHeight);
        /// <summary>
        /// Takes the ILegendElement interface, so any object implementing it can be passed; the
        /// bool reports whether the native layout accepted it.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool AddLegendElement([In, MarshalAs(UnmanagedType.Interface)] ILegendElement pElement);
    }
}
