/*
 * Builds small ASCII DXF drawings from group-code and value lines, drops one on the main window's
 * file box, and checks what the window shows: the plate rows on its sheet, its result grid, its
 * duplicate list and its total label. WriteDrawing wraps header variables and entity strings into
 * HEADER and ENTITIES sections. Polyline, Line and Texts make the entities, with outlines on layer
 * 外形線 and labels on layer 文字.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace DxfFileExtrator.Tests
{
    public class DxfImportTests : FormTestBase
    {
        /// <summary>An ASCII DXF file with the given header variables and ENTITIES.</summary>
        public static void WriteDrawing(string path, Encoding encoding, string header, IEnumerable<string> entities)
        {
            File.WriteAllText(path, "0\nSECTION\n2\nHEADER\n" + header + "0\nENDSEC\n0\nSECTION\n2\nENTITIES\n"
                + string.Concat(entities) + "0\nENDSEC\n0\nEOF\n", encoding);
        }

        public static string Polyline(params int[] xy)
        {
            // Group 90 holds the vertex count, which is half the numbers given, and flag 1 in
            // group 70 marks the outline as closed. For example, Polyline(0,0,300,0,300,150,0,150)
            // gives four vertices.
            string s = "0\nLWPOLYLINE\n8\n外形線\n90\n" + xy.Length / 2 + "\n70\n1\n";
            for (int i = 0; i < xy.Length; i += 2)
            {
                s += "10\n" + xy[i] + "\n20\n" + xy[i + 1] + "\n";
            }
            return s;
        }

        public static string Line(int x1, int y1, int x2, int y2)
        {
            return "0\nLINE\n8\n外形線\n10\n" + x1 + "\n20\n" + y1 + "\n11\n" + x2 + "\n21\n" + y2 + "\n";
        }

        /// <summary>The texts of one plate, one under another from (x, y).</summary>
        public static string Texts(int x, int y, params string[] values)
        {
            // Each later value is placed 20 units higher in y, with text height 10, so four values
            // starting at y 20 sit at 20, 40, 60 and 80.
            return string.Concat(values.Select((v, i) => "0\nTEXT\n8\n文字\n10\n" + x + "\n20\n" + (y + 20 * i) + "\n40\n10\n1\n" + v + "\n"));
        }

        [Fact]
        public void DrawingGivesOneRowPerPlate()
        {
            WriteDrawing("plates.dxf", new UTF8Encoding(false), "9\n$ACADVER\n1\nAC1027\n", new[]
            {
                Polyline(0, 0, 300, 0, 300, 150, 0, 150), Texts(20, 20, "M=P10", "S=2枚", "PL-9", "SS400"),
                "0\nCIRCLE\n8\n外形線\n10\n250\n20\n75\n40\n11\n",
                "0\nTEXT\n8\nボルト\n10\n245\n20\n70\n40\n3\n1\n2\n0\nTEXT\n8\nボルト\n10\n255\n20\n70\n40\n3\n1\n4\n",
                Line(500, 0, 900, 0), Line(900, 0, 900, 200), Line(900, 200, 500, 200), Line(500, 200, 500, 0),
                Texts(520, 20, "M=P2", "S=1枚", "PL-19", "Z=SS400"),
                Polyline(1000, 0, 1250, 0, 1250, 100, 1000, 100), Texts(1010, 10, "M=P2", "S=3枚", "PL-12", "SS400"),
                // Straight sides joined by two arcs whose ends at 30° and 150° land at y = 50.
                Line(2000, -100, 2300, -100), "0\nLINE\n8\n外形線\n10\n2386.602540378444\n20\n50\n11\n1913.3974596215562\n21\n50\n",
                "0\nARC\n8\n外形線\n10\n2300\n20\n0\n40\n100\n50\n270\n51\n30\n", "0\nARC\n8\n外形線\n10\n2000\n20\n0\n40\n100\n50\n150\n51\n270\n",
                Texts(2100, -90, "M=P3", "S=1枚", "PL-6", "SS400"),
            });
            var form = OpenForm();

            Drop(form, "textBox1_DragDrop", Path.GetFullPath("plates.dxf"));

            var sheet = Sheet(form);
            // Rows 12 to 15 hold the four plates. The picked columns are name, material,
            // thickness, shorter side, longer side and count, then three mark columns. P10 coming
            // after P3 is an order that plain string comparison would not give.
            var rows = Enumerable.Range(12, 4).Select(r => new[] { 1, 2, 3, 5, 7, 8, 10, 11, 12 }.Select(c => sheet[r, c]).ToArray()).ToList();
            // Z=SS400 is read as SS400, and this plate is the only one marked in column 12.
            Assert.Equal(new object[] { "P2", "SS400", 19.0, 200, 400, 1, null, null, "〇" }, rows[0]);
            Assert.Equal(new object[] { "P2", "SS400", 12.0, 100, 250, 3, null, null, null }, rows[1]);
            // The expected 473 is 2386.60 − 1913.40 = 473.2, the span between the points where the
            // arcs meet the upper line, although the arcs themselves reach x 1900 and 2400.
            Assert.Equal(new object[] { "P3", "SS400", 6.0, 150, 473, 1, null, null, null }, rows[2]);
            // Only P10, whose outline holds the circle and the two ボルト layer texts, is marked in
            // columns 10 and 11.
            Assert.Equal(new object[] { "P10", "SS400", 9.0, 150, 300, 2, "〇", "〇", null }, rows[3]);
            Assert.Null(sheet[16, 1]);
            Assert.Equal(1, sheet[2, 2]);
            var results = Get<DataGridView>(form, "dataGridView1").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells["dataName"].Value + ":" + r.Cells["Result"].Value);
            Assert.Equal(new[] { "P2:OK", "P2:OK", "P3:OK", "P10:OK" }, results);
            Assert.Equal(new object[] { "P2" }, Get<ListBox>(form, "listBoxDuplicate").Items.Cast<object>());
            // P2 names two plates, so it is the one duplicate, yet the total still counts 4 rows.
            Assert.Contains("符号名数　: 4", Get<Label>(form, "labelTotalCount").Text);
        }
    }
}
