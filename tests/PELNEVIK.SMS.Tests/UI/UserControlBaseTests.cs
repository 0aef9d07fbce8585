/*
 * Checks UserControlBase through a small Screen subclass that records hook calls and keeps
 * notified errors. Screen overrides SaveData to throw, CreateNew and ToolbarAction to log their
 * calls, and ShowNotifyError to store the error. It also makes the protected EndEditData and
 * IsNull callable from tests. The tests cover RunAction's dispatch by name, IsNull's conversions
 * and fallbacks, and EndEditData committing a focused text box's pending edit.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.Libs.Entity;
using Xunit;

namespace PELNEVIK.SMS.Tests.UI
{
    public class UserControlBaseTests
    {
        private class Screen : UserControlBase
        {
            public readonly List<string> Calls = new List<string>();
            public TransactionError ShownError;

            public override void SaveData()
            {
                // Throws a PelnevikException the way a presenter reports a validation failure, so
                // RunAction's error path can be checked.
                throw new PelnevikException(new TransactionError { Description = "Code is required" });
            }

            public override void CreateNew() { Calls.Add("CreateNew"); }

            /// <summary>
            /// Logs the name it receives, showing which action names reach this hook.
            /// </summary>
            public override void ToolbarAction(string toolbarActionTypeName) { Calls.Add(toolbarActionTypeName); }

            public override void ShowNotifyError(TransactionError transactionError) { ShownError = transactionError; }

            public void CommitEdit() { EndEditData(); }

            public T Value<T>(object value, T defaultValue) { return IsNull(value, defaultValue); }
        }

        [Fact]
        public void RunAction_CallsTheHookByName_AndShowsAPresenterErrorThroughShowNotifyError()
        {
            var screen = new Screen();
            screen.RunAction("CreateNew");
            // SyncPELNEVIKFwd matches no overridden hook; the test expects it to reach
            // ToolbarAction under its own name.
            screen.RunAction("SyncPELNEVIKFwd");
            // The exception from SaveData is expected to be caught and handed to ShowNotifyError,
            // not passed on to the caller.
            screen.RunAction("SaveData");

            Assert.Equal(new[] { "CreateNew", "SyncPELNEVIKFwd" }, screen.Calls);
            Assert.Equal("Code is required", screen.ShownError.Description);
        }

        [Fact]
        public void IsNull_GivesTheDefaultForEmptyOrUnconvertibleValues()
        {
            var screen = new Screen();
            // Null and empty string fall back to the default, 12m converts to 12, and "x" cannot
            // become a byte, so it falls back to 0.
            Assert.Equal(0, screen.Value<int>(null, 0));
            Assert.Equal(-1, screen.Value(string.Empty, -1));
            Assert.Equal(12, screen.Value<int>(12m, 0));
            Assert.Equal((byte)0, screen.Value("x", (byte)0));
        }

        [Fact]
        public void EndEditData_WritesTheFocusedControlsPendingEditToItsSource()
        {
            var entity = new Row { Code = "OLD" };
            var source = new BindingSource { DataSource = entity };
            var screen = new Screen();
            var textBox = new TextBox();
            screen.Controls.Add(textBox);
            textBox.SetUpBinding(source, "Text", "Code");
            using (var form = new Form())
            {
                form.Controls.Add(screen);
                // The form is shown and the text box focused so the edit is pending on a focused,
                // bound control.
                form.Show();
                textBox.Focus();
                textBox.Text = "NEW";
                // Setting Text alone does not update the source yet; only the EndEditData call
                // below writes it.
                Assert.Equal("OLD", entity.Code);

                screen.CommitEdit();
                Assert.Equal("NEW", entity.Code);
            }
        }
    }
}
