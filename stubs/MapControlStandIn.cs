// Stand-in for the native map control (XrClass): no map engine and no renderer. It keeps a view
// (centre, map units per pixel, image size, undo and redo of views) and computes the zoom, pan
// and coordinate answers from it; saving the map writes a blank image of the asked size. Drawing
// fires OnBeforeMapDrawing and OnMapDrawCompleted. Geocoding reads addresses.csv beside this
// assembly. License never accepts a licence: it only records the call.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using NetTopologySuite.Geometries;

namespace XrMapLib.Stubs
{
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class MapControlStandIn : Xr, INativeConnectionPointContainer
    {
        private readonly Dictionary<int, _IXrMapControlEvents> sinks = new Dictionary<int, _IXrMapControlEvents>();
        private readonly Stack<double[]> undo = new Stack<double[]>(), redo = new Stack<double[]>();
        private int nextCookie, width = 800, height = 600;
        private double centerX, centerY, upp;

        public MapControlStandIn()
        {
            Engine.Control = this;
            SetView(FullView());
        }

        /// <summary>The licence file and e-mail of the last License call; no licence is ever accepted.</summary>
        public string LicenseFileName, LicenseEMail;

        /// <summary>The stand-in behind a control created through the registry.</summary>
        public static MapControlStandIn Of(object control) => StandInRegistry.Of<MapControlStandIn>(control);

        private double MinX => centerX - width * upp / 2;
        private double MaxY => centerY + height * upp / 2;

        private double[] FullView()
        {
            var rows = Engine.Layers.Values.SelectMany(l => l.Rows.Values).Select(r => r.Geometry.EnvelopeInternal).ToList();
            var box = new Envelope(0, width, 0, height);
            if (rows.Count > 0)
            {
                box = new Envelope(rows[0]);
                rows.ForEach(box.ExpandToInclude);
                box.ExpandBy(Math.Max(1, Math.Max(box.Width, box.Height) * 0.05));
            }
            return new[] { box.Centre.X, box.Centre.Y, Math.Max(box.Width / width, box.Height / height) };
        }

        private double[] View => new[] { centerX, centerY, upp };

        private void SetView(double[] view)
        {
            centerX = view[0];
            centerY = view[1];
            upp = view[2];
        }

        private void ChangeView(double[] view)
        {
            undo.Push(View);
            redo.Clear();
            SetView(view);
        }

        public void ZoomFullExtent() => ChangeView(FullView());
        public void ZoomInFix() => ChangeView(new[] { centerX, centerY, upp / 2 });
        public void ZoomOutFix() => ChangeView(new[] { centerX, centerY, upp * 2 });
        public void MoveMapByScreenOffset(int OffsetX, int OffsetY) =>
            ChangeView(new[] { centerX - OffsetX * upp, centerY + OffsetY * upp, upp });

        public void UndoView()
        {
            if (undo.Count == 0) return;
            redo.Push(View);
            SetView(undo.Pop());
        }

        public void RedoView()
        {
            if (redo.Count == 0) return;
            undo.Push(View);
            SetView(redo.Pop());
        }

        public bool SetMapImageSize(int Width, int Height)
        {
            if (Width <= 0 || Height <= 0) return false;
            width = Width;
            height = Height;
            return true;
        }

        public bool SaveMapToFile(string FileName) => SavePartMapToFile(FileName, 0, 0, width, height, false);

        public bool SavePartMapToFile(string FileName, int X, int Y, int Width, int Height, bool bWatermark)
        {
            if (X < 0 || Y < 0 || Width <= 0 || Height <= 0 || X + Width > width || Y + Height > height) return false;
            var format = ImageFormats.TryGetValue(Path.GetExtension(FileName).ToLowerInvariant(), out var f) ? f : ImageFormat.Bmp;
            try
            {
                using (var image = new Bitmap(Width, Height))
                {
                    using (var g = Graphics.FromImage(image)) g.Clear(Color.White);
                    image.Save(FileName, format);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static readonly Dictionary<string, ImageFormat> ImageFormats = new Dictionary<string, ImageFormat>
        {
            [".png"] = ImageFormat.Png, [".jpg"] = ImageFormat.Jpeg, [".jpeg"] = ImageFormat.Jpeg, [".gif"] = ImageFormat.Gif,
        };

        public double GetMapXLengthFromPixel(int PixelCount) => PixelCount * upp;
        public double GetMapYLengthFromPixel(int PixelCount) => PixelCount * upp;

        /// <summary>Map scale 1:n for a map unit of one metre on a 96 dpi screen.</summary>
        public double GetMapScaleFromUPP(double UPP) => UPP / (0.0254 / 96);

        public Coord MapCoordToScreen(double X, double Y) =>
            new CoordStandIn(Math.Round((X - MinX) / upp), Math.Round((MaxY - Y) / upp));

        public Coord ScreenCoordToMap(int X, int Y) => new CoordStandIn(MinX + X * upp, MaxY - Y * upp);

        public ValueList GetFIDFromMousePoint(string LayerName, int X, int Y, bool OnlyOne)
        {
            var list = new ValueListStandIn();
            if (!Engine.Layers.TryGetValue(LayerName, out var layer)) return list;
            var at = ScreenCoordToMap(X, Y);
            var point = Engine.Factory.CreatePoint(new Coordinate(at.X, at.Y));
            var hits = layer.Rows.Values.Where(r => r.Geometry.Distance(point) <= 3 * upp)
                .OrderBy(r => r.Geometry.Distance(point)).Take(OnlyOne ? 1 : int.MaxValue);
            foreach (var row in hits) list.AddValueByInteger(row.FID);
            return list;
        }

        public void Update() => Draw();
        public void Refresh() => Draw();
        public void UpdateSync() => Draw();

        private void Draw()
        {
            var next = new ExtentStandIn { MinX = MinX, MaxY = MaxY, MaxX = MinX + width * upp, MinY = MaxY - height * upp };
            Fire(s => s.OnBeforeMapDrawing(next));
            Fire(s => s.OnMapDrawCompleted());
        }

        public void WaitForAllConnections() { }
        public void WaitForAllDrawing() { }
        public void StopMapDrawing() { }
        public void Test() { }

        public void License(string LicenseFileName, string eMail)
        {
            this.LicenseFileName = LicenseFileName;
            LicenseEMail = eMail;
        }

        /// <summary>addresses.csv beside this assembly, read once: x, y, address, road address.</summary>
        private static readonly Lazy<List<string[]>> Addresses = new Lazy<List<string[]>>(() =>
            File.ReadAllLines(Path.Combine(Path.GetDirectoryName(typeof(MapControlStandIn).Assembly.Location), "addresses.csv"))
                .Skip(1).Select(l => l.Split(';')).ToList());

        private static double Number(string text) => double.Parse(text, CultureInfo.InvariantCulture);

        public Coord Geocode(string Address)
        {
            var found = Addresses.Value.FirstOrDefault(a => string.Equals(a[2], Address, StringComparison.OrdinalIgnoreCase)
                                                        || string.Equals(a[3], Address, StringComparison.OrdinalIgnoreCase));
            return found == null ? null : new CoordStandIn(Number(found[0]), Number(found[1]));
        }

        public string ReverseGeocode(Coord Position, bool bRoadAddress)
        {
            var nearest = Addresses.Value.OrderBy(a => Math.Pow(Number(a[0]) - Position.X, 2) + Math.Pow(Number(a[1]) - Position.Y, 2)).First();
            return bRoadAddress ? nearest[3] : nearest[2];
        }

        // The connection point of _IXrMapControlEvents.
        public void EnumConnectionPoints(out IntPtr ppEnum) => throw new NotImplementedException();

        public void FindConnectionPoint(ref Guid riid, out IntPtr ppCP)
        {
            if (riid != typeof(_IXrMapControlEvents).GUID)
                throw new COMException("No such connection point", unchecked((int)0x80040200));
            ppCP = ConnectionPoint.Create(this);
        }

        internal int Advise(_IXrMapControlEvents sink)
        {
            lock (sinks)
            {
                sinks[++nextCookie] = sink;
                return nextCookie;
            }
        }

        internal bool Unadvise(int cookie)
        {
            lock (sinks) return sinks.Remove(cookie);
        }

        /// <summary>Calls every advised sink, as the control raises an event.</summary>
        public void Fire(Action<_IXrMapControlEvents> raise)
        {
            _IXrMapControlEvents[] current;
            lock (sinks) current = sinks.Values.ToArray();
            foreach (var sink in current) raise(sink);
        }
    }
}
