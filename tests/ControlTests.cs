using System;
using System.IO;
using System.Linq;
using XrMapLib;
using XrMapLib.Stubs;
using Xunit;

public class ControlTests
{
    public ControlTests() => StandInRegistry.Register();

    [Fact]
    public void XrClassAnswersFromItsView()
    {
        Xr map = new Xr();
        Assert.True(map.SetMapImageSize(400, 300));
        double before = map.GetMapXLengthFromPixel(100);
        map.ZoomInFix();
        // Zooming in by the fixed step halves the map width of a pixel: if 100 pixels span L
        // before, they span L / 2 after.
        Assert.Equal(before / 2, map.GetMapXLengthFromPixel(100), 9);
        Coord screen = map.MapCoordToScreen(150, 100);
        // The screen point is cut to int, losing its fraction, so the trip back is checked to 0
        // decimals only.
        Coord back = map.ScreenCoordToMap((int)screen.X, (int)screen.Y);
        Assert.Equal(150, back.X, 0);
        Assert.Equal(100, back.Y, 0);
        string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
        Assert.True(map.SaveMapToFile(file));
        Assert.True(new FileInfo(file).Length > 0);
        File.Delete(file);
        Coord found = map.Geocode("3 Mill Street, Eastfield");
        Assert.Equal(410, found.X);
        // An address the geocoder does not find gives null, not a coordinate.
        Assert.Null(map.Geocode("1 Nowhere Road"));
        Assert.Equal("Mill Road 3", map.ReverseGeocode(found, true));
    }

    [Fact]
    public void EventsThroughTheProviderReachTheirHandlersUntilRemoved()
    {
        var map = new XrClass();
        var control = MapControlStandIn.Of(map);
        // Handlers added through the provider's event interface run when the control fires or the
        // map draws.
        var provider = new _IXrMapControlEvents_EventProvider(map);
        _IXrMapControlEvents_Event events = provider;
        string moved = null;
        int drawn = 0;
        _IXrMapControlEvents_OnMouseMoveEventHandler onMove = (x, y, ctrl, shift) => moved = $"{x},{y},{ctrl},{shift}";
        _IXrMapControlEvents_OnMapDrawCompletedEventHandler onDrawn = () => drawn++;
        events.OnMouseMove += onMove;
        events.OnMapDrawCompleted += onDrawn;
        control.Fire(s => s.OnMouseMove(3, 4, true, false));
        Assert.Equal("3,4,True,False", moved);
        // A mouse move must not count as a draw; the Update below then counts one.
        Assert.Equal(0, drawn);
        map.Update();
        Assert.Equal(1, drawn);
        events.OnMouseMove -= onMove;
        events.OnMapDrawCompleted -= onDrawn;
        map.Update();
        Assert.Equal(1, drawn);
        events.OnMapDrawCompleted += onDrawn;
        map.Refresh();
        Assert.Equal(2, drawn);
        // After Dispose, Refresh reaches no handler; removing and re-adding the handler afterwards
        // hooks it up again, so the next Refresh counts it.
        provider.Dispose();
        map.Refresh();
        Assert.Equal(2, drawn);
        events.OnMapDrawCompleted -= onDrawn;
        events.OnMapDrawCompleted += onDrawn;
        map.Refresh();
        Assert.Equal(3, drawn);
        provider.Dispose();
    }

    [Fact]
    public void Provider_SameHandlerTwiceNeedsTwoRemovesAndUnknownRemovesDoNothing()
    {
        var map = new XrClass();
        var control = MapControlStandIn.Of(map);
        var provider = new _IXrMapControlEvents_EventProvider(map);
        _IXrMapControlEvents_Event events = provider;
        int calls = 0;
        _IXrMapControlEvents_OnEditAddedRowEventHandler onAdded = fid => calls += fid;
        // Removing a handler that was never added, here a fresh lambda, must not throw or call
        // anything.
        events.OnEditDeletedRows -= () => calls = -1;
        events.OnEditAddedRow += onAdded;
        events.OnEditAddedRow += onAdded;
        // onAdded was added twice, so one fire with fid 1 runs it twice: calls = 2.
        control.Fire(s => s.OnEditAddedRow(1));
        Assert.Equal(2, calls);
        events.OnEditAddedRow -= onAdded;
        events.OnEditDeletedRows -= () => calls = -1;
        control.Fire(s => s.OnEditAddedRow(10));
        // One removal leaves one copy: 2 + 10 = 12.
        Assert.Equal(12, calls);
        events.OnEditAddedRow -= onAdded;
        control.Fire(s => s.OnEditAddedRow(100));
        // The second removal takes the last copy, so 100 is not added.
        Assert.Equal(12, calls);
        provider.Dispose();
    }

    [Fact]
    public void GeneratedEnumsMatchTheirNamedTwins()
    {
        var twins = new[]
        {
            (typeof(__MIDL___MIDL_itf_XrMap_0000_0000_0001), typeof(XrLayerTypeEnum)),
            (typeof(__MIDL___MIDL_itf_XrMap_0000_0000_0002), typeof(XrPositionTypeEnum)),
            (typeof(__MIDL___MIDL_itf_XrMap_0000_0000_0003), typeof(XrMapViewModeEnum)),
            (typeof(__MIDL___MIDL_itf_XrMap_0000_0000_0004), typeof(XrLineStyleEnum)),
            (typeof(__MIDL___MIDL_itf_XrMap_0000_0000_0005), typeof(XrFieldTypeEnum)),
            (typeof(__MIDL___MIDL_itf_XrMap_0000_0000_0006), typeof(XrShapeTypeEnum)),
            (typeof(__MIDL___MIDL_itf_XrMap_0000_0000_0007), typeof(XrGeometryTypeEnum)),
            (typeof(__MIDL___MIDL_itf_XrMap_0000_0000_0008), typeof(XrChartTypeEnum)),
            (typeof(__MIDL___MIDL_itf_XrMap_0000_0000_0009), typeof(XrBubbleChartDrawTypeEnum)),
            (typeof(__MIDL___MIDL_itf_XrMap_0000_0000_0010), typeof(XrPieChartDrawTypeEnum)),
            (typeof(__MIDL___MIDL_itf_XrMap_0000_0000_0011), typeof(XrShapeMapThemeTypeEnum)),
        };
        // Each pair becomes a list of name=value strings in the order Enum.GetNames gives, so an
        // extra, missing, renamed or renumbered member makes the lists differ.
        foreach (var (generated, named) in twins)
            Assert.Equal(Enum.GetNames(named).Select(n => n + "=" + (int)Enum.Parse(named, n)),
                         Enum.GetNames(generated).Select(n => n + "=" + (int)Enum.Parse(generated, n)));
    }
}
