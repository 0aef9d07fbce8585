using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.Libs.Core.UI.NotifyBox;
using PELNEVIK.SMS.Console;
using PELNEVIK.SMS.Console.View.Common;
using PELNEVIK.SMS.Tests.Host;

namespace PELNEVIK.SMS.Tests.Jobs
{
    /// <summary>
    /// Drives the client as a user does: signs in, opens screens from the main window's menu, fills fields, clicks the
    /// toolbar and reads the messages shown (answered with Yes/OK) and the grids.
    /// </summary>
    internal sealed class ScreenDriver : IDisposable
    {
        private readonly Func<IWin32Window, string, string, MessageBoxButtons, MessageBoxIcon, DialogResult> _Show;

        public ScreenDriver()
        {
            SmsHostFixture.SignIn();
            _Show = NotifyBoxHelper.MessageBoxShow;
            NotifyBoxHelper.MessageBoxShow = (owner, text, caption, buttons, icon) =>
            {
                Messages.Add(text);
                return buttons == MessageBoxButtons.OK ? DialogResult.OK : DialogResult.Yes;
            };
            Form = new MainForm("PELNEVIK Logistics");
            Form.Show();
        }

        public MainForm Form { get; private set; }

        /// <summary>The texts of the message boxes shown, in order.</summary>
        public List<string> Messages { get; } = new List<string>();

        public UserControlBase Screen
        {
            get { return TabManager.ActiveUserControl; }
        }

        /// <summary>Opens a screen of the General menu, e.g. "GSMSGENLCTRY001View".</summary>
        public UserControlBase Open(string view)
        {
            ((ToolStripMenuItem)Form.MainMenuStrip.Items[0]).DropDownItems["mnu" + view].PerformClick();
            return Screen;
        }

        /// <summary>Clicks a toolbar button of the active screen: New, Save, Search, Delete, Undelete, View, ...</summary>
        public void Click(string button)
        {
            ((ToolStrip)Form.Controls["toolMain"]).Items[button].PerformClick();
        }

        public T Find<T>(string name) where T : Control
        {
            return (T)Screen.Controls.Find(name, true).Single();
        }

        /// <summary>Types a text into a control of the active screen and leaves it, so that its binding writes the value.</summary>
        public void Type(string name, string text)
        {
            Control control = Find<Control>(name);
            control.Text = text;
            foreach (Binding binding in control.DataBindings)
            {
                binding.WriteValue();
            }
        }

        /// <summary>The bound rows of a grid of the active screen.</summary>
        public List<T> Rows<T>(string grid)
        {
            return Find<C1FlexGrid>(grid).Rows.Cast<Row>().Select(r => r.DataSource).OfType<T>().ToList();
        }

        public void Dispose()
        {
            Form.Dispose();
            NotifyBoxHelper.MessageBoxShow = _Show;
        }
    }
}
