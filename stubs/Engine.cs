// Stand-in for the native map engine's data: layers by name in memory, each with its fields and
// its rows (FID, NetTopologySuite geometry, attribute strings). The real control loads its layers
// from a map document; here AddLayer stands in for that.
using System.Collections.Generic;
using System.Linq;
using NetTopologySuite.Geometries;

namespace XrMapLib.Stubs
{
    public sealed class Field
    {
        public string Name;
        public XrFieldTypeEnum Type;
        public int Width;
        public int Decimals;
    }

    public sealed class Row
    {
        public int FID;
        public Geometry Geometry;
        public List<string> Values = new List<string>();
    }

    public sealed class Layer
    {
        public string Name;
        public List<Field> Fields = new List<Field>();
        public SortedDictionary<int, Row> Rows = new SortedDictionary<int, Row>();
        public SortedSet<int> Selected = new SortedSet<int>();
    }

    public static class Engine
    {
        internal static readonly GeometryFactory Factory = new GeometryFactory();
        public static readonly Dictionary<string, Layer> Layers = new Dictionary<string, Layer>();

        /// <summary>The layer that Edit works on, and that tables and shape layers read.</summary>
        public static Layer Target;

        /// <summary>The control last created: it reports the engine's events.</summary>
        public static MapControlStandIn Control;

        /// <summary>Selects rows of the target layer, as a click on the map in edit mode would.</summary>
        public static void Select(params int[] fids)
        {
            Control?.Fire(s => s.OnEditSelectionChanging());
            Target.Selected = new SortedSet<int>(fids.Where(Target.Rows.ContainsKey));
            Control?.Fire(s => s.OnEditSelectionChanged());
        }

        /// <summary>Adds an empty layer with the given fields, as a map document would.</summary>
        public static Layer AddLayer(string name, params Field[] fields)
        {
            var layer = new Layer { Name = name, Fields = fields.ToList() };
            Layers[name] = layer;
            return layer;
        }
    }
}
