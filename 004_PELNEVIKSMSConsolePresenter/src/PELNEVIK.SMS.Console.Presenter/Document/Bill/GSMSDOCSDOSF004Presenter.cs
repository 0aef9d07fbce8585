/*
 * Validates the parties on a bill-of-lading screen before save. Before it validates, it copies the
 * consignee's details into each party the user marked as the same as the consignee. The presenter
 * works on the WorkingHBL and the option flags exposed by its IGSMSDOCSDOSF004View, which it
 * reaches through the _View field kept by the base presenter. Each failed check adds an
 * ErrorDetail that names the control at fault, and all of them are thrown together in one
 * PelnevikException.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill
{
    internal class GSMSDOCSDOSF004Presenter : GSMSDOCSDOSF000Presenter
    {
        /// <summary>
        /// Casts the shared _View with as, so this is null when the view is not an
        /// IGSMSDOCSDOSF004View.
        /// </summary>
        private IGSMSDOCSDOSF004View View
        {
            get { return _View as IGSMSDOCSDOSF004View; }
        }

        public GSMSDOCSDOSF004Presenter(IGSMSDOCSDOSF004View view) : base(view) { }
        ~GSMSDOCSDOSF004Presenter()
        {
            _View = null;
        }

        #region Override function

        /// <summary>
        /// The copies run before the checks and change WorkingHBL even when validation later
        /// throws. They also mean that the actual-consignee and bill-to sections, which are skipped
        /// under their same-as flags, carry the consignee's values when saved.
        /// </summary>
        protected override void CheckDataBeforeSave()
        {
            var errorList = new List<ErrorDetail>();
            var requiredFormat = ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED");

            // ID, code, name and address are copied as a set, so the bill-to party matches the
            // consignee exactly, blanks included.
            if (View.BillToSameAsCnee)
            {
                View.WorkingHBL.BillToID = View.WorkingHBL.CneeID;
                View.WorkingHBL.BillToCode = View.WorkingHBL.CneeCode;
                View.WorkingHBL.BillToName = View.WorkingHBL.CneeName;
                View.WorkingHBL.BillToAddress = View.WorkingHBL.CneeAddress;
            }

            if (View.ActualSameAsCnee)
            {
                View.WorkingHBL.UltimateCneeID = View.WorkingHBL.CneeID;
                View.WorkingHBL.UltimateCneeCode = View.WorkingHBL.CneeCode;
                View.WorkingHBL.UltimateCneeName = View.WorkingHBL.CneeName;
                View.WorkingHBL.UltimateCneeAddress = View.WorkingHBL.CneeAddress;
            }

            // Notify parties are only copied here; no check below looks at them.
            if (View.Notify1SameAsCnee)
            {
                View.WorkingHBL.NotifyPartyID1 = View.WorkingHBL.CneeID;
                View.WorkingHBL.NotifyPartyCode1 = View.WorkingHBL.CneeCode;
                View.WorkingHBL.NotifyPartyName1 = View.WorkingHBL.CneeName;
                View.WorkingHBL.NotifyPartyAddress1 = View.WorkingHBL.CneeAddress;
            }

            if (View.Notify2SameAsCnee)
            {
                View.WorkingHBL.NotifyPartyID2 = View.WorkingHBL.CneeID;
                View.WorkingHBL.NotifyPartyCode2 = View.WorkingHBL.CneeCode;
                View.WorkingHBL.NotifyPartyName2 = View.WorkingHBL.CneeName;
                View.WorkingHBL.NotifyPartyAddress2 = View.WorkingHBL.CneeAddress;
            }

            #region CNEE

            // The consignee code is required unless the view marks the consignee as
            // non-registered; the name is required in every case.
            if (!View.NonRegCnee)
            {
                if (string.IsNullOrEmpty(View.WorkingHBL.CneeCode))
                    errorList.Add(new ErrorDetail
                    {
                        ControlCauseError = "txtCneeCode",
                        Description = string.Format(requiredFormat
                            , ResManager.GetString(ResCategory.GSMS, "GSMS_DO_PARTIES_CNEE_CODE"))
                    });
            }

            if (string.IsNullOrEmpty(View.WorkingHBL.CneeName))
                errorList.Add(new ErrorDetail
                {
                    ControlCauseError = "txtCneeName",
                    Description = string.Format(requiredFormat
                        , ResManager.GetString(ResCategory.GSMS, "GSMS_DO_PARTIES_CNEE_NAME"))
                });

            #endregion CNEE

            #region ACTUAl CNEE

            // An actual consignee is optional and is checked only when at least one of its name,
            // code or address is filled. Example: address given, code and name empty and
            // NonRegActualCnee false give both the txtActualCneeCode and the txtActualCneeName
            // errors.
            if (!View.ActualSameAsCnee)
            {
                if (!string.IsNullOrEmpty(View.WorkingHBL.UltimateCneeName) || !string.IsNullOrEmpty(View.WorkingHBL.UltimateCneeCode) || !string.IsNullOrEmpty(View.WorkingHBL.UltimateCneeAddress))
                {
                    if (string.IsNullOrEmpty(View.WorkingHBL.UltimateCneeCode) && !View.NonRegActualCnee)
                        errorList.Add(new ErrorDetail
                        {
                            ControlCauseError = "txtActualCneeCode",
                            Description = string.Format(requiredFormat
                                , ResManager.GetString(ResCategory.GSMS, "GSMS_DO_PARTIES_ACTUAL_CNEE_CODE"))
                        });
                    if (string.IsNullOrEmpty(View.WorkingHBL.UltimateCneeName))
                        errorList.Add(new ErrorDetail
                        {
                            ControlCauseError = "txtActualCneeName",
                            Description = string.Format(requiredFormat
                                , ResManager.GetString(ResCategory.GSMS, "GSMS_DO_PARTIES_ACTUAL_CNEE_NAME"))
                        });
                }
            }

            #endregion ACTUAl CNEE

            #region BILL TO

            if (!View.BillToSameAsCnee)
            {
                // This trigger uses IsNullOrWhiteSpace, so entries made only of whitespace do not
                // start the bill-to checks. The inner checks use IsNullOrEmpty, so they count a
                // whitespace-only code or name as filled.
                if (!string.IsNullOrWhiteSpace(View.WorkingHBL.BillToName) || !string.IsNullOrWhiteSpace(View.WorkingHBL.BillToCode) || !string.IsNullOrWhiteSpace(View.WorkingHBL.BillToAddress))
                {
                    // A missing code is allowed only for a non-registered bill-to party.
                    if (string.IsNullOrEmpty(View.WorkingHBL.BillToCode) && !View.NonRegBillTo)
                        errorList.Add(new ErrorDetail
                        {
                            ControlCauseError = "txtBillToCode",
                            Description = string.Format(requiredFormat
                                , ResManager.GetString(ResCategory.GSMS, "GSMS_DO_PARTIES_BILL_TO_CODE"))
                        });
                    if (string.IsNullOrEmpty(View.WorkingHBL.BillToName))
                        errorList.Add(new ErrorDetail
                        {
                            ControlCauseError = "txtBillToName",
                            Description = string.Format(requiredFormat
                                , ResManager.GetString(ResCategory.GSMS, "GSMS_DO_PARTIES_BILL_TO_NAME"))
                        });
                }
            }

            #endregion BILL TO

            // Nothing is thrown when every check passes.
            if (errorList.Count > 0)
            {
                throw new PelnevikException(
                    new TransactionError
                    {
                        Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_FAIL"),
                        ErrorsList = errorList
                    });
            }
        }

        #endregion Override function
    }
}
