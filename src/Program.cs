/*
 * Starts the application by checking the key stored in LicenseKey.txt against the machine serial.
 * It shows LoginForm when that file is missing or the key fails, and runs Form1 only once
 * authorization succeeds.
 */
using System;
using System.Windows.Forms;

namespace DxfFileExtrator
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            int serial = KeyChecker.GetSerial();

            bool bAuthorized = true;

            if (System.IO.File.Exists("LicenseKey.txt"))
            {
                string key = System.IO.File.ReadAllText("LicenseKey.txt");
                try
                {
                    // Any read or parse failure counts as unauthorized instead of stopping
                    // start-up with an exception.
                    bAuthorized = KeyChecker.CheckKey(Convert.ToInt32(key));
                }
                catch
                {
                    bAuthorized = false;
                }
            }
            else
            {
                bAuthorized = false;
            }




            if (bAuthorized == false)
           
            {
                using (LoginForm loginForm = new LoginForm())
                {
                    loginForm.ShowDialog();
                    bAuthorized = loginForm.IsAuthorized;
                }
            }

            // Cancelling or closing the login dialog leaves IsAuthorized false, so Main returns
            // without showing Form1.
            if (bAuthorized == true)
            {
                Application.Run(new Form1());
            }
        }
    }
}
