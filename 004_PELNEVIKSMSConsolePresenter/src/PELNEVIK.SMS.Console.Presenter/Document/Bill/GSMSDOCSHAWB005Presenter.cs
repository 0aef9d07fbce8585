/*
 * Copies shipper or consignee details into linked party blocks of the working HAWB, then checks
 * that the required party fields are filled before a save. The View property casts the base
 * presenter's _View to this screen's interface, and CheckDataBeforeSave reads the screen's
 * SameAs_* and NonReg* flags and the WorkingHAWB through it. The copying is done first, so a party
 * marked "same as" takes the source party's values before any check reads them. Every failed check
 * adds an ErrorDetail naming the control to flag. One PelnevikException then carries the whole
 * list, so the user sees all missing fields at once.
 */
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Entity.Enums;
using PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill
{
    internal class GSMSDOCSHAWB005Presenter : GSMSDOCSHAWB000Presenter
    {
        /// <summary>
        /// The as-cast gives null when _View is not an IGSMSDOCSHAWB005View. The constructor passes
        /// such a view to the base, so the cast succeeds for as long as the base keeps that object.
        /// </summary>
        private IGSMSDOCSHAWB005View View
        {
            get { return this._View as IGSMSDOCSHAWB005View; }
        }

        public GSMSDOCSHAWB005Presenter(IGSMSDOCSHAWB005View view) : base(view)
        {
        }

        ~GSMSDOCSHAWB005Presenter()
        {
            base._View = null;
        }

        /// <summary>
        /// The party copies in the first half write straight into View.WorkingHAWB and are not
        /// undone. They stay on the working HAWB even when validation then throws.
        /// </summary>
        protected override void CheckDataBeforeSave()
        {
            var errorList = new List<ErrorDetail>();

            string requiredMessage = ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED");
            // Bill-to and actual shipper are copied from the shipper, while actual consignee and
            // both notify parties are copied from the consignee. For example, with SameAs_Notify2
            // set, NotifyPartyName2 becomes CneeName whatever the user typed into it.
            if (View.SameAs_BillTo)
            {
                View.WorkingHAWB.BillToID = View.WorkingHAWB.ShipperID;
                View.WorkingHAWB.BillToCode = View.WorkingHAWB.ShipperCode;
                View.WorkingHAWB.BillToName = View.WorkingHAWB.ShipperName;
                View.WorkingHAWB.BillToAddress = View.WorkingHAWB.ShipperAddress;
            }
            if (View.SameAs_ActualShipper)
            {
                View.WorkingHAWB.ActualShipperID = View.WorkingHAWB.ShipperID;
                View.WorkingHAWB.ActualShipperCode = View.WorkingHAWB.ShipperCode;
                View.WorkingHAWB.ActualShipperName = View.WorkingHAWB.ShipperName;
                View.WorkingHAWB.ActualShipperAddress = View.WorkingHAWB.ShipperAddress;
            }
            if (View.SameAs_ActualCnee)
            {
                View.WorkingHAWB.ActualCneeID = View.WorkingHAWB.CneeID;
                View.WorkingHAWB.ActualCneeCode = View.WorkingHAWB.CneeCode;
                View.WorkingHAWB.ActualCneeName = View.WorkingHAWB.CneeName;
                View.WorkingHAWB.ActualCneeAddress = View.WorkingHAWB.CneeAddress;
            }
            if (View.SameAs_Notify1)
            {
                View.WorkingHAWB.NotifyPartyID1 = View.WorkingHAWB.CneeID;
                View.WorkingHAWB.NotifyPartyCode1 = View.WorkingHAWB.CneeCode;
                View.WorkingHAWB.NotifyPartyName1 = View.WorkingHAWB.CneeName;
                View.WorkingHAWB.NotifyPartyAddress1 = View.WorkingHAWB.CneeAddress;
            }
            if (View.SameAs_Notify2)
            {
                View.WorkingHAWB.NotifyPartyID2 = View.WorkingHAWB.CneeID;
                View.WorkingHAWB.NotifyPartyCode2 = View.WorkingHAWB.CneeCode;
                View.WorkingHAWB.NotifyPartyName2 = View.WorkingHAWB.CneeName;
                View.WorkingHAWB.NotifyPartyAddress2 = View.WorkingHAWB.CneeAddress;
            }

            // A registered shipper needs a code. When NonRegShipper is set, only the name is
            // required.
            if (!View.NonRegShipper && string.IsNullOrEmpty(View.WorkingHAWB.ShipperCode))
            {
                errorList.Add(new ErrorDetail
                {
                    ControlCauseError = "txtShipperCode",
                    Description = string.Format(requiredMessage, ResManager.GetString(ResCategory.Document, "GSMS_HAWB_SHIPPER_CODE"))
                });
            }
            if (string.IsNullOrEmpty(View.WorkingHAWB.ShipperName))
            {
                errorList.Add(new ErrorDetail
                {
                    ControlCauseError = "txtShipperName",
                    Description = string.Format(requiredMessage, ResManager.GetString(ResCategory.Document, "GSMS_HAWB_SHIPPER_NAME"))
                });
            }
            // The actual-shipper code is skipped when it was copied from the shipper or the party
            // is non-registered. The name check below always runs. So with SameAs_ActualShipper
            // set and an empty ShipperName, both txtShipperName and txtActualShipperName are
            // reported.
            if (string.IsNullOrEmpty(View.WorkingHAWB.ActualShipperCode) && !View.SameAs_ActualShipper && !View.NonRegActualShipper)
            {
                errorList.Add(new ErrorDetail
                {
                    ControlCauseError = "txtActualShipperCode",
                    Description = string.Format(requiredMessage, ResManager.GetString(ResCategory.Document, "GSMS_HAWB_ACTUAL_SHIPPER_CODE"))
                });
            }
            if (string.IsNullOrEmpty(View.WorkingHAWB.ActualShipperName))
            {
                errorList.Add(new ErrorDetail
                {
                    ControlCauseError = "txtActualShipperName",
                    Description = string.Format(requiredMessage, ResManager.GetString(ResCategory.Document, "GSMS_HAWB_ACTUAL_SHIPPER_NAME"))
                });
            }
            // Bill-to follows the same pattern: a code is required only when the party is
            // registered and not copied. A copied empty shipper name still yields the
            // txtBillToName error.
            if (string.IsNullOrEmpty(View.WorkingHAWB.BillToCode) && !View.SameAs_BillTo && !View.NonRegBillTo)
            {
                errorList.Add(new ErrorDetail
                {
                    ControlCauseError = "txtBillToCode",
                    Description = string.Format(requiredMessage, ResManager.GetString(ResCategory.Document, "GSMS_HAWB_BILLTO_CODE"))
                });
            }
            if (string.IsNullOrEmpty(View.WorkingHAWB.BillToName))
            {
                errorList.Add(new ErrorDetail
                {
                    ControlCauseError = "txtBillToName",
                    Description = string.Format(requiredMessage, ResManager.GetString(ResCategory.Document, "GSMS_HAWB_BILLTO_NAME"))
                });
            }
            if (string.IsNullOrEmpty(View.WorkingHAWB.CneeName))
            {
                errorList.Add(new ErrorDetail
                {
                    ControlCauseError = "txtCneeName",
                    Description = string.Format(requiredMessage, ResManager.GetString(ResCategory.Document, "GSMS_HAWB_CNEE_NAME"))
                });
            }
            // The consignee code is waived by NonRegCnee, as the shipper code is by NonRegShipper.
            // The consignee name is required in every case.
            if (!View.NonRegCnee && string.IsNullOrEmpty(View.WorkingHAWB.CneeCode))
            {
                errorList.Add(new ErrorDetail
                {
                    ControlCauseError = "txtCneeCode",
                    Description = string.Format(requiredMessage, ResManager.GetString(ResCategory.Document, "GSMS_HAWB_CNEE_CODE"))
                });
            }
            // A missing code for the actual consignee is forgiven when it was copied from the
            // consignee or flagged non-registered. The notify parties have no required-field
            // checks here.
            if (string.IsNullOrEmpty(View.WorkingHAWB.ActualCneeCode) && !View.SameAs_ActualCnee && !View.NonRegActualCnee)
            {
                errorList.Add(new ErrorDetail
                {
                    ControlCauseError = "txtActualCneeCode",
                    Description = string.Format(requiredMessage, ResManager.GetString(ResCategory.Document, "GSMS_HAWB_ACTUAL_CNEE_CODE"))
                });
            }
            if (string.IsNullOrEmpty(View.WorkingHAWB.ActualCneeName))
            {
                errorList.Add(new ErrorDetail
                {
                    ControlCauseError = "txtActualCneeName",
                    Description = string.Format(requiredMessage, ResManager.GetString(ResCategory.Document, "GSMS_HAWB_ACTUAL_CNEE_NAME"))
                });
            }

            // Nothing is thrown when all checks pass. The exception's description is the general
            // save-failure text, with per-control details in ErrorsList.
            if (errorList.Count > 0)
            {
                throw new PELNEVIK.Libs.Core.Common.Exceptions.PelnevikException(new TransactionError
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_FAIL"),
                    ErrorsList = errorList
                });
            }
        }
    }
}
