/*
 * A WinForms demo window that hosts an SFTP explorer next to an HTML editor, with toolbar buttons
 * that connect, upload, download, export a sample report to PDF, check for updates and show the
 * editor's HTML. Connection settings come from command-line arguments by position, falling back to
 * app settings. Each SFTP and report action runs through Run, which turns exceptions into a notify
 * box instead of letting them escape the click handler.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using PELNEVIK.Libs.Core.Common.Networking;
using PELNEVIK.Libs.Core.UI.AutoUpdate;
using PELNEVIK.Libs.Core.UI.NotifyBox;
using PELNEVIK.Libs.Core.UI.Report;

namespace PELNEVIK.Libs.Core.UI.Example
{
    /// <summary>
    /// The UI library parts no screen uses: SFTP explorer, report export to PDF, HTML editor, update check
    /// </summary>
    public class ExampleForm : Form
    {
        #region Variable
        /// <summary>
        /// Positional command-line values read by Setting: host, port, user name, then password or
        /// key file.
        /// </summary>
        private readonly string[] _Args;
        private readonly SFtpFileExplore _Explorer = new SFtpFileExplore { Dock = DockStyle.Fill };
        private readonly C1EditorEx _Editor = new C1EditorEx { Dock = DockStyle.Fill };
        #endregion

        public ExampleForm(string[] args)
        {
            _Args = args;
            Text = "PELNEVIK.Libs.Core.UI example";
            Size = new System.Drawing.Size(1100, 600);
            var split = new SplitContainer { Dock = DockStyle.Fill };
            split.Panel1.Controls.Add(_Explorer);
            split.Panel2.Controls.Add(_Editor);
            var toolStrip = new ToolStrip();
            // Wrapping each handler in Run means a failed connection or transfer shows a message
            // rather than crashing the form.
            toolStrip.Items.Add("Connect", null, (s, e) => Run(Connect));
            toolStrip.Items.Add("Upload...", null, (s, e) => Run(Upload));
            toolStrip.Items.Add("Download...", null, (s, e) => Run(Download));
            toolStrip.Items.Add("Export report to PDF", null, (s, e) => Run(ExportReport));
            toolStrip.Items.Add("Check for updates", null, (s, e) => new AutoUpdateView().ShowDialog(this));
            toolStrip.Items.Add("Show HTML", null, (s, e) => NotifyBoxHelper.ShowNotify(this, _Editor.Html));
            // The split is added before the toolstrip because WinForms lays out the last-added
            // docked control first. The toolstrip therefore takes the top, and the split fills
            // what remains.
            Controls.Add(split);
            Controls.Add(toolStrip);
            // This is set after the split is docked into the 1100-wide form, since SplitContainer
            // rejects a distance that does not fit its current width.
            split.SplitterDistance = 550;
            _Explorer.Initialize();
            _Editor.Html = "<html><body><p>Edit this document.</p><p>Second paragraph.</p></body></html>";
        }

        #region Method
        /// <summary>
        /// Prefers the argument at argIndex when enough arguments were given. Otherwise it reads
        /// the key from AppSettings, which yields null if the key is absent.
        /// </summary>
        private string Setting(int argIndex, string key)
        {
            return _Args.Length > argIndex ? _Args[argIndex] : ConfigurationManager.AppSettings[key];
        }

        private void Run(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                WorkingProcessHelper.Close();
                NotifyBoxHelper.ShowException(this, Text, ex.Message, ex);
            }
        }

        private void Connect()
        {
            // The fourth value doubles as a key file. For arguments "host 22 user C:\k\id" where
            // that file exists, key becomes C:\k\id and password becomes null.
            string password = Setting(3, "SFtpPassword"), key = ConfigurationManager.AppSettings["SFtpPrivateKey"];
            if (File.Exists(password))
            {
                key = password;
                password = null;
            }
            // int.Parse throws on a missing or non-numeric port, and Run catches that.
            _Explorer.SetEnviroment(Setting(0, "SFtpHost"), int.Parse(Setting(1, "SFtpPort")), Setting(2, "SFtpUserName"), password, key, null);
            // The root directory comes only from configuration, never from the arguments.
            _Explorer.RootDirectory = ConfigurationManager.AppSettings["SFtpRootDirectory"];
            _Explorer.ShowDirectoryEntries(_Explorer.RootDirectory, true);
        }

        private void Upload()
        {
            using (var dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    _Explorer.UploadFile(UnixPath.Combine(_Explorer.CurrentDirectory, Path.GetFileName(dialog.FileName)), dialog.FileName);
            }
        }

        private void Download()
        {
            var file = _Explorer.SelectedItem;
            // Returns silently when nothing is selected or a folder is selected, because only
            // files can be saved to disk.
            if (file == null || file.IsDirectory)
                return;
            using (var dialog = new SaveFileDialog { FileName = file.FileName })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    _Explorer.DownloadFile(file.FilePath, dialog.FileName);
            }
        }

        private void ExportReport()
        {
            var table = new DataTable();
            table.Columns.Add("Code");
            table.Columns.Add("Name");
            table.Rows.Add("VNSGN", "Ho Chi Minh City");
            table.Rows.Add("SGSIN", "Singapore");
            using (var viewer = new ReportViewer())
            {
                // The dictionary key "Ports" is the data source name the table is bound under, and
                // Example.rdlc is loaded from the application's startup folder.
                ReportHelper.BindingDataToReport(viewer, Path.Combine(Application.StartupPath, "Example.rdlc"), new Dictionary<string, DataTable> { { "Ports", table } });
                // Exports into the temp folder with the base name "ExampleReport" and shows
                // whatever ExportToPdf returns. The using block disposes the viewer afterwards.
                NotifyBoxHelper.ShowNotify(this, ReportHelper.ExportToPdf(viewer, Path.GetTempPath(), "ExampleReport"));
            }
        }
        #endregion
    }
}
