namespace XrMapLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The CoClass LegendClass.
    /// Every instance of this class is RCW around unmanaged CoClass XrMapLib.Legend.
    /// To create an instance of this class use <see cref="XrMapLib.Legend"/>.
    /// This class is decorated with <see cref="ClassInterfaceAttribute"/>.<see cref="ClassInterfaceType.None"/>
    /// commonly known as no-ClassInterface.  This means that a class interface is not generated for this
    /// class.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("69BA79D2-ACD2-4F9D-A84C-7F0F81F9D6C2")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class LegendClass : ILegend, Legend
    {
        // Forward to Legend.SetLegendElement
        /// <summary>Forwards the COM call to <see cref="SetLegendElement(ILegendElement)"/> method.</summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetLegendElement([In] [MarshalAs(UnmanagedType.Interface)] ILegendElement pElement);
    }
}
