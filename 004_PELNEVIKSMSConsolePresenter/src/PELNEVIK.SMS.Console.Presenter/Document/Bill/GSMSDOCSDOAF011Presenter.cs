/*
 * Validates the party details of the view's working house bill before a save, and loads a File
 * record through the document service. CheckDataPartiesBeforeSave runs one completeness rule over
 * five party groups: handling agent, nomination agent, coloader, carrier and delivery. Each
 * group's code, name and address come from WorkingHAWB, along with a matching flag on the view.
 * Errors from every group go into one shared list, and a single PelnevikException carrying the
 * whole list is thrown only after all five groups are checked. GetFileByID is separate from the
 * validation path and reports a missing record with the same exception type.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
namespace PELNEVIK.SMS.Console.Presenter.Document.Bill
{
    using File = PELNEVIK.SMS.Entity.GSMS.File;
    class GSMSDOCSDOAF011Presenter : GSMSDOCSDOAF000Presenter
    {
        /// <summary>
        /// GSMSDOCSDOAF011Presenter
        /// </summary>
        public GSMSDOCSDOAF011Presenter(IGSMSDOCSDOAF011View view)
            : base(view)
        {

        }

        /// <summary>
        /// View
        /// </summary>
        private IGSMSDOCSDOAF011View View { get { return _View as IGSMSDOCSDOAF011View; } }

        /// <summary>
        /// Finalize
        /// </summary>
        ~GSMSDOCSDOAF011Presenter()
        {
            _View = null;
        }

        /// <summary>
        /// Get File by ID
        /// </summary>
        public File GetFileByID(Guid fileID)
        {
            // The channel manager is disposed when the block ends, including when the not-found
            // exception below is thrown.
            using (var cha = new ChannelManager<IDocumentService>())
            {
                var service = cha.CreateGeneralChannel();
                var fle = service.File_GetById(fileID);
                // A null reply means no file has this ID. It is raised as a PelnevikException with
                // the common not-existing message, so callers never receive null.
                if (fle == null)
                {
                    throw (new PelnevikException(new TransactionError
                    {
                        Description = ResManager.GetString(ResCategory.COMMON, "COMMON_EDIT_NOT_EXISTED")
                    }));
                }
                return fle;
            }
        }

        /// <summary>
        /// Check Data Before Save
        /// </summary>
        protected override void CheckDataBeforeSave()
        {
        }

        /// <summary>
        /// Each call receives the list returned by the previous one, so errors from all five groups
        /// build up in this order. The txt control names let the view mark the offending field, and
        /// the labels fill the required-field message.
        /// </summary>
        public void CheckDataPartiesBeforeSave()
        {
            List<ErrorDetail> errorsList = new List<ErrorDetail>();

            errorsList = CheckObjectBeforeSave(errorsList,
                                               View.NonHandling, View.WorkingHAWB.HandlingAgentCode, View.WorkingHAWB.HandlingAgentName, View.WorkingHAWB.HandlingAgentAddress,
                                               "txtHandlingAgentCode", "txtHandlingAgentName",
                                               ResManager.GetString(ResCategory.GSMS_HBL, "GSMS_HBL_PARTIES_HANDLINGAENT_CODE"), ResManager.GetString(ResCategory.GSMS_HBL, "GSMS_HBL_PARTIES_HANDLINGAENT_NAME"));

            errorsList = CheckObjectBeforeSave(errorsList,
                                              View.NonNomination, View.WorkingHAWB.NominationAgentCode, View.WorkingHAWB.NominationAgentName, View.WorkingHAWB.NominationAgentAddress,
                                              "txtNominationAgentCode", "txtNominationAgentName",
                                              ResManager.GetString(ResCategory.GSMS_HBL, "GSMS_HBL_PARTIES_NOMINATION_AGENT_CODE"), ResManager.GetString(ResCategory.GSMS_HBL, "GSMS_HBL_PARTIES_NOMINATION_AGENT_NAME"));

            errorsList = CheckObjectBeforeSave(errorsList,
                                              View.NonColoader, View.WorkingHAWB.ColoaderCode, View.WorkingHAWB.ColoaderName, View.WorkingHAWB.ColoaderAddress,
                                              "txtColoaderCode", "txtColoaderName",
                                              ResManager.GetString(ResCategory.GSMS_HBL, "GSMS_HBL_PARTIES_COLOADER_CODE"), ResManager.GetString(ResCategory.GSMS_HBL, "GSMS_HBL_PARTIES_COLOADER_NAME"));

            errorsList = CheckObjectBeforeSave(errorsList,
                                              View.NonCarrier, View.WorkingHAWB.CarrierCode, View.WorkingHAWB.CarrierName, View.WorkingHAWB.CarrierAddress,
                                              "txtCarrierCode", "txtCarrierName",
                                              ResManager.GetString(ResCategory.GSMS_HBL, "GSMS_HBL_PARTIES_CARRIER_CODE"), ResManager.GetString(ResCategory.GSMS_HBL, "GSMS_HBL_PARTIES_CARRIER_NAME"));

            errorsList = CheckObjectBeforeSave(errorsList,
                                              View.NonDelivery, View.WorkingHAWB.DeliveryPartiesCode, View.WorkingHAWB.DeliveryPartiesName, View.WorkingHAWB.DeliveryPartiesAddress,
                                              "txtDeliveryCode", "txtDeliveryName",
                                              ResManager.GetString(ResCategory.GSMS_HBL, "GSMS_HBL_PARTIES_DELIVERY_AGENT_CODE"), ResManager.GetString(ResCategory.GSMS_HBL, "GSMS_HBL_PARTIES_DELIVERY_AGENT_NAME"));

            // Throwing once after every group has been checked reports all missing fields in one
            // save attempt instead of stopping at the first.
            if (errorsList.Count > 0)
            {
                throw new PelnevikException(new TransactionError
                {
                    Description = ResManager.GetString(ResCategory.COMMON, "COMMON_SAVE_FAIL"),
                    ErrorsList = errorsList
                });
            }
        }

        /// <summary>
        /// Adds required-field errors for one party group to errorsList and returns that same list
        /// instance. When chkNon is set, only the name is required, whatever the code and address
        /// hold. Otherwise the group is optional as a whole: if code, name and address are all
        /// empty, nothing is added, but once any of them is filled, both code and name become
        /// required. Example: with chkNon false, code "ABC" and name and address empty, one error
        /// is added on txtName. If only the address is filled, two errors are added, name first and
        /// then code.
        /// </summary>
        private List<ErrorDetail> CheckObjectBeforeSave(List<ErrorDetail> errorsList, bool chkNon, string code, string name, string address, string txtCode, string txtName, string lblCode, string lblName)
        {
            // This resource is a format template, and lblName or lblCode fills its placeholder.
            var fieldRequired = ResManager.GetString(ResCategory.COMMON, "COMMON_FIELD_REQUIRED");
            if (chkNon)
            {
                if (string.IsNullOrEmpty(name))
                {
                    errorsList.Add(new ErrorDetail()
                    {
                        ControlCauseError = txtName,
                        Description = string.Format(fieldRequired, lblName)
                    });
                }
            }
            else
            {
                // A filled code or address means the party has been started, so the name becomes
                // mandatory.
                if ((!string.IsNullOrEmpty(code)) || (!string.IsNullOrEmpty(address)))
                {
                    if (string.IsNullOrEmpty(name))
                    {
                        errorsList.Add(new ErrorDetail()
                        {
                            ControlCauseError = txtName,
                            Description = string.Format(fieldRequired, lblName)
                        });
                    }
                }
                // A filled name or address makes the code mandatory. Together with the check
                // above, a filled address alone produces both errors.
                if (((!string.IsNullOrEmpty(name)) || (!string.IsNullOrEmpty(address))))
                {
                    if (string.IsNullOrEmpty(code))
                    {
                        errorsList.Add(new ErrorDetail()
                        {
                            ControlCauseError = txtCode,
                            Description = string.Format(fieldRequired, lblCode)
                        });
                    }
                }
            }
            return errorsList;
        }
    }
}
