// Stand-ins for the native engine's grid cells and grid colour table: a grid of doubles in memory,
// addressed by row and column, whose cells are one map unit square from the map origin.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;

namespace XrMapLib.Stubs
{
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class GridCellsStandIn : GridCells
    {
        private double[,] cells = new double[0, 0];

        public double GetValue(int Row, int Column) => cells[Row, Column];
        public void SetValue(int Row, int Column, double Value) => cells[Row, Column] = Value;

        /// <summary>The row of a map Y, -1 outside the grid.</summary>
        public int GetRowIndex(double MapY) => Index(MapY, cells.GetLength(0));

        /// <summary>The column of a map X, -1 outside the grid.</summary>
        public int GetColumnIndex(double MapX) => Index(MapX, cells.GetLength(1));

        private static int Index(double map, int count) => map >= 0 && map < count ? (int)Math.Floor(map) : -1;

        /// <summary>Takes RowCount * ColumnCount doubles, row by row.</summary>
        public bool SetValuesByDoubleArray(object pValues, int RowCount, int ColumnCount)
        {
            if (!(pValues is Array array) || RowCount < 0 || ColumnCount < 0) return false;
            var values = array.Cast<object>().ToList();
            if (values.Count != RowCount * ColumnCount || !values.All(v => v is double)) return false;
            cells = new double[RowCount, ColumnCount];
            for (int i = 0; i < values.Count; i++) cells[i / ColumnCount, i % ColumnCount] = (double)values[i];
            return true;
        }

        /// <summary>Scales the values to 0..1 between the least and the greatest.</summary>
        public void Normalize()
        {
            var all = cells.Cast<double>().ToList();
            if (all.Count == 0) return;
            double min = all.Min(), range = all.Max() - min;
            for (int r = 0; r < cells.GetLength(0); r++)
                for (int c = 0; c < cells.GetLength(1); c++)
                    cells[r, c] = range == 0 ? 0 : (cells[r, c] - min) / range;
        }
    }

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class GridCellColorTableStandIn : GridCellColorTable
    {
        public readonly List<Color> Colors = new List<Color>();

        public void Clear() => Colors.Clear();
        public void AddColor(byte Alpha, byte Red, byte Green, byte Blue) => Colors.Add(Color.FromArgb(Alpha, Red, Green, Blue));
    }
}
