/*
 * A WinForms user control that searches one of two general tables and lets the user pick a row
 * from a grid. The default constructor builds the layout and creates the presenter. The
 * two-argument constructor then sets the table and any caller-supplied rows, and runs the first
 * search. SearchData either shows the caller's rows or asks the presenter, with SearchType,
 * SearchValue and FormName giving the inputs and GridDataSource receiving the results. OK or a
 * double-click stores the selected row's bound object in ReturnObject before raising
 * OKButtonClicked; Cancel and New only raise their events, each with this control as argument.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.SMS.Console.Presenter.General;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Console.View.Common.DummyData;

namespace PELNEVIK.SMS.Console.View.General
{
    /// <summary>
    /// Search of a general table: by code, name or both; OK returns the chosen row, New asks to create one.
    /// </summary>
    internal class GeneralSearch : UserControlBase, IGeneralSearch
    {
        #region Private Members
        /// <summary>
        /// It is created last in the default constructor, after every control exists, because it
        /// receives this view.
        /// </summary>
        private GeneralSearchPresenter _Presenter;
        private readonly ComboBox cbSearchType = new ComboBox { Name = "cbSearchType", DropDownStyle = ComboBoxStyle.DropDownList, Width = 100 };
        private readonly TextBox txtSearchValue = new TextBox { Name = "txtSearchValue", Width = 250 };
        private readonly C1FlexGrid grdResult = new C1FlexGrid { Dock = DockStyle.Fill, AutoGenerateColumns = true, AllowEditing = false, SelectionMode = SelectionModeEnum.Row };

        /// <summary>
        /// Rows to choose from when the caller gives them (instead of searching the server).
        /// </summary>
        public object _DataSource;
        #endregion

        #region Events
        public event Action<object> OKButtonClicked;
        public event Action<object> CancelButtonClicked;
        public event Action<object> CreateNewButtonClicked;
        #endregion

        #region Constructors
        public GeneralSearch()
        {
            // The empty first item is selected by default, so SearchType returns an empty string
            // rather than null.
            cbSearchType.Items.AddRange(new object[] { string.Empty, "Code", "Name" });
            cbSearchType.SelectedIndex = 0;
            var pnlSearch = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            // A right-to-left flow puts the first-added Cancel at the far right, so the row reads
            // New, OK, Cancel from left to right.
            var pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            // The button captions come from the GSMS_Button resource category by key.
            pnlSearch.Controls.AddRange(new Control[] { cbSearchType, txtSearchValue, NewButton("GSMS_BUTTON_SEARCH", o => SearchData()) });
            pnlButtons.Controls.AddRange(new Control[]
            {
                NewButton("GSMS_BUTTON_CANCEL", o => CancelButtonClicked?.Invoke(o)),
                NewButton("GSMS_BUTTON_OK", o => ChooseRow()),
                NewButton("GSMS_BUTTON_NEW", o => CreateNewButtonClicked?.Invoke(o))
            });
            grdResult.DoubleClick += (s, e) => ChooseRow();
            // The Fill-docked grid goes first in the collection so that both panels, docked before
            // it in layout order, claim their edges and the grid takes the rest.
            Controls.AddRange(new Control[] { grdResult, pnlButtons, pnlSearch });
            Size = new System.Drawing.Size(626, 337);
            _Presenter = new GeneralSearchPresenter(this);
        }

        public GeneralSearch(SearchGeneralName name, object dataSource) : this()
        {
            // TableName is set before Initialize so that FormName already reflects it when the
            // first search runs.
            TableName = name;
            _DataSource = dataSource;
            Initialize(this);
        }
        #endregion

        #region Properties
        public SearchGeneralName TableName { get; set; }
        public string ControlName { get; set; }
        public string PortSeaAir { get; set; }
        public object ReturnObject { get; set; }

        /// <summary>
        /// The table as the presenter names it.
        /// </summary>
        public string FormName
        {
            // Only Port maps to "PortCity"; every other value, Employee included, gives
            // "Employee".
            get { return TableName == SearchGeneralName.Port ? "PortCity" : "Employee"; }
        }

        public string SearchType
        {
            get { return (string)cbSearchType.SelectedItem; }
        }

        public string SearchValue
        {
            // Surrounding spaces are trimmed, so "  abc " searches for "abc".
            get { return txtSearchValue.Text.Trim(); }
        }

        public object GridDataSource
        {
            get { return grdResult.DataSource; }
            set { grdResult.DataSource = value; }
        }
        #endregion

        #region Overrides
        public override void Initialize(object sender)
        {
            SearchData();
        }

        public override void SearchData()
        {
            // Caller-supplied rows bypass the presenter entirely: each search shows the same rows
            // again and ignores the search type and value.
            if (_DataSource != null)
            {
                GridDataSource = _DataSource;
                return;
            }
            try
            {
                _Presenter.GetData();
            }
            catch (PelnevikException ex)
            {
                // Only PelnevikException is turned into a notification; any other exception
                // reaches the caller.
                ShowNotifyError(ex.TransactionError);
            }
        }
        #endregion

        #region Private Methods
        private Button NewButton(string key, Action<object> click)
        {
            var button = new Button { Text = ResManager.GetString(ResCategory.GSMS_Button, key), AutoSize = true };
            // The handler passes this control, not the Button, so event subscribers receive the
            // search view.
            button.Click += (s, e) => click(this);
            return button;
        }

        private void ChooseRow()
        {
            // Row is below Rows.Fixed when the header is selected or no row is; with one fixed
            // row, a Row of 0 or -1 returns without raising OK.
            if (grdResult.Row < grdResult.Rows.Fixed)
            {
                return;
            }
            // ReturnObject receives the object bound to the selected row.
            ReturnObject = grdResult.Rows[grdResult.Row].DataSource;
            OKButtonClicked?.Invoke(this);
        }
        #endregion
    }
}
