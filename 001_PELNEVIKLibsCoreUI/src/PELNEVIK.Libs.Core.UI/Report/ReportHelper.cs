using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.IO;
using System.Linq;

namespace PELNEVIK.Libs.Core.UI.Report
{
    public class ReportHelper
    {
        /// <summary>
        /// Binding data vào report khi show lên màn hình
        /// </summary>
        /// <param name="reportViewControl">Report control</param>
        /// <param name="fileReport">Đường dẫn report</param>
        /// <param name="datasource">Datasource bind vào report (Dictionary key là tên Dataset trong report, Value là datatable)</param>
        public static void BindingDataToReport(ReportViewer reportViewControl, string fileReport, Dictionary<string, DataTable> datasource)
        {
            // Local mode makes the viewer use the definition loaded from the file and the data
            // sources added below, not a server report.
            reportViewControl.ProcessingMode = ProcessingMode.Local;

            // FileShare.Read lets other readers open the same report file; the stream is closed as
            // soon as the definition has been read.
            using (FileStream stream = new FileStream(fileReport, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                reportViewControl.LocalReport.LoadReportDefinition(stream);
            }

            // Only get dataset exist in report
            var reportDatasetName = reportViewControl.LocalReport.GetDataSourceNames();

            // Only keys the report declares are bound; extra keys are ignored, and report datasets
            // with no matching key get no data source.
            var reportDataset = datasource.Keys.Where(reportDatasetName.Contains);

            // Clearing first keeps data sources from an earlier call off this viewer when it is
            // reused for another report.
            reportViewControl.LocalReport.DataSources.Clear();

            foreach (var item in reportDataset)
            {
                reportViewControl.LocalReport.DataSources.Add(new ReportDataSource(item, datasource[item]));
            }

            // Refresh the report
            reportViewControl.RefreshReport();
        }

        /// <summary>
        /// Binding data vào report khi show lên màn hình
        /// </summary>
        /// <param name="reportViewControl">Report control</param>
        /// <param name="fileReport">Đường dẫn report</param>
        /// <param name="datasource">Datasource bind vào report (Dictionary key là tên Dataset trong report, Value là object)</param>
        public static void BindingDataToReport(ReportViewer reportViewControl, string fileReport, Dictionary<string, object> datasource)
        {
            // Each object becomes a one-row table under the same key, so key names must match the
            // dataset names in the report.
            var dicDataTableByProperties = new Dictionary<string, DataTable>();
            foreach (var item in datasource)
            {
                var name = item.Key;
                var dt = ConvertToDataTable(item.Value);
                dicDataTableByProperties.Add(name, dt);
            }

            BindingDataToReport(reportViewControl, fileReport, dicDataTableByProperties);
        }

        /// <summary>
        /// Export report ra file PDF
        /// </summary>
        /// <param name="reportViewer">Report view</param>
        /// <param name="outputPdfPath">Output folder</param>
        /// <param name="reportName">Tên file PDF export</param>
        /// <returns></returns>
        public static string ExportToPdf(ReportViewer reportViewer, string outputPdfPath = "", string reportName = "")
        {
            //Render the report 
            byte[] bytes = reportViewer.LocalReport.Render("PDF");

            //Create PDF from report 
            string fileName = (string.IsNullOrEmpty(reportName) ? Path.GetRandomFileName() : reportName) + ".pdf";
            // An empty reportName gives a random file name, and an empty outputPdfPath writes to
            // the user's temp folder. File.Create overwrites any existing file with that name.
            string path = !string.IsNullOrEmpty(outputPdfPath) ? Path.Combine(outputPdfPath, fileName) : Path.Combine(Path.GetTempPath(), fileName);

            //var “path” is the full output path including file name 
            FileStream fs = File.Create(path);
            fs.Write(bytes, 0, bytes.Length);
            fs.Close();
            return path;
        }

        /// <summary>
        /// Chuyển object thành dữ liệu bảng
        /// </summary>
        /// <param name="obj"></param>
        public static DataTable ConvertToDataTable(object obj)
        {
            // Get property names of object
            var properties = obj.GetType().GetProperties();

            // Fill datatable columns from property names
            var dt = CreateDataTable(properties);

            // Fill data to datatable field
            FillData(dt, obj);

            return dt;
        }

        /// <summary>
        /// Create datatable from property collection
        /// </summary>
        /// <param name="properties"></param>
        private static DataTable CreateDataTable(IEnumerable<PropertyInfo> properties)
        {
            DataTable dt = new DataTable();
            foreach (var prop in properties)
            {
                // Columns are added by name only, so each one has the default string type.
                dt.Columns.Add(prop.Name);
            }

            return dt;
        }

        /// <summary>
        /// Fill data to data table
        /// </summary>
        /// <param name="dt">Data table cần fill</param>
        /// <param name="obj">Object chứa data cần bind vào table</param>
        private static void FillData(DataTable dt, object obj)
        {
            // Always exactly one row per object; values are matched to columns by property name,
            // not by position.
            DataRow dr = dt.NewRow();
            foreach (var prop in obj.GetType().GetProperties())
            {
                dr[prop.Name] = prop.GetValue(obj, null);
            }

            dt.Rows.Add(dr);
        }
    }
}
