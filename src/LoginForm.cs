/*
 * Shows the machine serial from KeyChecker and lets the user enter an activation key. A key that
 * passes CheckKey sets IsAuthorized, is written to LicenseKey.txt in the working directory, and
 * closes the form. Cancel sets IsExit and closes the form instead.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace DxfFileExtrator
{
    public partial class LoginForm : Form
    {
        bool isAuthorized = false;
        bool exit = false;
        public bool IsAuthorized => isAuthorized;
        public bool IsExit => exit;

        public LoginForm()
        {
            exit = false;
            InitializeComponent();
            textBoxSerial.Text= KeyChecker.GetSerial().ToString();
        }

        private void buttonLogin_Click(object sender, EventArgs e)
        {
            // An empty box does nothing. Text that is not a valid Int64 throws and reaches the
            // catch, which shows the same message as a wrong key.
            if(textBoxLogin.Text !="")
            {
                try
                {
                    long key;
                    key = Convert.ToInt64(textBoxLogin.Text);
                    if (KeyChecker.CheckKey(key))
                    {
                        isAuthorized = true;
                        File.WriteAllText("LicenseKey.txt", key.ToString());
                        Close();
                    }
                    else
                    {
                        isAuthorized = false;
                        MessageBox.Show("The Key is not correct!");
                    }
                }
                catch
                {
                    isAuthorized = false;
                    MessageBox.Show("The Key is not correct!");
                }
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            exit = true;
            Close();
        }

        private void LoginForm_Load(object sender, EventArgs e)
        {

        }
    }
}
