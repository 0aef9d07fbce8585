using System.Collections.Generic;
using System.IO;
using Microsoft.Reporting.WinForms;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.Libs.Core.UI.Report;
using Xunit;

namespace PELNEVIK.SMS.Tests.Example
{
    public class ReportAndEditorTests
    {
        [Fact]
        public void ReportHelper_BindsTheReportsDataSetsAndExportsThemToPdf()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()), report = Path.Combine(folder, "Ports.rdlc");
            Directory.CreateDirectory(folder);
            File.WriteAllText(report, "<Report><DataSets><DataSet Name=\"Ports\" /></DataSets></Report>");
            using (var viewer = new ReportViewer())
            {
                ReportHelper.BindingDataToReport(viewer, report, new Dictionary<string, object> { { "Ports", new { Code = "SGSIN", Name = "Singapore" } }, { "Unused", new { Note = "hidden" } } });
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
                editor.Html = "<html><body><p>Hello</p></body></html>";
                editor.InsertText("Dear ");
                editor.InsertNode("world");
                Assert.Equal("Dear worldHello", editor.InnerText);
                Assert.Equal("<html><head /><body><p>Dear <span>world</span>Hello</p></body></html>", editor.Html);
            }
        }
    }
}
