/*
 * Extends the FlexGrid so its columns, formats and selection come from an XML schema loaded when
 * initialization ends; the serializable types below describe that schema as root, grid and column
 * elements. EndInit calls BuildGridFromXmlSchema, which loads GridSchema through
 * C1FlexGridExHelper and then builds the grid from it, and the DecimalFormat and DatetimeFormat
 * setters later reuse GridSchema to reformat flagged columns. Many base properties are re-declared
 * with designer serialization hidden and with internal setters, so form code cannot persist or set
 * them and only library code changes them. In row-selection mode the DataSource setter wires
 * OnRowChange so that only the current row stays selected, and clicks on non-fixed cells raise
 * RowClick and RowDblClick.
 */
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Resource;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

namespace PELNEVIK.Libs.Core.UI.COne
{
    /// <summary>
    /// Đây là cấp allow editing cao nhất, 2 property Editable của Rows và Editing của grid sẽ quyết định việc cho phép edit
    /// </summary>
    public class C1FlexGridEx : C1.Win.C1FlexGrid.C1FlexGrid
    {
        public delegate void RowDblClickEventHandler(object sender, C1.Win.C1FlexGrid.RowColEventArgs e);
        public delegate void RowClickEventHandler(object sender, C1.Win.C1FlexGrid.RowColEventArgs  e); 


        public static string DefaultDecimalFormat;
        public static string DefaultDatetimeFormat;

        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// True only while BuildGridFromXmlSchema is loading and building, so a nested call during
        /// that time returns without rebuilding.
        /// </summary>
        private bool _IsBuild; //de xac dinh truong hop cap nhat lai ColumnInfo trong grid
        private string _DatetimeFormat;
        private string _DecimalFormat;
        private bool _MergingFixed = false;
        private bool _CheckHeader = false;

        /// <summary>
        /// Last row handled by OnRowChange; -1 means none, so the next call always applies the
        /// selection.
        /// </summary>
        private int _Row = -1;


        public C1FlexGridEx()
        {
            InitializeComponent();
            this._IsBuild = false;
        }

        #region proper

        /// <summary>
        /// Dung de check nhanh nhat xem grid co row nao dang check hay khong.
        /// Dure tao ra cho luc lay list item muon xoa
        /// </summary>
        [DefaultValue(0)]
        internal int CountRowCheck { get; set; }


        [DefaultValue(false)]
        public bool CheckHeader
        {
            get
            {
                return _CheckHeader;
            }

            set
            {
               
                _CheckHeader = value;

            }
        }

        [DefaultValue(false)]
        public bool MergingFixed
        {
            get
            {
                return _MergingFixed;
            }

            set
            {
                // Setting the same value again changes nothing, so the row counts move only on a
                // real toggle. Example: Count 1 and Fixed 1 become 2 and 2 when set to true, and
                // go back when set to false.
                if (value != this._MergingFixed)
                {
                    this.Rows.Count += value ? 1 : -1;
                    this.Rows.Fixed += value ? 1 : -1;
                }

                _MergingFixed = value;
            }
        }

        /// <summary>
        /// Hidden from the property grid and from designer serialization, so form code never stores
        /// a StyleInfo string of its own.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new string StyleInfo
        {
            get
            {
                return base.StyleInfo;
            }
            set
            {
                base.StyleInfo = value;
            }
        }

        /// <summary>
        /// Set by LoadGridSchema; the DecimalFormat and DatetimeFormat setters read its
        /// ColumnsSchema, so it must be loaded before either setter runs.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public C1FlexGridExSchema GridSchema { get; set; }

        /// <summary>
        /// The DefaultValue attributes here match what InitializeComponent assigns, so the designer
        /// treats these values as unchanged and does not write them into form code.
        /// </summary>
        [DefaultValue(true)]
        public bool OrderNumberColumn { get; set; }

        [DefaultValue(true)]
        public bool IsDeletedCheckboxColumn { get; set; }

        [DefaultValue(C1FlexGridExType.View)]
        public C1FlexGridExType GridType { get; set; }

        [DefaultValue(ResCategory.Main)]
        public ResCategory ResCategory { get; set; }

        [DefaultValue(true)]
        public bool AutoSaveConfiguration { get; set; }

        /// <summary>
        /// Ten cau hinh voi dang .xml
        /// </summary>
        public string ConfigurationFile { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal string DecimalFormat
        {
            get
            {
                return _DecimalFormat;
            }
            set
            {
                // Columns are looked up by their schema Name, so each column flagged Decimal in
                // the XML must exist in Cols under that name.
                foreach (C1FlexGridExColumnSchema _schema in this.GridSchema.ColumnsSchema.Where(col => col.Decimal))
                {
                    this.Cols[_schema.Name].Format = value;
                }
                _DecimalFormat = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal string DatetimeFormat
        {
            get
            {
                return _DatetimeFormat;
            }
            set
            {
                // Same as DecimalFormat, but for columns flagged Datetime in the schema.
                foreach (C1FlexGridExColumnSchema _schema in this.GridSchema.ColumnsSchema.Where(col => col.Datetime))
                {
                    this.Cols[_schema.Name].Format = value;
                }
                _DatetimeFormat = value;
            }
        }

        /// <summary>
        /// Ton tai, nhung khong nen su dung vi xml ghi de len cau hinh nay.
        /// Mot so propert duoc bao boc trong OnEndInit
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public new string ColumnInfo
        {
            get { return base.ColumnInfo; }
            internal set { base.ColumnInfo = value; }
        }

        /// <summary>
        /// Public read, internal write: only code inside this library can switch editing on or off.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new bool AllowEditing
        {
            get { return base.AllowEditing; }
            internal set { base.AllowEditing = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public new bool AutoGenerateColumns
        {
            get { return base.AutoGenerateColumns; }
            internal set { base.AutoGenerateColumns = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public new bool AutoResize
        {
            get
            {
                return base.AutoResize;
            }
            internal set
            {
                base.AutoResize = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public new bool ExtendLastCol
        {
            get
            {
                return base.ExtendLastCol;
            }
            internal set
            {
                base.ExtendLastCol = value;
            }
        }

        /// <summary>
        /// Read-only re-declaration that only adds the designer attributes; the collection itself
        /// is the base one.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public new C1.Win.C1FlexGrid.RowCollection Rows
        {
            get
            {
                return base.Rows;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public new C1.Win.C1FlexGrid.VisualStyle VisualStyle
        {
            get { return base.VisualStyle; }
            internal set { base.VisualStyle = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public new C1.Win.C1FlexGrid.DrawModeEnum DrawMode
        {
            get
            {
                return base.DrawMode;
            }
            internal set
            {
                //Khong giai them, VS se loi ma ko giai thich duoc
                base.DrawMode = value;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new C1.Win.C1FlexGrid.SelectionModeEnum SelectionMode
        {
            get
            {
                return base.SelectionMode;
            }
            internal set
            {
                base.SelectionMode = value;
            }
        }

        /// <summary>
        /// Overridden only to hide BorderStyle from the designer; get and set pass straight to the
        /// base.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public override C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum BorderStyle
        {
            get
            {
                return base.BorderStyle;
            }
            set
            {
                base.BorderStyle = value;
            }
        }

        [Category("Data")]
        [DefaultValue("")]
        [AttributeProvider(typeof(IListSource))]
        [RefreshProperties(RefreshProperties.Repaint)]
        public new object DataSource
        {
            get
            {
                return base.DataSource;
            }
            set
            {
                // Detaching first keeps OnRowChange from running while the base grid rebinds;
                // clearing _Row makes the next OnRowChange call apply even if the row index is
                // unchanged.
                base.RowColChange -= this.OnRowChange;
                this._Row = -1;

                base.DataSource = value;

                // In any mode other than Row, for example ListBox used for multi-row selection,
                // the handler stays detached so the user's multi-selection is never cleared.
                if (this.SelectionMode != C1.Win.C1FlexGrid.SelectionModeEnum.Row)
                {
                    return;
                }

                base.RowColChange += this.OnRowChange;
                // Called once directly so the current row is selected right after binding, without
                // waiting for the user to move.
                this.OnRowChange(this, null);
            }
        }

        #endregion

        #region public method

        public void BuildGridFromXmlSchema()
        {
            // Nothing is built without a configuration file, while already building, or inside the
            // designer, where no XML should be read.
            if (string.IsNullOrEmpty(this.ConfigurationFile) || this._IsBuild ||
                LicenseManager.UsageMode == LicenseUsageMode.Designtime || this.DesignMode)
            {
                this._IsBuild = false;
                return;
            }

            this._IsBuild = true;                       //de chong goi nhieu lan ham ham nay, -> build lai grid
            // Loading comes first because BuildGridFromSchema throws when GridSchema is still
            // null.
            this.LoadGridSchema();
            this.BuildGridFromSchema();
            this._IsBuild = false;
        }

        /// <summary>
        /// Form.Load == EnableBinding(); -> EndInit();
        /// </summary>
        public override void EndInit()
        {
            // The designer sets properties between BeginInit and EndInit, so ConfigurationFile and
            // ResCategory are already assigned when the schema is read here.
            base.EndInit();
            this.BuildGridFromXmlSchema();
        }

        public void SaveConfigurationFile()
        {
            // Writes the current GridSchema to the ConfigurationFile path through the helper;
            // nothing here checks whether the path is set.
            C1FlexGridExHelper.SaveGridSchema(this.GridSchema, this.ConfigurationFile);
        }

        public List<Guid> GetIsDeletedIdList<T>()
        {
            // This and the public methods below forward to C1FlexGridExHelper with this grid as
            // the target, so their rules live in the helper.
            return C1FlexGridExHelper.GetIsDeletedIdList<T>(this);
        }

        public List<TResult> GetCustomeList<TSource, TResult>(Func<object, bool> comparer,
            Func<object, TResult> selector)
        {
            return C1FlexGridExHelper.GetCustomeList<TSource, TResult>(this, comparer, selector);
        }

        /// <param name="columnName"></param>
        public void GroupByColumn(string columnName)
        {
            C1FlexGridExHelper.SetGroupByColumn(this, columnName);
        }

        public void GroupByMultiColumn(params string[] columnName)
        {
            C1FlexGridExHelper.SetGroupByMultiColumn(this, columnName);
        }

        public void ClearGroupBy()
        {
            C1FlexGridExHelper.ClearGroupByColumn(this);
        }

        public void SetAllIsDeletedFlag<T>(byte isDelete)
        {
            C1FlexGridExHelper.SetAllIsDeletedFlag<T>(this, isDelete);
        }

        public void RemoveIsDeleteRows<T>()
        {
            C1FlexGridExHelper.RemoveIsDeleteRows<T>(this);
        }

        public void AddColumnDataSource<T>(string columnName, List<T> dataSource)
        {
            C1FlexGridExHelper.AddColumnDataSource(this, columnName, dataSource);
        }
        #endregion

        #region nested events
            /// <summary>
            /// Khac biet so voi RowClick o cho RowDblClick se xu ly duoc nen double click vao header
            /// </summary>
            public event RowDblClickEventHandler RowDblClick;

            /// <summary>
            /// Khac biet so voi Click, neu ban muon click vao header
            /// </summary>
            public event RowClickEventHandler RowClick;
            
            internal void ClearRowDblClickEvent()
            {
                // Setting the delegate to null drops every subscriber at once instead of removing
                // them one by one.
                this.RowDblClick = null;
            }

            internal void ClerRowClickEvent()
            {
                this.RowClick = null;
            }

        #endregion

        #region private method

        internal void LoadGridSchema()
        {
            // The control's Name, ResCategory and ConfigurationFile are passed together to the
            // helper, so renaming the control changes what the helper is asked to load.
            this.GridSchema = C1FlexGridExHelper.LoadGridSchema(this.Name, ResCategory, ConfigurationFile);
        }

        internal void BuildGridFromSchema()
        {
            if (this.GridSchema == null)
            {
                // A missing schema stops the build with an exception instead of building an empty
                // grid.
                throw new NullReferenceException();
            }

            C1FlexGridExHelper.BuildGridFromSchema(this);
        }

        #endregion

        #region overriden

        protected void OnRowChange(object sender, EventArgs e)
        {
            // Repeated RowColChange events for the same row, such as a column change, are ignored.
            if (this.Row == this._Row)
            {
                return;
            }

            this._Row = this.Row;

            /*Bo check het*/
            foreach (C1.Win.C1FlexGrid.Row _row in this.Rows.Selected)
            {
                _row.Selected = false;
            }

            /*check dong duoc chon*/
            if (this.Row > 0)
            {
                this.Rows[this.Row].Selected = true;
            }
        }

        /// <summary>
        /// Ban co the override su kien nay
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDoubleClick(EventArgs e)
        {
            // The base runs first so ordinary DoubleClick subscribers are notified before
            // RowDblClick.
            base.OnDoubleClick(e);

            int col = this.MouseCol;
            int row = this.MouseRow;

            // Only cells outside the fixed rows and columns qualify. Example: with one fixed row,
            // a double click on header row 0 gives MouseRow 0, which is below Rows.Fixed, so no
            // event is raised; a click outside any cell gives -1 and is skipped too.
            if (col >= this.Cols.Fixed && this.MouseRow >= this.Rows.Fixed && row >= 0)
            {
                this.OnRowDblClick(new C1.Win.C1FlexGrid.RowColEventArgs(row, col));
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);

            int col = this.MouseCol;
            int row = this.MouseRow;

            // Same cell test as OnDoubleClick, so clicks on headers or outside the cells raise no
            // RowClick.
            if (col >= this.Cols.Fixed && this.MouseRow >= this.Rows.Fixed && row >= 0)
            {
                this.OnRowClick(new C1.Win.C1FlexGrid.RowColEventArgs(row, col));
            }
        }

        protected void OnRowDblClick(C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (this.RowDblClick != null)
            {
                this.RowDblClick(this, e);
            }
        }

        protected void OnRowClick(C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (this.RowClick != null)
            {
                this.RowClick(this, e);
            }
        }

        public void OnCellChanged()
        {
            // Uses the cell under the mouse, not the cursor cell, so callers should invoke it
            // while the pointer is over the cell that changed.
            this.OnCellChanged(new C1.Win.C1FlexGrid.RowColEventArgs(this.MouseRow, this.MouseCol));
        }

        #endregion

        #region mainflow

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Starts with one column and one row, and assigns the same defaults that the DefaultValue
        /// attributes declare.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoSaveConfiguration = true;
            this.ResCategory = ResCategory.Main;
            this.GridType = C1FlexGridExType.View;
            this.OrderNumberColumn = true;
            this.IsDeletedCheckboxColumn = true;
            this.Cols.Count = 1;
            this.Rows.Count = 1;
        }

        #endregion


    }

    /// <summary>
    /// Serializes as a grid element; Filter, SelectionType and SchemaConfig are excluded from the
    /// XML and exist only in memory.
    /// </summary>
    [XmlType("grid")]
    public class C1FlexGridExSchema
    {
        [XmlIgnore]
        internal C1FlexGridExSchemaConfig SchemaConfig;

        [XmlAttribute("id")]
        public string Id { get; set; }

        [XmlElement("column")]
        public C1FlexGridExColumnSchema[] ColumnsSchema { get; set; }

        [XmlAttribute("style")]
        public C1.Win.C1FlexGrid.VisualStyle Style { get; set; }

        [XmlIgnore]
        public bool Filter { get; set; }

        [XmlIgnore]
        public C1FlexGridExSelectionType SelectionType { get; set; }

        [XmlAttribute("selection")]
        public int SelectionCode
        {
            // The XML stores a number: GetHashCode of an int-backed enum is its numeric value, and
            // the setter casts the number back.
            get { return this.SelectionType.GetHashCode(); }
            set { this.SelectionType = (C1FlexGridExSelectionType)value; }
        }

        [XmlIgnore]
        public C1.Win.C1FlexGrid.SelectionModeEnum SelectionModeForC1
        {
            get
            {
                // MultiRows maps to ListBox; every other selection type maps to Row, which is the
                // only mode where the grid's DataSource setter keeps single-row highlighting.
                return this.SelectionType == C1FlexGridExSelectionType.MultiRows
                    ? C1.Win.C1FlexGrid.SelectionModeEnum.ListBox
                    : C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            }
        }

        #region public method

        public void SetResCategory(ResCategory resCategory)
        {
            // A grid element without column children deserializes with ColumnsSchema null, so the
            // call then does nothing.
            if (this.ColumnsSchema == null)
            {
                return;
            }

            foreach (C1FlexGridExColumnSchema columnSchema in this.ColumnsSchema)
            {
                columnSchema.SetResCategory(resCategory);
            }
        }
        #endregion
    }

    [XmlType("root")]
    public class C1FlexGridExSchemaConfig
    {
        [XmlElement("grid")]
        public C1FlexGridExSchema[] Grids { get; set; }

        #region public method
        

        public void Sync()
        {
            // The deserializer cannot fill the XmlIgnore back-references, so Sync must run after
            // loading before any grid's SchemaConfig is read.
            if (this.Grids == null)
            {
                return;
            }

            foreach (C1FlexGridExSchema grid in this.Grids)
            {
                grid.SchemaConfig = this;
            }
        }
        #endregion
    }

    public class C1FlexGridExColumnSchema
    {
        private ResCategory _ResCategory;

        /// <summary>
        /// The parameterless constructor is needed by XmlSerializer; deserialized columns therefore
        /// start in ResCategory.Main until SetResCategory changes it.
        /// </summary>
        public C1FlexGridExColumnSchema()
        {
            this._ResCategory = ResCategory.Main;
        }

        public C1FlexGridExColumnSchema(ResCategory resCategory)
        {
            this._ResCategory = resCategory;
        }

        [XmlAttribute("name")]
        public string Name { get; set; }

        [XmlIgnore]
        public string Text
        {
            get
            {
                // Falls back to ResourceId when the lookup returns null or empty or throws.
                // Example: ResourceId "colAmount" with no resource entry shows "colAmount".
                try
                {
                    string _text = ResManager.GetString(this._ResCategory, this.ResourceId);
                    return string.IsNullOrEmpty(_text) ? this.ResourceId : _text;
                }
                catch
                {
                    return this.ResourceId;
                }
            }
        }

        [XmlAttribute("width")]
        public int Width { get; set; }

        /// <summary>
        /// {0:#,#} {0:yyyy/MM/dd}, {0:#,#.####}
        /// </summary>
        [XmlAttribute("format")]
        public string Format { get; set; }

        /// <summary>
        /// Flags read by the grid's DecimalFormat and DatetimeFormat setters to decide which
        /// columns get the shared format.
        /// </summary>
        [XmlAttribute("decimal")]
        public bool Decimal { get; set; }

        [XmlAttribute("datetime")]
        public bool Datetime { get; set; }

        [XmlAttribute("displayField")]
        public string DisplayField { get; set; }

        [XmlAttribute("valueField")]
        public string ValueField { get; set; }

        [XmlIgnore]
        public C1FlexGridExColumnType VisibleType { get; set; }

        [XmlAttribute("visibleType")]
        public int VisibleCode
        {
            // Same number-to-enum round trip as SelectionCode.
            get { return this.VisibleType.GetHashCode(); }
            set { this.VisibleType = (C1FlexGridExColumnType)value; }
        }

        [XmlAttribute("align")]
        public string Align { get; set; }

        [XmlIgnore]
        public C1.Win.C1FlexGrid.TextAlignEnum TextAlignForC1
        {
            get
            {
                // The match is exact and case-sensitive: "Center", "left", an unknown value or a
                // missing attribute (null) all give LeftCenter.
                switch (this.Align)
                {
                    case "center":
                        return C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
                    case "right":
                        return C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
                    default:
                        return C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
                }
            }
        }

        [XmlAttribute("resourceId")]
        public string ResourceId { get; set; }

        [XmlAttribute("checkbox")]
        public bool CheckBox { get; set; }

        [XmlIgnore]
        public bool CanChangeVisible
        {
            // Visible counts as both shown and switchable, AlwaysVisible as shown but fixed,
            // Optional as hidden but switchable; any other value is hidden and fixed.
            get { return this.VisibleType == C1FlexGridExColumnType.Optional || this.VisibleType == C1FlexGridExColumnType.Visible; }
        }

        [XmlIgnore]
        public bool IsVisible
        {
            get { return this.VisibleType == C1FlexGridExColumnType.AlwaysVisible || this.VisibleType == C1FlexGridExColumnType.Visible; }
        }

        [XmlIgnore]
        public bool IsGroupBy { get; set; }

        [XmlIgnore]
        public bool Sort
        {
            get
            {
                // A missing or empty attribute means sortable, as does "true" in any casing;
                // "false" or any other text turns sorting off.
                return string.IsNullOrEmpty(this.SortValue) || this.SortValue.ToLower() == bool.TrueString.ToLower();
            }
        }

        [XmlAttribute("sort")]
        public string SortValue { get; set; }

        [XmlAttribute("autoExpand")]
        public bool AutoExpand { get; set; }

        #region method

        public void SetResCategory(ResCategory resCategory)
        {
            // Changes only the category that Text uses for its next lookup.
            this._ResCategory = resCategory;
        }

        #endregion
    } 
}
