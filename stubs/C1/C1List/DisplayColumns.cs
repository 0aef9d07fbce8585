// Stand-in for ComponentOne C1List: only the members this code calls, written from its calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace C1.Win.C1List
{
    public class C1DataColumn
    {
        internal C1DataColumn(string dataField)
        {
            DataField = dataField;
            Caption = dataField;
        }

        public string DataField { get; private set; }
        public string Caption { get; set; }
    }

    /// <summary>A list column shown in the drop-down.</summary>
    public class C1DisplayColumn
    {
        internal C1DisplayColumn(string dataField)
        {
            DataColumn = new C1DataColumn(dataField);
        }

        public C1DataColumn DataColumn { get; private set; }
        public bool Visible { get; set; }
    }

    public class C1DisplayColumnCollection : IEnumerable
    {
        private readonly List<C1DisplayColumn> _Columns = new List<C1DisplayColumn>();

        public int Count
        {
            get { return _Columns.Count; }
        }

        /// <summary>The column bound to this field, or null.</summary>
        public C1DisplayColumn this[string dataField]
        {
            get { return _Columns.Find(c => string.Equals(c.DataColumn.DataField, dataField, StringComparison.OrdinalIgnoreCase)); }
        }

        public void Clear()
        {
            _Columns.Clear();
        }

        public void Insert(int index, C1DisplayColumn column)
        {
            _Columns.Insert(index, column);
        }

        internal void Add(C1DisplayColumn column)
        {
            _Columns.Add(column);
        }

        public IEnumerator GetEnumerator()
        {
            return _Columns.GetEnumerator();
        }
    }

    public class Split
    {
        internal Split()
        {
            DisplayColumns = new C1DisplayColumnCollection();
        }

        public C1DisplayColumnCollection DisplayColumns { get; private set; }
    }

    public class SplitCollection
    {
        private readonly Split _Split = new Split();

        public Split this[int index]
        {
            // Every index gives the one split in this stub, unlike C1List, whose split collection
            // throws on an index beyond the splits it holds.
            get { return _Split; }
        }
    }
}
