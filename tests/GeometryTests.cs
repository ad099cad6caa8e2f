/*
 * Tests the engine's small objects through their coclasses: value and coordinate lists, graphic
 * elements and a graphic layer keyed by fid, spatial operations on a square with a hole, the datum
 * projection, and a point shapefile written and read back with NetTopologySuite. The Coords and
 * Parts helpers build lists from flat numbers.
 */
using System;
using System.IO;
using System.Linq;
using NetTopologySuite.IO.Esri;
using XrMapLib;
using XrMapLib.Stubs;
using Xunit;

public class GeometryTests
{
    public GeometryTests() => StandInRegistry.Register();

    /// <summary>
    /// Reads the numbers as x, y pairs: Coords(1, 2, 3, 4) gives (1, 2) and (3, 4); an odd count
    /// throws on the missing y.
    /// </summary>
    private static CoordList Coords(params double[] xy)
    {
        CoordList list = new CoordList();
        for (int i = 0; i < xy.Length; i += 2) list.Add(xy[i], xy[i + 1]);
        return list;
    }

    private static CoordListCollection Parts(params CoordList[] lists)
    {
        CoordListCollection parts = new CoordListCollection();
        foreach (var list in lists) parts.Add(list);
        return parts;
    }

    [Fact]
    public void ValueListsReadBackByIndexWhateverAddStored()
    {
        ValueList list = new ValueList();
        list.AddValueByString("12");
        list.AddValueByInteger(7);
        list.AddValueByFloat(2.345, 2);
        // Text added as "12" still reads back as the integer 12.
        Assert.Equal(12, list.GetValueAsInteger(0));
        Assert.Equal("7", list.GetValueAsString(1));
        Assert.Equal(2.35, list.GetValueAsFloat(2), 6);
        ValueListCollection lists = new ValueListCollection();
        lists.AddValueList(list);
        Assert.Equal(7, lists.GetValueList(0).GetValueAsInteger(1));
        list.Clear();
        // After Clear index 0 is out of range, so reading must throw.
        Assert.ThrowsAny<Exception>(() => list.GetValueAsString(0));
    }

    [Fact]
    public void CoordinateListsAndCollections()
    {
        var parts = Parts(Coords(1, 2, 3, 4), Coords(5, 6));
        Assert.Equal(4, parts.Get(0).Get(1).Y);
        Assert.Equal(5, parts.Get(1).Get(0).X);
        parts.Clear();
        Assert.ThrowsAny<Exception>(() => parts.Get(0));
    }

    [Fact]
    public void ElementsSetReadBackAndHeldByFid()
    {
        PolylineGraphicElement line = new PolylineGraphicElement();
        // A polyline part of one point is expected to be refused.
        Assert.False(line.SetPolylineList(Parts(Coords(0, 0))));
        Assert.True(line.SetPolylineList(Parts(Coords(0, 0, 5, 5), Coords(1, 0, 1, 9))));
        // Get(1).Get(1) is the second point of the second part, (1, 9).
        Assert.Equal(9, line.GetPolylineListAsCopy().Get(1).Get(1).Y);
        RectangleGraphicElement box = new RectangleGraphicElement();
        box.SetLeftLowerCorner(1, 2);
        box.SetRightUpperCorner(3, 4);
        Assert.Equal(3, box.GetRightUpperCorner().X);
        CircleGraphicElement circle = new CircleGraphicElement();
        circle.SetCenter(7, 8);
        Assert.Equal(8, circle.GetCenter().Y);
        GraphicLayer layer = new GraphicLayer();
        Assert.True(layer.AddElement(10, (GraphicElement)line));
        Assert.True(layer.AddElement(4, (GraphicElement)box));
        // Fid 4 already holds the box, so the circle is refused there.
        Assert.False(layer.AddElement(4, (GraphicElement)circle));
        Assert.True(layer.HasElement(10));
        Assert.Equal(9, ((PolylineGraphicElement)layer.GetElement(10)).GetPolylineListAsCopy().Get(1).Get(1).Y);
        ValueList all = layer.GetAllElements();
        // The fids are expected in ascending order, 4 before 10, though 10 was added first.
        Assert.Equal(new[] { 4, 10 }, new[] { all.GetValueAsInteger(0), all.GetValueAsInteger(1) });
        layer.RemoveElement(10);
        Assert.False(layer.HasElement(10));
        Assert.Null(layer.GetElement(10));
    }

    [Fact]
    public void PolygonBufferedAndTestedAgainstAPoint()
    {
        PolygonGraphicElement square = new PolygonGraphicElement();
        // A 10 by 10 square with a 2 by 2 hole from (4, 4) to (6, 6).
        Assert.True(square.SetPolygonList(Parts(Coords(0, 0, 10, 0, 10, 10, 0, 10), Coords(4, 4, 6, 4, 6, 6, 4, 6))));
        Assert.Equal(4, square.GetPolygonListAsCopy().Get(1).Get(0).X);
        SpatialOperator area = ((GraphicElement)square).ToSpatialOperator();
        PointGraphicElement point = new PointGraphicElement();
        point.SetPointList(Coords(11, 5));
        SpatialOperator at = ((GraphicElement)point).ToSpatialOperator();
        Assert.False(area.Contain(at));
        // The point (11, 5) lies 1 to the right of the edge x = 10, so it is outside at distance
        // 1, and a buffer of 2 reaches it.
        Assert.Equal(1, area.DistanceTo(at), 9);
        Assert.True(area.Buffer(2, 8).Contain(at));
        PointGraphicElement hole = new PointGraphicElement();
        hole.SetPointList(Coords(5, 5));
        // (5, 5) sits in the hole, so it is disjoint from the polygon though inside its outer
        // ring.
        Assert.True(area.Disjoint(((GraphicElement)hole).ToSpatialOperator()));
        SpatialOperator overlap = area.Intersection(at.Buffer(2, 8));
        Assert.True(overlap.Within(area));
        Assert.True(((GraphicElement)square).FromSpatialOperator(area.Union(at.Buffer(2, 8))));
        // A point element refuses the polygon, but a rectangle takes it, its upper corner at the
        // square's top, y = 10.
        Assert.False(((GraphicElement)point).FromSpatialOperator(area));
        RectangleGraphicElement box = new RectangleGraphicElement();
        Assert.True(((GraphicElement)box).FromSpatialOperator(area));
        Assert.Equal(10, box.GetRightUpperCorner().Y);
    }

    [Fact]
    public void ProjectionShiftsByTheDatumParametersSet()
    {
        Projection projection = new Tool().CreateProjection();
        Coord coord = Coords(100, 200).Get(0);
        // Three parameters only shift: (100, 200) plus (10, -20) gives (110, 180).
        projection.Set3Parameters(10, -20, 5);
        projection.Transform(coord);
        Assert.Equal(110, coord.X, 9);
        Assert.Equal(180, coord.Y, 9);
        projection.SetNoParameter();
        // With the parameters cleared, Transform leaves the coordinate at 110.
        projection.Transform(coord);
        Assert.Equal(110, coord.X, 9);
        Assert.Equal(Math.PI, projection.DEG2RAD(180), 12);
        Assert.Equal(90, projection.RAD2DEG(Math.PI / 2), 12);
    }

    [Fact]
    public void ShapefileWrittenWithFieldsAndPoints()
    {
        FieldSetDefine fields = new FieldSetDefine();
        Assert.True(fields.AddStringField("NAME", 20));
        Assert.True(fields.AddIntegerField("POP", 9));
        // A repeated field name is refused.
        Assert.False(fields.AddIntegerField("POP", 9));
        string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".shp");
        EsriShpFileHandler shp = new Tool().CreateEsriShpFileHandler(file, XrShapeTypeEnum.XrPoint, fields);
        ValueList values = new ValueList();
        values.AddValueByString("Westport");
        values.AddValueByInteger(1200);
        Assert.True(shp.AddPoint(1, 2, values));
        values.Clear();
        values.AddValueByString("Eastfield");
        // One value for two fields is refused; after the second value is added the same point is
        // written.
        Assert.False(shp.AddPoint(3, 4, values));
        values.AddValueByInteger(800);
        Assert.True(shp.AddPoint(3, 4, values));
        // A line doesn't fit a point shapefile, so AddSinglePart is refused.
        Assert.False(shp.AddSinglePart(Coords(0, 0, 1, 1), values));
        // Closing finishes the file before it is read back.
        shp.Close();
        var features = Shapefile.ReadAllFeatures(file);
        // Only the two accepted points were written, in order.
        Assert.Equal(new[] { "Westport", "Eastfield" }, features.Select(f => (string)f.Attributes["NAME"]));
        Assert.Equal(800, Convert.ToInt32(features[1].Attributes["POP"]));
        Assert.Equal(3, features[1].Geometry.Coordinate.X);
    }
}
