// Example: the map control on a form, driven through AxXr, and a polygon buffered through
// SpatialOperator. Runs on the stand-ins of stubs/ (no native engine here).
using System;
using AxXrMapLib;
using XrMapLib;
using XrMapLib.Stubs;

internal static class Program
{
    [STAThread]
    private static void Main()
    {
        StandInRegistry.Register();

        var map = new AxXr();
        // Site gives the AxXr the control object its calls go through and advises an event sink on
        // its connection point, which is how the handler below receives events.
        AxContainerStandIn.Site(map);
        map.OnMapDrawCompleted += (sender, e) => Console.WriteLine("event: map drawn");
        map.SetMapImageSize(640, 480);
        map.ZoomInFix();
        Console.WriteLine($"100 pixels are {map.GetMapXLengthFromPixel(100)} map units");
        Coord screen = map.MapCoordToScreen(320, 240);
        Console.WriteLine($"map (320, 240) is at screen ({screen.X}, {screen.Y})");
        Coord address = map.Geocode("12 Harbour Lane, Westport");
        Console.WriteLine($"12 Harbour Lane, Westport is at ({address.X}, {address.Y})");
        map.CtlRefresh();

        // These are four corners of a 10 by 10 square with no repeated closing point.
        // Shapes.Polygons closes the ring when SetPolygonList builds the polygon.
        CoordList ring = new CoordList();
        ring.Add(0, 0);
        ring.Add(10, 0);
        ring.Add(10, 10);
        ring.Add(0, 10);
        CoordListCollection parts = new CoordListCollection();
        parts.Add(ring);
        PolygonGraphicElement polygon = new PolygonGraphicElement();
        polygon.SetPolygonList(parts);
        // Buffer(2, 8) grows the square by 2 units on each side, to about -2..12, with rounded
        // corners.
        SpatialOperator buffered = ((GraphicElement)polygon).ToSpatialOperator().Buffer(2, 8);

        CoordList at = new CoordList();
        at.Add(11, 5);
        PointGraphicElement point = new PointGraphicElement();
        point.SetPointList(at);
        // (11, 5) lies 1 unit right of the square's edge at x = 10, so it is inside the buffer and
        // this prints True.
        Console.WriteLine($"buffered polygon contains (11, 5): {buffered.Contain(((GraphicElement)point).ToSpatialOperator())}");
    }
}
