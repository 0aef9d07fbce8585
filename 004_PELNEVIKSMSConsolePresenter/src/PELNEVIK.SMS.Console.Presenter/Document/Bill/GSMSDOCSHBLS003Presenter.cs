/*
 * Guards the save of View.WorkingHBL by overriding the base presenter's CheckBeforeSave, and
 * offers a contact lookup by code through the general service. CheckBeforeSave works in three
 * stages in a fixed order. First it copies shipper or Cnee fields into each dependent party whose
 * same-as flag is set. Then it rejects any party whose code was typed but whose ID is null, and
 * last it checks required codes and names. Each checking stage gathers every failure into one list
 * and throws a single PelnevikException carrying it, so all bad fields of that stage are reported
 * at once. The copy stage changes the working entity even when a later check throws.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill
{
    /// <summary>
    /// Class Presenter cho màn hình GSMSDOCSHBLS003.
    /// </summary>
    internal class GSMSDOCSHBLS003Presenter : GSMSDOCSHBLS000Presenter
    {
        /// <summary>
        /// Lấy View GSMSDOCSHBLS003.
        /// </summary>
        private IGSMSDOCSHBLS003View View
        {
            // Typed view over the base class's _View field. The constructor only accepts an
            // IGSMSDOCSHBLS003View, so the as cast succeeds while _View is still set.
            get { return _View as IGSMSDOCSHBLS003View; }
        }

        #region Constructor

        public GSMSDOCSHBLS003Presenter(IGSMSDOCSHBLS003View view) : base(view)
        {

        }
        /// <summary>
        /// Finalizer that drops the presenter's reference to the view when the garbage collector
        /// finalizes the presenter.
        /// </summary>
        ~GSMSDOCSHBLS003Presenter()
        {
            _View = null;
        }
        #endregion

        /// <summary>
        /// Lấy thông tin mã contact.
        /// </summary>
        public Contact GetContactByCode(string contactCode)
        {
            // A new channel manager is made for each lookup. The using block disposes it on exit,
            // including when the service call or deserialization throws.
            using (var channelManager = new ChannelManager<IGeneralService>())
            {
                IGeneralService channel = channelManager.CreateGeneralChannel();
                // The service answers with the contact as a JSON string, which Json.NET turns into
                // the Contact returned to the caller.
                var str = channel.Contact_GetByCode(contactCode);
                return JsonConvert.DeserializeObject<Contact>(str);
            }
        }

        protected override void CheckBeforeSave()
        {
            // Loaded once and reused by every required-field error; each use fills the template
            // with the localized label of the missing field.
            string fieldRequiredTemplate = ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED");
            // Copying runs before any check so the later checks see the copied values. For
            // example, with ActualShipperSameAsShipper set, ActualShipperName equals ShipperName,
            // so the actual shipper's required-name check passes or fails together with the
            // shipper's. Address, ID, code and name are copied as one set and overwrite whatever
            // was entered for the dependent party.
            if (View.ActualShipperSameAsShipper)
            {
                View.WorkingHBL.ActualShipperAddress = View.WorkingHBL.ShipperAddress;
                View.WorkingHBL.ActualShipperID = View.WorkingHBL.ShipperID;
                View.WorkingHBL.ActualShipperCode = View.WorkingHBL.ShipperCode;
                View.WorkingHBL.ActualShipperName = View.WorkingHBL.ShipperName;
            }
            // Bill-to takes the shipper's values, not the actual shipper's.
            if (View.BilltoSameAsShipper)
            {
                View.WorkingHBL.BillToAddress = View.WorkingHBL.ShipperAddress;
                View.WorkingHBL.BillToID = View.WorkingHBL.ShipperID;
                View.WorkingHBL.BillToCode = View.WorkingHBL.ShipperCode;
                View.WorkingHBL.BillToName = View.WorkingHBL.ShipperName;
            }
            // Ultimate Cnee and the first notify party both take the Cnee's values. The second
            // notify party has no same-as flag and is never copied.
            if (View.ActualCneeSameAsCnee)
            {
                View.WorkingHBL.UltimateCneeAddress = View.WorkingHBL.CneeAddress;
                View.WorkingHBL.UltimateCneeID = View.WorkingHBL.CneeID;
                View.WorkingHBL.UltimateCneeCode = View.WorkingHBL.CneeCode;
                View.WorkingHBL.UltimateCneeName = View.WorkingHBL.CneeName;
            }
            if (View.Notify1SameAsCnee)
            {
                View.WorkingHBL.NotifyPartyAddress1 = View.WorkingHBL.CneeAddress;
                View.WorkingHBL.NotifyPartyID1 = View.WorkingHBL.CneeID;
                View.WorkingHBL.NotifyPartyCode1 = View.WorkingHBL.CneeCode;
                View.WorkingHBL.NotifyPartyName1 = View.WorkingHBL.CneeName;
            }

            // One list serves both checking stages. It is still empty when the required-field
            // stage starts, because the first stage throws whenever the list holds anything.
            List<ErrorDetail> errors = new List<ErrorDetail>();
            ErrorDetail error;
            // Validate mã và Guid.
            if (View.WorkingHBL.ShipperID == null && !string.IsNullOrEmpty(View.WorkingHBL.ShipperCode))
            {
                // A code with a null ID means the typed code did not resolve to a party. Example:
                // ShipperCode "ABC" with ShipperID null adds an error on txtShipperCode. An empty
                // code with a null ID passes here and is left to the required-field stage.
                error = new ErrorDetail
                {
                    ControlCauseError = "txtShipperCode",
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_CODE_DOES_NOT_EXIST"),
                    ResManager.GetString(ResCategory.Document, "GSMS_HBL_PARTIES_SHIPPER"))
                };
                errors.Add(error);
            }
            // A dependent party is checked here only when its same-as flag is off. When the flag
            // is on, its ID and code were just copied from the shipper, and the shipper check
            // above already covers them.
            if (!View.ActualShipperSameAsShipper)
            {
                if (View.WorkingHBL.ActualShipperID == null && !string.IsNullOrEmpty(View.WorkingHBL.ActualShipperCode))
                {
                    error = new ErrorDetail
                    {
                        ControlCauseError = "txtActualShipperCode",
                        Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_CODE_DOES_NOT_EXIST"),
                        ResManager.GetString(ResCategory.Document, "GSMS_HBL_PARTIES_ACTUAL_SHIPPER"))
                    };
                    errors.Add(error);
                }
            }
            if (View.WorkingHBL.CneeID == null && !string.IsNullOrEmpty(View.WorkingHBL.CneeCode))
            {
                error = new ErrorDetail
                {
                    ControlCauseError = "txtCneeCode",
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_CODE_DOES_NOT_EXIST"),
                    ResManager.GetString(ResCategory.Document, "GSMS_HBL_PARTIES_CNEE"))
                };
                errors.Add(error);
            }
            if (!View.Notify1SameAsCnee)
            {
                if (View.WorkingHBL.NotifyPartyID1 == null && !string.IsNullOrEmpty(_View.WorkingHBL.NotifyPartyCode1))
                {
                    error = new ErrorDetail
                    {
                        ControlCauseError = "txtNotify1Code",
                        Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_CODE_DOES_NOT_EXIST"),
                        ResManager.GetString(ResCategory.Document, "GSMS_HBL_PARTIES_NOTIFY_PARTY1"))
                    };
                    errors.Add(error);
                }
            }
            // The second notify party is always checked, because it has no same-as flag.
            if (View.WorkingHBL.NotifyPartyID2 == null && !string.IsNullOrEmpty(_View.WorkingHBL.NotifyPartyCode2))
            {
                error = new ErrorDetail
                {
                    ControlCauseError = "txtNotify2Code",
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_CODE_DOES_NOT_EXIST"),
                    ResManager.GetString(ResCategory.Document, "GSMS_HBL_PARTIES_NOTIFY_PARTY2"))
                };
                errors.Add(error);
            }
            if (!View.BilltoSameAsShipper)
            {
                if (View.WorkingHBL.BillToID == null && !string.IsNullOrEmpty(_View.WorkingHBL.BillToCode))
                {
                    error = new ErrorDetail
                    {
                        ControlCauseError = "txtBillToCode",
                        Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_CODE_DOES_NOT_EXIST"),
                        ResManager.GetString(ResCategory.Document, "GSMS_HBL_PARTIES_BILLTO"))
                    };
                    errors.Add(error);
                }
            }
            if (!View.ActualCneeSameAsCnee)
            {
                if (View.WorkingHBL.UltimateCneeID == null && !string.IsNullOrEmpty(_View.WorkingHBL.UltimateCneeCode))
                {
                    error = new ErrorDetail
                    {
                        ControlCauseError = "txtActualCneeCode",
                        Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_CODE_DOES_NOT_EXIST"),
                        ResManager.GetString(ResCategory.Document, "GSMS_HBL_PARTIES_ACTUAL_CNEE"))
                    };
                    errors.Add(error);
                }
            }

            // First throw: unresolved codes stop the save before required fields are examined. A
            // form with both kinds of problem therefore reports only the unresolved codes on this
            // attempt.
            if (errors.Count > 0)
            {
                throw new PelnevikException(new TransactionError
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_INPUT_MISSING_DATA"),
                    ErrorsList = errors
                });
            }


            // Required-field stage. A code may be left empty only when the matching NonReg flag is
            // set, while names are required in every case. So a non-registered shipper needs a
            // ShipperName but no ShipperCode.
            if (!View.NonRegShipper && string.IsNullOrEmpty(View.WorkingHBL.ShipperCode))
            {
                errors.Add(new ErrorDetail
                {
                    ControlCauseError = "txtShipperCode",
                    Description = string.Format(fieldRequiredTemplate, ResManager.GetString(ResCategory.Document, "GSMS_HAWB_SHIPPER_CODE"))
                });
            }
            if (string.IsNullOrEmpty(View.WorkingHBL.ShipperName))
            {
                errors.Add(new ErrorDetail
                {
                    ControlCauseError = "txtShipperName",
                    Description = string.Format(fieldRequiredTemplate, ResManager.GetString(ResCategory.Document, "GSMS_HAWB_SHIPPER_NAME"))
                });
            }

            // The actual shipper code is exempt when it was copied from the shipper or the party
            // is non-registered. Its name is checked regardless, which after copying means the
            // shipper's name.
            if (string.IsNullOrEmpty(View.WorkingHBL.ActualShipperCode) && !View.ActualShipperSameAsShipper && !View.NonRegActualShipper)
            {
                errors.Add(new ErrorDetail
                {
                    ControlCauseError = "txtActualShipperCode",
                    Description = string.Format(fieldRequiredTemplate, ResManager.GetString(ResCategory.Document, "GSMS_HAWB_ACTUAL_SHIPPER_CODE"))
                });
            }
            if (string.IsNullOrEmpty(View.WorkingHBL.ActualShipperName))
            {
                errors.Add(new ErrorDetail
                {
                    ControlCauseError = "txtActualShipperName",
                    Description = string.Format(fieldRequiredTemplate, ResManager.GetString(ResCategory.Document, "GSMS_HAWB_ACTUAL_SHIPPER_NAME"))
                });
            }

            // Bill-to follows the same pattern: the code is exempt under BilltoSameAsShipper or
            // NonRegBillTo, and the name is always required.
            if (string.IsNullOrEmpty(View.WorkingHBL.BillToCode) && !View.BilltoSameAsShipper && !View.NonRegBillTo)
            {
                errors.Add(new ErrorDetail
                {
                    ControlCauseError = "txtBillToCode",
                    Description = string.Format(fieldRequiredTemplate, ResManager.GetString(ResCategory.Document, "GSMS_HAWB_BILLTO_CODE"))
                });
            }
            if (string.IsNullOrEmpty(View.WorkingHBL.BillToName))
            {
                errors.Add(new ErrorDetail
                {
                    ControlCauseError = "txtBillToName",
                    Description = string.Format(fieldRequiredTemplate, ResManager.GetString(ResCategory.Document, "GSMS_HAWB_BILLTO_NAME"))
                });
            }

            if (string.IsNullOrEmpty(View.WorkingHBL.CneeName))
            {
                errors.Add(new ErrorDetail
                {
                    ControlCauseError = "txtCneeName",
                    Description = string.Format(fieldRequiredTemplate, ResManager.GetString(ResCategory.Document, "GSMS_HAWB_CNEE_NAME"))
                });
            }
            // The Cnee code is required unless NonRegCnee is set; the Cnee itself has no same-as
            // flag.
            if (!View.NonRegCnee && string.IsNullOrEmpty(View.WorkingHBL.CneeCode))
            {
                errors.Add(new ErrorDetail
                {
                    ControlCauseError = "txtCneeCode",
                    Description = string.Format(fieldRequiredTemplate, ResManager.GetString(ResCategory.Document, "GSMS_HAWB_CNEE_CODE"))
                });
            }

            // Ultimate Cnee follows the actual-shipper pattern, with ActualCneeSameAsCnee and
            // NonRegActualCnee as the exemptions. Neither notify party has a required field in
            // this stage.
            if (string.IsNullOrEmpty(View.WorkingHBL.UltimateCneeCode) && !View.ActualCneeSameAsCnee && !View.NonRegActualCnee)
            {
                errors.Add(new ErrorDetail
                {
                    ControlCauseError = "txtActualCneeCode",
                    Description = string.Format(fieldRequiredTemplate, ResManager.GetString(ResCategory.Document, "GSMS_HAWB_ACTUAL_CNEE_CODE"))
                });
            }
            if (string.IsNullOrEmpty(View.WorkingHBL.UltimateCneeName))
            {
                errors.Add(new ErrorDetail
                {
                    ControlCauseError = "txtActualCneeName",
                    Description = string.Format(fieldRequiredTemplate, ResManager.GetString(ResCategory.Document, "GSMS_HAWB_ACTUAL_CNEE_NAME"))
                });
            }

            // Second throw, with the same summary message as the first. When no error was added,
            // the method returns normally.
            if (errors.Count > 0)
            {
                throw new PelnevikException(new TransactionError
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_INPUT_MISSING_DATA"),
                    ErrorsList = errors
                });
            }
        }
    }
}
