using System;
using System.IO;
using System.Linq;
using NetTopologySuite.IO.Esri;
using XrMapLib;
using XrMapLib.Stubs;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class LayerTests
{
    public LayerTests()
    {
        StandInRegistry.Register();
        Engine.Target = null;
        Engine.AddLayer("parcels",
            new Field { Name = "OWNER", Type = XrFieldTypeEnum.XrString, Width = 30 },
            new Field { Name = "AREA", Type = XrFieldTypeEnum.XrDouble, Width = 12, Decimals = 2 });
    }

    /// <summary>
    /// Gives the four corners counter-clockwise from (x, y) with side size; read back, the ring has
    /// 5 vertices.
    /// </summary>
    private static GraphicElement Square(double x, double y, double size)
    {
        CoordList ring = new CoordList();
        ring.Add(x, y);
        ring.Add(x + size, y);
        ring.Add(x + size, y + size);
        ring.Add(x, y + size);
        CoordListCollection parts = new CoordListCollection();
        parts.Add(ring);
        PolygonGraphicElement polygon = new PolygonGraphicElement();
        polygon.SetPolygonList(parts);
        return (GraphicElement)polygon;
    }

    [Fact]
    public void RowsReadByAttributeFieldAndShape()
    {
        Edit edit = new Edit();
        Assert.True(edit.SetTargetLayer("parcels"));
        Assert.True(edit.AddRow(7, Square(0, 0, 4)));
        // Field 1 is AREA, a double, so the text 16.5 reads back as the number.
        Assert.True(edit.ModifyAttribute(7, 1, "16.5"));
        AttributeRow row = new AttributeTable().GetRow(7);
        Assert.Equal(16.5, row.GetValueAsFloat(1));
        // OWNER was never set, so it reads as empty.
        Assert.Equal("", row.GetValueAsString(0));
        Assert.Null(new AttributeTable().GetRow(8));
        FieldSet fields = new FieldSet();
        Assert.Equal("AREA", fields.GetFieldName(1));
        Assert.Equal(XrFieldTypeEnum.XrString, fields.GetFieldType(fields.GetFieldIndex("OWNER")));
        Assert.Equal(-1, fields.GetFieldIndex("NONE"));
        Assert.Equal(2, fields.GetFieldDecimal(1));
        ShapeRow shape = new ShapeTable().GetRow(7);
        // Four corners come back as 5 vertices; vertex 2 is the corner (4, 4).
        Assert.Equal(5, shape.GetVertexCountFromPart(0));
        Assert.Equal(4, shape.GetVertexFromPart(0, 2).Y);
        Assert.True(shape.FromSpatialOperator(shape.ToSpatialOperator().Buffer(1, 4)));
        // The buffered shape written back has rounded corners, hence more than 5 vertices.
        Assert.True(new ShapeTable().GetRow(7).GetVertexCountFromPart(0) > 5);
    }

    [Fact]
    public void EditingRaisesEventsAndUndoes()
    {
        var map = new XrClass();
        _IXrMapControlEvents_Event events = new _IXrMapControlEvents_EventProvider(map);
        string seen = "";
        events.OnEditAddedRow += fid => seen += $"added {fid};";
        events.OnEditDeletedRows += () => seen += "deleted;";
        events.OnEditSelectionChanged += () => seen += "selected;";
        Edit edit = new Edit();
        Assert.False(edit.SetTargetLayer("no such layer"));
        Assert.True(edit.SetTargetLayer("parcels"));
        Assert.True(edit.AddRow(1, Square(0, 0, 1)));
        // Fid 1 is taken, so a second row under it fails.
        Assert.False(edit.AddRow(1, Square(5, 5, 1)));
        Assert.True(edit.AddRow(2, Square(5, 5, 1)));
        // Fid 9 has no row; the selection lists 2 first.
        Engine.Select(2, 9);
        Assert.Equal(2, edit.GetSelectedRows().GetValueAsInteger(0));
        Coord at = map.MapCoordToScreen(5.5, 5.5);
        // The screen point of (5.5, 5.5), the middle of square 2, picks fid 2.
        Assert.Equal(2, map.GetFIDFromMousePoint("parcels", (int)at.X, (int)at.Y, true).GetValueAsInteger(0));
        Assert.True(edit.RemoveRow(2));
        // Events come in call order, and the refused AddRow raised none.
        Assert.Equal("added 1;added 2;selected;deleted;", seen);
        Assert.Null(new AttributeTable().GetRow(2));
        Assert.True(edit.IsLayerEdited("parcels"));
        edit.Undo();
        Assert.NotNull(new AttributeTable().GetRow(2));
        edit.Redo();
        Assert.Null(new AttributeTable().GetRow(2));
        edit.ClearEditState("parcels");
        Assert.False(edit.IsLayerEdited("parcels"));
        Assert.True(edit.AddSnapLayer("parcels"));
        edit.SetEdgeSnapEnable("parcels", false);
        // Turning edge snapping off leaves vertex snapping on.
        Assert.True(edit.IsVertexSnapEnable("parcels"));
        Assert.False(edit.IsEdgeSnapEnable("parcels"));
        edit.RemoveAllSnapLayers();
        Assert.False(edit.IsSnapLayer("parcels"));
        // AddNewRowByMouse starts a sketch for a polygon with fid 3; CancelSketch ends it.
        Assert.True(edit.AddNewRowByMouse(XrShapeTypeEnum.XrPolygon, 3));
        Assert.True(edit.IsSketching());
        edit.CancelSketch();
        Assert.False(edit.IsSketching());
    }

    [Fact]
    public void ShapeMapLayerThemesAndSave()
    {
        // A layer made before any row is added is no reference; one made after the edits below is.
        Assert.False(new ShapeMapLayer().IsReference());
        Edit edit = new Edit();
        edit.SetTargetLayer("parcels");
        edit.AddRow(1, Square(0, 0, 2));
        edit.ModifyAttribute(1, 0, "Ann");
        ShapeMapLayer layer = new ShapeMapLayer();
        Assert.True(layer.IsReference());
        Assert.NotNull(layer.SetRangeTheme());
        Assert.Equal(XrShapeMapThemeTypeEnum.XrShapeMapRangeTheme, StandInRegistry.Of<ShapeMapLayerStandIn>(layer).Theme.Type);
        string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".shp");
        Assert.True(layer.SaveToEsriShpFile(file));
        var feature = Shapefile.ReadAllFeatures(file).Single();
        Assert.Equal("Ann", feature.Attributes["OWNER"]);
        // The saved 2 by 2 square has area 4 and carries the OWNER set through ModifyAttribute.
        Assert.Equal(4, feature.Geometry.Area, 9);
    }
}
