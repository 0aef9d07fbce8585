/*
 * A Windows Forms panel that paints its own Text together with a frame or a rule in ForeColor.
 * OnPaint picks the drawing by Style: FieldSet draws a rectangle inset by LinePadding whose top
 * edge is broken by the text, Horizontal (also reached as Header) draws one line with the text set
 * into it, and the other styles add nothing. The LinePadding and TextPadding setters adjust each
 * other so the text normally sits at least TEXT_MARGIN beyond the line padding. Both constructors
 * set the same defaults after InitializeComponent.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace PELNEVIK.Libs.Core.UI
{
    public class PanelEx : System.Windows.Forms.Panel
    {
        /// <summary>
        /// Gap in pixels between a line end and the text, and the minimum distance the padding
        /// setters keep between TextPadding and LinePadding.
        /// </summary>
        private const int TEXT_MARGIN = 5;

        private System.ComponentModel.IContainer components;

        public enum ExLineStyle
        {
            Solid
        }

        public enum ExStyle
        {
            FieldSet,           
            Underline,          
            Horizontal,
            /// <summary>
            /// Header has the same value as Horizontal, so both paint through DrawHorizontal.
            /// </summary>
            Header = Horizontal,
            Normal,
            Flat
        }

        public enum ExTextAlign
        {
            Left,
            Center,
            Right
        }

        public PanelEx()
        {
            InitializeComponent();

            // Set Defaults
            LineSize = 1;
            Style = ExStyle.FieldSet;
            LineStyle = ExLineStyle.Solid;
            // The padding fields are set directly, so neither setter adjusts the other; 3 and 8
            // already differ by TEXT_MARGIN.
            _LinePadding = 3;
            ShowText = true;
            _TextPadding = 8;
            TextAlign = ExTextAlign.Left;
        }

        public PanelEx(System.ComponentModel.IContainer container)
        {
            // Registering with the container lets it dispose this panel along with its other
            // components.
            container.Add(this);
            InitializeComponent();

            //Set Defaults
            LineSize = 1;
            Style = ExStyle.FieldSet;
            LineStyle = ExLineStyle.Solid;
            _LinePadding = 3;
            ShowText = true;
            _TextPadding = 8;
            TextAlign = ExTextAlign.Left;
        }

        [System.ComponentModel.DefaultValue(ExLineStyle.Solid)]
        public ExLineStyle LineStyle { get; set; }

        [System.ComponentModel.DefaultValue(ExStyle.FieldSet)]
        public ExStyle Style { get; set; }

        private int _LineSize;
        [System.ComponentModel.DefaultValue(1)]
        public int LineSize
        {
            get { return _LineSize; }
            set
            {
                // Widths below 1 are clamped, so 0 or -2 both store 1.
                _LineSize = value < 1 ? 1 : value;
            }
        }


        private int _LinePadding;
        [System.ComponentModel.DefaultValue(3)]
        public int LinePadding
        {
            get { return _LinePadding; }
            set
            {
                _LinePadding = value;
                // Only TextPadding is raised here, e.g. LinePadding 6 with TextPadding 8 gives 8 -
                // 6 = 2 < 5, so TextPadding becomes 11.
                if (TextPadding - value < TEXT_MARGIN)
                    _TextPadding = value + TEXT_MARGIN;
            }
        }
        [System.ComponentModel.Bindable(true), System.ComponentModel.Browsable(true), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        public override string Text
        {
            // Auto-implemented, so the value is held in this property and read by the draw
            // methods; the attributes above expose it in the designer and to data binding.
            get;
            set;
        }

        [System.ComponentModel.DefaultValue(true)]
        public bool ShowText { get; set; }

        private int _TextPadding;
        [System.ComponentModel.DefaultValue(8)]
        public int TextPadding
        {
            get { return _TextPadding; }
            set
            {
                _TextPadding = value;
                // Only LinePadding is lowered here, e.g. TextPadding 6 with LinePadding 3 gives 6
                // - 3 = 3 < 5, so LinePadding becomes 1.
                if (value - LinePadding < TEXT_MARGIN)
                    _LinePadding = value - TEXT_MARGIN;
            }
        }

        [System.ComponentModel.DefaultValue(ExTextAlign.Left)]
        public ExTextAlign TextAlign { get; set; }



        protected virtual void DrawFieldSet(Graphics g)
        {
            int h = this.ClientSize.Height - 1;
            // Subtracting 1 puts the right and bottom lines on the last visible pixel.
            int w = this.ClientSize.Width - 1;
            Pen p = new Pen(this.ForeColor, this.LineSize);

            Point ul = new Point(LinePadding, LinePadding);
            Point ur = new Point(w - LinePadding, LinePadding);
            Point ll = new Point(LinePadding, h - LinePadding);
            Point lr = new Point(w - LinePadding, h - LinePadding);

            // If text is not shown, simplify the process
            if (!this.ShowText)
            {
                // Draw the frame
                g.DrawLine(p, ul, ur); //-- top
                g.DrawLine(p, ul, ll); //-- left
                g.DrawLine(p, ll, lr); //-- bottom
                g.DrawLine(p, lr, ur); //-- right
                return;
            }

            // Text is Shown - more complicated
            SizeF sz = g.MeasureString(this.Text, this.Font);

            int left = TextPadding;             // default is text aligned left
            // The top edge runs at 70% of the text height, e.g. height 16 gives y = 11; moving ul
            // and ur down makes the side lines start there too.
            int y = (int)(sz.Height * .7);

            ul.Y = y;
            ur.Y = y;

            switch (TextAlign)
            {
                case ExTextAlign.Right:
                    // With w = 199, TextPadding 8 and a text width of 60, the top line stops at
                    // 199 - (8 + 10 + 60) = 121.
                    left = w - (TextPadding + 10 + (int)(sz.Width));
                    break;
                case ExTextAlign.Center:
                    // With w = 199, TextPadding 8 and a text width of 60, the top line stops at
                    // (200 - 60) / 2 - 8 = 62.
                    left = ((w + 1 - (int)(sz.Width)) / 2) - TextPadding;
                    break;
            }
            // Draw the frame
            g.DrawLine(p, ul, new System.Drawing.Point(left, y)); //-- top
            // The text is drawn at the top of the panel and TEXT_MARGIN past the line end; the
            // line resumes after the text plus TEXT_MARGIN + 3, e.g. a line end of 8 puts the text
            // at 13 and, with width 60, restarts the line at 81.
            left += TEXT_MARGIN;

            g.DrawString(this.Text, this.Font, new System.Drawing.SolidBrush(this.ForeColor), new PointF(left, 0));
            left += (int)sz.Width + TEXT_MARGIN + 3;

            g.DrawLine(p, new System.Drawing.Point(left, y), ur); //-- top
            g.DrawLine(p, ll, lr); //-- bottom
            g.DrawLine(p, lr, ur); //-- right
            g.DrawLine(p, ul, ll); //-- left
        }

        protected virtual void DrawHorizontal(Graphics g)
        {
            int w = this.ClientSize.Width - 1;
            Pen p = new Pen(this.ForeColor, this.LineSize);

            if (!this.ShowText)
            {
                // Draw the frame
                g.DrawLine(p, 0, LinePadding, w, LinePadding);
                return;
            }

            // Text is Shown - more complicated
            SizeF sz = g.MeasureString(this.Text, this.Font);
            int left = 0;                       // default is text aligned left
            // The rule runs at half the text height, e.g. 16 gives 8.
            int y = (int)sz.Height >> 1;

            switch (TextAlign)
            {
                case ExTextAlign.Right:
                    // Right: with w = 199, width 60 and LinePadding 3, the line runs 0 to 128 and
                    // the text starts at 136; nothing is drawn after it.
                    left = w - ((int)(sz.Width) + TEXT_MARGIN + LinePadding + 3);
                    g.DrawLine(p, 0, y, left, y);
                    left += (TEXT_MARGIN + LinePadding);
                    g.DrawString(this.Text, this.Font, new System.Drawing.SolidBrush(this.ForeColor), new PointF(left, 0));
                    break;
                case ExTextAlign.Center:
                    // Center ends the left line TextPadding + TEXT_MARGIN before the centred
                    // position, then leaves TEXT_MARGIN + LinePadding on each side of the text.
                    left = ((w - (int)(sz.Width)) / 2) - TextPadding - TEXT_MARGIN;
                    g.DrawLine(p, 0, y, left, y);
                    left += (TEXT_MARGIN + LinePadding);
                    g.DrawString(this.Text, this.Font, new System.Drawing.SolidBrush(this.ForeColor), new PointF(left, 0));
                    left += (int)(sz.Width) + TEXT_MARGIN + LinePadding;
                    g.DrawLine(p, left, y, w, y);
                    break;
                default:
                    // Left and any other alignment put the text at x 0 and start the line after
                    // its width plus the gap.
                    g.DrawString(this.Text, this.Font, new System.Drawing.SolidBrush(this.ForeColor), new PointF(0, 0));
                    left += (int)(sz.Width) + TEXT_MARGIN + LinePadding;
                    g.DrawLine(p, left, y, w, y);
                    break;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The base call raises the Paint event, so any handlers draw before the frame and
            // text.
            base.OnPaint(e);
            switch (this.Style)
            {
                case ExStyle.FieldSet:
                    DrawFieldSet(e.Graphics);
                    break;
                case ExStyle.Horizontal:
                    DrawHorizontal(e.Graphics);
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit Dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the container released in Dispose; both constructors call this before applying
        /// defaults.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
