// Stand-in for the Windows COM registry: registers the managed stand-ins of stubs/ as the
// classes that Mono creates for the project's [ComImport] coclasses.
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;

namespace XrMapLib.Stubs
{
    public static class StandInRegistry
    {
        /// <summary>
        /// Puts each coclass into Mono's class factory table, so that `new FooClass()` and
        /// `new Foo()` create the stand-in behind a COM interface pointer.
        /// </summary>
        public static void Register()
        {
            var table = (Hashtable)typeof(ExtensibleClassFactory)
                .GetField("hashtable", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            lock (table)
            {
                Add<ValueListClass>(table, () => new ValueListStandIn());
                Add<XrClass>(table, () => new MapControlStandIn());
                Add<ValueListCollectionClass>(table, () => new ValueListCollectionStandIn());
                Add<CoordListClass>(table, () => new CoordListStandIn());
                Add<CoordListCollectionClass>(table, () => new CoordListCollectionStandIn());
                Add<PointGraphicElementClass>(table, () => new PointGraphicElementStandIn());
                Add<PolylineGraphicElementClass>(table, () => new PolylineGraphicElementStandIn());
                Add<PolygonGraphicElementClass>(table, () => new PolygonGraphicElementStandIn());
                Add<CircleGraphicElementClass>(table, () => new CircleGraphicElementStandIn());
                Add<EllipseGraphicElementClass>(table, () => new CircleGraphicElementStandIn());
                Add<RectangleGraphicElementClass>(table, () => new RectangleGraphicElementStandIn());
                Add<GraphicLayerClass>(table, () => new GraphicLayerStandIn());
                Add<SpatialOperatorClass>(table, () => new SpatialOperatorStandIn());
                Add<ToolClass>(table, () => new ToolStandIn());
                Add<ProjectionClass>(table, () => new ProjectionStandIn());
                Add<FieldSetDefineClass>(table, () => new FieldSetDefineStandIn());
                Add<EditClass>(table, () => new EditStandIn());
                Add<AttributeTableClass>(table, () => new AttributeTableStandIn());
                Add<AttributeRowClass>(table, () => new AttributeRowStandIn());
                Add<ShapeTableClass>(table, () => new ShapeTableStandIn());
                Add<ShapeRowClass>(table, () => new ShapeRowStandIn());
                Add<FieldSetClass>(table, () => new FieldSetStandIn());
                Add<ShapeMapLayerClass>(table, () => new ShapeMapLayerStandIn());
                Add<LegendsClass>(table, () => new LegendsStandIn());
                Add<LegendClass>(table, () => new LegendStandIn());
                Add<TextLegendElementClass>(table, () => new TextLegendElementStandIn());
                Add<SolidColorFillBoxLegendElementClass>(table, () => new SolidColorFillBoxLegendElementStandIn());
                Add<HorizontalBarLegendElementClass>(table, () => new HorizontalBarLegendElementStandIn());
                Add<VerticalBarLegendElementClass>(table, () => new VerticalBarLegendElementStandIn());
                Add<HorizontalLayoutLegendElementClass>(table, () => new HorizontalLayoutLegendElementStandIn());
                Add<VerticalLayoutLegendElementClass>(table, () => new VerticalLayoutLegendElementStandIn());
                Add<PieChartLegendElementClass>(table, () => new ChartLegendElementStandIn());
                Add<BubbleChartLegendElementClass>(table, () => new ChartLegendElementStandIn());
                Add<ChartLayerClass>(table, () => new ChartLayerStandIn());
                Add<ChartSeriesClass>(table, () => new ChartSeriesStandIn());
                Add<GridCellsClass>(table, () => new GridCellsStandIn());
                Add<GridCellColorTableClass>(table, () => new GridCellColorTableStandIn());
                Add<ResourcesClass>(table, () => new ResourcesStandIn());
                Add<ShapeResourceClass>(table, () => new ShapeResourceStandIn());
                Add<ExtensionsClass>(table, () => new ExtensionsStandIn());
                Add<ExtensionClass>(table, () => new ExtensionStandIn());
                Add<XrExtensionClass>(table, () => new XrExtensionStandIn());
                Add<ExtentClass>(table, () => new ExtentStandIn());
            }
        }

        /// <summary>
        /// The stand-in behind an object: the object itself, or the stand-in that a COM wrapper
        /// (an object made by `new FooClass()`) points to.
        /// </summary>
        public static T Of<T>(object value) where T : class
        {
            if (value == null || value is T) return value as T;
            IntPtr unknown = Marshal.GetIUnknownForObject(value);
            try
            {
                return (T)Marshal.GetObjectForIUnknown(unknown);
            }
            finally
            {
                Marshal.Release(unknown);
            }
        }

        private static void Add<T>(Hashtable table, Func<object> create)
        {
            table[typeof(T)] = (ObjectCreationDelegate)(outer => Marshal.GetIUnknownForObject(create()));
        }
    }
}
