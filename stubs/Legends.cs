// Stand-ins for the native engine's legends, legend elements, chart layer and chart series. They
// keep what they are given (positions, margins, sizes, children, chart rows); nothing is drawn.
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace XrMapLib.Stubs
{
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class LegendsStandIn : Legends
    {
        internal readonly Dictionary<string, LegendStandIn> Items = new Dictionary<string, LegendStandIn>();

        public bool AddLegend(string Name, XrPositionTypeEnum Position)
        {
            if (string.IsNullOrEmpty(Name) || Position == XrPositionTypeEnum.XrUnknown || Items.ContainsKey(Name)) return false;
            Items[Name] = new LegendStandIn { Position = Position };
            return true;
        }

        public Legend GetLegend(string Name) => Items.TryGetValue(Name, out var legend) ? legend : null;

        /// <summary>Lays every legend's element out again; the stand-in has nothing to draw.</summary>
        public void Update() { }
    }

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class LegendStandIn : Legend
    {
        public XrPositionTypeEnum Position;
        public ILegendElement Element;

        public void SetLegendElement(ILegendElement pElement) => Element = pElement;
    }

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public abstract class LegendElementStandIn : ILegendElement
    {
        public int[] Margin = new int[4];
        public bool FullWidth, FullHeight;

        public void SetMargin(int Top, int Right, int Bottom, int Left) => Margin = new[] { Top, Right, Bottom, Left };

        public void SetFullClientSize(bool bFullToClientWidth, bool bFullToClientHeight)
        {
            FullWidth = bFullToClientWidth;
            FullHeight = bFullToClientHeight;
        }
    }

    /// <summary>A layout element: holds its children, each once, and never itself or an ancestor.</summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public abstract class LayoutLegendElementStandIn : LegendElementStandIn
    {
        public readonly List<LegendElementStandIn> Children = new List<LegendElementStandIn>();

        private bool Holds(LegendElementStandIn element) =>
            Children.Contains(element) || Children.Exists(c => c is LayoutLegendElementStandIn l && l.Holds(element));

        public bool AddLegendElement(ILegendElement pElement)
        {
            var element = StandInRegistry.Of<LegendElementStandIn>(pElement);
            if (element == null || element == this || Holds(element)
                || (element is LayoutLegendElementStandIn layout && layout.Holds(this))) return false;
            Children.Add(element);
            return true;
        }
    }

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class TextLegendElementStandIn : LegendElementStandIn, TextLegendElement { }

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class SolidColorFillBoxLegendElementStandIn : LegendElementStandIn, SolidColorFillBoxLegendElement { }

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class HorizontalBarLegendElementStandIn : LegendElementStandIn, HorizontalBarLegendElement { }

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class VerticalBarLegendElementStandIn : LegendElementStandIn, VerticalBarLegendElement { }

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class HorizontalLayoutLegendElementStandIn : LayoutLegendElementStandIn, HorizontalLayoutLegendElement { }

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class VerticalLayoutLegendElementStandIn : LayoutLegendElementStandIn, VerticalLayoutLegendElement { }

    /// <summary>Pie and bubble chart legends: bound to the chart layer whose series they show.</summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class ChartLegendElementStandIn : LegendElementStandIn, PieChartLegendElement, BubbleChartLegendElement
    {
        public ChartLayer Layer;

        public void SetChartLayer(ChartLayer pLayer) => Layer = pLayer;
    }

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class ChartLayerStandIn : ChartLayer
    {
        public IChartDefine Define;
        public XrChartTypeEnum ChartType;
        public readonly SortedDictionary<int, (double X, double Y, ValueListCollection Values)> Rows =
            new SortedDictionary<int, (double, double, ValueListCollection)>();
        public int Built;

        public bool SetChartDefine(IChartDefine pDefine)
        {
            if (pDefine == null) return false;
            Define = pDefine;
            ChartType = pDefine.ChartType;
            return true;
        }

        public bool AddChartRow(int FID, double X, double Y, ValueListCollection pValues)
        {
            if (Define == null || pValues == null || Rows.ContainsKey(FID)) return false;
            Rows[FID] = (X, Y, pValues);
            return true;
        }

        /// <summary>Builds the charts of the rows again: counts the rows built, as nothing is drawn.</summary>
        public void Rebuild() => Built = Rows.Count;
    }

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class ChartSeriesStandIn : ChartSeries
    {
        public readonly List<(string Alias, FillSymbol Fill, LineSymbol Line)> Entries = new List<(string, FillSymbol, LineSymbol)>();

        public void Add(string Alias, FillSymbol pFillSymbol, LineSymbol pLineSymbol) => Entries.Add((Alias, pFillSymbol, pLineSymbol));
    }
}
