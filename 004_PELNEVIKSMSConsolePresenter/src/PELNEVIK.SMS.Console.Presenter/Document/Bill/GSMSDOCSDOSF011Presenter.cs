/*
 * Validates the five party blocks of a working HBL (handling agent, nomination agent, coloader,
 * carrier, delivery parties) before saving. The save-time check hook runs
 * CheckDataPartiesBeforeSave. That method passes each party's code, name, address and its
 * view-side Non flag through one shared rule and gathers every failure into a single list. A
 * single exception carrying the whole list is thrown only after all five parties are checked, so
 * every missing field is reported at once, each tied to the name of the text box to highlight.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill
{
    internal class GSMSDOCSDOSF011Presenter : GSMSDOCSDOSF000Presenter
    {
        public GSMSDOCSDOSF011Presenter(IGSMSDOCSDOSF011View view)
            :base(view)
        {
        }

        /// <summary>
        /// Casts the base _View with as, so it yields null rather than throwing if the view is of
        /// another type.
        /// </summary>
        private IGSMSDOCSDOSF011View View
        {
            get
            {
                return _View as IGSMSDOCSDOSF011View;
            }
        }

        ~GSMSDOCSDOSF011Presenter()
        {
            _View = null;
        }

        protected override void CheckDataBeforeSave()
        {
            CheckDataPartiesBeforeSave();
        }

        public void CheckDataPartiesBeforeSave()
        {
            List<ErrorDetail> errorList = new List<ErrorDetail>();

            // Each call receives and returns the same list instance, so errors from earlier
            // parties are kept as later ones are added.
            errorList = CheckObjectBeforeSave(errorList, View.NonHandling, View.WorkingHBL.HandlingAgentCode, View.WorkingHBL.HandlingAgentName, View.WorkingHBL.HandlingAgentAddress, "txtHandlingAgentCode", "txtHandlingAgentName", ResManager.GetString(ResCategory.GSMSDoc, "GSMS_HBL_PARTIES_HANDLINGAENT_CODE"), ResManager.GetString(ResCategory.GSMSDoc, "GSMS_HBL_PARTIES_HANDLINGAENT_NAME"));
            errorList = CheckObjectBeforeSave(errorList, View.NonNomination, View.WorkingHBL.NominationAgentCode, View.WorkingHBL.NominationAgentName, View.WorkingHBL.NominationAgentAddress, "txtNominationAgentCode", "txtNominationAgentName", ResManager.GetString(ResCategory.GSMSDoc, "GSMS_HBL_PARTIES_NOMINATION_AGENT_CODE"), ResManager.GetString(ResCategory.GSMSDoc, "GSMS_HBL_PARTIES_NOMINATION_AGENT_NAME"));
            errorList = CheckObjectBeforeSave(errorList, View.NonColoader, View.WorkingHBL.ColoaderCode, View.WorkingHBL.ColoaderName, View.WorkingHBL.ColoaderAddress, "txtColoaderCode", "txtColoaderName", ResManager.GetString(ResCategory.GSMSDoc, "GSMS_HBL_PARTIES_COLOADER_CODE"), ResManager.GetString(ResCategory.GSMSDoc, "GSMS_HBL_PARTIES_COLOADER_NAME"));
            errorList = CheckObjectBeforeSave(errorList, View.NonCarrier, View.WorkingHBL.CarrierCode, View.WorkingHBL.CarrierName, View.WorkingHBL.CarrierAddress, "txtCarrierCode", "txtCarrierName", ResManager.GetString(ResCategory.GSMSDoc, "GSMS_HBL_PARTIES_CARRIER_CODE"), ResManager.GetString(ResCategory.GSMSDoc, "GSMS_HBL_PARTIES_CARRIER_NAME"));
            errorList = CheckObjectBeforeSave(errorList, View.NonDelivery, View.WorkingHBL.DeliveryPartiesCode, View.WorkingHBL.DeliveryPartiesName, View.WorkingHBL.DeliveryPartiesAddress, "txtDeliveryCode", "txtDeliveryName", ResManager.GetString(ResCategory.GSMSDoc, "GSMS_HBL_PARTIES_DELIVERYPARTIES_CODE"), ResManager.GetString(ResCategory.GSMSDoc, "GSMS_HBL_PARTIES_DELIVERYPARTIES_NAME"));

            // An empty list means all five parties passed, and the method returns normally.
            if (errorList.Count > 0)
                throw new PelnevikException(new TransactionError()
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_FAIL"),
                    ErrorsList = errorList
                });
        }

        /// <summary>
        /// When chkNon is set, only the name is required. Otherwise the party is optional as a
        /// whole: leaving all three fields empty passes, but once any field is filled, both code
        /// and name become required. Example with chkNon false: address only gives two errors (name
        /// and code); code only gives one (name); name and code with no address gives none.
        /// </summary>
        private List<ErrorDetail> CheckObjectBeforeSave(List<ErrorDetail> errorsList, bool chkNon, string code, string name, string address, string txtCode, string txtName, string lblCode, string lblName) 
        { 
            // Format string whose placeholder receives the field label, lblName or lblCode.
            string REQUIRED_FIELD = ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED");

            if (chkNon && string.IsNullOrEmpty(name))
            {
                errorsList.Add(new ErrorDetail() { ControlCauseError = txtName, Description = string.Format(REQUIRED_FIELD, lblName) });
            }
            else if (!chkNon)
            {
                if (!string.IsNullOrEmpty(code) || !string.IsNullOrEmpty(address))
                {
                    if (string.IsNullOrEmpty(name))
                    {
                        errorsList.Add(new ErrorDetail() { ControlCauseError = txtName, Description = string.Format(REQUIRED_FIELD, lblName) });
                    }
                }
                if (!string.IsNullOrEmpty(name) || !string.IsNullOrEmpty(address))
                {
                    if (string.IsNullOrEmpty(code))
                    {
                        errorsList.Add(new ErrorDetail() { ControlCauseError = txtCode, Description = string.Format(REQUIRED_FIELD, lblCode) });
                    }
                }
            }
            return errorsList;
        }
    }
}
