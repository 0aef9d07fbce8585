using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELNEVIK.Libs.Core.UI
{
    /// <summary>
    /// Shade laid over the owner window while a dialog is open on top of it
    /// </summary>
    public class MarkView : Form
    {
        public MarkView()
        {
            BackColor = Color.Black;
            FormBorderStyle = FormBorderStyle.None;
            Name = "MarkView";
            Opacity = 0.3;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (Owner != null)
            {
                Bounds = Owner.Bounds;
            }
        }
    }
}
