/*
 * Runs the form end to end on small parts-list CSVs: each test writes the file, opens the form
 * through FormTestBase helpers, sets controls and calls a drop or click handler by name, then
 * reads the grid sheet. The asserts pin the layout: a page is 41 rows, part rows start at row 12
 * of each page, the page prefix sits at row 2, column 1, and the size reference at row 6, column
 * 1.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DxfFileExtrator.Tests
{
    public class CsvImportTests : FormTestBase
    {
        [Fact]
        public void PartsListGivesRowsSplitAndSummarised()
        {
            WritePartsList("parts.csv",
                "PL-10,SS400,PL,9x150x300,300,2,ガセット,A,C1",
                "PL-2,SS400,PL,12x100x200,200,3,ガセット,,C1",
                "BT-1,SS400,BT,400x200x8x13,1000,1,ブラケット,,C2",
                "BT-2,SS400,BT,400x200x8,1000,1,ブラケット,,C2",
                "S1-ｳｪﾌﾞ,SS400,PL,9x200x300,300,4,ｽﾌﾟﾗｲｽ,,C3");
            var form = OpenForm();
            Get<ComboBox>(form, "comboBoxPagePrefix").Text = "A";

            Drop(form, "textBox1_DragDrop", Path.GetFullPath("parts.csv"));

            var sheet = Sheet(form);
            // Reads rows 12 to 17, and in each the columns for mark, material, thickness, width,
            // length, count, hole mark and part name.
            var rows = Enumerable.Range(12, 6).Select(r => new[] { 1, 2, 3, 5, 7, 8, 11, 16 }.Select(c => sheet[r, c]).ToArray()).ToList();
            Assert.Equal(new object[] { "BT-1-U", "SS400", 13.0, 200, 1000, 1, null, "ブラケット" }, rows[0]);
            // The four-field BT size 400x200x8x13 splits into a U row with thickness 13 and width
            // 200, and a W row with thickness 8 and width 387, which is 400 minus 13.
            Assert.Equal(new object[] { "BT-1-W", "SS400", 8.0, 387, 1000, 1, null, "ブラケット" }, rows[1]);
            // A BT size that does not give four fields stays one row.
            Assert.Equal("BT-2", rows[2][0]);
            // BT rows come before PL rows, and PL-2 before PL-10, so the numbers in marks compare
            // by value.
            Assert.Equal(new object[] { "PL-2", "SS400", 12.0, 100, 200, 3, null, "ガセット" }, rows[3]);
            // The A in the eighth CSV field gives the 〇 in column 11.
            Assert.Equal(new object[] { "PL-10", "SS400", 9.0, 150, 300, 2, "〇", "ガセット" }, rows[4]);
            Assert.Null(rows[5][0]);
            Assert.Equal("A", sheet[2, 1]);
            // The splice web starts the next page, with its summary line under it.
            Assert.Equal(82, sheet.RowCount);
            Assert.Equal(2, sheet[41 + 2, 2]);
            Assert.Equal("S1-ｳｪﾌﾞ", sheet[41 + 12, 1]);
            // The web's count of 4 shows as 2箇所 in column 8 of the row below it.
            Assert.Equal("2箇所", sheet[41 + 13, 8]);
            Assert.Empty(Messages);
        }

        [Fact]
        public void SizeReferenceFillsThePageHeader()
        {
            File.WriteAllLines("sizes.csv", new[] { "サイズ参照", "製品符号,寸法", "C1,H-400x200", "", "C3", "C2,H-588x300" }, System.Text.Encoding.GetEncoding("shift_jis"));
            WritePartsList("parts.csv", "PL-1,SS400,PL,9x150x300,300,2,ガセット,,C1", "BT-1,SS400,BT,400x200x8x13,1000,1,ブラケット,,C2");
            var form = OpenForm();
            Get<CheckBox>(form, "checkBoxSize").Checked = true;

            // The size file is dropped first; its title line, header, blank line and the C3 row
            // without a size do not stop C1 and C2 from being read.
            Drop(form, "textBoxSizeRef_DragDrop", Path.GetFullPath("sizes.csv"));
            Drop(form, "textBox1_DragDrop", Path.GetFullPath("parts.csv"));

            var sheet = Sheet(form);
            Assert.Equal("H-400x200", sheet[6, 1]);
            Assert.Equal("PL-1", sheet[12, 1]);
            // C2 has a different size reference, so BT-1 begins page 2 though page 1 has room, and
            // its U and W rows stay together.
            Assert.Equal("H-588x300", sheet[41 + 6, 1]);
            Assert.Equal("BT-1-U", sheet[41 + 12, 1]);
            Assert.Equal("BT-1-W", sheet[41 + 13, 1]);

            // A splice group that does not fit and also changes the size reference starts one
            // new page, not two, with and without the page-order list.
            WritePartsList("splices.csv", Enumerable.Range(1, 14).Select(i => "S1-P" + i + ",SS400,PL,9x100x200,200,1,ｽﾌﾟﾗｲｽ,,C1")
                .Concat(Enumerable.Range(1, 13).Select(i => "S2-P" + i + ",SS400,PL,9x100x200,200,1,ｽﾌﾟﾗｲｽ,,C2"))
                .Concat(new[] { "S1-ｳｪﾌﾞ,SS400,PL,9x200x300,300,2,ｽﾌﾟﾗｲｽ,,C1", "S2-ｳｪﾌﾞ,SS400,PL,9x200x300,300,2,ｽﾌﾟﾗｲｽ,,C2" }).ToArray());
            // S1's 14 plates fill rows 12 to 25, so its web lands on row 26; S2-P1 at row 12 of
            // page 2, with 82 rows in all, shows a single page break.
            foreach (bool pageOrder in new[] { true, false })
            {
                Call(form, "buttonAllClear_Click");
                Get<CheckBox>(form, "checkBoxPageOrder").Checked = pageOrder;
                Drop(form, "textBox1_DragDrop", Path.GetFullPath("splices.csv"));

                sheet = Sheet(form);
                Assert.Equal("S1-ｳｪﾌﾞ", sheet[12 + 14, 1]);
                Assert.Equal("H-588x300", sheet[41 + 6, 1]);
                Assert.Equal("S2-P1", sheet[41 + 12, 1]);
                Assert.Equal(82, sheet.RowCount);
            }
        }

        [Fact]
        public void PageOrderListPutsItsPartsFirst()
        {
            WritePartsList("parts.csv", "PL-1,SS400,PL,9x150x300,300,2,ガセット,,C1", "PL-2,SS400,PL,9x150x300,300,1,リブ,,C1");
            var form = OpenForm();
            Get<ListBox>(form, "listBoxPartNameOfPageOrder").Items.Add("リブ");

            Drop(form, "textBox1_DragDrop", Path.GetFullPath("parts.csv"));

            var sheet = Sheet(form);
            // With リブ in the page-order list, PL-2 stands alone on page 1 and PL-1 moves to page
            // 2; this relies on checkBoxPageOrder being on after OpenForm, since the second half
            // turns it off.
            Assert.Equal("PL-2", sheet[12, 1]);
            Assert.Null(sheet[13, 1]);
            Assert.Equal("PL-1", sheet[41 + 12, 1]);

            Call(form, "buttonAllClear_Click");
            Get<CheckBox>(form, "checkBoxPageOrder").Checked = false;
            Drop(form, "textBox1_DragDrop", Path.GetFullPath("parts.csv"));

            Assert.Equal(new object[] { "PL-1", "PL-2" }, new[] { Sheet(form)[12, 1], Sheet(form)[13, 1] });
            // Without page order, both plates share one page of 41 rows in mark order.
            Assert.Equal(41, Sheet(form).RowCount);
        }

        [Fact]
        public void KeywordListsMarkProcessesAndExclusionsWin()
        {
            WritePartsList("parts.csv",
                "PL-1,SS400,PL,12x150x300,300,1,リブ,A,C1",
                "PL-2,SS400,PL,12x150x300,300,1,ガセット,A,C1",
                "PL-3,SS400,PL,9x150x300,300,1,ガセット,,C1");
            var form = OpenForm();
            Get<ListBox>(form, "listBoxMage").Items.Add("リブ");
            Get<ListBox>(form, "listBoxExcludeBolt").Items.Add("リブ");
            Get<ListBox>(form, "listBoxExcludeItaHeight").Items.Add("リブ");
            Get<TextBox>(form, "textBoxItaheight").Text = "12";

            Drop(form, "textBox1_DragDrop", Path.GetFullPath("parts.csv"));

            // Columns: 曲げ, 孔, 開先.
            var sheet = Sheet(form);
            var marks = Enumerable.Range(12, 3).Select(r => new[] { sheet[r, 1], sheet[r, 9], sheet[r, 11], sheet[r, 12] }).ToList();
            // PL-1 gets the bending mark, and the exclusion lists win over its A field and its 12
            // mm thickness.
            Assert.Equal(new object[] { "PL-1", "〇", null, null }, marks[0]);
            // PL-2, at 12 mm and with A, gets both the hole and the groove marks, so a thickness
            // equal to the limit counts; PL-3, at 9 mm and without A, gets neither.
            Assert.Equal(new object[] { "PL-2", null, "〇", "〇" }, marks[1]);
            Assert.Equal(new object[] { "PL-3", null, null, null }, marks[2]);
        }
    }
}
