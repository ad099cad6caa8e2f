namespace XrMapLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The CoClass ProjectionClass.
    /// Every instance of this class is RCW around unmanaged CoClass XrMapLib.Projection.
    /// To create an instance of this class use <see cref="XrMapLib.Projection"/>.
    /// This class is decorated with <see cref="ClassInterfaceAttribute"/>.<see cref="ClassInterfaceType.None"/>
    /// commonly known as no-ClassInterface.  This means that a class interface is not generated for this
    /// class.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("EB0D21DA-16D5-43A3-989B-1E80CDCA23C7")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ProjectionClass : IProjection, Projection
    {
        // Forward to Projection.Transform
        /// <summary>Forwards the COM call to <see cref="Transform(XrMapLib.Coord)"/> method.</summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Transform([In] [MarshalAs(UnmanagedType.Interface)] Coord pCoord);

        // Forward to Projection.DEG2RAD
        /// <summary>Forwards the COM call to <see cref="DEG2RAD(System.Double)"/> method.</summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double DEG2RAD([In] double Degree);

        // Forward to Projection.RAD2DEG
        /// <summary>Forwards the COM call to <see cref="RAD2DEG(System.Double)"/> method.</summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double RAD2DEG([In] double Radian);

        // Forward to Projection.Set3Parameters
        /// <summary>Forwards the COM call to <see cref="Set3Parameters(System.Double, System.Double, System.Double)"/> method.</summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Set3Parameters([In] double dX, [In] double dY, [In] double dZ);

        // Forward to Projection.Set7Parameters
        /// <summary>Forwards the COM call to <see cref="Set7Parameters(System.Double, System.Double, System.Double, System.Double, System.Double, System.Double, System.Double)"/> method.</summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Set7Parameters([In] double dX, [In] double dY, [In] double dZ, [In] double Rx, [In] double Ry, [In] double Rz, [In] double Scale);

        // Forward to Projection.Set10Parameters
        /// <summary>Forwards the COM call to <see cref="Set10Parameters(System.Double, System.Double, System.Double, System.Double, System.Double, System.Double, System.Double, System.Double, System.Double, System.Double)"/> method.</summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Set10Parameters([In] double dX, [In] double dY, [In] double dZ, [In] double Rx, [In] double Ry, [In] double Rz, [In] double Scale, [In] double Xo, [In] double Yo, [In] double Zo);

        // Forward to Projection.SetNoParameter
        /// <summary>Forwards the COM call to <see cref="SetNoParameter()"/> method.</summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetNoParameter();
    }
}
