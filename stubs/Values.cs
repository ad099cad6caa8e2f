// Stand-ins for the native engine's small value objects: Coord and Extent.
using System.Runtime.InteropServices;

namespace XrMapLib.Stubs
{
    /// <summary>
    /// Extents of zero or negative width or height are invalid.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class CoordStandIn : Coord
    {
        public CoordStandIn(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; set; }
        public double Y { get; set; }
    }

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class ExtentStandIn : Extent
    {
        public double MinX, MinY, MaxX, MaxY;

        public bool IsInvalid() => !(MinX < MaxX && MinY < MaxY);
    }
}
