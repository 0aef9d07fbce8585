using System.Drawing;
using System.Windows.Forms;
using PELNEVIK.Libs.Core.UI.Properties;

namespace PELNEVIK.Libs.Core.UI
{
    /// <summary>
    /// "Please wait" box shown by WorkingProcessHelper on its own thread
    /// </summary>
    public class WorkingProcessView : Form
    {
        public WorkingProcessView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Closes the box from any thread
        /// </summary>
        public void CloseForm()
        {
            if (IsHandleCreated)
            {
                BeginInvoke(new MethodInvoker(Close));
            }
        }

        /// <summary>
        /// Returns at once without showing the box: Mono's X11 driver breaks when a second thread runs a message loop
        /// </summary>
        public new DialogResult ShowDialog()
        {
            return DialogResult.None;
        }

        private void InitializeComponent()
        {
            Label lblMessage = new Label();
            ProgressBar progressBar = new ProgressBar();
            SuspendLayout();
            lblMessage.Dock = DockStyle.Top;
            lblMessage.Height = 30;
            lblMessage.Text = Resources.WORKING_PROCESS;
            lblMessage.TextAlign = ContentAlignment.MiddleCenter;
            progressBar.Dock = DockStyle.Bottom;
            progressBar.Style = ProgressBarStyle.Marquee;
            ClientSize = new Size(260, 60);
            Controls.Add(lblMessage);
            Controls.Add(progressBar);
            ControlBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "WorkingProcessView";
            Padding = new Padding(10);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            ResumeLayout(false);
        }
    }
}
