/*
 * Checks that settings edited through the main window's controls come back after it is closed and
 * a new one is opened. This covers the keyword lists, the part-name page order, the text fields
 * and the check boxes, plus the setting/default.xml file. It also checks the two buttons that
 * check or clear a group of boxes at once. Controls and handlers are reached by their field and
 * method names through the base class's reflection helpers.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DxfFileExtrator.Tests
{
    public class SettingTests : FormTestBase
    {
        // Each keyword list with its text box, add handler and delete handler.
        private static readonly string[][] KeywordLists =
        {
            new[] { "listBoxMage", "textBoxmage", "buttonMage_Click_1", "button8_Click" },
            new[] { "listBoxKaisaki", "textBoxkaisaki", "buttonKaisaki_Click_1", "button7_Click" },
            new[] { "listBoxShort", "textBoxShort", "buttonShort_Click_1", "button6_Click" },
            new[] { "listBoxBolt", "textBoxBolt", "buttonBolt_Click", "button5_Click" },
            new[] { "listBoxsaki", "textBoxSaki", "buttonSaki_Click_1", "buttonDelSaki_Click" },
            new[] { "listBoxWusiro", "textBoxWusiro", "buttonWusiro_Click_1", "button1_Click" },
            new[] { "listBoxgumi", "textBoxGumi", "buttonGumi_Click_1", "button2_Click" },
            new[] { "listBoxNakanuki", "textBoxNakanuki", "buttonAddNakanuki_Click", "buttonDeleteNakanuki_Click" },
            new[] { "listBoxNoShort", "textBoxNoShort", "buttonNoShort_Click", "button3_Click" },
            new[] { "listBoxExcludeItaHeight", "textBoxExcludeItaheight", "buttonExcludeItaheight_Click", "button4_Click" },
            new[] { "listBoxExcludeBolt", "textBoxExcludeBolt", "button11_Click", "button10_Click" },
        };

        [Fact]
        public void KeywordListsGrowShrinkAndComeBack()
        {
            var form = OpenForm();
            // The expected contents are whatever each list held at start plus its own keep entry.
            // That entry carries the list name, so no two lists share it.
            var expected = KeywordLists.Select(list => Get<ListBox>(form, list[0]).Items.Cast<object>().Concat(new[] { "keep " + list[0] }).ToList()).ToList();
            foreach (var list in KeywordLists)
            {
                // drop is added to every list and removed again below, so only the keep entry
                // should be left.
                foreach (string word in new[] { "keep " + list[0], "drop" })
                {
                    Get<TextBox>(form, list[1]).Text = word;
                    Call(form, list[2]);
                }
            }
            foreach (var list in KeywordLists)
            {
                // Selecting by value works because the items are the strings that were added.
                Get<ListBox>(form, list[0]).SelectedItem = "drop";
                Call(form, list[3]);
            }
            // Closing and reopening shows that the lists are stored and read back by the next
            // Load.
            form.Close();

            form = OpenForm();
            Assert.Equal(expected, KeywordLists.Select(list => Get<ListBox>(form, list[0]).Items.Cast<object>().ToList()));
        }

        [Fact]
        public void PageOrderIsEditedSavedAndReadBack()
        {
            var form = OpenForm();
            var box = Get<TextBox>(form, "textBoxPartNamePageOrder");
            var list = Get<ListBox>(form, "listBoxPartNameOfPageOrder");
            // Adding gives リブ, ガセット, 柱. Moving index 1 up gives ガセット, リブ, 柱, and deleting index 2
            // removes 柱, leaving ガセット, リブ.
            foreach (string part in new[] { "リブ", "ガセット", "柱" })
            {
                box.Text = part;
                Call(form, "buttonAddPartNameToPageOrder_Click");
            }
            list.SelectedIndex = 1;
            Call(form, "buttonMoveUp_Click");
            list.SelectedIndex = 2;
            Call(form, "buttonDeletePageOrder_Click");

            // The order that is saved is the one expected back at the next start.
            Call(form, "buttonSavePageOrder_Click");
            form.Close();

            Assert.Equal(new object[] { "ガセット", "リブ" }, Get<ListBox>(OpenForm(), "listBoxPartNameOfPageOrder").Items.Cast<object>());
        }

        [Fact]
        public void FieldsAndCheckBoxesComeBackAtTheNextStart()
        {
            var form = OpenForm();
            Get<ComboBox>(form, "comboBoxPagePrefix").Text = "A";
            Get<ComboBox>(form, "comboBoxJobName").Text = "工事";
            Get<TextBox>(form, "textBoxTanto").Text = "担当";
            Get<TextBox>(form, "textBoxPageNo").Text = "3";
            Get<CheckBox>(form, "checkBoxShipTo").Checked = true;
            Get<CheckBox>(form, "checkBoxPomateral").Checked = true;
            // This box is set clear but is expected checked after the restart, while
            // checkBoxGroup, never touched, stays clear.
            Get<CheckBox>(form, "checkBoxPoDataName").Checked = false;
            form.Close();

            form = OpenForm();
            Assert.Equal("A", Get<ComboBox>(form, "comboBoxPagePrefix").Text);
            Assert.Equal("工事", Get<ComboBox>(form, "comboBoxJobName").Text);
            // The job name typed in is also kept among the combo box's items.
            Assert.Contains("工事", Get<ComboBox>(form, "comboBoxJobName").Items.Cast<string>());
            Assert.Equal("担当", Get<TextBox>(form, "textBoxTanto").Text);
            Assert.Equal("3", Get<TextBox>(form, "textBoxPageNo").Text);
            Assert.True(Get<CheckBox>(form, "checkBoxShipTo").Checked);
            Assert.False(Get<CheckBox>(form, "checkBoxGroup").Checked);
            Assert.True(Get<CheckBox>(form, "checkBoxPomateral").Checked);
            Assert.True(Get<CheckBox>(form, "checkBoxPoDataName").Checked);
            Assert.True(File.Exists("setting/default.xml"));
        }

        [Fact]
        public void CheckAllButtonsToggleTheirGroupsInRed()
        {
            var form = OpenForm();
            // These are the seven boxes that buttonCheckAllPage_Click toggles. Red marks checked
            // boxes and SystemColors.Control marks cleared ones.
            var page = new[] { "checkBoxCategory", "checkBoxGroup", "checkBoxShipTo", "checkBoxTatekata", "checkBoxPaint", "checkBoxSize", "checkBoxKoku" }
                .Select(n => Get<CheckBox>(form, n)).ToList();
            // These are the nine boxes that buttonAllCompare_Click toggles.
            var compare = new[] { "checkBoxPoCategory", "checkBoxPoGroup", "checkboxPoShipto", "checkBoxPoTatekata", "checkBoxPoPaint", "checkBoxPoSizeino", "checkBoxPoKoku", "checkBoxPomateral", "checkBoxPoJoint" }
                .Select(n => Get<CheckBox>(form, n)).ToList();

            // Each click flips the whole group, and the first click checks it.
            Call(form, "buttonCheckAllPage_Click");
            Assert.All(page, c => Assert.True(c.Checked));
            Assert.All(page, c => Assert.Equal(Color.Red, c.BackColor));
            Call(form, "buttonCheckAllPage_Click");
            Assert.All(page, c => Assert.False(c.Checked));
            Assert.All(page, c => Assert.Equal(SystemColors.Control, c.BackColor));

            // The compare group starts as if all were checked, so its first click clears them.
            Call(form, "buttonAllCompare_Click");
            Assert.All(compare, c => Assert.False(c.Checked));
            Call(form, "buttonAllCompare_Click");
            Assert.All(compare, c => Assert.True(c.Checked));
            Assert.All(compare, c => Assert.Equal(Color.Red, c.BackColor));
        }
    }
}
