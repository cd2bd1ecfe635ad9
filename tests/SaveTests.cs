/*
 * Imports a two-row Shift_JIS parts list and checks what the save buttons write. They write
 * workbooks under Output, each with an order sheet and a copy of the source rows, and the order
 * master under Masterfile. A later import of the same list finds nothing new once it has been
 * saved. ImportParts sets prefix A and short name 工場 before the drop.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using OfficeOpenXml;
using Xunit;

namespace DxfFileExtrator.Tests
{
    public class SaveTests : FormTestBase
    {
        private Form1 ImportParts()
        {
            // PL-1 is a ガセット plate of 2 and PL-2 a リブ plate of 3, and the save places them on
            // separate pages.
            WritePartsList("parts.csv",
                "PL-1,SS400,PL,9x150x300,300,2,ガセット,,C1",
                "PL-2,SM490A,PL,12x100x200,200,3,リブ,,C1");
            var form = OpenForm();
            Get<System.Windows.Forms.ComboBox>(form, "comboBoxPagePrefix").Text = "A";
            Get<System.Windows.Forms.ComboBox>(form, "comboBoxShortName").Text = "工場";
            Drop(form, "textBox1_DragDrop", Path.GetFullPath("parts.csv"));
            return form;
        }

        private static string[] MasterLines()
        {
            return File.ReadAllLines("Masterfile/注文済一覧表.csv", Encoding.GetEncoding("shift_jis"));
        }

        [Fact]
        public void SaveAllWritesEveryPageTheSourceRowsAndTheMaster()
        {
            var form = ImportParts();

            Call(form, "buttonSave_Click");

            // The file name joins the short name, (切板), and the first and last page. EPPlus cells
            // are 1-based, so Cells[13, 2] is the sheet's row 12, column 1.
            using (var package = new ExcelPackage(new FileInfo("Output/工場(切板)A1-A2.xlsx")))
            {
                var page = package.Workbook.Worksheets["注文書"];
                Assert.Equal("A", page.Cells[3, 2].Value);
                // PL-2 (リブ) fills page A1 and PL-1 (ガセット) fills page A2, with the caption row
                // repeated on page 2.
                Assert.Equal("PL-2", page.Cells[13, 2].Value);
                Assert.Equal("PL-1", page.Cells[41 + 13, 2].Value);
                Assert.Equal("符号", page.Cells[41 + 12, 2].Value);
                // The source sheet is named after the dropped file and keeps its rows in file
                // order, with 符号名 in column 6.
                var source = package.Workbook.Worksheets["parts 元データ"];
                Assert.Equal("PL-1", source.Cells[2, 6].Value);
                Assert.Equal("PL-2", source.Cells[3, 6].Value);
            }
            var master = MasterLines();
            Assert.Equal(3, master.Length);
            // Each master line holds the page the row went to, an empty field, then the parts list
            // row. Lines follow file order, not page order.
            Assert.StartsWith("A2,,1,2F,K1,C1,1,PL-1,SS400,PL,9x150x300,", master[1]);
            Assert.StartsWith("A1,,1,2F,K1,C1,1,PL-2,SM490A,PL,12x100x200,", master[2]);
            Assert.Equal(new[] { "注文書ファイルを更新しました" }, Messages);

            // A later save keeps the master it replaces as a dated copy.
            Thread.Sleep(1100);
            Call(form, "buttonSave_Click");
            Assert.Equal(2, Directory.GetFiles("Masterfile").Length);
        }

        [Fact]
        public void SavePageByPageWritesOneFilePerPage()
        {
            var form = ImportParts();

            Call(form, "buttonOutputDivid_Click");

            // There is one file per page, named by page and part name, and each holds only that
            // page's source rows.
            using (var package = new ExcelPackage(new FileInfo("Output/工場(切板)A2-ガセット.xlsx")))
            {
                Assert.Equal("PL-1", package.Workbook.Worksheets["注文書"].Cells[13, 2].Value);
                // Cells[3, 3] holds the page number, which EPPlus reads back as a double.
                Assert.Equal(2.0, package.Workbook.Worksheets["注文書"].Cells[3, 3].Value);
                var source = package.Workbook.Worksheets["parts 元データ"];
                Assert.Equal("PL-1", source.Cells[2, 6].Value);
                Assert.Null(source.Cells[3, 6].Value);
            }
            Assert.True(File.Exists("Output/工場(切板)A1-リブ.xlsx"));
            // The divided save also writes the master: a header plus one line per row.
            Assert.Equal(3, MasterLines().Length);
        }

        [Fact]
        public void RowsAlreadyOrderedAreNotImportedAgain()
        {
            var form = ImportParts();
            Call(form, "buttonSave_Click");
            // With the material compare box also checked, re-importing the same list finds every
            // plate already in the master.
            Get<System.Windows.Forms.CheckBox>(form, "checkBoxPomateral").Checked = true;
            Call(form, "buttonAllClear_Click");

            Drop(form, "textBox1_DragDrop", Path.GetFullPath("parts.csv"));

            Assert.Equal("増えたデータはありませんでした", Messages.Last());
            Assert.Null(Sheet(form)[12, 1]);

            // One more plate than was ordered comes in as a row of one.
            WritePartsList("parts.csv", "PL-1,SS400,PL,9x150x300,300,3,ガセット,,C1");
            Drop(form, "textBox1_DragDrop", Path.GetFullPath("parts.csv"));
            Assert.Equal("PL-1", Sheet(form)[12, 1]);
            // Column 8 holds the count: 3 in the list minus 2 already ordered gives 1.
            Assert.Equal(1, Sheet(form)[12, 8]);
        }
    }
}
