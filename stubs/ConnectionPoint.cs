// Stand-in for the connection point of the native map control: a native COM object (an
// unmanaged IConnectionPoint vtable over managed delegates), so that the event provider gets a
// real COM object that it can release. Its Advise turns the sink pointer back into the managed
// sink and keeps it in the control stand-in.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace XrMapLib.Stubs
{
    /// <summary>IConnectionPointContainer with the connection point handed out as a raw pointer.</summary>
    [ComImport, Guid("B196B284-BAB4-101A-B69C-00AA00341D07"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface INativeConnectionPointContainer
    {
        void EnumConnectionPoints(out IntPtr ppEnum);
        void FindConnectionPoint(ref Guid riid, out IntPtr ppCP);
    }

    internal sealed class ConnectionPoint
    {
        private delegate int QueryInterfaceFn(IntPtr self, ref Guid iid, out IntPtr ppv);
        private delegate uint RefFn(IntPtr self);
        private delegate int GuidFn(IntPtr self, out Guid iid);
        private delegate int PointerFn(IntPtr self, out IntPtr pp);
        private delegate int AdviseFn(IntPtr self, IntPtr sink, out int cookie);
        private delegate int UnadviseFn(IntPtr self, int cookie);

        private static readonly Guid IUnknown = new Guid("00000000-0000-0000-C000-000000000046");
        private static readonly Guid IConnectionPoint = new Guid("B196B286-BAB4-101A-B69C-00AA00341D07");
        private static readonly Dictionary<IntPtr, ConnectionPoint> Live = new Dictionary<IntPtr, ConnectionPoint>();
        private static readonly Delegate[] Methods =
        {
            new QueryInterfaceFn(QueryInterface), new RefFn(AddRef), new RefFn(Release),
            new GuidFn(GetConnectionInterface), new PointerFn(NotImplemented), new AdviseFn(Advise),
            new UnadviseFn(Unadvise), new PointerFn(NotImplemented),
        };
        private static readonly IntPtr Vtable = MakeVtable();

        private readonly MapControlStandIn control;
        private readonly IntPtr pointer;
        private uint references = 1;

        private ConnectionPoint(MapControlStandIn control)
        {
            this.control = control;
            pointer = Marshal.AllocHGlobal(IntPtr.Size);
            Marshal.WriteIntPtr(pointer, Vtable);
        }

        /// <summary>A new connection point of the control, with one reference for the caller.</summary>
        public static IntPtr Create(MapControlStandIn control)
        {
            var point = new ConnectionPoint(control);
            lock (Live) Live[point.pointer] = point;
            return point.pointer;
        }

        private static IntPtr MakeVtable()
        {
            IntPtr table = Marshal.AllocHGlobal(IntPtr.Size * Methods.Length);
            for (int i = 0; i < Methods.Length; i++)
                Marshal.WriteIntPtr(table, i * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(Methods[i]));
            return table;
        }

        private static ConnectionPoint Of(IntPtr self)
        {
            lock (Live) return Live[self];
        }

        private static int QueryInterface(IntPtr self, ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (iid != IUnknown && iid != IConnectionPoint)
                return unchecked((int)0x80004002);
            AddRef(self);
            ppv = self;
            return 0;
        }

        private static uint AddRef(IntPtr self)
        {
            var point = Of(self);
            lock (point) return ++point.references;
        }

        /// <summary>
        /// Counts down only: the object stays allocated, since Mono's runtime-callable wrappers may
        /// still release their cached pointers to it when they are finalized.
        /// </summary>
        private static uint Release(IntPtr self)
        {
            var point = Of(self);
            lock (point) return point.references > 0 ? --point.references : 0;
        }

        private static int GetConnectionInterface(IntPtr self, out Guid iid)
        {
            iid = typeof(_IXrMapControlEvents).GUID;
            return 0;
        }

        private static int NotImplemented(IntPtr self, out IntPtr pp)
        {
            pp = IntPtr.Zero;
            return unchecked((int)0x80004001);
        }

        private static int Advise(IntPtr self, IntPtr sink, out int cookie)
        {
            cookie = 0;
            if (!(Marshal.GetObjectForIUnknown(sink) is _IXrMapControlEvents events))
                return unchecked((int)0x80040202);
            cookie = Of(self).control.Advise(events);
            return 0;
        }

        private static int Unadvise(IntPtr self, int cookie)
        {
            return Of(self).control.Unadvise(cookie) ? 0 : unchecked((int)0x80040200);
        }
    }
}
