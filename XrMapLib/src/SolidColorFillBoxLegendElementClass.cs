/*
 * Native legend element drawn as a solid colour box. Its margins and whether it stretches to the
 * client width or height are set through the two methods.
 */
namespace XrMapLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("EDC09CF8-6699-4946-AEA6-0FB2612CFDAE"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class SolidColorFillBoxLegendElementClass : ISolidColorFillBoxLegendElement, SolidColorFillBoxLegendElement
    {
        /// <summary>
        /// The four int margins are passed in top, right, bottom, left order, the same order as in
        /// the other legend element classes.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetMargin([In] int Top, [In] int Right, [In] int Bottom, [In] int Left);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void SetFullClientSize([In] bool bFullToClientWidth, [In] bool bFullToClientHeight);
    }
}
