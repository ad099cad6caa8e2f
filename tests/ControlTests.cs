using System;
using System.IO;
using XrMapLib;
using XrMapLib.Stubs;
using Xunit;

public class ControlTests
{
    public ControlTests() => StandInRegistry.Register();

    [Fact]
    public void Job3_XrClassAnswersFromItsView()
    {
        Xr map = new Xr();
        Assert.True(map.SetMapImageSize(400, 300));
        double before = map.GetMapXLengthFromPixel(100);
        map.ZoomInFix();
        Assert.Equal(before / 2, map.GetMapXLengthFromPixel(100), 9);
        Coord screen = map.MapCoordToScreen(150, 100);
        Coord back = map.ScreenCoordToMap((int)screen.X, (int)screen.Y);
        Assert.Equal(150, back.X, 0);
        Assert.Equal(100, back.Y, 0);
        string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
        Assert.True(map.SaveMapToFile(file));
        Assert.True(new FileInfo(file).Length > 0);
        File.Delete(file);
        Coord found = map.Geocode("3 Mill Street, Eastfield");
        Assert.Equal(410, found.X);
        Assert.Null(map.Geocode("1 Nowhere Road"));
        Assert.Equal("Mill Road 3", map.ReverseGeocode(found, true));
    }

    [Fact]
    public void Job4_EventsThroughTheProviderReachTheirHandlersUntilRemoved()
    {
        var map = new XrClass();
        var control = MapControlStandIn.Of(map);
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
        provider.Dispose();
        map.Refresh();
        Assert.Equal(2, drawn);
    }
}
