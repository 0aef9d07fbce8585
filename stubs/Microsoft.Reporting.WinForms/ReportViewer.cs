// Stand-in for Microsoft ReportViewer (WinForms): only what ReportHelper calls. No report renderer is rebuilt:
// the report keeps its definition and data sources, and Render("PDF") writes a plain PDF listing the report name
// and the bound rows.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public enum ProcessingMode { Local }

    public class ReportViewer : Control
    {
        private readonly TextBox _View = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, WordWrap = false };

        public ReportViewer()
        {
            LocalReport = new LocalReport();
            Controls.Add(_View);
        }

        public ProcessingMode ProcessingMode { get; set; }
        public LocalReport LocalReport { get; private set; }

        /// <summary>Shows the report's lines.</summary>
        public void RefreshReport()
        {
            // This stub shows the report's plain text lines in a text box, where the real viewer
            // renders the laid-out report.
            _View.Lines = LocalReport.Lines().ToArray();
        }
    }

    public class ReportDataSource
    {
        public ReportDataSource(string name, DataTable value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }
        public DataTable Value { get; private set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }

    public class LocalReport
    {
        private XDocument _Definition;
        private string _Name;

        public LocalReport()
        {
            DataSources = new ReportDataSourceCollection();
        }

        public ReportDataSourceCollection DataSources { get; private set; }

        public void LoadReportDefinition(Stream stream)
        {
            _Definition = XDocument.Load(stream);
            // Only a FileStream works here, since the report name is taken from its path; the real
            // LocalReport loads a definition from any readable stream.
            _Name = Path.GetFileNameWithoutExtension(((FileStream)stream).Name);
        }

        /// <summary>The DataSet names the report definition declares.</summary>
        public IList<string> GetDataSourceNames()
        {
            return _Definition.Descendants().Where(e => e.Name.LocalName == "DataSet")
                .Select(e => (string)e.Attribute("Name")).Where(n => n != null).ToList();
        }

        /// <summary>Called with "PDF": a PDF listing the report name and each data source's rows.</summary>
        public byte[] Render(string format)
        {
            // The format argument is ignored and a PDF always comes back, unlike the real
            // LocalReport, which renders to the format it is given, such as Excel or Word.
            return Pdf(Lines());
        }

        internal List<string> Lines()
        {
            List<string> lines = new List<string> { _Name, string.Empty };
            foreach (ReportDataSource source in DataSources)
            {
                lines.Add(string.Empty);
                lines.Add(source.Name);
                lines.Add(string.Join(" | ", source.Value.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
                lines.AddRange(source.Value.Rows.Cast<DataRow>().Select(r => string.Join(" | ", r.ItemArray.Select(Convert.ToString))));
            }
            return lines;
        }

        /// <summary>A minimal PDF 1.4: Helvetica text, 50 lines a page.</summary>
        private static byte[] Pdf(List<string> lines)
        {
            List<List<string>> pages = new List<List<string>>();
            for (int i = 0; i < Math.Max(1, lines.Count); i += 50)
            {
                pages.Add(lines.Skip(i).Take(50).ToList());
            }
            List<string> objects = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [" + string.Join(" ", pages.Select((p, i) => (4 + 2 * i) + " 0 R")) + "] /Count " + pages.Count + " >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>"
            };
            for (int i = 0; i < pages.Count; i++)
            {
                StringBuilder content = new StringBuilder("BT /F1 10 Tf 40 800 Td 14 TL\n");
                foreach (string line in pages[i])
                {
                    content.Append('(').Append(Escape(line)).Append(") '\n");
                }
                content.Append("ET");
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (5 + 2 * i) + " 0 R >>");
                objects.Add("<< /Length " + content.Length + " >>\nstream\n" + content + "\nendstream");
            }
            StringBuilder pdf = new StringBuilder("%PDF-1.4\n");
            List<int> offsets = new List<int>();
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objects.Count + 1).Append("\n0000000000 65535 f \n");
            foreach (int offset in offsets)
            {
                pdf.Append(offset.ToString("D10", CultureInfo.InvariantCulture)).Append(" 00000 n \n");
            }
            pdf.Append("trailer\n<< /Size ").Append(objects.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            return Encoding.GetEncoding(1252).GetBytes(pdf.ToString());
        }

        private static string Escape(string text)
        {
            StringBuilder escaped = new StringBuilder();
            foreach (char c in text ?? string.Empty)
            {
                escaped.Append(c == '(' || c == ')' || c == '\\' ? "\\" + c : c < ' ' || c > 'ÿ' ? "?" : c.ToString());
            }
            return escaped.ToString();
        }
    }
}
