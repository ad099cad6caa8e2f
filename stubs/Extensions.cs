// Stand-ins for the native engine's extensions. Extensions maps names to ProgIDs; an Extension
// creates the object registered under its ProgID as CreateObject would (a loaded class whose
// ProgId attribute or full name fits, else the XrExtension stand-in), runs it against the map on
// its own thread, and the control then reports OnExtensionCompleted with the extension's ID.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace XrMapLib.Stubs
{
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class ExtensionsStandIn : Extensions
    {
        private readonly Dictionary<string, string> progIds = new Dictionary<string, string>();

        public bool Register(string ExtensionName, string ProgID)
        {
            if (string.IsNullOrEmpty(ExtensionName) || string.IsNullOrEmpty(ProgID) || progIds.ContainsKey(ExtensionName)) return false;
            progIds[ExtensionName] = ProgID;
            return true;
        }

        public Extension CreateExtension(string ID, string ExtensionName) =>
            progIds.TryGetValue(ExtensionName, out var progId) ? new ExtensionStandIn(ID, progId) : null;
    }

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class ExtensionStandIn : Extension
    {
        private readonly string id, progId;
        private IXrExtension running;
        private Task<bool> task;

        public ExtensionStandIn() { }

        internal ExtensionStandIn(string id, string progId)
        {
            this.id = id;
            this.progId = progId;
        }

        /// <summary>The object CreateObject makes for the ProgID.</summary>
        private IXrExtension Create()
        {
            var type = AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => a.GetTypes())
                .FirstOrDefault(t => typeof(IXrExtension).IsAssignableFrom(t) && !t.IsAbstract && !t.IsInterface && !t.IsImport
                                     && (t.FullName == progId || t.GetCustomAttributes(typeof(ProgIdAttribute), false)
                                         .Any(p => ((ProgIdAttribute)p).Value == progId)));
            return type != null ? (IXrExtension)Activator.CreateInstance(type) : new XrExtensionStandIn();
        }

        public bool Run()
        {
            if (progId == null || (task != null && !task.IsCompleted)) return false;
            running = Create();
            var control = Engine.Control;
            task = Task.Run(() =>
            {
                bool done = running.Run(control);
                control?.Fire(s => s.OnExtensionCompleted(id));
                return done;
            });
            return true;
        }

        public void Stop() => running?.Stop();
        public void WaitForComplete() => task?.Wait();
    }

    /// <summary>Does no work of its own: its result says what it was given.</summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class XrExtensionStandIn : XrExtension
    {
        private string parameters = "", result = "";

        public void SetParameters(string Params) => parameters = Params ?? "";

        public bool Run(object pOpenMapXr)
        {
            result = $"parameters: {parameters}; map: {(pOpenMapXr is IXrMapControl ? "yes" : "no")}";
            return pOpenMapXr != null;
        }

        public string GetResultAsString() => result;
        public void Stop() { }
    }
}
