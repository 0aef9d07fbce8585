/*
 * A Windows Forms user control that lists one directory at a time in a grid and lets the user
 * navigate, create folders, rename and delete, working either on the local file system or, through
 * an SFTP provider, on a remote server, as chosen by IsLocal. Navigation state is a stack of
 * visited paths whose top is the current directory, and RootDirectory bounds how far navigation
 * can go. Initialize must run first, because it creates the stack, the provider and the grid
 * columns; RootDirectory, IsLocal and, for remote use, SetEnviroment come before the first
 * ShowDirectoryEntries. LoadDirectoryEntries rebuilds the grid's data source after every change,
 * and the drawing, selection and lookup members read their rows from that source.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

using PELNEVIK.Libs.Core.Common.Helper;
using PELNEVIK.Libs.Core.Common.Networking;
using PELNEVIK.Libs.Core.UI.COne;
using PELNEVIK.Libs.Core.UI.NotifyBox;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Entity.Enums;

using SystemResources = System.Resources;
using Properties = PELNEVIK.Libs.Core.UI.Properties;

namespace PELNEVIK.Libs.Core.UI
{
    public partial class SFtpFileExplore : UserControl
    {
        /// <summary>
        /// Navigation history; the top entry is CurrentDirectory, a new path is pushed on each
        /// navigation and Back pops. It is null until Initialize runs.
        /// </summary>
        private Stack<string> _HistoryList;
        /// <summary>
        /// Created in Initialize and released either by Dispose or by the finalizer; whichever runs
        /// first sets it to null so the other skips it.
        /// </summary>
        private SFtpProvider _SFtpProvider;

        /// <summary>
        /// Only builds the child controls; Initialize must still be called before any other member,
        /// since the history stack and provider do not exist yet.
        /// </summary>
        public SFtpFileExplore()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The null check matters because Dispose may already have released and cleared the
        /// provider.
        /// </summary>
        ~SFtpFileExplore()
        {
            if (_SFtpProvider == null)
            {
                return;
            }
            _SFtpProvider.Dispose();
            _SFtpProvider = null;
        }

        /// <summary>
        /// Initialize the control
        /// </summary>
        public void Initialize()
        {
            // Initialize the history stack
            _HistoryList = new Stack<string>();
            // Create the SFTP provider
            _SFtpProvider = new SFtpProvider();
            // FormatControls builds the FileName, LastAccessTime and FileSize columns that
            // LoadDirectoryEntries binds to and OnGridOwnerDrawCell looks up by name.
            AssignedFromResource();
            FormatControls();
        }

        /// <summary>
        /// Hands the connection settings to the provider; every remote operation depends on this
        /// having been called.
        /// </summary>
        public void SetEnviroment(string hostName, int port, string userName, string passPharse, string privateKey, string chilkatUnlockCode)
        {
            _SFtpProvider.SetupEnviroment(hostName, port, userName, passPharse, privateKey, chilkatUnlockCode);
        }

        /// <summary>
        /// Always goes through the provider, whatever IsLocal says, then reloads the displayed
        /// directory so the new file appears in the grid.
        /// </summary>
        public void UploadFile(string remoteFilePath, string localFilePath)
        {
            WorkingProcessHelper.Show();
            _SFtpProvider.UploadFileByName(remoteFilePath, localFilePath);
            LoadDirectoryEntries();
            WorkingProcessHelper.AmountItemInPool--;
        }

        /// <summary>
        /// Unlike UploadFile, the grid is not reloaded afterwards.
        /// </summary>
        public void DownloadFile(string remoteFilePath, string localFilePath)
        {
            WorkingProcessHelper.Show();
            _SFtpProvider.DownloadFileByName(remoteFilePath, localFilePath);
            WorkingProcessHelper.AmountItemInPool--;
        }

        /// <summary>
        /// Remote lookups use the loaded grid list when there is one, with an exact, case-sensitive
        /// match on FilePath, so only entries of the displayed directory can match. The server is
        /// asked only when nothing is loaded.
        /// </summary>
        public bool CheckFileExisted(string filePath)
        {
            if (IsLocal)
            {
                return File.Exists(filePath); 
            }
            else
            {
                if (grdFileReport.DataSource != null)
                {
                    return (grdFileReport.DataSource as List<CustomFile>).Any(r => r.FilePath == filePath);
                }
                else
                {
                    WorkingProcessHelper.Show();
                    var exists = _SFtpProvider.IsFileExisted(filePath);
                    WorkingProcessHelper.AmountItemInPool--;
                    return exists;
                }
            }
        }

        /// <summary>
        /// Remote checks always query the server; there is no shortcut through the grid here.
        /// </summary>
        public bool CheckDirectoryExisted(string folderPath)
        {
            if (IsLocal)
            {
                return Directory.Exists(folderPath);
            }
            else
            {
                WorkingProcessHelper.Show();
                var exists = _SFtpProvider.IsDirectoryExist(folderPath);
                WorkingProcessHelper.AmountItemInPool--;
                return exists;
            }
        }

        /// <summary>
        /// Neither this nor CreateFolder reloads the grid; callers use RefreshEntries to show the
        /// change.
        /// </summary>
        public void RemoveFile(string filePath)
        {
            if (IsLocal)
            {
                File.Delete(filePath);
            }
            else
            {
                _SFtpProvider.RemoveFile(filePath);
            }
        }

        public void CreateFolder(string folderPath)
        {
            if (IsLocal)
            {
                Directory.CreateDirectory(folderPath);
            }
            else
            {
                _SFtpProvider.CreateDirectory(folderPath);
            }
        }

        /// <summary>
        /// Show files of a path
        /// </summary>
        /// <param name="path">Path to show files</param>
        /// <param name="forceReload">Force reload or not</param>
        public void ShowDirectoryEntries(string path, bool forceReload = false)
        {
            // Local paths compare case-insensitively, so "C:\Data" and "c:\data" count as the same
            // directory; remote paths go through UnixPath.Compare. Before the first navigation
            // CurrentDirectory is empty, so any path differs.
            var compare = IsLocal ? path.Equals(CurrentDirectory, StringComparison.CurrentCultureIgnoreCase) : UnixPath.Compare(path, CurrentDirectory);
            // A different path is pushed only if it begins with RootDirectory, so RootDirectory
            // must be set before the first call. For example, with root "/home/u", "/etc" is
            // ignored; with forceReload the current directory is reloaded instead of the requested
            // one.
            if (!compare && path.StartsWith(RootDirectory))
            {
                // Path changed, load files
                _HistoryList.Push(path);
                LoadDirectoryEntries();
            }
            else if (forceReload)
            {
                // Reload anyway
                LoadDirectoryEntries();
            }
            // Runs even when nothing was loaded, keeping the buttons in step with the history.
            EnableDisableButtons(); // Enable/disable navigation buttons
        }

        public void RefreshEntries()
        {
            // Reloads the current directory without touching the history stack.
            LoadDirectoryEntries();
        }

        /// <summary>
        /// Navigate backward
        /// </summary>
        private void OnButtonBackClick(object sender, EventArgs e)
        {
            // At least one entry is kept so CurrentDirectory stays set. For example, the stack
            // [/r, /r/a, /r/a/b] pops to /r/a.
            if (_HistoryList.Count > 1)
            {
                _HistoryList.Pop();
                LoadDirectoryEntries();
            }
            EnableDisableButtons(); // Enable/disable navigation buttons
        }

        /// <summary>
        /// Navigate to home directory
        /// </summary>
        private void OnButtonHomeClick(object sender, EventArgs e)
        {
            // Pushes the root as a new history entry rather than clearing the stack, so Back
            // returns to the previous folder.
            ShowDirectoryEntries(RootDirectory);
        }

        /// <summary>
        /// Navigate one directory up
        /// </summary>
        private void OnButtonUpClick(object sender, EventArgs e)
        {
            // The parent is worked out with local or Unix path rules; ShowDirectoryEntries ignores
            // a parent that falls outside RootDirectory, and EnableDisableButtons disables Up at
            // the root.
            ShowDirectoryEntries(IsLocal ? Directory.GetParent(CurrentDirectory).FullName : UnixPath.GetParent(CurrentDirectory));
        }

        /// <summary>
        /// Create a new folder
        /// </summary>
        private void OnButtonNewFolderClick(object sender, EventArgs e)
        {
            CreateNewFolder();
        }

        /// <summary>
        /// Rename a directory or file
        /// </summary>
        private void OnButtonRenameClick(object sender, EventArgs e)
        {
            var customFile = SelectedItem;
            if (customFile != null)
            {
                RenameFileOrFolder(customFile);
            }
        }

        /// <summary>
        /// Delete a directory or file
        /// </summary>
        private void OnButtonDeleteClick(object sender, EventArgs e)
        {
            var customFile = SelectedItem;
            if (customFile != null)
            {
                // Only a Yes answer deletes; any other answer leaves the item in place.
                var confirmResult = NotifyBoxHelper.ShowConfirm(this, PELNEVIK.Libs.Core.UI.Properties.Resources.COMMON_DELETE_CONFIRM);
                if (confirmResult == NotifyResult.Yes)
                {
                    DeleteFileOrFolder(customFile);
                }
            }
        }

        private void OnGridRowColChange(object sender, EventArgs e)
        {
            // Rename and Delete are enabled only while the selected row is bound to a CustomFile.
            tsbRename.Enabled = tsbDelete.Enabled = (grdFileReport.Rows.Selected.Count > 0 && grdFileReport.Rows.Selected[0].DataSource is CustomFile);
        }

        /// <summary>
        /// Enter to sub folder when the row is double-clicked
        /// </summary>
        private void OnGridRowDblClick(object sender, RowColEventArgs e)
        {
            // A folder is entered, a local file is opened by the shell with its associated
            // program, and a remote file is left alone.
            var customFile = grdFileReport.Rows.Selected[0].DataSource as CustomFile;
            if (customFile == null)
            {
                return;
            }
            if (customFile.IsDirectory)
            {
                ShowDirectoryEntries(customFile.FilePath);
            }
            else if (IsLocal && File.Exists(customFile.FilePath))
            {
                System.Diagnostics.Process.Start(customFile.FilePath);
            }
        }

        /// <summary>
        /// Format file with with icon and file size
        /// </summary>
        private void OnGridOwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            // Header rows and rows not bound to a CustomFile keep their default drawing.
            if (e.Row < grdFileReport.Rows.Fixed)
            {
                return;
            }
            var customFile = grdFileReport.Rows[e.Row].DataSource as CustomFile;
            if (customFile == null)
            {
                return;
            }
            // Folders get a blank size cell; files get a human-readable size from FormatFileSize.
            // The file name cell gets the entry's icon next to its text.
            if (e.Col == grdFileReport.Cols["FileSize"].Index)
            {
                e.Text = customFile.IsDirectory ? string.Empty : FormatFileSize(customFile.FileSize);
            }
            else if (e.Col == grdFileReport.Cols["FileName"].Index)
            {
                e.Image = customFile.Icon;
            }
        }

        /// <summary>
        /// Assigned from resource
        /// </summary>
        private void AssignedFromResource()
        {
            // Button captions come from the library's resources.
            tsbBack.Text = Properties.Resources.BUTTON_BACK;
            tsbHome.Text = Properties.Resources.BUTTON_HOME;
            tsbUp.Text = Properties.Resources.BUTTON_UP;
            tsbRename.Text = Properties.Resources.BUTTON_RENAME;
            tsbDelete.Text = Properties.Resources.BUTTON_DELETE;
            tsbNewFolder.Text = Properties.Resources.BUTTON_NEWFOLDER;
        }

        /// <summary>
        /// Format controls
        /// </summary>
        private void FormatControls()
        {
            // Config the grid schema
            grdFileReport.GridSchema = new C1FlexGridExSchema()
            {
                SelectionType = C1FlexGridExSelectionType.SingleRow,
                Style = VisualStyle.System,
                ColumnsSchema = new C1FlexGridExColumnSchema[]
                {
                    new C1FlexGridExColumnSchema() {Name = "FileName", ResourceId = Properties.Resources.COMMON_FILENAME, Width = 200, VisibleType = C1FlexGridExColumnType.AlwaysVisible },
                    new C1FlexGridExColumnSchema() {Name = "LastAccessTime", ResourceId = Properties.Resources.COMMON_LAST_ACCESSTIME, Width = 110, VisibleType = C1FlexGridExColumnType.Visible },
                    new C1FlexGridExColumnSchema() {Name = "FileSize", ResourceId = Properties.Resources.COMMON_SIZE, Width = 80, VisibleType = C1FlexGridExColumnType.Visible, Align = "right" },
                }
            };
            // The columns exist only after this call, so the styling and the column removal below
            // must follow it.
            C1FlexGridExHelper.BuildGridFromSchema(grdFileReport);

            grdFileReport.ShowCursor = false;
            grdFileReport.Styles.EmptyArea.BackColor = SystemColors.Window;
            grdFileReport.Styles.EmptyArea.Border.Color = SystemColors.Window;
            grdFileReport.Styles.Normal.Border.Color = SystemColors.Window;
            grdFileReport.FocusRect = FocusRectEnum.None;
            grdFileReport.Styles.Highlight.Border.Style = BorderStyleEnum.None;
            grdFileReport.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.None;

            // Remove the row header
            grdFileReport.Cols.Remove(0);
        }

        /// <summary>
        /// Create a foler
        /// </summary>
        private void CreateNewFolder()
        {
            // The input box starts empty; an empty result, including a cancelled dialog, does
            // nothing.
            string value = InputTextBox.ShowInputBox(this, PELNEVIK.Libs.Core.UI.Properties.Resources.COMMON_NEWFOLDER, null, PELNEVIK.Libs.Core.UI.Properties.Resources.COMMON_NAME);
            if (string.IsNullOrEmpty(value))
            {
                return;
            }
            if(IsLocal)
            {
                Directory.CreateDirectory(Path.Combine(CurrentDirectory, value));
            }
            else
            {
                WorkingProcessHelper.Show();
                _SFtpProvider.CreateDirectory(UnixPath.Combine(CurrentDirectory, value));
            }
            // The grid is reloaded for both branches; Close is reached on the local branch too,
            // even though nothing was shown there.
            LoadDirectoryEntries();
            WorkingProcessHelper.Close();
        }

        /// <summary>
        /// Rename a directory or file
        /// </summary>
        private void RenameFileOrFolder(CustomFile customFile)
        {
            // The box is prefilled with the current name, and the new name is joined to the item's
            // own parent, so "/r/a/old.txt" renamed to "new.txt" becomes "/r/a/new.txt".
            string value = InputTextBox.ShowInputBox(this, PELNEVIK.Libs.Core.UI.Properties.Resources.COMMON_RENAME, customFile.FileName, PELNEVIK.Libs.Core.UI.Properties.Resources.COMMON_NAME);
            if (string.IsNullOrEmpty(value))
            {
                return;
            }

            if (IsLocal)
            {
                value = Path.Combine(Path.GetDirectoryName(customFile.FilePath), value);
                if (customFile.IsDirectory)
                {
                    // Directory.Move and File.Move are chosen by IsDirectory, because each handles
                    // only its own kind of entry.
                    Directory.Move(customFile.FilePath, value);
                }
                else
                {
                    File.Move(customFile.FilePath, value);
                }
            }
            else
            {
                WorkingProcessHelper.Show();
                value = UnixPath.Combine(UnixPath.GetParent(customFile.FilePath), value);
                _SFtpProvider.RenameFileOrDirectory(customFile.FilePath, value);
            }
            LoadDirectoryEntries();
            WorkingProcessHelper.Close();
        }

        /// <summary>
        /// Delete a directory or file
        /// </summary>
        private void DeleteFileOrFolder(CustomFile customFile)
        {
            if (IsLocal)
            {
                if (customFile.IsDirectory)
                {
                    // The lambda is declared as null first so it can call itself. It works
                    // depth-first: subfolders, then files, then the now empty folder, since
                    // Directory.Delete without the recursive flag needs an empty directory.
                    Action<string> deleteSubFolder = null;
                    deleteSubFolder = (path) =>
                    {
                        var subDicrectories = Directory.GetDirectories(path);
                        var subFiles = Directory.GetFiles(path);

                        foreach (var subFolder in subDicrectories)
                        {
                            deleteSubFolder(subFolder);
                        }

                        foreach (var file in subFiles)
                        {
                            File.Delete(file);
                        }
                        Directory.Delete(path);
                    };
                    deleteSubFolder(customFile.FilePath);
                }
                else
                {
                    File.Delete(customFile.FilePath);
                }
            }
            else
            {
                WorkingProcessHelper.Show();
                if (customFile.IsDirectory)
                {
                    Action<string> deleteSubFolder = null;
                    // Mirrors the local recursion: each remote subfolder's listing is emptied
                    // before RemoveDirectory is called on it.
                    deleteSubFolder = (path) =>
                    {
                        var entries = _SFtpProvider.GetFilesList(path);

                        var subDicrectories = entries.Where(r => r.IsDirectory);
                        var subFiles = entries.Where(r => !r.IsDirectory);

                        foreach (var subFolder in subDicrectories)
                        {
                            deleteSubFolder(subFolder.FilePath);
                        }

                        foreach (var file in subFiles)
                        {
                            _SFtpProvider.RemoveFile(file.FilePath);
                        }
                        _SFtpProvider.RemoveDirectory(path);
                    };
                    deleteSubFolder(customFile.FilePath);
                }
                else
                {
                    _SFtpProvider.RemoveFile(customFile.FilePath);
                }
            }
            // Reloading makes the deleted entry disappear from the grid.
            LoadDirectoryEntries();
            WorkingProcessHelper.Close();
        }

        /// <summary>
        /// Enable/disable navigation buttons
        /// </summary>
        private void EnableDisableButtons()
        {
            // UnixPath.Compare is used for local paths too; Home and Up are disabled only when the
            // current directory equals the root. Back needs at least two history entries.
            tsbHome.Enabled = tsbUp.Enabled = !UnixPath.Compare(RootDirectory, CurrentDirectory);
            tsbBack.Enabled = _HistoryList.Count > 1;
        }

        /// <summary>
        /// The thresholds are 1024 and 1048576 bytes. For example, 1572864 gives "1.5 MB", 2048
        /// gives "2 KB" and 500 gives "500 Bytes"; "##.##" drops trailing zeros, so exactly 1048576
        /// prints "1 MB".
        /// </summary>
        private string FormatFileSize(long bytes)
        {
            if (bytes >= 1048576) return String.Format("{0:##.##} MB", bytes / 1048576.0);
            else if (bytes >= 1024) return String.Format("{0:##.##} KB", bytes / 1024.0);
            else return String.Format("{0} Bytes", bytes);
        }

        /// <summary>
        /// Load files in the grid
        /// </summary>
        private void LoadDirectoryEntries()
        {
            if (IsLocal)
            {
                DirectoryInfo parent = new DirectoryInfo(CurrentDirectory);
                // Folders are listed before files, and only files get a FileSize. The result is
                // materialized as a List so CustomFiles and CheckFileExisted can read it back.
                grdFileReport.DataSource = parent.GetDirectories().Select(d => new CustomFile() { FileName = d.Name, FilePath = d.FullName, CreateTime = d.CreationTime, CurrentDirectory = parent.FullName, IsDirectory = true, LastAccessTime = d.LastAccessTime })
                                                                  .Concat(parent.GetFiles().Select(f => new CustomFile() { FileName = f.Name, FilePath = f.FullName, CreateTime = f.CreationTime, CurrentDirectory = parent.FullName, IsDirectory = false, FileSize = f.Length, LastAccessTime = f.LastAccessTime }))
                                                                  .ToList();
            }
            else
            {
                WorkingProcessHelper.Show();
                // The remote listing is bound exactly as the provider returns it.
                grdFileReport.DataSource = _SFtpProvider.GetFilesList(CurrentDirectory);
                WorkingProcessHelper.AmountItemInPool--;
            }
            // The address shows the path relative to the root, so root "/home/u" and current
            // "/home/u/docs" give "/docs". At the root the result is empty, and a single separator
            // is shown instead.
            txtAddress.Text = CurrentDirectory.Substring(RootDirectory.Length);
            if (string.IsNullOrEmpty(txtAddress.Text))
            {
                txtAddress.Text = IsLocal ? Path.DirectorySeparatorChar.ToString() : "/";
            }
        }

        #region Properties

        /// <summary>
        /// The file selected in the grid
        /// </summary>
        public CustomFile SelectedItem
        {
            // The first selected row, or null when nothing is selected.
            get
            {
                return (grdFileReport.Rows.Selected.Count > 0) ? (CustomFile)grdFileReport.Rows.Selected[0].DataSource : null;
            }
        }

        public string SelectedItemPath
        {
            get { return SelectedItem == null ? string.Empty : SelectedItem.FilePath; }
            // Scans every row and selects the first one whose FilePath exactly equals the value;
            // if nothing matches, the selection is left unchanged.
            set
            {
                for (int i = 0; i < grdFileReport.Rows.Count; i++)
                {
                    if(grdFileReport.Rows[i].DataSource != null && grdFileReport.Rows[i].DataSource is CustomFile)
                    {
                        if((grdFileReport.Rows[i].DataSource as CustomFile).FilePath == value)
                        {
                            grdFileReport.Row = i;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The current directory being displayed
        /// </summary>
        public string CurrentDirectory
        {
            // Empty until the first successful ShowDirectoryEntries.
            get { return _HistoryList.Count > 0 ? _HistoryList.Peek() : string.Empty; }
        }

        /// <summary>
        /// The root directory that cannot be walked up
        /// </summary>
        public string RootDirectory { get; set; }

        /// <summary>
        /// Decides between the local file system and the provider for every operation; changing it
        /// does not reset the history.
        /// </summary>
        public bool IsLocal { get; set; }

        /// <summary>
        /// Null when the grid's data source is not a List of CustomFile.
        /// </summary>
        public List<CustomFile> CustomFiles
        {
            get
            {
                return grdFileReport.DataSource as List<CustomFile>;
            }
        }

        #endregion
    }
}
