using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.Libs.Core.UI.NotifyBox;
using PELNEVIK.SMS.Console;
using PELNEVIK.SMS.Console.View.Common;
using PELNEVIK.SMS.Tests.Host;
using Xunit;

namespace PELNEVIK.SMS.Tests.Jobs
{
    /// <summary>
    /// Drives the client as a user does: signs in, opens screens from the main window's menu, fills fields, clicks the
    /// toolbar and reads the messages shown (answered with Yes/OK) and the grids.
    /// </summary>
    internal sealed class ScreenDriver : IDisposable
    {
        private readonly Func<IWin32Window, string, string, MessageBoxButtons, MessageBoxIcon, DialogResult> _Show;
        private readonly List<EventHandler> _Dialogs = new List<EventHandler>();
        private Exception _DialogError;

        public ScreenDriver()
        {
            SmsHostFixture.SignIn();
            _Show = NotifyBoxHelper.MessageBoxShow;
            NotifyBoxHelper.MessageBoxShow = (owner, text, caption, buttons, icon) =>
            {
                Messages.Add(text);
                Buttons.Add(buttons);
                return buttons == MessageBoxButtons.OK ? DialogResult.OK : DialogResult.Yes;
            };
            Form = new MainForm("PELNEVIK Logistics");
            Form.Show();
        }

        public MainForm Form { get; private set; }

        /// <summary>The texts of the message boxes shown, in order.</summary>
        public List<string> Messages { get; } = new List<string>();

        /// <summary>The buttons of the message boxes shown, in order.</summary>
        public List<MessageBoxButtons> Buttons { get; } = new List<MessageBoxButtons>();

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

        /// <summary>A control of a form or screen.</summary>
        public static T Find<T>(Control owner, string name) where T : Control
        {
            return owner.Controls.Find(name, true).OfType<T>().Single();
        }

        /// <summary>Every control inside the parent, nested ones too.</summary>
        public static Control[] All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c))).ToArray();
        }

        /// <summary>Clicks a button or a link label of a form or screen.</summary>
        public static void Press(Control owner, string name)
        {
            Control control = Find<Control>(owner, name);
            if (control is LinkLabel)
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { new LinkLabelLinkClickedEventArgs(null) });
            else
                ((Button)control).PerformClick();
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

        /// <summary>Types a text into a control of the active screen and stays in it, as before a toolbar click: its binding is not yet written.</summary>
        public void TypeAndStay(string name, string text)
        {
            Control control = Find<Control>(name);
            control.Focus();
            control.Text = text;
        }

        /// <summary>The bound rows of a grid of the active screen.</summary>
        public List<T> Rows<T>(string grid)
        {
            return Find<C1FlexGrid>(grid).Rows.Cast<Row>().Select(r => r.DataSource).OfType<T>().ToList();
        }

        /// <summary>Ticks or clears a check box of the active screen and leaves it, so that its binding writes the value.
        /// As a user's click: the box must lie clear of the controls beside it, none covering it.</summary>
        public void Check(string name, bool value)
        {
            CheckBox box = Find<CheckBox>(name);
            Assert.DoesNotContain(box.Parent.Controls.Cast<Control>(), c => c != box && c.Visible && c.Bounds.IntersectsWith(box.Bounds));
            box.Checked = value;
            foreach (Binding binding in box.DataBindings)
            {
                binding.WriteValue();
            }
        }

        /// <summary>Ticks the check (delete) column of a data row of a grid, as the user's click does.</summary>
        public void Mark(string grid, int index)
        {
            C1FlexGrid flex = Find<C1FlexGrid>(grid);
            flex.SetCellCheck(flex.Rows.Fixed + index, flex.Cols["isDelete"].Index, CheckEnum.Checked);
        }

        /// <summary>The error that the active screen's error provider shows beside a control ("" when none).</summary>
        public string Error(string name)
        {
            FieldInfo field = Screen.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).First(f => f.FieldType == typeof(ErrorProvider));
            return ((ErrorProvider)field.GetValue(Screen)).GetError(Find<Control>(name));
        }

        /// <summary>Answers the next dialog of this type that opens (modal): the action fills it and closes it.</summary>
        public void OnDialog(string type, Action<Form> answer)
        {
            EventHandler idle = null;
            idle = (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == type && f.Visible);
                if (dialog != null)
                {
                    Application.Idle -= idle;
                    _Dialogs.Remove(idle);
                    try
                    {
                        answer(dialog);
                    }
                    catch (Exception ex)
                    {
                        _DialogError = ex;   // thrown by Dispose: the dialog is closed so that the test ends
                        dialog.Close();
                    }
                }
            };
            _Dialogs.Add(idle);
            Application.Idle += idle;
        }

        public void Dispose()
        {
            _Dialogs.ForEach(idle => Application.Idle -= idle);
            Form.Dispose();
            NotifyBoxHelper.MessageBoxShow = _Show;
            if (_DialogError != null)
            {
                throw new InvalidOperationException("A dialog's answer failed", _DialogError);
            }
        }
    }
}
