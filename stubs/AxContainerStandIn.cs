// Stand-in for the ActiveX container that sites the control on a form under Windows. Mono's
// AxHost has none: Site does what Windows does for an AxXr, on the control stand-in.
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using AxXrMapLib;

namespace XrMapLib.Stubs
{
    public static class AxContainerStandIn
    {
        /// <summary>
        /// Creates the control through the registry, hands it to the AxXr as its ocx and connects an
        /// AxXrEventMulticaster to the control's connection point. Returns the control's stand-in.
        /// </summary>
        public static MapControlStandIn Site(AxXr control)
        {
            var ocx = new XrClass();
            typeof(AxHost).GetField("instance", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(control, ocx);
            typeof(AxXr).GetMethod("AttachInterfaces", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, null);
            Guid events = typeof(_IXrMapControlEvents).GUID;
            ((IConnectionPointContainer)ocx).FindConnectionPoint(ref events, out IConnectionPoint point);
            point.Advise(new AxXrEventMulticaster(control), out _);
            // The sink stays advised; the wrapper is released now, as Mono's finalizers cannot call
            // into the stand-in once the program is closing.
            Marshal.ReleaseComObject(point);
            return MapControlStandIn.Of(ocx);
        }
    }
}
