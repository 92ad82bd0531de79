// Stand-in for the Office Excel interop (Microsoft.Office.Interop.Excel), written from the project's callers:
// a worksheet is a sparse table of cells in memory; a Range is a rectangle of it. Values, merges, borders,
// horizontal alignment and column widths are kept so that Workbook.SaveAs can write them (WorkbookFile.cs).
using System;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlBordersIndex { xlEdgeLeft, xlEdgeTop, xlEdgeBottom, xlEdgeRight }

    public enum XlLineStyle { xlContinuous }

    public enum XlVAlign { xlVAlignCenter }

    public enum XlSaveAsAccessMode { xlNoChange }

    /// <summary>What is kept for one cell.</summary>
    internal class CellData
    {
        public object Value;
        public string HAlign;      // SpreadsheetML Horizontal value, null = default
        public int BorderFlags;    // 1 left, 2 top, 4 right, 8 bottom
    }

    /// <summary>A merged area, 1-based and inclusive.</summary>
    internal struct Area
    {
        public int R1, C1, R2, C2;
        public Area(int r1, int c1, int r2, int c2) { R1 = r1; C1 = c1; R2 = r2; C2 = c2; }
        public bool Intersects(Area a) { return a.R1 <= R2 && a.R2 >= R1 && a.C1 <= C2 && a.C2 >= C1; }
    }

    public class Worksheet
    {
        internal const int MaxRows = 1048576, MaxCols = 16384;
        internal readonly SortedDictionary<long, CellData> Data = new SortedDictionary<long, CellData>();
        internal readonly SortedDictionary<int, double> ColumnWidths = new SortedDictionary<int, double>();
        internal readonly List<Area> Merges = new List<Area>();

        internal Worksheet(string name)
        {
            Name = name;
        }

        public string Name { get; set; }

        internal static long Key(int row, int col) { return ((long)row << 16) | (uint)col; }
        internal static int RowOf(long key) { return (int)(key >> 16); }
        internal static int ColOf(long key) { return (int)(key & 0xFFFF); }

        internal CellData Get(int row, int col, bool create)
        {
            CellData cell;
            if (!Data.TryGetValue(Key(row, col), out cell) && create)
            {
                cell = new CellData();
                Data[Key(row, col)] = cell;
            }
            return cell;
        }

        /// <summary>All cells of the sheet; index it with [row, column] (1-based) to get one cell.</summary>
        public Range Cells
        {
            get { return new Range(this, 1, 1, MaxRows, MaxCols, Range.Kind.Cells); }
        }

        /// <summary>The rectangle from the first to the last cell holding a value (A1 on an empty sheet).</summary>
        public Range UsedRange
        {
            get
            {
                int r1 = int.MaxValue, c1 = int.MaxValue, r2 = 0, c2 = 0;
                foreach (KeyValuePair<long, CellData> kv in Data)
                {
                    if (kv.Value.Value == null) continue;
                    int r = RowOf(kv.Key), c = ColOf(kv.Key);
                    r1 = Math.Min(r1, r); r2 = Math.Max(r2, r);
                    c1 = Math.Min(c1, c); c2 = Math.Max(c2, c);
                }
                if (r2 == 0) return new Range(this, 1, 1, 1, 1, Range.Kind.Cells);
                return new Range(this, r1, c1, r2, c2, Range.Kind.Cells);
            }
        }

        /// <summary>The rectangle spanned by two ranges (usually two cells).</summary>
        public Range get_Range(object Cell1, object Cell2)
        {
            Range a = (Range)Cell1, b = (Range)Cell2;
            return new Range(this, Math.Min(a.R1, b.R1), Math.Min(a.C1, b.C1), Math.Max(a.R2, b.R2), Math.Max(a.C2, b.C2), Range.Kind.Cells);
        }
    }

    public class Range
    {
        internal enum Kind { Cells, Rows, Columns }

        internal readonly Worksheet Sheet;
        internal readonly int R1, C1, R2, C2;
        private readonly Kind m_Kind;

        internal Range(Worksheet sheet, int r1, int c1, int r2, int c2, Kind kind)
        {
            Sheet = sheet; R1 = r1; C1 = c1; R2 = r2; C2 = c2; m_Kind = kind;
        }

        /// <summary>One cell, by row and column counted from the range's top-left cell (1-based).</summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int r = R1 + Convert.ToInt32(RowIndex) - 1, c = C1 + Convert.ToInt32(ColumnIndex) - 1;
                return new Range(Sheet, r, c, r, c, Kind.Cells);
            }
        }

        public Range Cells { get { return new Range(Sheet, R1, C1, R2, C2, Kind.Cells); } }
        public Range Rows { get { return new Range(Sheet, R1, C1, R2, C2, Kind.Rows); } }
        public Range Columns { get { return new Range(Sheet, R1, C1, R2, C2, Kind.Columns); } }

        /// <summary>Number of cells, or of rows / columns for Rows / Columns.</summary>
        public int Count
        {
            get
            {
                int rows = R2 - R1 + 1, cols = C2 - C1 + 1;
                return m_Kind == Kind.Rows ? rows : m_Kind == Kind.Columns ? cols : rows * cols;
            }
        }

        /// <summary>The value of a single cell, or an object[,] (1-based) for several cells. Setting an
        /// object[,] fills the cells from it; any other value goes into every cell.</summary>
        public object Value2
        {
            get
            {
                if (R1 == R2 && C1 == C2)
                {
                    CellData cell = Sheet.Get(R1, C1, false);
                    return cell == null ? null : cell.Value;
                }
                object[,] values = (object[,])Array.CreateInstance(typeof(object),
                    new int[] { R2 - R1 + 1, C2 - C1 + 1 }, new int[] { 1, 1 });
                for (int r = R1; r <= R2; r++)
                    for (int c = C1; c <= C2; c++)
                    {
                        CellData cell = Sheet.Get(r, c, false);
                        values[r - R1 + 1, c - C1 + 1] = cell == null ? null : cell.Value;
                    }
                return values;
            }
            set
            {
                object[,] values = value as object[,];
                for (int r = R1; r <= R2; r++)
                    for (int c = C1; c <= C2; c++)
                    {
                        object v = value;
                        if (values != null)
                            v = values[values.GetLowerBound(0) + r - R1, values.GetLowerBound(1) + c - C1];
                        Sheet.Get(r, c, true).Value = v;
                    }
            }
        }

        /// <summary>There is no window to select in; nothing to do.</summary>
        public void Select()
        {
        }

        /// <summary>True merges the range into one cell (shown with the top-left cell's value); false undoes
        /// the merges it touches.</summary>
        public object MergeCells
        {
            get { return Sheet.Merges.Exists(a => a.R1 == R1 && a.C1 == C1 && a.R2 == R2 && a.C2 == C2); }
            set
            {
                Area area = new Area(R1, C1, R2, C2);
                Sheet.Merges.RemoveAll(a => a.Intersects(area));
                if (Convert.ToBoolean(value) && (R1 != R2 || C1 != C2))
                    Sheet.Merges.Add(area);
            }
        }

        public Borders Borders
        {
            get { return new Borders(this); }
        }

        /// <summary>Horizontal alignment of every cell of the range.</summary>
        public object HorizontalAlignment
        {
            set
            {
                string name = Convert.ToString(value);
                string align = name.EndsWith("Center") ? "Center" : name.EndsWith("Left") ? "Left" : name.EndsWith("Right") ? "Right" : null;
                for (int r = R1; r <= R2; r++)
                    for (int c = C1; c <= C2; c++)
                        Sheet.Get(r, c, true).HAlign = align;
            }
        }

        /// <summary>Width of the range's columns, in characters.</summary>
        public object ColumnWidth
        {
            set
            {
                for (int c = C1; c <= C2; c++)
                    Sheet.ColumnWidths[c] = Convert.ToDouble(value);
            }
        }

        internal void SetEdge(XlBordersIndex edge)
        {
            int flag;
            switch (edge)
            {
                case XlBordersIndex.xlEdgeLeft: flag = 1; for (int r = R1; r <= R2; r++) Sheet.Get(r, C1, true).BorderFlags |= flag; break;
                case XlBordersIndex.xlEdgeTop: flag = 2; for (int c = C1; c <= C2; c++) Sheet.Get(R1, c, true).BorderFlags |= flag; break;
                case XlBordersIndex.xlEdgeRight: flag = 4; for (int r = R1; r <= R2; r++) Sheet.Get(r, C2, true).BorderFlags |= flag; break;
                default: flag = 8; for (int c = C1; c <= C2; c++) Sheet.Get(R2, c, true).BorderFlags |= flag; break;
            }
        }
    }

    public class Borders
    {
        private readonly Range m_Range;

        internal Borders(Range range)
        {
            m_Range = range;
        }

        public Border this[XlBordersIndex Index]
        {
            get { return new Border(m_Range, Index); }
        }
    }

    public class Border
    {
        private readonly Range m_Range;
        private readonly XlBordersIndex m_Edge;

        internal Border(Range range, XlBordersIndex edge)
        {
            m_Range = range;
            m_Edge = edge;
        }

        /// <summary>Setting a line style draws a thin line along that edge of the range.</summary>
        public object LineStyle
        {
            set { m_Range.SetEdge(m_Edge); }
        }
    }
}
