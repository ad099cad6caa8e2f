namespace XrMapLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The CoClass LegendsClass.
    /// Every instance of this class is RCW around unmanaged CoClass XrMapLib.Legends.
    /// To create an instance of this class use <see cref="XrMapLib.Legends"/>.
    /// This class is decorated with <see cref="ClassInterfaceAttribute"/>.<see cref="ClassInterfaceType.None"/>
    /// commonly known as no-ClassInterface.  This means that a class interface is not generated for this
    /// class.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("53E2C04D-C393-4385-A220-F084EDFDD494")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class LegendsClass : ILegends, Legends
    {
        // Forward to Legends.AddLegend
        /// <summary>Forwards the COM call to <see cref="AddLegend(System.String, XrMapLib.XrPositionTypeEnum)"/> method.</summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool AddLegend([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [ComAliasName("XrMapLib.XrPositionTypeEnum")] XrPositionTypeEnum Position);

        // Forward to Legends.GetLegend
        /// <summary>Forwards the COM call to <see cref="GetLegend(System.String)"/> method.</summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Legend GetLegend([In] [MarshalAs(UnmanagedType.BStr)] string Name);

        // Forward to Legends.Update
        /// <summary>Forwards the COM call to <see cref="Update()"/> method.</summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update();
    }
}
