/*
 * An address editor for one Contact. Initialize binds the country combo and copies
 * WorkingContact's street, city, state, zip code, country and port into the inputs.
 * StoreAddressDataFromControl writes the inputs back into the same Contact and rebuilds its
 * one-line Address from them. WorkingContact must be set before Initialize, because
 * SetAddressDataToControl reads it without a null check. The OK and Cancel clicks only raise
 * events carrying this view, so the host decides when to store the data and close.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;

using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.Libs.Core.UI.COne;
using C1.Win.C1Input;
using PELNEVIK.SMS.Console.Presenter.General;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Console.View.Common;
using PELNEVIK.SMS.Entity.IXLELIA;
namespace PELNEVIK.SMS.Console.View.General
{
    internal partial class GSMSGENLCTCT016View : UserControlBase, IGSMSGENLCTCT016View
    {
        #region --- Fields Private ---
        /// <summary>
        /// Created in Initialize with this view and set back to null in DisposeForm.
        /// </summary>
        private GSMSGENLCTCT016Presenter _Presenter;
        #endregion
        #region --- Event ---
        public event Action<object> ButtonOKClicked;
        public event Action<object> ButtonCancelClicked;
        #endregion
        #region --- Constructor/Destructor ---
        public GSMSGENLCTCT016View()
        {
            InitializeComponent();

        }
        #endregion
        #region --- Methods Overrides ---
        /// <summary>
        /// The combo is formatted and bound before SetAddressDataToControl, so that selecting the
        /// contact's CountryID finds a bound row. Each WorkingProcessHelper.Show, here and in
        /// LoadDataToComboCountry, is paired with one decrement of AmountItemInPool.
        /// </summary>
        public override void Initialize(object sender)
        {
            WorkingProcessHelper.Show();
            AssignedFromResource();
            _Presenter = new GSMSGENLCTCT016Presenter(this);
            C1ComboExHelper.FormatAutoCompleteCombo(cbContactCountry);
            LoadDataToComboCountry();
            SetAddressDataToControl();
            WorkingProcessHelper.AmountItemInPool--;
        }


        /// <summary>
        /// Drops the presenter and every event subscriber. GC.ReRegisterForFinalize puts the object
        /// back on the finalization queue.
        /// </summary>
        protected override void DisposeForm()
        {
            _Presenter = null;
            ButtonOKClicked = null;
            ButtonCancelClicked = null;
            GC.ReRegisterForFinalize(this);
        }
        protected override void AssignedFromResource()
        {
            this.lblZipCode.Text = ResManager.GetString(ResCategory.Label, "GSMS_GENERAL_CONTACT_ZIPCODE");
            this.lblCity.Text = ResManager.GetString(ResCategory.Label, "GSMS_GENERAL_CONTACTCITY");
            this.lblCountry.Text = ResManager.GetString(ResCategory.Label, "GSMS_GENERAL_CONTACTCOUNTRY");
            this.lblStreet.Text = ResManager.GetString(ResCategory.Label, "GSMS_GENERAL_CONTACT_STREET");
            this.lblState.Text = ResManager.GetString(ResCategory.Label, "GSMS_GENERAL_CONTACT_STATE");
            this.lblPort.Text = ResManager.GetString(ResCategory.Label, "GSMS_GENERAL_PORTNAME");
            this.btnOK.Text = ResManager.GetString(ResCategory.Button, "GSMS_BUTTON_OK");
            this.btnCancel.Text = ResManager.GetString(ResCategory.Button, "GSMS_BUTTON_CANCEL");
            this.Text = ResManager.GetString(ResCategory.Label, "GSMS_GENERAL_CONTACT_ADDRESS");
        }
        /// <summary>
        /// Unboxes SelectedValue directly, so it throws when nothing is selected (null) or the
        /// value is not a Guid.
        /// </summary>
        public Guid GetCountryCombo()
        {
            return (Guid)cbContactCountry.SelectedValue;
        }
        #endregion
        #region --- Methods ---
        private void LoadDataToComboCountry()
        {
            WorkingProcessHelper.Show();
            // Shows CountryName and uses RefID as the value. The CountryCode and CountryName
            // column captions come from resources.
            C1ComboExHelper.BindingDataToCombo(cbContactCountry,
                                      "CountryName", "RefID",

                                      new Dictionary<string, string>()
                                                {
                                                    {"CountryCode",ResManager.GetString(ResCategory.Label,"GSMS_GENERAL_COUNTRYCODE")},
                                                    {"CountryName",ResManager.GetString(ResCategory.Label,"GSMS_GENERAL_COUNTRYNAME")}
                                                },DataManager.CountryGetListForComboUndefined());
            WorkingProcessHelper.AmountItemInPool--;

        }
        /// <summary>
        /// The text fields are copied every time. Country and port are copied only when CountryID
        /// is non-null, so the port box stays blank for a contact with no country.
        /// </summary>
        private void SetAddressDataToControl()
        {
            this.txtContactCity.Value = WorkingContact.City;
            this.txtContactState.Value = WorkingContact.State;
            this.txtContactStreet.Value = WorkingContact.Street;
            this.txtContactZipCode.Value = WorkingContact.Zipcode;
            if (WorkingContact.CountryID!=null)
                {
                    this.cbContactCountry.SelectedValue = WorkingContact.CountryID;
                    this.txtPortCity.Value = WorkingContact.Port;
                }
        }
        /// <summary>
        /// The text fields are always overwritten, even with empty strings. CountryID and Port are
        /// updated only when a country is selected; with no selection, their old values are kept.
        /// </summary>
        public void StoreAddressDataFromControl()
        {
            WorkingContact.Street = txtContactStreet.Text;
            WorkingContact.State = txtContactState.Text;
            WorkingContact.Zipcode = txtContactZipCode.Text;
            WorkingContact.City = txtContactCity.Text;
            if (cbContactCountry.SelectedValue != null)
            {
                WorkingContact.CountryID = (Guid)cbContactCountry.SelectedValue;
                WorkingContact.Port = txtPortCity.Text;
            }
            CombineAddress();
        }
        /// <summary>
        /// Example: Street "1 Main", City "Oslo", empty State and Zipcode, combo text "Norway",
        /// empty Port. This builds "1 Main, Oslo, Norway," and returns "1 Main, Oslo, Norway". The
        /// country text comes from the combo, not from the Contact.
        /// </summary>
        private void CombineAddress()
        {
            System.Text.StringBuilder str = new StringBuilder();
            if (!string.IsNullOrEmpty(WorkingContact.Street))
                str.Append(WorkingContact.Street + ", ");
            if (!string.IsNullOrEmpty(WorkingContact.City))
                str.Append(WorkingContact.City + ", ");
            if (!string.IsNullOrEmpty(WorkingContact.State))
                str.Append(WorkingContact.State + ", ");
            if (!string.IsNullOrEmpty(WorkingContact.Zipcode))
                str.Append(WorkingContact.Zipcode+", ");

            if (WorkingContact.CountryID != Guid.Empty)
                str.Append(this.cbContactCountry.WillChangeToText + ",");

            // The port is appended only when the combo has a pending value and Port is non-empty.
            if (cbContactCountry.WillChangeToValue!=null && !string.IsNullOrEmpty(WorkingContact.Port))
                str.Append( WorkingContact.Port);

            // Strips the trailing separator. It also strips any commas or spaces that end the last
            // value itself.
            WorkingContact.Address = str.ToString().TrimEnd(new char[] { ',',' '});
        }
        #endregion
        #region --- Properties ---
        /// <summary>
        /// Read by Initialize and written by StoreAddressDataFromControl and CombineAddress.
        /// </summary>
        public Contact WorkingContact { get; set; }
        #endregion
        #region --- Events Controls ----
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.ButtonOKClicked != null)
                ButtonOKClicked(this);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (this.ButtonCancelClicked != null)
                ButtonCancelClicked(this);
        }
        #endregion
        #region --- Methods Public ---
        /// <summary>
        /// Sets only the text box. WorkingContact.Port changes only when
        /// StoreAddressDataFromControl runs with a country selected.
        /// </summary>
        public void SetPortCity(PortCity portCity)
        {
            this.txtPortCity.Value =portCity.PortName;
        }
        #endregion
    }
}
