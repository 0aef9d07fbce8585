// Stand-in for ComponentOne C1Excel: only the members this code calls, written from its calls.
// Reading .xls and .xlsx is handed to NPOI.
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.SS.UserModel;

namespace C1.C1Excel
{
    public class C1XLBook
    {
        public C1XLBook()
        {
            Sheets = new XLSheetCollection();
        }

        public XLSheetCollection Sheets { get; private set; }

        /// <summary>Reads a workbook (.xls or .xlsx) and lists its sheets.</summary>
        public void Load(string fileName)
        {
            IWorkbook workbook;
            using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                workbook = WorkbookFactory.Create(stream);
            }
            Sheets = new XLSheetCollection();
            for (int i = 0; i < workbook.NumberOfSheets; i++)
            {
                Sheets.Add(new XLSheet(workbook.GetSheetAt(i)));
            }
        }
    }

    public class XLSheetCollection
    {
        private readonly List<XLSheet> _Sheets = new List<XLSheet>();

        public int SelectedIndex { get; set; }

        /// <summary>The sheet with this name, or null.</summary>
        public XLSheet this[string name]
        {
            get { return _Sheets.Find(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase)); }
        }

        public bool Contains(string name)
        {
            return this[name] != null;
        }

        public int IndexOf(XLSheet sheet)
        {
            return _Sheets.IndexOf(sheet);
        }

        internal void Add(XLSheet sheet)
        {
            _Sheets.Add(sheet);
        }
    }

    public class XLSheet
    {
        private readonly ISheet _Sheet;

        internal XLSheet(ISheet sheet)
        {
            _Sheet = sheet;
        }

        public string Name
        {
            get { return _Sheet.SheetName; }
        }


        /// <summary>The cell at a zero-based row and column (an empty cell when there is none).</summary>
        public XLCell this[int row, int col]
        {
            get
            {
                IRow sheetRow = row >= 0 ? _Sheet.GetRow(row) : null;
                return new XLCell(sheetRow != null && col >= 0 ? sheetRow.GetCell(col) : null);
            }
        }
    }

    public class XLCell
    {
        private readonly ICell _Cell;

        internal XLCell(ICell cell)
        {
            _Cell = cell;
        }

        /// <summary>string, double, DateTime or bool; null when the cell is blank.</summary>
        public object Value
        {
            get { return _Cell == null ? null : Read(_Cell.CellType == CellType.Formula ? _Cell.CachedFormulaResultType : _Cell.CellType); }
        }

        private object Read(CellType type)
        {
            switch (type)
            {
                case CellType.String:
                    string text = _Cell.StringCellValue;
                    return string.IsNullOrEmpty(text) ? null : text;
                case CellType.Numeric:
                    return DateUtil.IsCellDateFormatted(_Cell) ? (object)_Cell.DateCellValue : _Cell.NumericCellValue;
                case CellType.Boolean:
                    return _Cell.BooleanCellValue;
                default:
                    return null;
            }
        }
    }
}
