// Stand-in for ComponentOne C1FlexGrid: only the members this code calls, written from its calls.
using System.Collections;
using System.Collections.Generic;

namespace C1.Win.C1FlexGrid
{
    public class Row
    {
        private readonly C1FlexGrid _Grid;
        private bool _Selected;
        internal readonly Dictionary<Column, object> _Values = new Dictionary<Column, object>();
        internal readonly Dictionary<Column, CheckEnum> _Checks = new Dictionary<Column, CheckEnum>();
        internal readonly Dictionary<Column, CellStyle> _Styles = new Dictionary<Column, CellStyle>();

        internal Row(C1FlexGrid grid)
        {
            _Grid = grid;
            Height = -1;
            Visible = true;
            NodeLevel = -1;
        }

        /// <summary>The bound item (list entity or DataRowView); null for fixed, unbound and subtotal rows.</summary>
        public object DataSource { get; internal set; }

        public int Index
        {
            get { return _Grid.Rows.IndexOf(this); }
        }

        public int Height { get; set; }
        /// <summary>
        /// Visible and IsNode are internal in this stub, while C1FlexGrid's Row.Visible and
        /// Row.IsNode are public.
        /// </summary>
        internal bool Visible { get; set; }
        public CellStyle Style { get; set; }
        internal bool IsNode { get { return NodeLevel >= 0; } }
        internal int NodeLevel { get; set; }

        public bool Selected
        {
            get { return _Selected; }
            set
            {
                _Selected = value;
                _Grid.Invalidate();
            }
        }

        /// <summary>
        /// The row indexers in this stub can only read cell data. In C1FlexGrid they also set it.
        /// </summary>
        public object this[int col]
        {
            get { return _Grid.GetData(Index, col); }
        }

        public object this[string colName]
        {
            get { return _Grid.GetData(Index, colName); }
        }
    }

    /// <summary>The grid's rows; also a snapshot list (Rows.Selected) of the selected ones.</summary>
    public class RowCollection : IEnumerable
    {
        private readonly C1FlexGrid _Grid;
        private readonly List<Row> _Rows;
        private int _Fixed;

        internal RowCollection(C1FlexGrid grid)
        {
            _Grid = grid;
            _Rows = new List<Row>();
            DefaultSize = 20;
            MinSize = 0;
            Count = 1;
            Fixed = 1;
        }

        private RowCollection(C1FlexGrid grid, List<Row> rows)
        {
            _Grid = grid;
            _Rows = rows;
        }

        public Row this[int index]
        {
            get { return _Rows[index]; }
        }

        public int Count
        {
            get { return _Rows.Count; }
            set
            {
                if (value < 0 || _Grid.IsBound)
                {
                    return;
                }
                while (_Rows.Count < value)
                {
                    _Rows.Add(new Row(_Grid));
                }
                if (_Rows.Count > value)
                {
                    _Rows.RemoveRange(value, _Rows.Count - value);
                }
                if (_Fixed > value)
                {
                    _Fixed = value;
                }
                _Grid.OnLayoutChanged();
            }
        }

        public int Fixed
        {
            get { return _Fixed; }
            set
            {
                if (value < 0)
                {
                    return;
                }
                while (_Grid.IsBound && _Fixed < value)
                {
                    _Rows.Insert(_Fixed++, new Row(_Grid));
                }
                _Fixed = value;
                while (_Rows.Count < value)
                {
                    _Rows.Add(new Row(_Grid));
                }
                _Grid.OnLayoutChanged();
            }
        }

        public int DefaultSize { get; set; }
        public int MinSize { get; set; }

        /// <summary>The rows whose Selected flag is set, in grid order.</summary>
        public RowCollection Selected
        {
            get { return new RowCollection(_Grid, _Rows.FindAll(r => r.Selected)); }
        }

        public int IndexOf(Row row)
        {
            return _Rows.IndexOf(row);
        }

        internal void Reset(int count)
        {
            _Rows.RemoveRange(_Fixed, _Rows.Count - _Fixed);
            for (int i = 0; i < count; i++)
            {
                _Rows.Add(new Row(_Grid));
            }
        }

        internal List<Row> List
        {
            get { return _Rows; }
        }

        public IEnumerator GetEnumerator()
        {
            return _Rows.GetEnumerator();
        }
    }
}
