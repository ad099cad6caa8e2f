namespace XrMapLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The CoClass PolylineGraphicElementClass.
    /// Every instance of this class is RCW around unmanaged CoClass XrMapLib.PolylineGraphicElement.
    /// To create an instance of this class use <see cref="XrMapLib.PolylineGraphicElement"/>.
    /// This class is decorated with <see cref="ClassInterfaceAttribute"/>.<see cref="ClassInterfaceType.None"/>
    /// commonly known as no-ClassInterface.  This means that a class interface is not generated for this
    /// class.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("0A528DB9-4AEC-4DAC-87D5-C3A3A83F3581")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PolylineGraphicElementClass : IPolylineGraphicElement, PolylineGraphicElement
    {
        // Forward to PolylineGraphicElement.GetPolylineListAsCopy
        /// <summary>Forwards the COM call to <see cref="GetPolylineListAsCopy()"/> method.</summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CoordListCollection GetPolylineListAsCopy();

        // Forward to PolylineGraphicElement.SetPolylineList
        /// <summary>Forwards the COM call to <see cref="SetPolylineList(XrMapLib.CoordListCollection)"/> method.</summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SetPolylineList([In] [MarshalAs(UnmanagedType.Interface)] CoordListCollection CoordsList);
    }
}
