using System;
using System.Runtime.InteropServices;
using XrMapLib;
using XrMapLib.Stubs;
using Xunit;

public class MapPartsTests
{
    public MapPartsTests() => StandInRegistry.Register();

    /// <summary>A caller's chart definition, handed to the chart layer.</summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class PieDefine : IChartDefine
    {
        public int Series;
        public XrChartTypeEnum ChartType => XrChartTypeEnum.XrPie;
        public void AddSeries(ChartSeries pSeries) => Series++;
        public void SetChartSize(int WidthMin, int HeightMin, int WidthMax, int HeightMax) { }
    }

    [Fact]
    public void LegendsHoldElementsLaidOut()
    {
        Legends legends = new Legends();
        Assert.True(legends.AddLegend("main", XrPositionTypeEnum.XrBottomRight));
        // A second legend named main is refused, and an unknown position refuses the legend
        // entirely, so lost is never stored.
        Assert.False(legends.AddLegend("main", XrPositionTypeEnum.XrTopLeft));
        Assert.False(legends.AddLegend("lost", XrPositionTypeEnum.XrUnknown));
        Assert.Null(legends.GetLegend("lost"));
        VerticalLayoutLegendElement column = new VerticalLayoutLegendElement();
        HorizontalLayoutLegendElement row = new HorizontalLayoutLegendElement();
        TextLegendElement title = new TextLegendElement();
        title.SetMargin(1, 2, 3, 4);
        column.SetFullClientSize(true, false);
        Assert.True(column.AddLegendElement((ILegendElement)title));
        Assert.True(column.AddLegendElement((ILegendElement)row));
        Assert.True(row.AddLegendElement((ILegendElement)new SolidColorFillBoxLegendElement()));
        // column already holds row, so putting column inside row would make a cycle and is
        // refused; so is adding column to itself.
        Assert.False(row.AddLegendElement((ILegendElement)column));
        Assert.False(column.AddLegendElement((ILegendElement)column));
        legends.GetLegend("main").SetLegendElement((ILegendElement)column);
        legends.Update();
        var legend = StandInRegistry.Of<LegendStandIn>(legends.GetLegend("main"));
        Assert.Equal(XrPositionTypeEnum.XrBottomRight, legend.Position);
        // The margin is kept in the order given to SetMargin.
        Assert.Equal(new[] { 1, 2, 3, 4 }, StandInRegistry.Of<TextLegendElementStandIn>(title).Margin);
    }

    [Fact]
    public void ChartLayerKeepsItsDefineAndRows()
    {
        ChartSeries series = new ChartSeries();
        series.Add("Wheat", null, null);
        var define = new PieDefine();
        define.AddSeries(series);
        ChartLayer layer = new ChartLayer();
        ValueListCollection values = new ValueListCollection();
        // Rows are refused until a chart define is set, and a second row with fid 1 is refused
        // even with other numbers.
        Assert.False(layer.AddChartRow(1, 10, 20, values));
        Assert.True(layer.SetChartDefine(define));
        Assert.True(layer.AddChartRow(1, 10, 20, values));
        Assert.False(layer.AddChartRow(1, 30, 40, values));
        layer.Rebuild();
        PieChartLegendElement legend = new PieChartLegendElement();
        legend.SetChartLayer(layer);
        var built = StandInRegistry.Of<ChartLayerStandIn>(StandInRegistry.Of<ChartLegendElementStandIn>(legend).Layer);
        Assert.Equal(XrChartTypeEnum.XrPie, built.ChartType);
        Assert.Equal(1, built.Built);
    }

    [Fact]
    public void GridCellsFromArrayAndNormalized()
    {
        GridCells grid = new GridCells();
        // Three values can't fill 2 by 2 cells, so the array is refused.
        Assert.False(grid.SetValuesByDoubleArray(new[] { 1.0, 2.0, 3.0 }, 2, 2));
        Assert.True(grid.SetValuesByDoubleArray(new[] { 2.0, 4.0, 6.0, 10.0 }, 2, 2));
        // Values are laid out row by row: index 2, value 6, is row 1, column 0.
        Assert.Equal(6, grid.GetValue(1, 0));
        grid.SetValue(0, 1, 8);
        // 1.5 is expected in row 1, and 2.5 is expected to fall outside the columns, giving -1.
        Assert.Equal(1, grid.GetRowIndex(1.5));
        Assert.Equal(-1, grid.GetColumnIndex(2.5));
        grid.Normalize();
        // After the 8 is set the values are 2, 8, 6, 10; Normalize maps min 2 to 0 and max 10 to
        // 1, so 8 becomes (8 - 2) / 8 = 0.75.
        Assert.Equal(0.75, grid.GetValue(0, 1), 12);
        Assert.Equal(1, grid.GetValue(1, 1), 12);
        GridCellColorTable colors = new GridCellColorTable();
        colors.AddColor(255, 0, 128, 0);
        colors.Clear();
    }

    [Fact]
    public void ResourcesLookedUpIteratedAndRemoved()
    {
        Resources resources = new Resources();
        Assert.True(resources.AddImageResource("north", "north.png"));
        ShapeResource marks = new ShapeResource();
        PointGraphicElement point = new PointGraphicElement();
        marks.AddElement((GraphicElement)point);
        Assert.True(resources.AddShapeResource("marks", marks));
        Assert.True(resources.AddImageResource("logo", "logo.png"));
        Assert.False(resources.AddImageResource("logo", "other.png"));
        // Only image resources count: north and logo, not the shape resource marks.
        ResourceIterator iterator = resources.ResetIterator();
        int images = 0;
        while (resources.NextIteratorForImage(iterator)) images++;
        Assert.Equal(2, images);
        Assert.False(resources.NextIteratorForImage(iterator));
        Assert.NotNull(resources.GetResource("marks"));
        resources.RemoveResource("north");
        Assert.Null(resources.GetResource("north"));
        iterator = resources.ResetIterator();
        Assert.True(resources.NextIteratorForImage(iterator));
        Assert.Equal("logo", StandInRegistry.Of<ResourceIteratorStandIn>(iterator).Name);
    }

    [Fact]
    public void ExtensionsRunAgainstTheMapAndReportCompletion()
    {
        XrExtension direct = new XrExtension();
        direct.SetParameters("radius=5");
        var map = new XrClass();
        Assert.True(direct.Run(map));
        // Run with the map reports its parameters and that it received a map.
        Assert.Equal("parameters: radius=5; map: yes", direct.GetResultAsString());
        _IXrMapControlEvents_Event events = new _IXrMapControlEvents_EventProvider(map);
        string completed = null;
        events.OnExtensionCompleted += id => completed = id;
        Extensions extensions = new Extensions();
        Assert.True(extensions.Register("count", "Tests.Counting"));
        // A name can be registered once; creating an unregistered name gives null.
        Assert.False(extensions.Register("count", "Other"));
        Assert.Null(extensions.CreateExtension("job-0", "missing"));
        Extension extension = extensions.CreateExtension("job-1", "count");
        Assert.True(extension.Run());
        // WaitForComplete blocks until the run ends, so the completion event has already fired
        // with job-1.
        extension.WaitForComplete();
        Assert.Equal("job-1", completed);
        Assert.Equal(1, CountingExtension.Runs);
    }

    /// <summary>
    /// The ProgId is the name that Extensions.Register points count at.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None), ProgId("Tests.Counting")]
    public class CountingExtension : IXrExtension
    {
        public static int Runs;
        /// <summary>
        /// Counts each run; the pre-increment makes the result true from the first call on.
        /// </summary>
        public bool Run(object pOpenMapXr) => ++Runs > 0;
        public void SetParameters(string Params) { }
        public string GetResultAsString() => Runs.ToString();
        public void Stop() { }
    }
}
