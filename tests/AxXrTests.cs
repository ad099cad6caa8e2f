/*
 * Tests the AxXr wrapper: before it is sited, a call throws InvalidActiveXStateException; once
 * AxContainerStandIn sites it, view calls reach the control and control events reach its handlers
 * with the wrapper as sender.
 */
using System.Windows.Forms;
using AxXrMapLib;
using XrMapLib.Stubs;
using Xunit;

public class AxXrTests
{
    /// <summary>
    /// Registration runs before each test, so new AxXr can create its control.
    /// </summary>
    public AxXrTests() => StandInRegistry.Register();

    [Fact]
    public void SitedAxXrAnswersFromTheControl()
    {
        var ax = new AxXr();
        Assert.Throws<AxHost.InvalidActiveXStateException>(() => ax.ZoomInFix());
        AxContainerStandIn.Site(ax);
        ax.SetMapImageSize(200, 100);
        ax.ZoomFullExtent();
        double before = ax.GetMapYLengthFromPixel(10);
        ax.ZoomOutFix();
        Assert.Equal(before * 2, ax.GetMapYLengthFromPixel(10), 9);
        ax.UndoView();
        Assert.Equal(before, ax.GetMapYLengthFromPixel(10), 9);
    }

    [Fact]
    public void ControlEventsReachTheAxXrHandlers()
    {
        var ax = new AxXr();
        var control = AxContainerStandIn.Site(ax);
        object sender = null;
        _IXrMapControlEvents_OnMouseWheelEvent wheel = null;
        int drawn = 0;
        ax.OnMouseWheel += (s, e) => { sender = s; wheel = e; };
        ax.OnMapDrawCompleted += (s, e) => drawn++;
        control.Fire(s => s.OnMouseWheel(-120, false, true));
        // CtlRefresh is expected to end in exactly one draw-completed event.
        ax.CtlRefresh();
        Assert.Same(ax, sender);
        Assert.Equal(-120, wheel.delta);
        Assert.True(wheel.shiftPressed);
        Assert.Equal(1, drawn);
    }
}
