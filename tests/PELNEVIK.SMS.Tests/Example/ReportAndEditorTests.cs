/*
 * Exercises two UI library pieces. ReportHelper binds named data sources to a minimal RDLC file
 * and exports the result as a PDF. C1EditorEx keeps its Html in step with edits made in its inner
 * RichTextBox and through its toolbar.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.Libs.Core.UI.Report;
using PELNEVIK.SMS.Tests.Jobs;
using Xunit;

namespace PELNEVIK.SMS.Tests.Example
{
    public class ReportAndEditorTests
    {
        [Fact]
        public void ReportHelper_BindsTheReportsDataSetsAndExportsThemToPdf()
        {
            // Uses a fresh random folder for the report file and the exported PDF, and deletes it
            // at the end.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()), report = Path.Combine(folder, "Ports.rdlc");
            Directory.CreateDirectory(folder);
            File.WriteAllText(report, "<Report><DataSets><DataSet Name=\"Ports\" /></DataSets></Report>");
            using (var viewer = new ReportViewer())
            {
                // The report declares only the Ports data set, so the Unused entry is expected to
                // be left out, and its "hidden" text must not reach the PDF.
                ReportHelper.BindingDataToReport(viewer, report, new Dictionary<string, object> { { "Ports", new { Code = "SGSIN", Name = "Singapore" } }, { "Unused", new { Note = "hidden" } } });
                // ExportToPdf returns the path of the written file. The file is read as text so
                // the row can be searched for in it.
                string pdf = File.ReadAllText(ReportHelper.ExportToPdf(viewer, folder, "Ports"));
                Assert.StartsWith("%PDF", pdf);
                Assert.Contains("(SGSIN | Singapore)", pdf);
                Assert.DoesNotContain("hidden", pdf);
            }
            Directory.Delete(folder, true);
        }

        [Fact]
        public void C1EditorEx_HoldsTheLoadedDocumentWithItsEdits()
        {
            using (var editor = new C1EditorEx())
            {
                // Loading the HTML and then inserting text and a node is expected to put both at
                // the very start, giving "Dear worldHello".
                editor.Html = "<html><body><p>Hello</p><p>Second para.</p></body></html>";
                editor.InsertText("Dear ");
                editor.InsertNode("world");
                RichTextBox view = ScreenDriver.All(editor).OfType<RichTextBox>().Single();
                Assert.Equal("Dear worldHello\nSecond para.", view.Text);
                // Offset 16 is the start of the second paragraph: "Dear worldHello" is 15
                // characters, and "\n" follows it at index 15.
                view.Select(16, 0);     // typed at the start of the second paragraph, then Return
                view.SelectedText = "ZZ\n";
                // After "ZZ\n" is added, "Second" starts at 16 + 3 = 19 and is 6 characters long.
                view.Select(19, 6);     // "Second" made bold
                ScreenDriver.All(editor).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).Single(i => i.Text == "Bold").PerformClick();
                // The expected HTML keeps the inserted node as a span, turns the typed Return into
                // a br inside the same paragraph, and marks the bold as a b element.
                Assert.Equal("<html><head /><body><p>Dear <span>world</span>Hello</p><p>ZZ<br /><b>Second</b> para.</p></body></html>", editor.Html);
            }
        }
    }
}
