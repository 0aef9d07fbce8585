/*
 * Runs a small update wizard made of a message label and one button, whose clicks move the dialog
 * through the UpdateStep values kept in _Step. The constructor reads the update and proxy settings
 * from appSettings once into _ClientConfig, and each step reads from that object. From Welcome, a
 * click asks AutoUpdateHelper whether a newer build exists and then shows either Finish or
 * UpdateProcessing. From UpdateProcessing, a click downloads the file through NetworkHelper into
 * the temp folder and shows Finish. From Finish, the click closes the form, and any exception is
 * reported before the wizard returns to Welcome.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using PELNEVIK.Libs.Core.Common.Helper;
using PELNEVIK.Libs.Core.UI.NotifyBox;
using PELNEVIK.Libs.Core.UI.Properties;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Entity.Enums;

namespace PELNEVIK.Libs.Core.UI.AutoUpdate
{
    /// <summary>
    /// Update wizard: looks on the update server for a newer build and downloads it.
    /// The settings are read from the appSettings named as the ClientConfiguration properties.
    /// </summary>
    public class AutoUpdateView : FormBase
    {
        #region Variable
        private ClientConfiguration _ClientConfig;
        private UpdateStep _Step;
        private Label _LblMessage;
        private Button _BtnNext;
        #endregion

        public AutoUpdateView()
        {
            InitializeComponent();
            // This must run before AssignFromResource and the first ShowStep, because both format
            // the application name taken from _ClientConfig.
            _ClientConfig = LoadClientConfiguration();
            AssignFromResource();
            ShowStep(UpdateStep.Welcome, string.Format(Resources.AUTOUPDATE_WELCOME, _ClientConfig.AutoUpdateApplicationName));
        }

        #region Method
        protected override void AssignFromResource()
        {
            Text = string.Format(Resources.AUTOUPDATE_TITLE, _ClientConfig.AutoUpdateApplicationName);
            _BtnNext.Text = Resources.BUTTON_NEXT;
        }

        /// <summary>
        /// Each key missing from appSettings leaves its string property null. Only the current
        /// build is passed through StringHelper.Convert2Int instead of being kept as text.
        /// </summary>
        internal static ClientConfiguration LoadClientConfiguration()
        {
            var settings = ConfigurationManager.AppSettings;
            return new ClientConfiguration
            {
                AutoUpdateAddress = settings["AutoUpdateAddress"],
                AutoUpdateUserName = settings["AutoUpdateUserName"],
                AutoUpdatePassword = settings["AutoUpdatePassword"],
                AutoUpdateServerVersionFileName = settings["AutoUpdateServerVersionFileName"],
                AutoUpdateCurrentBuild = StringHelper.Convert2Int(settings["AutoUpdateCurrentBuild"]),
                AutoUpdateApplicationName = settings["AutoUpdateApplicationName"],
                ProxyHostAndPort = settings["ProxyHostAndPort"],
                ProxyUserName = settings["ProxyUserName"],
                ProxyPassword = settings["ProxyPassword"]
            };
        }

        private void ShowStep(UpdateStep step, string message)
        {
            _Step = step;
            _LblMessage.Text = message;
            // Only Finish relabels the button as Close, which matches the default branch of
            // OnNextClick that closes the form.
            _BtnNext.Text = step == UpdateStep.Finish ? Resources.BUTTON_CLOSE : Resources.BUTTON_NEXT;
        }

        private void OnNextClick(object sender, EventArgs e)
        {
            try
            {
                switch (_Step)
                {
                    case UpdateStep.Welcome:
                        ShowStep(UpdateStep.CheckNewVersion, string.Format(Resources.AUTOUPDATE_CHECK, _ClientConfig.AutoUpdateAddress));
                        // Repaints now so the check message is visible while
                        // CheckNewVersion2Update holds the UI thread.
                        Refresh();
                        if (!AutoUpdateHelper.CheckNewVersion2Update(_ClientConfig))
                        {
                            ShowStep(UpdateStep.Finish, string.Format(Resources.AUTOUPDATE_LATEST, _ClientConfig.AutoUpdateCurrentBuild));
                            break;
                        }
                        // The version details are fetched again here and once more in the
                        // UpdateProcessing step, because nothing is kept between clicks.
                        Entity.UI.Version newVersion = AutoUpdateHelper.GetVersionConfiguration(_ClientConfig).CurrentVersion;
                        ShowStep(UpdateStep.UpdateProcessing, string.Format(Resources.AUTOUPDATE_NEW_VERSION, newVersion.Build, newVersion.BuildDate, _ClientConfig.AutoUpdateCurrentBuild));
                        break;
                    case UpdateStep.UpdateProcessing:
                        Entity.UI.Version version = AutoUpdateHelper.GetVersionConfiguration(_ClientConfig).CurrentVersion;
                        // Example: a FileName of setup.zip gives <temp folder>/SMSLive/setup.zip.
                        string localPath = Path.Combine(Path.GetTempPath(), "SMSLive", version.FileName);
                        new NetworkHelper
                        {
                            // The proxy is used only when ProxyHostAndPort is non-empty, but the
                            // proxy credentials are passed either way.
                            UserName = _ClientConfig.AutoUpdateUserName, Password = _ClientConfig.AutoUpdatePassword,
                            UseProxy = !string.IsNullOrEmpty(_ClientConfig.ProxyHostAndPort),
                            ProxyAddressAndPort = _ClientConfig.ProxyHostAndPort, ProxyUserName = _ClientConfig.ProxyUserName, ProxyPassword = _ClientConfig.ProxyPassword
                        }.DownloadFromWebServer(_ClientConfig.AutoUpdateAddress, version.FileName, localPath);
                        ShowStep(UpdateStep.Finish, string.Format(Resources.AUTOUPDATE_FINISH, version.Build, localPath));
                        break;
                    default:
                        Close();
                        break;
                }
            }
            catch (Exception ex)
            {
                // ShowException gets no exception object, so only ex.Message appears, with no
                // detail part. The wizard then restarts at Welcome, so the next click checks the
                // server again.
                NotifyBoxHelper.ShowException(this, Text, ex.Message, null);
                ShowStep(UpdateStep.Welcome, string.Format(Resources.AUTOUPDATE_WELCOME, _ClientConfig.AutoUpdateApplicationName));
            }
        }

        private void InitializeComponent()
        {
            _LblMessage = new Label();
            _BtnNext = new Button();
            SuspendLayout();
            _LblMessage.Location = new Point(12, 12);
            _LblMessage.Size = new Size(376, 90);
            _BtnNext.Location = new Point(313, 110);
            _BtnNext.Click += OnNextClick;
            ClientSize = new Size(400, 145);
            Controls.Add(_LblMessage);
            Controls.Add(_BtnNext);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            Name = "AutoUpdateView";
            StartPosition = FormStartPosition.CenterScreen;
            ResumeLayout(false);
        }
        #endregion
    }
}
