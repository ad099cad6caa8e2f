// Stand-ins for the native engine's editing, tables, rows, field sets and shape map layers. They
// work on the engine's target layer (Engine.Target), which Edit sets; Edit makes the control
// stand-in fire the edit events.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using NetTopologySuite.Geometries;
using NetTopologySuite.IO.Esri;
using NetTopologySuite.IO.Esri.Shapefiles.Writers;

namespace XrMapLib.Stubs
{
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class EditStandIn : Edit
    {
        private readonly Stack<(Layer Layer, SortedDictionary<int, Row> Rows)> undo = new Stack<(Layer, SortedDictionary<int, Row>)>();
        private readonly Stack<(Layer Layer, SortedDictionary<int, Row> Rows)> redo = new Stack<(Layer, SortedDictionary<int, Row>)>();
        private readonly Dictionary<string, bool[]> snapLayers = new Dictionary<string, bool[]>();
        private readonly HashSet<string> edited = new HashSet<string>();
        private bool sketching;

        private static void Fire(Action<_IXrMapControlEvents> raise) => Engine.Control?.Fire(raise);

        private static SortedDictionary<int, Row> Copy(SortedDictionary<int, Row> rows) =>
            new SortedDictionary<int, Row>(rows.ToDictionary(r => r.Key, r => new Row
            {
                FID = r.Value.FID, Geometry = r.Value.Geometry.Copy(), Values = r.Value.Values.ToList(),
            }));

        /// <summary>Keeps the target layer's rows for Undo, before a change.</summary>
        private void Change()
        {
            undo.Push((Engine.Target, Copy(Engine.Target.Rows)));
            redo.Clear();
            edited.Add(Engine.Target.Name);
        }

        private static void Restore(Stack<(Layer Layer, SortedDictionary<int, Row> Rows)> from, Stack<(Layer Layer, SortedDictionary<int, Row> Rows)> to)
        {
            if (from.Count == 0) return;
            var (layer, rows) = from.Pop();
            to.Push((layer, Copy(layer.Rows)));
            layer.Rows = rows;
            Fire(s => s.OnEditModifiedRows());
        }

        public bool SetTargetLayer(string LayerName)
        {
            if (!Engine.Layers.TryGetValue(LayerName, out var layer)) return false;
            Engine.Target = layer;
            return true;
        }

        public bool AddRow(int FID, GraphicElement pGeometry)
        {
            var geometry = StandInRegistry.Of<GraphicElementStandIn>(pGeometry)?.Geometry;
            if (Engine.Target == null || geometry == null || Engine.Target.Rows.ContainsKey(FID)) return false;
            Change();
            Engine.Target.Rows[FID] = new Row
            {
                FID = FID, Geometry = geometry.Copy(),
                Values = Engine.Target.Fields.Select(f => f.Type == XrFieldTypeEnum.XrString ? "" : "0").ToList(),
            };
            Fire(s => s.OnEditAddedRow(FID));
            return true;
        }

        public bool RemoveRow(int FID)
        {
            if (Engine.Target == null || !Engine.Target.Rows.ContainsKey(FID)) return false;
            Fire(s => s.OnEditBeforeDeleteRows());
            Change();
            Engine.Target.Rows.Remove(FID);
            Engine.Target.Selected.Remove(FID);
            Fire(s => s.OnEditDeletedRows());
            return true;
        }

        public bool ModifyAttribute(int FID, int FieldIndex, string Value)
        {
            if (Engine.Target == null || !Engine.Target.Rows.TryGetValue(FID, out var row)
                || FieldIndex < 0 || FieldIndex >= row.Values.Count) return false;
            Change();
            row.Values[FieldIndex] = Value;
            Fire(s => s.OnEditModifiedRows());
            return true;
        }

        public void Undo() => Restore(undo, redo);
        public void Redo() => Restore(redo, undo);

        public void ClearEditHistory()
        {
            undo.Clear();
            redo.Clear();
        }

        public bool IsLayerEdited(string LayerName) => edited.Contains(LayerName);
        public void ClearEditState(string LayerName) => edited.Remove(LayerName);

        public bool AddSnapLayer(string LayerName)
        {
            if (!Engine.Layers.ContainsKey(LayerName) || snapLayers.ContainsKey(LayerName)) return false;
            snapLayers[LayerName] = new[] { true, true };
            return true;
        }

        public void RemoveSnapLayer(string LayerName) => snapLayers.Remove(LayerName);
        public void RemoveAllSnapLayers() => snapLayers.Clear();
        public bool IsSnapLayer(string LayerName) => snapLayers.ContainsKey(LayerName);

        public void SetVertexSnapEnable(string LayerName, bool bEnable)
        {
            if (snapLayers.TryGetValue(LayerName, out var flags)) flags[0] = bEnable;
        }

        public void SetEdgeSnapEnable(string LayerName, bool bEnable)
        {
            if (snapLayers.TryGetValue(LayerName, out var flags)) flags[1] = bEnable;
        }

        public bool IsVertexSnapEnable(string LayerName) => snapLayers.TryGetValue(LayerName, out var flags) && flags[0];
        public bool IsEdgeSnapEnable(string LayerName) => snapLayers.TryGetValue(LayerName, out var flags) && flags[1];

        public ValueList GetSelectedRows()
        {
            var list = new ValueListStandIn();
            foreach (int fid in Engine.Target?.Selected ?? new SortedSet<int>()) list.AddValueByInteger(fid);
            return list;
        }

        /// <summary>Starts a sketch; the sketch itself is drawn with the mouse, which the stand-in has not.</summary>
        public bool AddNewRowByMouse(XrShapeTypeEnum ShapeType, int FID)
        {
            if (Engine.Target == null || Engine.Target.Rows.ContainsKey(FID)) return false;
            sketching = true;
            return true;
        }

        public void CancelSketch() => sketching = false;
        public bool IsSketching() => sketching;
    }

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class AttributeTableStandIn : AttributeTable
    {
        public AttributeRow GetRow(int FID) =>
            Engine.Target != null && Engine.Target.Rows.ContainsKey(FID) ? new AttributeRowStandIn(Engine.Target, FID) : null;
    }

    /// <summary>A row's attribute values, loaded from its layer.</summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class AttributeRowStandIn : ValueListStandIn, AttributeRow
    {
        private readonly Layer layer;
        private readonly int fid;

        public AttributeRowStandIn() { }

        internal AttributeRowStandIn(Layer layer, int fid)
        {
            this.layer = layer;
            this.fid = fid;
            Load();
        }

        public bool Load()
        {
            Values.Clear();
            if (layer == null || !layer.Rows.TryGetValue(fid, out var row)) return false;
            Values.AddRange(row.Values);
            return true;
        }

        public void Unload() => Values.Clear();
    }

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class ShapeTableStandIn : ShapeTable
    {
        public ShapeRow GetRow(int FID) =>
            Engine.Target != null && Engine.Target.Rows.ContainsKey(FID) ? new ShapeRowStandIn(Engine.Target, FID) : null;
    }

    /// <summary>A row's geometry, loaded from its layer; each ring of a polygon is a part.</summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class ShapeRowStandIn : ShapeRow
    {
        private readonly Layer layer;
        private readonly int fid;
        private Geometry geometry;

        public ShapeRowStandIn() { }

        internal ShapeRowStandIn(Layer layer, int fid)
        {
            this.layer = layer;
            this.fid = fid;
            Load();
        }

        public bool Load()
        {
            geometry = layer != null && layer.Rows.TryGetValue(fid, out var row) ? row.Geometry.Copy() : null;
            return geometry != null;
        }

        public void Unload() => geometry = null;

        private Coordinate[][] Parts() => geometry == null ? new Coordinate[0][] : Shapes.Parts(geometry).ToArray();

        public int GetVertexCountFromPart(int PartIndex) => Parts()[PartIndex].Length;

        public Coord GetVertexFromPart(int PartIndex, int VertexIndex)
        {
            var c = Parts()[PartIndex][VertexIndex];
            return new CoordStandIn(c.X, c.Y);
        }

        public Coord GetVertex(int VertexIndex)
        {
            var c = Parts().SelectMany(p => p).ElementAt(VertexIndex);
            return new CoordStandIn(c.X, c.Y);
        }

        public SpatialOperator ToSpatialOperator() => new SpatialOperatorStandIn(geometry?.Copy());

        /// <summary>Writes the operator's geometry to the row in its layer.</summary>
        public bool FromSpatialOperator(SpatialOperator pGeometry)
        {
            var other = StandInRegistry.Of<SpatialOperatorStandIn>(pGeometry)?.Geometry;
            if (other == null || other.IsEmpty || layer == null || !layer.Rows.TryGetValue(fid, out var row)) return false;
            row.Geometry = other.Copy();
            return Load();
        }
    }

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class FieldSetStandIn : FieldSet
    {
        private static List<Field> Fields => Engine.Target?.Fields ?? new List<Field>();

        public XrFieldTypeEnum GetFieldType(int FieldIndex) => Fields[FieldIndex].Type;
        public string GetFieldName(int FieldIndex) => Fields[FieldIndex].Name;
        public int GetFieldIndex(string FieldName) => Fields.FindIndex(f => f.Name == FieldName);
        public int GetFieldWidth(int FieldIndex) => Fields[FieldIndex].Width;
        public int GetFieldDecimal(int FieldIndex) => Fields[FieldIndex].Decimals;
    }

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class MapThemeStandIn : MapTheme3D, MapThemeNone, MapThemeEqual, MapThemeRange, MapThemeSimilarity
    {
        public XrShapeMapThemeTypeEnum Type;
    }

    /// <summary>A shape map layer: made while Edit has a target layer, it refers to that layer.</summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class ShapeMapLayerStandIn : ShapeMapLayer
    {
        private readonly Layer layer = Engine.Target;
        public MapThemeStandIn Theme = new MapThemeStandIn { Type = XrShapeMapThemeTypeEnum.XrShapeMapNoneTheme };

        private MapThemeStandIn SetTheme(XrShapeMapThemeTypeEnum type) => Theme = new MapThemeStandIn { Type = type };

        public MapTheme3D Set3DTheme() => SetTheme(XrShapeMapThemeTypeEnum.XrShapaMap3DTheme);
        public MapThemeNone SetNoneTheme() => SetTheme(XrShapeMapThemeTypeEnum.XrShapeMapNoneTheme);
        public MapThemeEqual SetEqualTheme() => SetTheme(XrShapeMapThemeTypeEnum.XrShapeMapEqualTheme);
        public MapThemeSimilarity SetSimilarityTheme() => SetTheme(XrShapeMapThemeTypeEnum.XrShapeMapSimilarityTheme);
        public MapThemeRange SetRangeTheme() => SetTheme(XrShapeMapThemeTypeEnum.XrShapeMapRangeTheme);
        public bool IsReference() => layer != null;

        /// <summary>Writes the layer's rows and fields; false where the rows are not all of one shape type.</summary>
        public bool SaveToEsriShpFile(string FileName)
        {
            if (layer == null || layer.Rows.Count == 0) return false;
            var types = layer.Rows.Values.Select(r => Shapefile.GetShapeType(r.Geometry)).Distinct().ToList();
            if (types.Count != 1) return false;
            var options = new ShapefileWriterOptions(types[0], layer.Fields.Select(EsriShpFileHandlerStandIn.DbfFieldOf).ToArray());
            using (var writer = Shapefile.OpenWrite(FileName, options))
            {
                foreach (var row in layer.Rows.Values)
                    EsriShpFileHandlerStandIn.WriteFeature(writer, layer.Fields, row.Geometry, row.Values);
            }
            return true;
        }
    }
}
