// Stand-in for unvell.ReoGrid (not served by the package registry here): a worksheet that holds
// cell values, row heights, column widths and number formats, and moves them when rows are
// inserted or deleted.
using System;
using System.Collections.Generic;
using System.Linq;
using unvell.ReoGrid.DataFormat;
using unvell.ReoGrid.Events;

namespace unvell.ReoGrid
{
    public struct CellPosition
    {
        public CellPosition(int row, int col)
        {
            Row = row;
            Col = col;
        }

        public int Row { get; }
        public int Col { get; }

        /// <summary>Reads an address such as "AE41" (column letters, then the 1-based row).</summary>
        internal static CellPosition Parse(string address)
        {
            int col = 0;
            int i = 0;
            for (; i < address.Length && char.IsLetter(address[i]); i++)
            {
                col = col * 26 + (char.ToUpperInvariant(address[i]) - 'A' + 1);
            }
            return new CellPosition(int.Parse(address.Substring(i)) - 1, col - 1);
        }
    }

    public class Cell
    {
        internal Cell(CellPosition position)
        {
            Position = position;
        }

        public CellPosition Position { get; }
    }

    /// <summary>A copy of the values of a block of cells.</summary>
    public class PartialGrid
    {
        internal PartialGrid(object[,] values)
        {
            Values = values;
        }

        internal object[,] Values { get; }
    }

    public class Worksheet
    {
        private const int DefaultRowHeight = 20;
        private const int DefaultColumnWidth = 70;

        private class Row
        {
            public int Height = DefaultRowHeight;
            public readonly Dictionary<int, object> Values = new Dictionary<int, object>();
            public readonly Dictionary<int, string> Formats = new Dictionary<int, string>();
        }

        private readonly List<Row> rows = new List<Row>();
        private readonly List<int> columnWidths = new List<int>();

        public Worksheet()
        {
            RowCount = 200;
            ColumnCount = 100;
        }

        public event EventHandler<CellMouseEventArgs> CellMouseDown;

        internal event EventHandler Changed;

        public object this[int row, int col]
        {
            get
            {
                object value = null;
                if (row < rows.Count)
                {
                    rows[row].Values.TryGetValue(col, out value);
                }
                return value;
            }
            set
            {
                rows[row].Values[col] = value;
                OnChanged();
            }
        }

        /// <summary>Growing adds empty rows at the end; shrinking drops the rows beyond.</summary>
        public int RowCount
        {
            get => rows.Count;
            set
            {
                if (value < rows.Count)
                {
                    rows.RemoveRange(value, rows.Count - value);
                }
                while (rows.Count < value)
                {
                    rows.Add(new Row());
                }
                OnChanged();
            }
        }

        public int ColumnCount
        {
            get => columnWidths.Count;
            set
            {
                if (value < columnWidths.Count)
                {
                    columnWidths.RemoveRange(value, columnWidths.Count - value);
                    foreach (var row in rows)
                    {
                        foreach (int col in row.Values.Keys.Where(c => c >= value).ToList())
                        {
                            row.Values.Remove(col);
                        }
                    }
                }
                while (columnWidths.Count < value)
                {
                    columnWidths.Add(DefaultColumnWidth);
                }
                OnChanged();
            }
        }

        internal IEnumerable<int> RowHeights => rows.Select(r => r.Height);

        internal IEnumerable<int> ColumnWidths => columnWidths;

        public void InsertRows(int row, int count)
        {
            rows.InsertRange(row, Enumerable.Range(0, count).Select(i => new Row()));
            OnChanged();
        }

        public void DeleteRows(int row, int count)
        {
            rows.RemoveRange(row, count);
            OnChanged();
        }

        public void SetRowsHeight(int row, int count, int height)
        {
            for (int r = row; r < row + count; r++)
            {
                rows[r].Height = height;
            }
            OnChanged();
        }

        public int GetRowHeight(int row)
        {
            return rows[row].Height;
        }

        public void SetColumnsWidth(int col, int count, int width)
        {
            for (int c = col; c < col + count; c++)
            {
                columnWidths[c] = width;
            }
            OnChanged();
        }

        /// <summary>
        /// Copies values only, while a ReoGrid PartialGrid also carries cell styles and borders, so
        /// SetPartialGrid here restores no formatting.
        /// </summary>
        public PartialGrid GetPartialGrid(string range)
        {
            var (start, end) = ParseRange(range);
            var values = new object[end.Row - start.Row + 1, end.Col - start.Col + 1];
            for (int r = 0; r < values.GetLength(0); r++)
            {
                for (int c = 0; c < values.GetLength(1); c++)
                {
                    values[r, c] = this[start.Row + r, start.Col + c];
                }
            }
            return new PartialGrid(values);
        }

        /// <summary>
        /// Writes the grid's values from the top-left cell of the range, as far as both the range
        /// and the grid reach.
        /// </summary>
        public void SetPartialGrid(string range, PartialGrid grid)
        {
            var (start, end) = ParseRange(range);
            int rowCount = Math.Min(end.Row - start.Row + 1, grid.Values.GetLength(0));
            int colCount = Math.Min(end.Col - start.Col + 1, grid.Values.GetLength(1));
            for (int r = 0; r < rowCount; r++)
            {
                for (int c = 0; c < colCount; c++)
                {
                    this[start.Row + r, start.Col + c] = grid.Values[r, c];
                }
            }
        }

        /// <summary>
        /// The flag is ignored and the args become a .NET format string: separator and 2 places
        /// give N2, which shows 1234.5 as 1,234.50 in an English culture, while no separator gives
        /// F2 (1234.50); ReoGrid offers more formats than numbers.
        /// </summary>
        public void SetRangeDataFormat(string range, CellDataFormatFlag flag, NumberDataFormatter.NumberFormatArgs args)
        {
            var (start, end) = ParseRange(range);
            string format = (args.UseSeparator ? "N" : "F") + args.DecimalPlaces;
            for (int r = start.Row; r <= end.Row; r++)
            {
                for (int c = start.Col; c <= end.Col; c++)
                {
                    rows[r].Formats[c] = format;
                }
            }
            OnChanged();
        }

        /// <summary>
        /// Returns a new Cell holding only its position on each call and stores nothing in the
        /// sheet, whereas ReoGrid returns the sheet's own cell, creating it if it is missing, with
        /// its data and style.
        /// </summary>
        public Cell CreateAndGetCell(CellPosition position)
        {
            return new Cell(position);
        }

        internal string GetDisplayText(int row, int col)
        {
            object value = this[row, col];
            if (value is IFormattable number && !(value is DateTime) && rows[row].Formats.TryGetValue(col, out string format))
            {
                return number.ToString(format, null);
            }
            return value?.ToString() ?? "";
        }

        internal void RaiseCellMouseDown(CellMouseEventArgs e)
        {
            CellMouseDown?.Invoke(this, e);
        }

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        private static (CellPosition, CellPosition) ParseRange(string range)
        {
            string[] parts = range.Split(':');
            return (CellPosition.Parse(parts[0]), CellPosition.Parse(parts[parts.Length - 1]));
        }
    }
}
