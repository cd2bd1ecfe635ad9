/*
 * Drives the main window's page buttons and its right-click menu, then checks the sheet. Each page
 * there takes 41 rows: header cells near the top, the caption row at offset 11 and detail rows
 * from offset 12. Pages are added, renumbered, deleted from a right click and reset by the
 * all-clear button.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using unvell.ReoGrid;
using Xunit;

namespace DxfFileExtrator.Tests
{
    public class PageTests : FormTestBase
    {
        [Fact]
        public void UpdateRewritesEveryPageHeader()
        {
            var form = OpenForm();
            Call(form, "buttonAddPage_Click");
            Get<ComboBox>(form, "comboBoxPagePrefix").Text = "B";
            Get<TextBox>(form, "textBoxPageNo").Text = "5";
            Get<ComboBox>(form, "comboBoxShortName").Text = "略称";
            Get<ComboBox>(form, "comboBoxJobName").Text = "工事";
            Get<TextBox>(form, "textBoxTanto").Text = "担当";
            Get<ComboBox>(form, "comboBoxPartName").Text = "リブ";
            var sheet = Sheet(form);
            // Row 53 is the first detail row of the added second page.
            sheet[41 + 12, 1] = "PL-1";

            Call(form, "buttonUpdate_Click");

            foreach (int page in new[] { 0, 1 })
            {
                // Numbering starts from the page-number box, so pages 0 and 1 get 5 and 6. Every
                // page receives the same prefix, short name, job name and person fields.
                int top = page * 41;
                Assert.Equal("B", sheet[top + 2, 1]);
                Assert.Equal(5 + page, sheet[top + 2, 2]);
                Assert.Equal("略称", sheet[top + 5, 2]);
                Assert.Equal("工事", sheet[top + 8, 6]);
                Assert.Equal("担当", sheet[top + 5, 17]);
            }
            // The caption row above the detail rows keeps its text.
            Assert.Equal("部位名", sheet[11, 16]);
            // The added page's caption row holds nothing in column 16. The part name goes only to
            // the detail row with a name in column 1, not to page 1's empty row 12.
            Assert.Null(sheet[41 + 11, 16]);
            Assert.Equal("リブ", sheet[41 + 12, 16]);
            Assert.Null(sheet[12, 16]);
        }

        [Fact]
        public void AddPageAndDeleteTheClickedPage()
        {
            var form = OpenForm();
            var sheet = Sheet(form);
            Call(form, "buttonAddPage_Click");
            Call(form, "buttonAddPage_Click");
            // Two clicks give three pages of 41 rows, 123 in all, each with the template's caption
            // and row heights.
            Assert.Equal(123, sheet.RowCount);
            Assert.Equal("符号", sheet[41 + 11, 1]);
            Assert.Equal(sheet.GetRowHeight(11), sheet.GetRowHeight(82 + 11));
            sheet[41 + 12, 1] = "page 2";
            sheet[82 + 12, 1] = "page 3";

            // A right click on a cell of page 2, then "Delete this page".
            var grid = Get<ReoGridControl>(form, "reoGridControl1");
            // Summing the heights of rows 0 to 52 and adding 2 pixels aims the click just inside
            // row 53, the first detail row of page 2.
            int y = Enumerable.Range(0, 41 + 12).Sum(r => sheet.GetRowHeight(r)) + 2;
            // OnMouseDown is protected on Control, so it is reached by reflection.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Right, 1, 100, y, 0) });
            Assert.True(Get<ContextMenuStrip>(form, "contextMenuStrip1").Visible);
            Get<ToolStripMenuItem>(form, "deleteThisPageToolStripMenuItem").PerformClick();

            // Page 2 is removed, page 3 moves up 41 rows, and the pages that remain are renumbered
            // 1 and 2.
            Assert.Equal(82, sheet.RowCount);
            Assert.Equal("page 3", sheet[41 + 12, 1]);
            Assert.Equal(1, sheet[2, 2]);
            Assert.Equal(2, sheet[41 + 2, 2]);
        }

        [Fact]
        public void AllClearLeavesOneTemplatePage()
        {
            var form = OpenForm();
            Call(form, "buttonAddPage_Click");
            Sheet(form)[12, 1] = "PL-1";
            Get<TextBox>(form, "textBox1").Text = "plates.dxf";
            Get<ListBox>(form, "listBoxDuplicate").Items.Add("PL-1");

            Call(form, "buttonAllClear_Click");

            var sheet = Sheet(form);
            Assert.Equal(41, sheet.RowCount);
            Assert.Equal("符号", sheet[11, 1]);
            Assert.Null(sheet[12, 1]);
            Assert.Equal("", Get<TextBox>(form, "textBox1").Text);
            Assert.Empty(Get<ListBox>(form, "listBoxDuplicate").Items);
            // After the clear, only the template page is left, and adding a page still brings the
            // sheet to 82 rows.
            Call(form, "buttonAddPage_Click");
            Assert.Equal(82, Sheet(form).RowCount);
        }
    }
}
