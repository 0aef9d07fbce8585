using System.Drawing;
using System.Windows.Forms;

namespace PELNEVIK.Libs.Core.UI
{
    /// <summary>
    /// Caption of a group of fields: the text followed by a line to the right edge
    /// </summary>
    public class LabelLine : Label
    {
        private const int TEXT_MARGIN = 5;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            SizeF size = e.Graphics.MeasureString(Text, Font);
            int left = (int)size.Width + TEXT_MARGIN;
            int y = ClientSize.Height / 2;
            if (left >= ClientSize.Width) return;
            using (Pen pen = new Pen(ForeColor))
            {
                e.Graphics.DrawLine(pen, left, y, ClientSize.Width - 1, y);
            }
        }
    }
}
