// Stand-in for ComponentOne C1FlexGrid: only the members this code calls, written from its calls.
using System.Collections.Generic;
using System.Drawing;

namespace C1.Win.C1FlexGrid
{
    public class CellBorder
    {
        private readonly CellStyle _Owner;
        internal Color? _Color;
        internal BorderDirEnum? _Direction;
        internal int? _Width;
        internal BorderStyleEnum? _Style;

        internal CellBorder(CellStyle owner)
        {
            _Owner = owner;
        }

        private CellBorder Base
        {
            get { return _Owner.BasedOn != null ? _Owner.BasedOn.Border : null; }
        }

        public Color Color
        {
            get { return _Color ?? (Base != null ? Base.Color : SystemColors.ControlDark); }
            set { _Color = value; }
        }

        public BorderDirEnum Direction
        {
            get { return _Direction ?? (Base != null ? Base.Direction : BorderDirEnum.Both); }
            set { _Direction = value; }
        }

        public int Width
        {
            get { return _Width ?? (Base != null ? Base.Width : 1); }
            set { _Width = value; }
        }

        public BorderStyleEnum Style
        {
            get { return _Style ?? (Base != null ? Base.Style : BorderStyleEnum.Flat); }
            set { _Style = value; }
        }
    }

    /// <summary>A named cell style; unset values come from the style it is based on.</summary>
    public class CellStyle
    {
        private Color? _BackColor;
        private Color? _ForeColor;
        private Font _Font;
        private TextAlignEnum? _TextAlign;

        internal CellStyle(string name, CellStyle basedOn)
        {
            Name = name;
            BasedOn = basedOn;
            Border = new CellBorder(this);
        }

        public string Name { get; private set; }
        internal CellStyle BasedOn { get; set; }
        public CellBorder Border { get; private set; }

        public Color BackColor
        {
            get { return _BackColor ?? (BasedOn != null ? BasedOn.BackColor : SystemColors.Window); }
            set { _BackColor = value; }
        }

        public Color ForeColor
        {
            get { return _ForeColor ?? (BasedOn != null ? BasedOn.ForeColor : SystemColors.WindowText); }
            set { _ForeColor = value; }
        }

        public Font Font
        {
            get { return _Font ?? (BasedOn != null ? BasedOn.Font : System.Windows.Forms.Control.DefaultFont); }
            set { _Font = value; }
        }

        public TextAlignEnum TextAlign
        {
            get { return _TextAlign ?? (BasedOn != null ? BasedOn.TextAlign : TextAlignEnum.LeftCenter); }
            set { _TextAlign = value; }
        }

        internal bool HasTextAlign
        {
            get { return _TextAlign.HasValue || (BasedOn != null && BasedOn.HasTextAlign); }
        }
    }

    public class CellStyleCollection
    {
        private readonly Dictionary<string, CellStyle> _Styles = new Dictionary<string, CellStyle>();

        /// <summary>
        /// This stub makes only Normal, Fixed, Highlight, EmptyArea, Frozen and Subtotal0 to
        /// Subtotal5, so the indexer gives null for other C1FlexGrid built-in styles such as
        /// Alternate, Focus, Editor or GrandTotal, which the real collection holds.
        /// </summary>
        internal CellStyleCollection()
        {
            CellStyle normal = Add("Normal");
            normal.Border.Color = SystemColors.ControlLight;
            CellStyle alt = Add("Fixed", "Normal");
            alt.BackColor = SystemColors.Control;
            alt.ForeColor = SystemColors.ControlText;
            alt.Border.Color = SystemColors.ControlDark;
            alt = Add("Highlight", "Normal");
            alt.BackColor = SystemColors.Highlight;
            alt.ForeColor = SystemColors.HighlightText;
            Add("EmptyArea", "Normal").BackColor = SystemColors.AppWorkspace;
            Add("Frozen", "Normal");
            for (int i = 0; i < 6; i++)
            {
                Add("Subtotal" + i, "Normal").BackColor = SystemColors.ControlDark;
            }
        }

        public CellStyle this[string name]
        {
            get
            {
                CellStyle style;
                return name != null && _Styles.TryGetValue(name, out style) ? style : null;
            }
        }

        public CellStyle Normal { get { return this["Normal"]; } }
        internal CellStyle Fixed { get { return this["Fixed"]; } }
        public CellStyle Highlight { get { return this["Highlight"]; } }
        public CellStyle EmptyArea { get { return this["EmptyArea"]; } }
        internal CellStyle Frozen { get { return this["Frozen"]; } }

        public CellStyle Add(string name)
        {
            return Add(name, name == "Normal" ? null : "Normal");
        }

        public CellStyle Add(string name, string basedOn)
        {
            CellStyle style = this[name];
            if (style == null)
            {
                style = new CellStyle(name, this[basedOn]);
                _Styles[name] = style;
            }
            return style;
        }
    }

    public struct CellRange
    {
        private readonly C1FlexGrid _Grid;

        internal CellRange(C1FlexGrid grid, int r1, int c1, int r2, int c2)
        {
            _Grid = grid;
            TopRow = r1 <= r2 ? r1 : r2;
            BottomRow = r1 <= r2 ? r2 : r1;
            LeftCol = c1 <= c2 ? c1 : c2;
            RightCol = c1 <= c2 ? c2 : c1;
        }

        public int TopRow { get; private set; }
        public int BottomRow { get; private set; }
        public int LeftCol { get; private set; }
        public int RightCol { get; private set; }

        /// <summary>The range's own style (created on first use) applied to each of its cells.</summary>
        public CellStyle StyleNew
        {
            get
            {
                CellStyle style = new CellStyle(null, _Grid.Styles.Normal);
                for (int r = TopRow; r <= BottomRow; r++)
                {
                    for (int c = LeftCol; c <= RightCol; c++)
                    {
                        _Grid.SetCellStyle(r, c, style);
                    }
                }
                return style;
            }
        }

        internal bool Contains(int row, int col)
        {
            return row >= TopRow && row <= BottomRow && col >= LeftCol && col <= RightCol;
        }
    }

    public class CellRangeCollection
    {
        private readonly List<CellRange> _Ranges = new List<CellRange>();

        public void Add(CellRange range)
        {
            _Ranges.Add(range);
        }

        public void Clear()
        {
            _Ranges.Clear();
        }

        internal CellRange? Find(int row, int col)
        {
            foreach (CellRange range in _Ranges)
            {
                if (range.Contains(row, col))
                {
                    return range;
                }
            }
            return null;
        }
    }

    /// <summary>Outline tree settings: the column that holds the subtotal (node) captions.</summary>
    public class GridTree
    {
        internal GridTree()
        {
            Column = -1;
        }

        public int Column { get; set; }
    }
}
