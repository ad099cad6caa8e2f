namespace XrMapLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The CoClass RectangleGraphicElementClass.
    /// Every instance of this class is RCW around unmanaged CoClass XrMapLib.RectangleGraphicElement.
    /// To create an instance of this class use <see cref="XrMapLib.RectangleGraphicElement"/>.
    /// This class is decorated with <see cref="ClassInterfaceAttribute"/>.<see cref="ClassInterfaceType.None"/>
    /// commonly known as no-ClassInterface.  This means that a class interface is not generated for this
    /// class.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("4C140FCE-73DB-4926-9868-B612F7A9606A")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RectangleGraphicElementClass : IRectangleGraphicElement, RectangleGraphicElement
    {
        // Forward to RectangleGraphicElement.GetLeftLowerCorner
        /// <summary>Forwards the COM call to <see cref="GetLeftLowerCorner()"/> method.</summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Coord GetLeftLowerCorner();

        // Forward to RectangleGraphicElement.GetRightUpperCorner
        /// <summary>Forwards the COM call to <see cref="GetRightUpperCorner()"/> method.</summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Coord GetRightUpperCorner();

        // Forward to RectangleGraphicElement.SetLeftLowerCorner
        /// <summary>Forwards the COM call to <see cref="SetLeftLowerCorner(System.Double, System.Double)"/> method.</summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetLeftLowerCorner([In] double X, [In] double Y);

        // Forward to RectangleGraphicElement.SetRightUpperCorner
        /// <summary>Forwards the COM call to <see cref="SetRightUpperCorner(System.Double, System.Double)"/> method.</summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetRightUpperCorner([In] double X, [In] double Y);
    }
}
