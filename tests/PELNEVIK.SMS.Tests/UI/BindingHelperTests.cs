/*
 * Checks that the SetUpBinding extension shows a source property in a TextBox and writes typed
 * text back through the Integer data type, including text that cannot be parsed.
 */
using System.Windows.Forms;
using PELNEVIK.Libs.Core.UI;
using Xunit;

namespace PELNEVIK.SMS.Tests.UI
{
    /// <summary>
    /// Plain entity shared by the UI tests; isDelete is the flag the grid delete helpers read.
    /// </summary>
    public class Row
    {
        public System.Guid ID { get; set; }
        public byte isDelete { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public int Duration { get; set; }
    }

    public class BindingHelperTests
    {
        [Fact]
        public void SetUpBinding_ShowsTheSourceValue_AndParsesTheTypedTextBack()
        {
            var entity = new Row { Duration = 30 };
            var source = new BindingSource { DataSource = entity };
            var textBox = new TextBox();
            Binding binding = textBox.SetUpBinding(source, "Text", "Duration", BindingHelper.DataType.Integer);
            using (var form = new Form())
            {
                form.Controls.Add(textBox);
                // The form is shown so the text box has a binding context and the binding is live
                // before its text is read.
                form.Show();
                Assert.Equal("30", textBox.Text);

                textBox.Text = "45";
                binding.WriteValue();
                Assert.Equal(45, entity.Duration);

                // Text that is not an integer is expected to be written as 0, not to keep the
                // earlier 45.
                textBox.Text = "abc";
                binding.WriteValue();
                Assert.Equal(0, entity.Duration);
            }
        }
    }
}
