using System;
using System.Windows.Forms;

namespace PELNEVIK.Libs.Core.UI.Example
{
    static class Program
    {
        /// <summary>
        /// Arguments (each optional, else App.config): host port user password-or-private-key-file
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.Run(new ExampleForm(args));
        }
    }
}
