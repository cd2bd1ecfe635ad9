/*
 * Checks the login window on its own, then the main window's first start in a fresh working
 * folder.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DxfFileExtrator.Tests
{
    public class StartTests : FormTestBase
    {
        [Fact]
        public void LoginRefusesAWrongKeyAndWritesNoKey()
        {
            using (var login = new LoginForm())
            {
                login.Show();
                // An empty key shows no message box at all.
                Get<TextBox>(login, "textBoxLogin").Text = "";
                Call(login, "buttonLogin_Click");
                Assert.Empty(Messages);

                // A key made from a serial number is never negative.
                Get<TextBox>(login, "textBoxLogin").Text = "-1";
                Call(login, "buttonLogin_Click");

                Assert.Equal(new[] { "The Key is not correct!" }, Messages);
                Assert.False(login.IsAuthorized);
                // A refused key leaves the form unauthorized, writes no LicenseKey.txt, and still
                // shows a serial number.
                Assert.False(File.Exists("LicenseKey.txt"));
                Assert.NotEqual("", Get<TextBox>(login, "textBoxSerial").Text);
            }
        }

        [Fact]
        public void MainWindowOpensWithTheTemplatePage()
        {
            var form = OpenForm();

            // Opening the main window creates the Output, setting and Masterfile folders in the
            // working folder.
            Assert.True(Directory.Exists("Output"));
            Assert.True(Directory.Exists("setting"));
            Assert.True(Directory.Exists("Masterfile"));
            var sheet = Sheet(form);
            // The sheet starts as one 41-row template page, with the caption at row 11: 符号 in
            // column 1 and 備考 in column 17.
            Assert.Equal(41, sheet.RowCount);
            Assert.Equal("符号", sheet[11, 1]);
            Assert.Equal("備考", sheet[11, 17]);
        }
    }
}
