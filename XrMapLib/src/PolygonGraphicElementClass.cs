namespace XrMapLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The CoClass PolygonGraphicElementClass.
    /// Every instance of this class is RCW around unmanaged CoClass XrMapLib.PolygonGraphicElement.
    /// To create an instance of this class use <see cref="XrMapLib.PolygonGraphicElement"/>.
    /// This class is decorated with <see cref="ClassInterfaceAttribute"/>.<see cref="ClassInterfaceType.None"/>
    /// commonly known as no-ClassInterface.  This means that a class interface is not generated for this
    /// class.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("B773FD3A-D369-4E2A-9E43-28F6F30D6CA1")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PolygonGraphicElementClass : IPolygonGraphicElement, PolygonGraphicElement
    {
        // Forward to PolygonGraphicElement.SetPolygonList
        /// <summary>Forwards the COM call to <see cref="SetPolygonList(XrMapLib.CoordListCollection)"/> method.</summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SetPolygonList([In] [MarshalAs(UnmanagedType.Interface)] CoordListCollection CoordsList);

        // Forward to PolygonGraphicElement.GetPolygonListAsCopy
        /// <summary>Forwards the COM call to <see cref="GetPolygonListAsCopy()"/> method.</summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CoordListCollection GetPolygonListAsCopy();
    }
}
