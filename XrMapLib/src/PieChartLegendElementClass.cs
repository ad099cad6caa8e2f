namespace XrMapLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The CoClass PieChartLegendElementClass.
    /// Every instance of this class is RCW around unmanaged CoClass XrMapLib.PieChartLegendElement.
    /// To create an instance of this class use <see cref="XrMapLib.PieChartLegendElement"/>.
    /// This class is decorated with <see cref="ClassInterfaceAttribute"/>.<see cref="ClassInterfaceType.None"/>
    /// commonly known as no-ClassInterface.  This means that a class interface is not generated for this
    /// class.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("FDD89A43-BDC7-4A34-91D2-E7012234BF34")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PieChartLegendElementClass : IPieChartLegendElement, PieChartLegendElement
    {
        // Forward to PieChartLegendElement.SetMargin
        /// <summary>Forwards the COM call to <see cref="SetMargin(System.Int32, System.Int32, System.Int32, System.Int32)"/> method.</summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetMargin([In] int Top, [In] int Right, [In] int Bottom, [In] int Left);

        // Forward to PieChartLegendElement.SetFullClientSize
        /// <summary>Forwards the COM call to <see cref="SetFullClientSize(System.Boolean, System.Boolean)"/> method.</summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetFullClientSize([In] bool bFullToClientWidth, [In] bool bFullToClientHeight);

        // Forward to PieChartLegendElement.SetChartLayer
        /// <summary>Forwards the COM call to <see cref="SetChartLayer(XrMapLib.ChartLayer)"/> method.</summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetChartLayer([In] [MarshalAs(UnmanagedType.Interface)] ChartLayer pLayer);
    }
}
