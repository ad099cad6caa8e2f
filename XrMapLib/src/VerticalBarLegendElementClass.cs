/*
 * Native vertical bar legend element, sized with the shared SetMargin and SetFullClientSize calls
 * at DispIds 2 and 3.
 */
namespace XrMapLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("FD8F81BA-B6C2-4536-B1CA-44742090923E"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, ClassInterface(ClassInterfaceType.None)]
    public class VerticalBarLegendElementClass : IVerticalBarLegendElement, VerticalBarLegendElement
    {
        /// <summary>
        /// Margins are ints in top, right, bottom, left order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern void SetMargin([In] int Top, [In] int Right, [In] int Bottom, [In] int Left);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void SetFullClientSize([In] bool bFullToClientWidth, [In] bool bFullToClientHeight);
    }
}
