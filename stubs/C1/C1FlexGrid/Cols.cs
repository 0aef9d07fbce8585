// Stand-in for ComponentOne C1FlexGrid: only the members this code calls, written from its calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    public class Column
    {
        private readonly C1FlexGrid _Grid;
        private string _Caption;
        private int _Width = -1;
        private bool _Visible = true;

        internal Column(C1FlexGrid grid)
        {
            _Grid = grid;
            AllowSorting = true;
            AllowResizing = true;
            AllowDragging = true;
            TextAlign = TextAlignEnum.GeneralCenter;
            TextAlignFixed = TextAlignEnum.CenterCenter;
        }

        public int Index
        {
            get { return _Grid.Cols.IndexOf(this); }
        }

        public string Name { get; set; }

        /// <summary>Header text, shown in the first fixed row.</summary>
        public string Caption
        {
            get { return _Caption; }
            set
            {
                _Caption = value;
                _Grid.Invalidate();
            }
        }

        public int Width
        {
            // This getter resolves the default width here: 20 for a fixed column and DefaultSize
            // for any other. In C1FlexGrid, Column.Width gives -1 for a column on the default
            // width, and WidthDisplay gives the drawn size.
            get { return _Width >= 0 ? _Width : (Index < _Grid.Cols.Fixed ? 20 : _Grid.Cols.DefaultSize); }
            set
            {
                _Width = value;
                _Grid.OnLayoutChanged();
            }
        }

        public bool Visible
        {
            get { return _Visible; }
            set
            {
                _Visible = value;
                _Grid.OnLayoutChanged();
            }
        }

        public Type DataType { get; set; }
        public string Format { get; set; }
        public IDictionary DataMap { get; set; }
        public object UserData { get; set; }
        public Control Editor { get; set; }
        public bool AllowSorting { get; set; }
        public bool AllowResizing { get; set; }
        public bool AllowDragging { get; set; }
        public bool AllowMerging { get; set; }
        public TextAlignEnum TextAlign { get; set; }
        public TextAlignEnum TextAlignFixed { get; set; }
        public ImageAlignEnum ImageAlignFixed { get; set; }
        public SortFlags Sort { get; internal set; }

        /// <summary>Moves this column to another position.</summary>
        public void Move(int indexNew)
        {
            _Grid.Cols.MoveColumn(this, indexNew);
        }
    }

    public class ColumnCollection : IEnumerable
    {
        private readonly C1FlexGrid _Grid;
        private readonly List<Column> _Cols = new List<Column>();
        private int _Fixed;

        internal ColumnCollection(C1FlexGrid grid)
        {
            _Grid = grid;
            DefaultSize = 100;
            Count = 1;
            Fixed = 1;
        }

        public Column this[int index]
        {
            get { return _Cols[index]; }
        }

        /// <summary>The column with this name, or null.</summary>
        public Column this[string name]
        {
            get
            {
                int index = IndexOf(name);
                return index < 0 ? null : _Cols[index];
            }
        }

        public int Count
        {
            get { return _Cols.Count; }
            set
            {
                while (_Cols.Count < value)
                {
                    _Cols.Add(new Column(_Grid));
                }
                if (_Cols.Count > value && value >= 0)
                {
                    _Cols.RemoveRange(value, _Cols.Count - value);
                }
                if (_Fixed > _Cols.Count)
                {
                    _Fixed = _Cols.Count;
                }
                _Grid.OnLayoutChanged();
            }
        }

        public int Fixed
        {
            get { return _Fixed; }
            set
            {
                _Fixed = value;
                if (Count < value)
                {
                    Count = value;
                }
                _Grid.OnLayoutChanged();
            }
        }

        /// <summary>Number of scrollable columns kept in view at the left.</summary>
        public int Frozen { get; set; }

        /// <summary>
        /// DefaultSize is internal in this stub, while C1FlexGrid makes Cols.DefaultSize public.
        /// </summary>
        internal int DefaultSize { get; set; }

        public int IndexOf(Column col)
        {
            return _Cols.IndexOf(col);
        }

        public int IndexOf(string name)
        {
            return _Cols.FindIndex(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        public Column Add()
        {
            return Insert(_Cols.Count);
        }

        public Column Insert(int index)
        {
            Column col = new Column(_Grid);
            _Cols.Insert(index, col);
            if (index < _Fixed)
            {
                _Fixed++;
            }
            _Grid.OnLayoutChanged();
            return col;
        }

        public void Remove(int index)
        {
            RemoveRange(index, 1);
        }

        public void RemoveRange(int index, int count)
        {
            for (int i = index + count - 1; i >= index; i--)
            {
                _Grid.ForgetColumn(_Cols[i]);
                _Cols.RemoveAt(i);
                if (i < _Fixed)
                {
                    _Fixed--;
                }
            }
            _Grid.OnLayoutChanged();
        }

        internal void MoveColumn(Column col, int indexNew)
        {
            _Cols.Remove(col);
            _Cols.Insert(Math.Max(0, Math.Min(indexNew, _Cols.Count)), col);
            _Grid.OnLayoutChanged();
        }

        public IEnumerator GetEnumerator()
        {
            return _Cols.GetEnumerator();
        }
    }
}
