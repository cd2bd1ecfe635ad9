// Stand-in for unvell.ReoGrid (not served by the package registry here): a grid control that draws
// the cells of its current worksheet, scrolls over all its rows and reports a mouse press on a
// cell through the worksheet's CellMouseDown. It has no headers, sheet tabs, editing or scripts.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OfficeOpenXml;
using unvell.ReoGrid.Events;

namespace unvell.ReoGrid
{
    public enum WorkbookSettings
    {
        View_ShowSheetTabControl
    }

    public interface IWorkbook
    {
        List<Worksheet> Worksheets { get; }

        void Load(string path);
    }

    internal class Workbook : IWorkbook
    {
        public List<Worksheet> Worksheets { get; } = new List<Worksheet> { new Worksheet() };

        /// <summary>
        /// Reads the first sheet of an .xlsx file (values, row heights, column widths) into a new
        /// worksheet, which replaces the first one.
        /// </summary>
        public void Load(string path)
        {
            // Unlike ReoGrid, which loads every sheet with styles, borders, merged cells and
            // formats, only the first sheet's values, row heights and column widths are taken.
            var sheet = new Worksheet();
            using (var package = new ExcelPackage(new FileInfo(path)))
            {
                ExcelWorksheet source = package.Workbook.Worksheets.First();
                if (source.Dimension != null)
                {
                    sheet.RowCount = Math.Max(sheet.RowCount, source.Dimension.End.Row);
                    sheet.ColumnCount = Math.Max(sheet.ColumnCount, source.Dimension.End.Column);
                    for (int r = 1; r <= source.Dimension.End.Row; r++)
                    {
                        for (int c = 1; c <= source.Dimension.End.Column; c++)
                        {
                            if (source.Cells[r, c].Value != null)
                            {
                                sheet[r - 1, c - 1] = source.Cells[r, c].Value;
                            }
                        }
                    }
                }
                // Heights are given in points and widths in characters; the grid draws in pixels.
                for (int r = 0; r < sheet.RowCount; r++)
                {
                    sheet.SetRowsHeight(r, 1, (int)Math.Round(source.Row(r + 1).Height * 96 / 72));
                }
                for (int c = 0; c < sheet.ColumnCount; c++)
                {
                    sheet.SetColumnsWidth(c, 1, (int)Math.Round(source.Column(c + 1).Width * 7 + 5));
                }
            }
            Worksheets[0] = sheet;
        }
    }

    public class ReoGridControl : ScrollableControl
    {
        private readonly Workbook workbook = new Workbook();
        private Worksheet attached;

        public ReoGridControl()
        {
            DoubleBuffered = true;
            AutoScroll = true;
            Attach();
        }

        public ContextMenuStrip ColumnHeaderContextMenuStrip { get; set; }
        public ContextMenuStrip LeadHeaderContextMenuStrip { get; set; }
        public ContextMenuStrip RowHeaderContextMenuStrip { get; set; }
        public ContextMenuStrip SheetTabContextMenuStrip { get; set; }
        public string Script { get; set; }
        public bool SheetTabNewButtonVisible { get; set; }
        public bool SheetTabVisible { get; set; }
        public int SheetTabWidth { get; set; }
        public bool ShowScrollEndSpacing { get; set; }

        /// <summary>
        /// Always the first sheet, since this stub has no tabs that could switch it, unlike
        /// ReoGrid's control.
        /// </summary>
        public Worksheet CurrentWorksheet => workbook.Worksheets[0];

        public static IWorkbook CreateMemoryWorkbook()
        {
            return new Workbook();
        }

        public void Load(string path)
        {
            workbook.Load(path);
            Attach();
        }

        /// <summary>
        /// This grid never shows a sheet tab control, so there is nothing to switch.
        /// </summary>
        public void SetSettings(WorkbookSettings settings, bool value)
        {
        }

        private void Attach()
        {
            if (attached != null)
            {
                attached.Changed -= Sheet_Changed;
            }
            attached = CurrentWorksheet;
            attached.Changed += Sheet_Changed;
            Sheet_Changed(attached, EventArgs.Empty);
        }

        private void Sheet_Changed(object sender, EventArgs e)
        {
            AutoScrollMinSize = new Size(attached.ColumnWidths.Sum(), attached.RowHeights.Sum());
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var sheet = CurrentWorksheet;
            var widths = sheet.ColumnWidths.ToList();
            int y = AutoScrollPosition.Y;
            for (int r = 0; r < sheet.RowCount && y < e.ClipRectangle.Bottom; r++)
            {
                int height = sheet.GetRowHeight(r);
                if (y + height >= e.ClipRectangle.Top)
                {
                    int x = AutoScrollPosition.X;
                    for (int c = 0; c < widths.Count && x < e.ClipRectangle.Right; c++)
                    {
                        if (widths[c] > 0)
                        {
                            var cell = new Rectangle(x, y, widths[c], height);
                            e.Graphics.DrawRectangle(Pens.LightGray, cell);
                            string text = sheet.GetDisplayText(r, c);
                            if (text != "")
                            {
                                TextRenderer.DrawText(e.Graphics, text, Font, cell, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                            }
                        }
                        x += widths[c];
                    }
                }
                y += height;
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            var sheet = CurrentWorksheet;
            int row = IndexAt(sheet.RowHeights, e.Y - AutoScrollPosition.Y);
            int col = IndexAt(sheet.ColumnWidths, e.X - AutoScrollPosition.X);
            if (row >= 0 && col >= 0)
            {
                sheet.RaiseCellMouseDown(new CellMouseEventArgs(new CellPosition(row, col), e.Button));
            }
        }

        private static int IndexAt(IEnumerable<int> sizes, int offset)
        {
            int index = 0;
            foreach (int size in sizes)
            {
                if (offset < size)
                {
                    return index;
                }
                offset -= size;
                index++;
            }
            return -1;
        }
    }
}
