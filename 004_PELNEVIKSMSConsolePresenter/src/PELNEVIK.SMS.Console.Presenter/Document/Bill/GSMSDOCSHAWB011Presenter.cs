/*
 * Validates the five party blocks of the working HAWB (handling agent, nomination agent, coloader,
 * carrier and delivery) before a save is allowed. The overridden CheckDataBeforeSave hands off to
 * CheckDataPartiesBeforeSave. That method reads each party's Non flag and its code, name and
 * address from the view, and runs them through the same rule in CheckObjectBeforeSave. All five
 * parties are checked into one shared error list, so the user sees every missing field at once.
 * Only after the last party does the method throw a PelnevikException carrying that list, and each
 * error names the view control to flag, such as txtCarrierName.
 */
#region System namespace
using System;
using System.Collections.Generic;
#endregion

#region Thirt-party namespaces
using Newtonsoft.Json;
#endregion

#region PELNEVIK.Libs namespace
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Exceptions;
#endregion

#region PELNEVIK.SMS namespace
using PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.Permission.Entity;
#endregion


namespace PELNEVIK.SMS.Console.Presenter.Document.Bill
{
    /// <summary>
    /// HAWB Presenter
    /// </summary>
    internal class GSMSDOCSHAWB011Presenter : GSMSDOCSHAWB000Presenter
    {
        #region Properties
        /// <summary>
        /// Casts the base view to this screen's interface with as, so it yields null if the base
        /// holds another view type; the constructor only accepts IGSMSDOCSHAWB011View, so the party
        /// fields below come from that interface.
        /// </summary>
        private IGSMSDOCSHAWB011View View => _View as IGSMSDOCSHAWB011View;
        #endregion

        #region Constructors
        /// <summary> 
        /// Finalizes an instance of the <see cref="GSMSDOCSHAWB011Presenter"/> class. 
        /// </summary>
        ~GSMSDOCSHAWB011Presenter()
        {
            _View = null;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="GSMSDOCSHAWB011Presenter"/> class.
        /// </summary>
        /// <param name="view">The view.</param>
        public GSMSDOCSHAWB011Presenter(IGSMSDOCSHAWB011View view) : base(view)
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// Checks the data before save.
        /// </summary>
        protected override void CheckDataBeforeSave()
        {
            // Runs the party checks as this screen's validation hook; a failure surfaces as the
            // PelnevikException thrown by CheckDataPartiesBeforeSave.
            CheckDataPartiesBeforeSave();
        }

        /// <summary>
        /// Checks the data parties before save.
        /// </summary>
        public void CheckDataPartiesBeforeSave()
        {
            // One list gathers errors from all five parties; each CheckObjectBeforeSave call
            // appends to it and hands it back.
            List<ErrorDetail> lstError = new List<ErrorDetail>();

            // Handling agent first: the control names and localized labels passed here are what
            // the resulting error entries point to and display.
            lstError = CheckObjectBeforeSave(
                                                lstError,
                                                View.NonHandling,
                                                View.WorkingHAWB.HandlingAgentCode,
                                                View.WorkingHAWB.HandlingAgentName,
                                                View.WorkingHAWB.HandlingAgentAddress,
                                                "txtHandlingAgentCode",
                                                "txtHandlingAgentName",
                                                ResManager.GetString(ResCategory.GSMS, "GSMS_HBL_PARTIES_HANDLINGAENT_CODE"),
                                                ResManager.GetString(ResCategory.GSMS, "GSMS_HBL_PARTIES_HANDLINGAENT_NAME")
                                            );

            lstError = CheckObjectBeforeSave(
                                            lstError,
                                            View.NonNomination,
                                            View.WorkingHAWB.NominationAgentCode,
                                            View.WorkingHAWB.NominationAgentName,
                                            View.WorkingHAWB.NominationAgentAddress,
                                            "txtNominationAgentCode",
                                            "txtNominationAgentName",
                                            ResManager.GetString(ResCategory.GSMS, "GSMS_HBL_PARTIES_NOMINATION_AGENT_CODE"),
                                            ResManager.GetString(ResCategory.GSMS, "GSMS_HBL_PARTIES_NOMINATION_AGENT_NAME")
                                        );

            lstError = CheckObjectBeforeSave(
                                            lstError,
                                            View.NonColoader,
                                            View.WorkingHAWB.ColoaderCode,
                                            View.WorkingHAWB.ColoaderName,
                                            View.WorkingHAWB.ColoaderAddress,
                                            "txtColoaderCode",
                                            "txtColoaderName",
                                            ResManager.GetString(ResCategory.GSMS, "GSMS_HBL_PARTIES_COLOADER_CODE"),
                                            ResManager.GetString(ResCategory.GSMS, "GSMS_HBL_PARTIES_COLOADER_NAME")
                                        );

            lstError = CheckObjectBeforeSave(
                                            lstError,
                                            View.NonCarrier,
                                            View.WorkingHAWB.CarrierCode,
                                            View.WorkingHAWB.CarrierName,
                                            View.WorkingHAWB.CarrierAddress,
                                            "txtCarrierCode",
                                            "txtCarrierName",
                                            ResManager.GetString(ResCategory.GSMS, "GSMS_HBL_PARTIES_CARRIER_CODE"),
                                            ResManager.GetString(ResCategory.GSMS, "GSMS_HBL_PARTIES_CARRIER_NAME")
                                        );

            lstError = CheckObjectBeforeSave(
                                            lstError,
                                            View.NonDelivery,
                                            View.WorkingHAWB.DeliveryCode,
                                            View.WorkingHAWB.DeliveryName,
                                            View.WorkingHAWB.DeliveryAddress,
                                            "txtDeliveryAgentCode",
                                            "txtDeliveryAgentName",
                                            ResManager.GetString(ResCategory.GSMS, "GSMS_HBL_PARTIES_DELIVERY_AGENT_CODE"),
                                            ResManager.GetString(ResCategory.GSMS, "GSMS_HBL_PARTIES_DELIVERY_AGENT_NAME")
                                        );

            // The throw waits until every party is checked, so one exception can report, for
            // example, a missing coloader code and a missing carrier name together, under the
            // COMMON_SAVE_FAIL summary text.
            if (lstError.Count > 0)
            {
                throw new PelnevikException(new TransactionError() { Description = ResManager.GetString(ResCategory.COMMON, "COMMON_SAVE_FAIL"), ErrorsList = lstError });
            }
        }

        /// <summary>
        /// Checks the object before save.
        /// </summary>
        /// <param name="errorsList">The errors list.</param>
        /// <param name="chkNon">if set to <c>true</c> [CHK non].</param>
        /// <param name="code">The code.</param>
        /// <param name="name">The name.</param>
        /// <param name="address">The address.</param>
        /// <param name="txtCode">The text code.</param>
        /// <param name="txtName">Name of the text.</param>
        /// <param name="lblCode">The label code.</param>
        /// <param name="lblName">Name of the label.</param>
        private List<ErrorDetail> CheckObjectBeforeSave(List<ErrorDetail> errorsList, bool chkNon, string code, string name, string address, string txtCode, string txtName, string lblCode, string lblName)
        {
            // Applies one party's rule and appends any misses to errorsList, returning that same
            // list. The required-field text is loaded once per call and filled with the relevant
            // label through string.Format.
            string fieldRequred = ResManager.GetString(ResCategory.COMMON, "COMMON_FIELD_REQUIRED");

            // When the Non flag is set, only the name is required; code and address are not
            // checked at all, so a party with a name but no code passes.
            if (chkNon && string.IsNullOrEmpty(name))
            {
                errorsList.Add(new ErrorDetail { ControlCauseError = txtName, Description = string.Format(fieldRequred, lblName) });
            }
            else if (!chkNon)
            {
                // Without the Non flag, a filled code or address demands a name. Example: code ABC
                // with empty name and address gives one error, for the name only, because the code
                // check below needs a name or address to trigger.
                if (!string.IsNullOrEmpty(code) || !string.IsNullOrEmpty(address))
                {
                    if (string.IsNullOrEmpty(name))
                    {
                        errorsList.Add(new ErrorDetail { ControlCauseError = txtName, Description = string.Format(fieldRequred, lblName) });
                    }
                }
                // Likewise, a filled name or address demands a code. Example: with only an address
                // filled, this method adds two errors, name then code; with all three empty it
                // adds none, so an unused party is allowed.
                if (!string.IsNullOrEmpty(name) || !string.IsNullOrEmpty(address))
                {
                    if (string.IsNullOrEmpty(code))
                    {
                        errorsList.Add(new ErrorDetail { ControlCauseError = txtCode, Description = string.Format(fieldRequred, lblCode) });
                    }
                }
            }

            // Returns the caller's own list instance, now longer by zero, one or two entries for
            // this party.
            return errorsList;
        }
        #endregion
    }
}
