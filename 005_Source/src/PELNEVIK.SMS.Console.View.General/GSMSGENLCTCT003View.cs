/*
 * A sliding form that hosts one embedded address editor for the contact held by a contact view.
 * The constructor that takes that view hands the contact to the editor, initializes it and wires
 * its buttons. OK stores the editor's address data, then closes the form, while Cancel only closes
 * it. ProcessSearchGeneral slides in a port search listing only ports for the editor's selected
 * country, and passes the chosen or newly created port to the caller's handler.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.SMS.Console.View.Common;
using PELNEVIK.Libs.Core.Common.Resource;
using DummyData = PELNEVIK.SMS.Console.View.Common.DummyData;
namespace PELNEVIK.SMS.Console.View.General
{
    internal partial class GSMSGENLCTCT003View : SlidingForm
    {
        public GSMSGENLCTCT003View()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor so InitializeComponent creates the editor before
        /// it is configured here.
        /// </summary>
        public GSMSGENLCTCT003View(GSMSGENLCTCT001View contactView) : this()
        {
            this.Name = ResManager.GetString(ResCategory.WIN_FORM, "GSMS_GENERAL_CONTACTADDRESS");
            this.Text = this.Name;
            this.ActiveUserControl = this.gsmsgenlctcT016View1;
            this.gsmsgenlctcT016View1.WorkingContact = contactView.WorkingContact;
            this.gsmsgenlctcT016View1.Initialize(this);
            this.gsmsgenlctcT016View1.ButtonOKClicked += new Action<object>(gsmsgenlctcT016View1_ButtonOKClicked);
            this.gsmsgenlctcT016View1.ButtonCancelClicked += new Action<object>(gsmsgenlctcT016View1_ButtonCancelClicked);
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            // Records this form's localized name as the active form on every activation.
            DummyData.EnviromentVariables.ActiveFormName = this.Name;
        }

        void gsmsgenlctcT016View1_ButtonOKClicked(object sender)
        {
            // The address is stored before Close; Cancel skips this step.
            gsmsgenlctcT016View1.StoreAddressDataFromControl();
            this.Close();
        }

        void gsmsgenlctcT016View1_ButtonCancelClicked(object sender)
        {
            this.Close();
        }

        private void ProcessSearchGeneral(Action<object> SearchOKHandler)
        {
            List<PELNEVIK.SMS.Entity.GSMS.PortCity> vPortCityList = DataManager.PortCityGetListByCountryId(this.gsmsgenlctcT016View1.GetCountryCombo());
            GeneralSearch vGeneralSearch = new GeneralSearch(DummyData.SearchGeneralName.Port, vPortCityList);

            vGeneralSearch.OKButtonClicked += (returnObj) =>
            {
                // The handler gets the search's ReturnObject, not the lambda's argument.
                SearchOKHandler(vGeneralSearch.ReturnObject);
                this.SlideBack(true);
            };
            vGeneralSearch.CancelButtonClicked += (returnObj) =>
            {
                this.SlideBack(true);
            };
            vGeneralSearch.CreateNewButtonClicked += (returnObj) =>
            {
                GeneralOnDialog createNewPortView = new GeneralOnDialog(DummyData.SearchGeneralName.Port);
                createNewPortView.ucSaveEvent += (s) =>
                {
                    SearchOKHandler(createNewPortView.ReturnObject);
                    // Both the search and the create view sit on top of this form, so this uses
                    // SlideHome rather than a single SlideBack.
                    this.SlideHome(true);
                };
                createNewPortView.ucCancelEvent += (s) =>
                {
                    this.SlideBack(true);
                };
                this.SlideTo(createNewPortView);
            };
            this.SlideTo(vGeneralSearch);
        }
    }
}
