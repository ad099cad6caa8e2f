// Stand-in for the Windows COM registry: registers the managed stand-ins of stubs/ as the
// classes that Mono creates for the project's [ComImport] coclasses.
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;

namespace XrMapLib.Stubs
{
    public static class StandInRegistry
    {
        /// <summary>
        /// Puts each coclass into Mono's class factory table, so that `new FooClass()` and
        /// `new Foo()` create the stand-in behind a COM interface pointer.
        /// </summary>
        public static void Register()
        {
            var table = (Hashtable)typeof(ExtensibleClassFactory)
                .GetField("hashtable", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            lock (table)
            {
                Add<ValueListClass>(table, () => new ValueListStandIn());
                Add<XrClass>(table, () => new MapControlStandIn());
            }
        }

        private static void Add<T>(Hashtable table, Func<object> create)
        {
            table[typeof(T)] = (ObjectCreationDelegate)(outer => Marshal.GetIUnknownForObject(create()));
        }
    }
}
