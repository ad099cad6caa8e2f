// Stand-ins for the native engine's coordinate lists, graphic elements, graphic layer and
// spatial operator. Geometry is held as NetTopologySuite geometries, and every spatial operation
// hands on to NetTopologySuite.
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using NetTopologySuite.Geometries;
using NetTopologySuite.Simplify;

namespace XrMapLib.Stubs
{
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class CoordListStandIn : CoordList
    {
        internal readonly List<Coord> Coords = new List<Coord>();

        public void Add(double X, double Y) => Coords.Add(new CoordStandIn(X, Y));
        public void Clear() => Coords.Clear();
        public Coord Get(int Index) => Coords[Index];

        internal static CoordListStandIn Of(IEnumerable<Coordinate> coordinates)
        {
            var list = new CoordListStandIn();
            foreach (var c in coordinates) list.Add(c.X, c.Y);
            return list;
        }

        internal Coordinate[] ToCoordinates() => Coords.Select(c => new Coordinate(c.X, c.Y)).ToArray();
    }

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class CoordListCollectionStandIn : CoordListCollection
    {
        internal readonly List<CoordList> Lists = new List<CoordList>();

        public void Add(CoordList CoordList) => Lists.Add(CoordList);
        public void Clear() => Lists.Clear();
        public CoordList Get(int Index) => Lists[Index];

        internal static CoordListCollectionStandIn Of(IEnumerable<IEnumerable<Coordinate>> parts)
        {
            var lists = new CoordListCollectionStandIn();
            foreach (var part in parts) lists.Add(CoordListStandIn.Of(part));
            return lists;
        }

        internal Coordinate[][] ToParts() => Lists.Select(l => StandInRegistry.Of<CoordListStandIn>(l).ToCoordinates()).ToArray();
    }

    /// <summary>Builds geometries from parts of coordinates, as shapes of the engine's types.</summary>
    internal static class Shapes
    {
        /// <summary>The geometry of the parts, or null where they make no shape of that type.</summary>
        public static Geometry Build(XrShapeTypeEnum type, Coordinate[][] parts)
        {
            var f = Engine.Factory;
            if (parts.Length == 0 || parts.Any(p => p.Length == 0)) return null;
            switch (type)
            {
                case XrShapeTypeEnum.XrPoint when parts.Length == 1 && parts[0].Length == 1:
                    return f.CreatePoint(parts[0][0]);
                case XrShapeTypeEnum.XrPoint:
                case XrShapeTypeEnum.XrMultiPoint:
                    return f.CreateMultiPointFromCoords(parts.SelectMany(p => p).ToArray());
                case XrShapeTypeEnum.XrPolyline:
                    if (parts.Any(p => p.Length < 2)) return null;
                    var lines = parts.Select(p => f.CreateLineString(p)).ToArray();
                    return lines.Length == 1 ? (Geometry)lines[0] : f.CreateMultiLineString(lines);
                default:
                    return Polygons(parts);
            }
        }

        /// <summary>Each ring inside an earlier outer ring is a hole of it; any other is an outer ring.</summary>
        private static Geometry Polygons(Coordinate[][] parts)
        {
            var f = Engine.Factory;
            var shells = new List<(LinearRing Shell, List<LinearRing> Holes)>();
            foreach (var part in parts)
            {
                var ring = part[0].Equals2D(part[part.Length - 1]) ? part : part.Concat(new[] { part[0] }).ToArray();
                if (ring.Length < 4) return null;
                var linear = f.CreateLinearRing(ring);
                int outer = shells.FindIndex(s => f.CreatePolygon(s.Shell).Contains(linear));
                if (outer >= 0) shells[outer].Holes.Add(linear);
                else shells.Add((linear, new List<LinearRing>()));
            }
            var polygons = shells.Select(s => f.CreatePolygon(s.Shell, s.Holes.ToArray())).ToArray();
            return polygons.Length == 1 ? (Geometry)polygons[0] : f.CreateMultiPolygon(polygons);
        }

        /// <summary>The coordinates of each part of a geometry: each ring of a polygon is a part.</summary>
        public static IEnumerable<Coordinate[]> Parts(Geometry geometry)
        {
            for (int i = 0; i < geometry.NumGeometries; i++)
            {
                var part = geometry.GetGeometryN(i);
                if (part is Polygon polygon)
                    foreach (var ring in new[] { polygon.ExteriorRing }.Concat(polygon.InteriorRings))
                        yield return ring.Coordinates;
                else
                    yield return part.Coordinates;
            }
        }
    }

    /// <summary>A graphic element: a geometry that it accepts only in the form of its own shape.</summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public abstract class GraphicElementStandIn : GraphicElement
    {
        internal Geometry Geometry;

        protected abstract bool Accepts(Geometry geometry);

        protected bool Set(Geometry geometry)
        {
            if (geometry == null || geometry.IsEmpty || !Accepts(geometry)) return false;
            Geometry = geometry;
            return true;
        }

        public SpatialOperator ToSpatialOperator() => new SpatialOperatorStandIn(Geometry?.Copy());
        public virtual bool FromSpatialOperator(SpatialOperator pGeometry) => Set(StandInRegistry.Of<SpatialOperatorStandIn>(pGeometry).Geometry?.Copy());

        /// <summary>In place of the native element's pointer: a number that identifies this element.</summary>
        public int GetElementAsRawType() => RuntimeHelpers.GetHashCode(this);
    }

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class PointGraphicElementStandIn : GraphicElementStandIn, PointGraphicElement
    {
        protected override bool Accepts(Geometry geometry) => geometry is Point || geometry is MultiPoint;
        public bool SetPointList(CoordList Coords) =>
            Set(Shapes.Build(XrShapeTypeEnum.XrPoint, new[] { StandInRegistry.Of<CoordListStandIn>(Coords).ToCoordinates() }));
        public CoordList GetPointListAsCopy() => CoordListStandIn.Of(Geometry?.Coordinates ?? new Coordinate[0]);
    }

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class PolylineGraphicElementStandIn : GraphicElementStandIn, PolylineGraphicElement
    {
        protected override bool Accepts(Geometry geometry) => geometry is LineString || geometry is MultiLineString;
        public bool SetPolylineList(CoordListCollection CoordsList) =>
            Set(Shapes.Build(XrShapeTypeEnum.XrPolyline, StandInRegistry.Of<CoordListCollectionStandIn>(CoordsList).ToParts()));
        public CoordListCollection GetPolylineListAsCopy() =>
            CoordListCollectionStandIn.Of(Geometry == null ? new Coordinate[0][] : Shapes.Parts(Geometry));
    }

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class PolygonGraphicElementStandIn : GraphicElementStandIn, PolygonGraphicElement
    {
        protected override bool Accepts(Geometry geometry) => geometry is Polygon || geometry is MultiPolygon;
        public bool SetPolygonList(CoordListCollection CoordsList) =>
            Set(Shapes.Build(XrShapeTypeEnum.XrPolygon, StandInRegistry.Of<CoordListCollectionStandIn>(CoordsList).ToParts()));
        public CoordListCollection GetPolygonListAsCopy() =>
            CoordListCollectionStandIn.Of(Geometry == null ? new Coordinate[0][] : Shapes.Parts(Geometry));
    }

    /// <summary>Circles and ellipses: the stand-in keeps their centre only.</summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class CircleGraphicElementStandIn : GraphicElementStandIn, CircleGraphicElement, EllipseGraphicElement
    {
        protected override bool Accepts(Geometry geometry) => geometry is Point;
        public Coord GetCenter() => Geometry is Point p ? new CoordStandIn(p.X, p.Y) : null;
        public void SetCenter(double X, double Y) => Set(Engine.Factory.CreatePoint(new Coordinate(X, Y)));
    }

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class RectangleGraphicElementStandIn : GraphicElementStandIn, RectangleGraphicElement
    {
        private Coordinate lower = new Coordinate(0, 0), upper = new Coordinate(0, 0);

        protected override bool Accepts(Geometry geometry) => geometry is Polygon;

        private void Corners(Coordinate lowerLeft, Coordinate upperRight)
        {
            lower = lowerLeft;
            upper = upperRight;
            Set(Engine.Factory.ToGeometry(new Envelope(lower, upper)));
        }

        /// <summary>Takes the operator's polygon, and its bounding box as the two corners.</summary>
        public override bool FromSpatialOperator(SpatialOperator pGeometry)
        {
            if (!base.FromSpatialOperator(pGeometry)) return false;
            lower = new Coordinate(Geometry.EnvelopeInternal.MinX, Geometry.EnvelopeInternal.MinY);
            upper = new Coordinate(Geometry.EnvelopeInternal.MaxX, Geometry.EnvelopeInternal.MaxY);
            return true;
        }

        public Coord GetLeftLowerCorner() => new CoordStandIn(lower.X, lower.Y);
        public Coord GetRightUpperCorner() => new CoordStandIn(upper.X, upper.Y);
        public void SetLeftLowerCorner(double X, double Y) => Corners(new Coordinate(X, Y), upper);
        public void SetRightUpperCorner(double X, double Y) => Corners(lower, new Coordinate(X, Y));
    }

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class GraphicLayerStandIn : GraphicLayer
    {
        private readonly SortedDictionary<int, GraphicElement> elements = new SortedDictionary<int, GraphicElement>();

        public GraphicElement GetElement(int FID) => elements.TryGetValue(FID, out var e) ? e : null;

        public bool AddElement(int FID, GraphicElement pElement)
        {
            if (pElement == null || elements.ContainsKey(FID)) return false;
            elements[FID] = pElement;
            return true;
        }

        public void RemoveElement(int FID) => elements.Remove(FID);
        public void RemoveAllElements() => elements.Clear();
        public bool HasElement(int FID) => elements.ContainsKey(FID);

        public ValueList GetAllElements()
        {
            var list = new ValueListStandIn();
            foreach (int fid in elements.Keys) list.AddValueByInteger(fid);
            return list;
        }
    }

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class SpatialOperatorStandIn : SpatialOperator
    {
        internal Geometry Geometry;

        public SpatialOperatorStandIn() : this(null) { }

        internal SpatialOperatorStandIn(Geometry geometry) =>
            Geometry = geometry ?? Engine.Factory.CreateGeometryCollection();

        private static Geometry Of(SpatialOperator other) => StandInRegistry.Of<SpatialOperatorStandIn>(other).Geometry;

        public SpatialOperator Buffer(double Distance, int SegmentDetail) => new SpatialOperatorStandIn(Geometry.Buffer(Distance, SegmentDetail));
        public bool Disjoint(SpatialOperator pOther) => Geometry.Disjoint(Of(pOther));
        public bool Touch(SpatialOperator pOther) => Geometry.Touches(Of(pOther));
        public bool Intersect(SpatialOperator pOther) => Geometry.Intersects(Of(pOther));
        public bool Cross(SpatialOperator pOther) => Geometry.Crosses(Of(pOther));
        public bool Within(SpatialOperator pOther) => Geometry.Within(Of(pOther));
        public bool Contain(SpatialOperator pOther) => Geometry.Contains(Of(pOther));
        public bool Overlap(SpatialOperator pOther) => Geometry.Overlaps(Of(pOther));
        public SpatialOperator ConvexHull() => new SpatialOperatorStandIn(Geometry.ConvexHull());
        public SpatialOperator Intersection(SpatialOperator pOther) => new SpatialOperatorStandIn(Geometry.Intersection(Of(pOther)));
        public SpatialOperator Union(SpatialOperator pOther) => new SpatialOperatorStandIn(Geometry.Union(Of(pOther)));
        public SpatialOperator Difference(SpatialOperator pOther) => new SpatialOperatorStandIn(Geometry.Difference(Of(pOther)));
        public double DistanceTo(SpatialOperator pOther) => Geometry.Distance(Of(pOther));
        public SpatialOperator Simplify(double tolerance) => new SpatialOperatorStandIn(DouglasPeuckerSimplifier.Simplify(Geometry, tolerance));
        public void Normalize() => Geometry.Normalize();
        public SpatialOperator TopologyPreservingSimplify(double tolerance) =>
            new SpatialOperatorStandIn(TopologyPreservingSimplifier.Simplify(Geometry, tolerance));
    }
}
