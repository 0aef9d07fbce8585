/*
 * Edits the address fields of the employee taken from GSMSGENLEMPL001View. The constructor fills
 * the country combo, then copies the employee's street, city, state, zip code and country into the
 * controls. OK copies the trimmed control values back into that employee, and only that handler
 * writes them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.Libs.Core.UI.COne;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Console.View.Common;
using PELNEVIK.SMS.Console.View.Common.DummyData;
using PELNEVIK.SMS.Entity.IXLELIA;

namespace PELNEVIK.SMS.Console.View.General
{
    /// <summary>
    /// Dialog editing the address (street, city, state, zip code, country) of the working employee of GSMSGENLEMPL001View.
    /// </summary>
    internal partial class GSMSGENLEMPL003View : FormBase, IGSMSGENLEMPL003View
    {
        #region Field Declaration

        private SEmployee _WorkingEmployee;

        #endregion

        #region Constructor

        public GSMSGENLEMPL003View()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only this constructor binds data; the parameterless one only builds the controls and
        /// leaves _WorkingEmployee null.
        /// </summary>
        public GSMSGENLEMPL003View(GSMSGENLEMPL001View employeeView)
            : this()
        {
            _WorkingEmployee = employeeView.WorkingEmployee;

            AssignFromResource();
            // The combo is bound before CountryID is assigned below, so the selected value is set
            // against a list that already holds the countries.
            LoadDataToComboCountry();

            Street = _WorkingEmployee.Street;
            City = _WorkingEmployee.City;
            State = _WorkingEmployee.State;
            ZipCode = _WorkingEmployee.ZipCode;
            CountryID = _WorkingEmployee.CountryID;
        }

        #endregion

        #region Properties

        public string Street
        {
            // Getters trim the text and setters write the control's Value, so whitespace around
            // loaded values is removed on save.
            get { return txtStreet.Text.Trim(); }
            set { txtStreet.Value = value; }
        }

        public string City
        {
            get { return txtCity.Text.Trim(); }
            set { txtCity.Value = value; }
        }

        public string State
        {
            get { return txtState.Text.Trim(); }
            set { txtState.Value = value; }
        }

        public string ZipCode
        {
            get { return txtZipCode.Text.Trim(); }
            set { txtZipCode.Value = value; }
        }

        /// <summary>
        /// The as-cast yields null when the combo's value is missing or not a Guid, and OK then
        /// stores a null CountryID.
        /// </summary>
        public Guid? CountryID
        {
            get { return cboCountry.SelectedValue as Guid?; }
            set { cboCountry.SelectedValue = value; }
        }

        #endregion

        #region Protected Methods

        protected override void AssignFromResource()
        {
            Text = ResManager.GetString(ResCategory.General, "GSMS_GENERAL_EMPL_ADDRESS");
            lblStreet.Text = ResManager.GetString(ResCategory.General, "GSMS_GENERAL_EMPL_STREET");
            lblCity.Text = ResManager.GetString(ResCategory.General, "GSMS_GENERAL_EMPL_CITY");
            lblState.Text = ResManager.GetString(ResCategory.General, "GSMS_GENERAL_EMPL_STATE");
            lblZipCode.Text = ResManager.GetString(ResCategory.General, "GSMS_GENERAL_EMPL_ZIPCODE");
            lblCountry.Text = ResManager.GetString(ResCategory.General, "GSMS_GENERAL_EMPL_COUNTRY");
            btnOK.Text = ResManager.GetString(ResCategory.Button, "GSMS_BUTTON_OK");
            btnCancel.Text = ResManager.GetString(ResCategory.Button, "GSMS_BUTTON_CANCEL");
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);

            EnviromentVariables.ActiveFormName = this.Name;
        }

        #endregion

        #region Event Handle

        private void LoadDataToComboCountry()
        {
            var columns = new Dictionary<string, string>
                              {
                                  { "CountryCode", ResManager.GetString(ResCategory.General, "GSMS_GENERAL_COUNTRYCODE") },
                                  { "CountryName", ResManager.GetString(ResCategory.General, "GSMS_GENERAL_COUNTRYNAME") }
                              };
            cboCountry.FormatAutoCompleteCombo();
            // CountryName is displayed while RefID is the selected value, so CountryID holds the
            // chosen country's RefID. The dictionary maps item properties to localized column
            // headers.
            cboCountry.BindingDataToCombo("CountryName", "RefID", columns, DataManager.CountryGetListForCombo());
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The address is written back to the employee only in this handler.
            _WorkingEmployee.Street = Street;
            _WorkingEmployee.City = City;
            _WorkingEmployee.State = State;
            _WorkingEmployee.ZipCode = ZipCode;
            _WorkingEmployee.CountryID = CountryID;
        }

        #endregion
    }
}
