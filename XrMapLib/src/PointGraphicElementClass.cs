namespace XrMapLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The CoClass PointGraphicElementClass.
    /// Every instance of this class is RCW around unmanaged CoClass XrMapLib.PointGraphicElement.
    /// To create an instance of this class use <see cref="XrMapLib.PointGraphicElement"/>.
    /// This class is decorated with <see cref="ClassInterfaceAttribute"/>.<see cref="ClassInterfaceType.None"/>
    /// commonly known as no-ClassInterface.  This means that a class interface is not generated for this
    /// class.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("A7C3E6FE-2113-4635-961C-BD8F2FE1E069")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PointGraphicElementClass : IPointGraphicElement, PointGraphicElement
    {
        // Forward to PointGraphicElement.GetPointListAsCopy
        /// <summary>Forwards the COM call to <see cref="GetPointListAsCopy()"/> method.</summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CoordList GetPointListAsCopy();

        // Forward to PointGraphicElement.SetPointList
        /// <summary>Forwards the COM call to <see cref="SetPointList(XrMapLib.CoordList)"/> method.</summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SetPointList([In] [MarshalAs(UnmanagedType.Interface)] CoordList Coords);
    }
}
