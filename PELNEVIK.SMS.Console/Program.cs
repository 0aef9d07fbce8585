using System;
using System.Windows.Forms;
using PELNEVIK.Libs.Core.UI;

namespace PELNEVIK.SMS.Console
{
    internal static class Program
    {
        /// <summary>
        /// Signs the user in, then shows the main window.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            // Under Mono a service call made on the UI thread can wait forever for a reply posted to the WinForms context.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.ThreadException += (s, e) =>
            {
                WorkingProcessHelper.Close();
                MessageBox.Show(e.Exception.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            };
            string companyName;
            using (var signIn = new SignInForm())
            {
                if (signIn.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                companyName = signIn.CompanyName;
            }
            Application.Run(new MainForm(companyName));
        }
    }
}
