/*
 * Native text legend element with the same margin and fill-to-client sizing calls as the other
 * legend element classes.
 */
namespace XrMapLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("7DB8D684-A141-497B-A915-2B7BF20CC3CB"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class TextLegendElementClass : ITextLegendElement, TextLegendElement
    {
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetMargin([In] int Top, [In] int Right, [In] int Bottom, [In] int Left);
        /// <summary>
        /// Each flag separately makes the element span the full client width or the full client
        /// height.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetFullClientSize([In] bool bFullToClientWidth, [In] bool bFullToClientHeight);
    }
}
