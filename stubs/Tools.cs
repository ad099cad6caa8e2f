// Stand-ins for the native engine's Tool, Projection, FieldSetDefine and EsriShpFileHandler.
// Projection shifts a coordinate by a Helmert datum transformation of 3, 7 or 10 parameters;
// shapefiles are written through NetTopologySuite.IO.Esri.Shapefile.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using NetTopologySuite.Geometries;
using NetTopologySuite.IO.Esri;
using NetTopologySuite.IO.Esri.Dbf.Fields;
using NetTopologySuite.IO.Esri.Shapefiles.Writers;

namespace XrMapLib.Stubs
{
    /// <summary>
    /// Tool creates the shapefile handler and the projection; the handler opens its
    /// NetTopologySuite writer at once, with dbf columns made from the fields a FieldSetDefine
    /// collected, which refuses an empty name, a width under 1, negative decimals or a repeated
    /// name. Each add builds a geometry and writes it only if the value count equals the field
    /// count and the geometry's shape type matches the handler's; text values stay text, others are
    /// parsed as numbers in the invariant culture. Once Close has run, writes are refused.
    /// Projection moves only X and Y, taking Z as 0.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class ToolStandIn : Tool
    {
        public EsriShpFileHandler CreateEsriShpFileHandler(string FileName, XrShapeTypeEnum ShapeType, FieldSetDefine FSD) =>
            new EsriShpFileHandlerStandIn(FileName, ShapeType, StandInRegistry.Of<FieldSetDefineStandIn>(FSD).Fields);

        public Projection CreateProjection() => new ProjectionStandIn();
    }

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class ProjectionStandIn : Projection
    {
        // dX, dY, dZ, Rx, Ry, Rz (arc seconds), scale (ppm), Xo, Yo, Zo (rotation origin)
        private double[] parameters;

        public double DEG2RAD(double Degree) => Degree * Math.PI / 180;
        public double RAD2DEG(double Radian) => Radian * 180 / Math.PI;
        public void SetNoParameter() => parameters = null;
        public void Set3Parameters(double dX, double dY, double dZ) => parameters = new[] { dX, dY, dZ, 0, 0, 0, 0, 0, 0, 0 };

        public void Set7Parameters(double dX, double dY, double dZ, double Rx, double Ry, double Rz, double Scale) =>
            parameters = new[] { dX, dY, dZ, Rx, Ry, Rz, Scale, 0, 0, 0 };

        public void Set10Parameters(double dX, double dY, double dZ, double Rx, double Ry, double Rz, double Scale, double Xo, double Yo, double Zo) =>
            parameters = new[] { dX, dY, dZ, Rx, Ry, Rz, Scale, Xo, Yo, Zo };

        /// <summary>Moves the coordinate (with Z = 0) by the datum shift last set.</summary>
        public void Transform(Coord pCoord)
        {
            if (parameters == null) return;
            var p = parameters;
            double seconds = Math.PI / (180 * 3600), rx = p[3] * seconds, ry = p[4] * seconds, rz = p[5] * seconds;
            double m = 1 + p[6] * 1e-6, x = pCoord.X - p[7], y = pCoord.Y - p[8], z = -p[9];
            var coord = StandInRegistry.Of<CoordStandIn>(pCoord);
            coord.X = p[0] + p[7] + m * (x - rz * y + ry * z);
            coord.Y = p[1] + p[8] + m * (rz * x + y - rx * z);
        }
    }

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class FieldSetDefineStandIn : FieldSetDefine
    {
        internal readonly List<Field> Fields = new List<Field>();

        private bool Add(string name, XrFieldTypeEnum type, int width, int decimals)
        {
            if (string.IsNullOrEmpty(name) || width <= 0 || decimals < 0 || Fields.Any(f => f.Name == name)) return false;
            Fields.Add(new Field { Name = name, Type = type, Width = width, Decimals = decimals });
            return true;
        }

        public bool AddStringField(string FieldName, int Width) => Add(FieldName, XrFieldTypeEnum.XrString, Width, 0);
        public bool AddIntegerField(string FieldName, int Width) => Add(FieldName, XrFieldTypeEnum.XrInteger, Width, 0);
        public bool AddFloatField(string FieldName, int Width, int Decima) => Add(FieldName, XrFieldTypeEnum.XrDouble, Width, Decima);
        public string GetFieldName(int FieldIndex) => Fields[FieldIndex].Name;
    }

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class EsriShpFileHandlerStandIn : EsriShpFileHandler
    {
        private readonly XrShapeTypeEnum shapeType;
        private readonly List<Field> fields;
        private ShapefileWriter writer;

        public EsriShpFileHandlerStandIn(string fileName, XrShapeTypeEnum shapeType, IEnumerable<Field> fields)
        {
            this.shapeType = shapeType;
            this.fields = fields.ToList();
            writer = Shapefile.OpenWrite(fileName, new ShapefileWriterOptions(EsriType(shapeType), this.fields.Select(DbfFieldOf).ToArray()));
        }

        internal static ShapeType EsriType(XrShapeTypeEnum type) =>
            type == XrShapeTypeEnum.XrPoint ? ShapeType.Point
            : type == XrShapeTypeEnum.XrMultiPoint ? ShapeType.MultiPoint
            : type == XrShapeTypeEnum.XrPolyline ? ShapeType.PolyLine : ShapeType.Polygon;

        internal static DbfField DbfFieldOf(Field field) =>
            field.Type == XrFieldTypeEnum.XrString ? new DbfCharacterField(field.Name, field.Width)
            : field.Type == XrFieldTypeEnum.XrDouble || field.Type == XrFieldTypeEnum.XrFloat ? new DbfNumericDoubleField(field.Name, field.Width, field.Decimals)
            : (DbfField)new DbfNumericInt32Field(field.Name, field.Width);

        /// <summary>A string value of a field as the value its dbf column takes.</summary>
        private static object ValueOf(Field field, string value) =>
            field.Type == XrFieldTypeEnum.XrString ? value
            : field.Type == XrFieldTypeEnum.XrDouble || field.Type == XrFieldTypeEnum.XrFloat ? double.Parse(value, CultureInfo.InvariantCulture)
            : (object)int.Parse(value, CultureInfo.InvariantCulture);

        private bool Write(Geometry geometry, ValueList attributes)
        {
            var values = StandInRegistry.Of<ValueListStandIn>(attributes).Values;
            if (writer == null || geometry == null || values.Count != fields.Count) return false;
            if (Shapefile.GetShapeType(geometry) != EsriType(shapeType)) return false;
            WriteFeature(writer, fields, geometry, values);
            return true;
        }

        /// <summary>Writes one feature: its geometry and its string values as the fields' dbf values.</summary>
        internal static void WriteFeature(ShapefileWriter writer, List<Field> fields, Geometry geometry, List<string> values)
        {
            writer.Geometry = geometry;
            for (int i = 0; i < fields.Count; i++) writer.Fields[fields[i].Name].Value = ValueOf(fields[i], values[i]);
            writer.Write();
        }

        public bool AddPoint(double X, double Y, ValueList Attributes) =>
            Write(Engine.Factory.CreatePoint(new Coordinate(X, Y)), Attributes);

        public bool AddSinglePart(CoordList Coords, ValueList Attributes) =>
            Write(Shapes.Build(shapeType, new[] { StandInRegistry.Of<CoordListStandIn>(Coords).ToCoordinates() }), Attributes);

        public bool AddMultiPart(CoordListCollection Coords, ValueList Attributes) =>
            Write(Shapes.Build(shapeType, StandInRegistry.Of<CoordListCollectionStandIn>(Coords).ToParts()), Attributes);

        public void Close()
        {
            writer?.Dispose();
            writer = null;
        }
    }
}
