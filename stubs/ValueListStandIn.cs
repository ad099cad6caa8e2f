// Stand-in for the native engine's ValueList and ValueListCollection: in-memory lists.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;

namespace XrMapLib.Stubs
{
    /// <summary>
    /// Values are kept as invariant-culture text, floats rounded first; integer reads parse the
    /// text as a double and round it.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class ValueListStandIn : ValueList
    {
        internal readonly List<string> Values = new List<string>();

        public void AddValueByString(string Value) => Values.Add(Value);
        public void AddValueByInteger(int Value) => Values.Add(Value.ToString(CultureInfo.InvariantCulture));
        public void AddValueByFloat(double Value, int Decimal) => Values.Add(Math.Round(Value, Decimal).ToString(CultureInfo.InvariantCulture));
        public void Clear() => Values.Clear();
        public double GetValueAsFloat(int Index) => double.Parse(Values[Index], CultureInfo.InvariantCulture);
        public int GetValueAsInteger(int Index) => (int)Math.Round(GetValueAsFloat(Index));
        public string GetValueAsString(int Index) => Values[Index];
    }

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class ValueListCollectionStandIn : ValueListCollection
    {
        private readonly List<ValueList> lists = new List<ValueList>();

        public void AddValueList(ValueList Values) => lists.Add(Values);
        public void Clear() => lists.Clear();
        public ValueList GetValueList(int Index) => lists[Index];
    }
}
