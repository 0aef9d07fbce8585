/*
 * Presenter for an HBL parties form built on GSMSDOCSHBLS000Presenter: it looks up contacts and
 * files, blanks the party fields of the working HBL, and validates five party groups before
 * saving. The validation checks the handling agent, nomination agent, coloader, carrier and
 * delivery groups in turn, each through CheckObjectBeforeSave with the matching "Non" flag from
 * the view. Errors from all groups go into one list and are thrown together as one exception. The
 * overridden CheckBeforeSave hook routes to the public CheckDataBeforeSave, so the same rules run
 * on save and can also be called directly.
 */
#region Using Directives
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
#endregion

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill
{
    using File = PELNEVIK.SMS.Entity.GSMS.File;
    internal class GSMSDOCSHBLS021Presenter : GSMSDOCSHBLS000Presenter
    {
        public GSMSDOCSHBLS021Presenter(IGSMSDOCSHBLS021View view)
            : base(view)
        { }

        /// <summary>
        /// The constructor only accepts IGSMSDOCSHBLS021View, so this cast succeeds unless _View is
        /// replaced later; the party "Non" flags are read through it.
        /// </summary>
        private IGSMSDOCSHBLS021View View { get { return _View as IGSMSDOCSHBLS021View; } }

        #region Deconstructor
        ~GSMSDOCSHBLS021Presenter()
        {
            _View = null;
        }
        #endregion

        #region Contact
        public Contact LoadContactByCode(string keysearch)
        {
            using (var service = new ChannelManager<IGeneralService>())
            {
                IGeneralService generalSrv = service.CreateGeneralChannel();
                // Same JSON-based contact lookup as the general service offers, keyed by the
                // search text.
                return JsonConvert.DeserializeObject<Contact>(generalSrv.Contact_GetByCode(keysearch));
            }
        }
        #endregion

        #region :: File ::
        public File GetFileByID(Guid fileID)
        {
            using (var service = new ChannelManager<IDocumentService>())
            {
                IDocumentService docSrv = service.CreateGeneralChannel();
                File file = docSrv.File_GetById(fileID);
                return file;
            }
        }
        #endregion

        #region ClearData
        /// <summary>
        /// Sets code, name and address of all five party groups on the shared WorkingHBL to empty
        /// strings, not null; no other HBL field changes and nothing is saved.
        /// </summary>
        public void ClearData()
        {
            _View.WorkingHBL.HandlingAgentCode = string.Empty;
            _View.WorkingHBL.HandlingAgentName = string.Empty;
            _View.WorkingHBL.HandlingAgentAddress = string.Empty;
            _View.WorkingHBL.NominationAgentCode = string.Empty;
            _View.WorkingHBL.NominationAgentName = string.Empty;
            _View.WorkingHBL.NominationAgentAddress = string.Empty;
            _View.WorkingHBL.CarrierCode = string.Empty;
            _View.WorkingHBL.CarrierName = string.Empty;
            _View.WorkingHBL.CarrierAddress = string.Empty;
            _View.WorkingHBL.ColoaderCode = string.Empty;
            _View.WorkingHBL.ColoaderName = string.Empty;
            _View.WorkingHBL.ColoaderAddress = string.Empty;
            _View.WorkingHBL.DeliveryAddress = string.Empty;
            _View.WorkingHBL.DeliveryCode = string.Empty;
            _View.WorkingHBL.DeliveryName = string.Empty;
        }
        #endregion

        /// <summary>
        /// The hook is routed to the public method so one set of rules serves both the save path
        /// and direct callers.
        /// </summary>
        protected override void CheckBeforeSave()
        {
            CheckDataBeforeSave();
        }

        public void CheckDataBeforeSave()
        {
            List<ErrorDetail> errorsList = new List<ErrorDetail>();
            // Each call appends to and returns the same list; the order of the five calls sets the
            // order in which the errors are listed.
            errorsList = CheckObjectBeforeSave(errorsList, View.NonHandling, View.WorkingHBL.HandlingAgentCode, View.WorkingHBL.HandlingAgentName, View.WorkingHBL.HandlingAgentAddress, "txtHandlingAgentCode", "txtHandlingAgentName", ResManager.GetString(ResCategory.GSMS, "GSMS_HBL_PARTIES_HANDLINGAENT_CODE"), ResManager.GetString(ResCategory.GSMS, "GSMS_HBL_PARTIES_HANDLINGAENT_NAME"));
            errorsList = CheckObjectBeforeSave(errorsList, View.NonNomination, View.WorkingHBL.NominationAgentCode, View.WorkingHBL.NominationAgentName, View.WorkingHBL.NominationAgentAddress, "txtNominationAgentCode", "txtNominationAgentName", ResManager.GetString(ResCategory.GSMS, "GSMS_HBL_PARTIES_NOMINATION_AGENT_CODE"), ResManager.GetString(ResCategory.GSMS, "GSMS_HBL_PARTIES_NOMINATION_AGENT_NAME"));
            errorsList = CheckObjectBeforeSave(errorsList, View.NonColoader, View.WorkingHBL.ColoaderCode, View.WorkingHBL.ColoaderName, View.WorkingHBL.ColoaderAddress, "txtColoaderCode", "txtColoaderName", ResManager.GetString(ResCategory.GSMS, "GSMS_HBL_PARTIES_COLOADER_CODE"), ResManager.GetString(ResCategory.GSMS, "GSMS_HBL_PARTIES_COLOADER_NAME"));
            errorsList = CheckObjectBeforeSave(errorsList, View.NonCarrier, View.WorkingHBL.CarrierCode, View.WorkingHBL.CarrierName, View.WorkingHBL.CarrierAddress, "txtCarrierCode", "txtCarrierName", ResManager.GetString(ResCategory.GSMS, "GSMS_HBL_PARTIES_CARRIER_CODE"), ResManager.GetString(ResCategory.GSMS, "GSMS_HBL_PARTIES_CARRIER_NAME"));
            errorsList = CheckObjectBeforeSave(errorsList, View.NonDelivery, View.WorkingHBL.DeliveryCode, View.WorkingHBL.DeliveryName, View.WorkingHBL.DeliveryAddress, "txtDeliveryAgentCode", "txtDeliveryAgentName", ResManager.GetString(ResCategory.GSMS, "GSMS_HBL_PARTIES_DELIVERY_AGENT_CODE"), ResManager.GetString(ResCategory.GSMS, "GSMS_HBL_PARTIES_DELIVERY_AGENT_NAME"));
            // Uses the missing-data message, so a single exception reports the errors of every
            // party group at once.
            if (errorsList.Count > 0)
            {
                throw new PelnevikException(new TransactionError()
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_INPUT_MISSING_DATA"),
                    ErrorsList = errorsList
                });
            }
        }

        /// <summary>
        /// With chkNon true only the name is required, and code and address are not checked. With
        /// chkNon false a group may be left fully empty, but once any of code, name or address is
        /// filled, both code and name are required. For example, chkNon false with only an address
        /// filled adds both a name and a code error; with only a name filled it adds a code error.
        /// </summary>
        private List<ErrorDetail> CheckObjectBeforeSave(List<ErrorDetail> errorsList, bool chkNon, string code, string name, string address, string txtCode, string txtName, string lblCode, string lblName)
        {
            string msgRequired = ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED");
            // An empty name under a set flag gives one name error and skips the code rules below.
            if (chkNon && string.IsNullOrEmpty(name))
            {
                errorsList.Add(new ErrorDetail()
                {
                    ControlCauseError = txtName,
                    Description = string.Format(msgRequired, lblName)
                });
            }
            else if (!chkNon)
            {
                // Code or address present means the party is being entered, so the name is
                // required.
                if (!string.IsNullOrEmpty(code) || !string.IsNullOrEmpty(address))
                {
                    if (string.IsNullOrEmpty(name))
                    {
                        errorsList.Add(new ErrorDetail()
                        {
                            ControlCauseError = txtName,
                            Description = string.Format(msgRequired, lblName)
                        });
                    }
                }
                // Name or address present means the code is required too; both rules can fire for
                // the same group.
                if (!string.IsNullOrEmpty(name) || !string.IsNullOrEmpty(address))
                {
                    if (string.IsNullOrEmpty(code))
                    {
                        errorsList.Add(new ErrorDetail()
                        {
                            ControlCauseError = txtCode,
                            Description = string.Format(msgRequired, lblCode)
                        });
                    }
                }
            }
            // Returns the same list instance it was given, with any new errors appended.
            return errorsList;
        }
    }
}
