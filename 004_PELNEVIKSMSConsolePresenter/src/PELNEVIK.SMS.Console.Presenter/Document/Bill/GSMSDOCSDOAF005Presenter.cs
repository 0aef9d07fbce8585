/*
 * Checks a house air waybill's parties before save, as the override of the base presenter's save
 * check. It first copies the consignee's ID, code, name and address into the bill-to, actual
 * consignee and two notify party slots whose "same as consignee" flag is set. It then checks the
 * required consignee, actual consignee and bill-to fields. All problems are gathered into one list
 * and thrown as a single exception keyed by control name. The view is reached through the base
 * class's _View field, cast to the 005 view interface.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PELNEVIK.SMS.Services.GateWay.Schema;
using System.ServiceModel;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill
{
    internal class GSMSDOCSDOAF005Presenter : GSMSDOCSDOAF000Presenter
    {
        #region Constructor, Destructor

        public GSMSDOCSDOAF005Presenter(Interface.IGSMSDOCSDOAF005View view)
            : base(view)
        {
        }

        private Interface.IGSMSDOCSDOAF005View View
        {
            get
            {
                // The 'as' cast yields null if the base view is of another type, and every later
                // View access would then throw NullReferenceException.
                return this._View as Interface.IGSMSDOCSDOAF005View;
            }
        }

        ~GSMSDOCSDOAF005Presenter()
        {
            _View = null;
        }

        #endregion Constructor, Destructor

        #region Methods
        
        protected override void CheckDataBeforeSave()
        {
            // The copies below change View.WorkingHAWB before any check runs. They stay in place
            // even when the check then throws, so the screen keeps the copied party data.
            List<ErrorDetail> lst = new List<ErrorDetail>();
            string REQUIRE_FIELD = ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED");
            // Runs before the checks so that these slots already hold the consignee's data when
            // their flag is set. The bill-to and actual consignee checks below are skipped in that
            // case.
            if (View.BillToSameAsCnee)
            {
                View.WorkingHAWB.BillToID = View.WorkingHAWB.CneeID;
                View.WorkingHAWB.BillToCode = View.WorkingHAWB.CneeCode;
                View.WorkingHAWB.BillToName = View.WorkingHAWB.CneeName;
                View.WorkingHAWB.BillToAddress = View.WorkingHAWB.CneeAddress;
            }
            if (View.ActualSameAsCnee)
            {
                View.WorkingHAWB.ActualCneeID = View.WorkingHAWB.CneeID;
                View.WorkingHAWB.ActualCneeCode = View.WorkingHAWB.CneeCode;
                View.WorkingHAWB.ActualCneeName = View.WorkingHAWB.CneeName;
                View.WorkingHAWB.ActualCneeAddress = View.WorkingHAWB.CneeAddress;
            }
            if (View.Notify1SameAsCnee)
            {
                // Both notify parties are filled only by copying. Neither is checked below, so
                // they may be saved blank.
                View.WorkingHAWB.NotifyPartyID1 = View.WorkingHAWB.CneeID;
                View.WorkingHAWB.NotifyPartyCode1 = View.WorkingHAWB.CneeCode;
                View.WorkingHAWB.NotifyPartyName1 = View.WorkingHAWB.CneeName;
                View.WorkingHAWB.NotifyPartyAddress1 = View.WorkingHAWB.CneeAddress;
            }
            if (View.Notify2SameAsCnee)
            {
                View.WorkingHAWB.NotifyPartyID2 = View.WorkingHAWB.CneeID;
                View.WorkingHAWB.NotifyPartyCode2 = View.WorkingHAWB.CneeCode;
                View.WorkingHAWB.NotifyPartyName2 = View.WorkingHAWB.CneeName;
                View.WorkingHAWB.NotifyPartyAddress2 = View.WorkingHAWB.CneeAddress;
            }

            #region Check data
            // The code is required only for a registered consignee; when NonRegCnee is set, a name
            // alone is enough.
            if (!View.NonRegCnee && string.IsNullOrEmpty(View.WorkingHAWB.CneeCode))
            {
                lst.Add(new ErrorDetail
                {
                    ControlCauseError = "txtCneeCode",
                    Description = string.Format(REQUIRE_FIELD, ResManager.GetString(ResCategory.Gsms, "GSMS_DO_PARTIES_CNEE_CODE"))
                });
            }
            // The name is required for every consignee, registered or not.
            if (string.IsNullOrEmpty(View.WorkingHAWB.CneeName))
            {
                lst.Add(new ErrorDetail
                {
                    ControlCauseError = "txtCneeName",
                    Description = string.Format(REQUIRE_FIELD, ResManager.GetString(ResCategory.Gsms, "GSMS_DO_PARTIES_CNEE_NAME"))
                });
            }

            // #20247: Validate required Actual Cnee
            if (!View.ActualSameAsCnee)
            {
                // Actual consignee is optional and is checked only once any of code, name or
                // address is filled. For example, with only an address typed, the name is flagged,
                // and the code is flagged too unless NonRegActualCnee is set.
                if (!string.IsNullOrEmpty(View.WorkingHAWB.ActualCneeCode)
                    || !string.IsNullOrEmpty(View.WorkingHAWB.ActualCneeName) || !string.IsNullOrEmpty(View.WorkingHAWB.ActualCneeAddress))
                {
                    if (string.IsNullOrEmpty(View.WorkingHAWB.ActualCneeCode) && !View.NonRegActualCnee)
                    {
                        lst.Add(new ErrorDetail
                        {
                            ControlCauseError = "txtActualCneeCode",
                            Description = string.Format(REQUIRE_FIELD, ResManager.GetString(ResCategory.Gsms, "GSMS_DO_PARTIES_ACTUAL_CNEE_CODE"))
                        });
                    }
                    if (string.IsNullOrEmpty(View.WorkingHAWB.ActualCneeName))
                    {
                        lst.Add(new ErrorDetail
                        {
                            ControlCauseError = "txtActualCneeName",
                            Description = string.Format(REQUIRE_FIELD, ResManager.GetString(ResCategory.Gsms, "GSMS_DO_PARTIES_ACTUAL_CNEE_NAME"))
                        });
                    }
                }
            }

            // #20247: Validate required Bill to
            if (!View.BillToSameAsCnee)
            {
                // Same rule as the actual consignee: nothing is required while all three fields
                // are empty. NonRegBillTo waives the code, but a name is still needed once any
                // bill-to field has a value.
                if (!string.IsNullOrEmpty(View.WorkingHAWB.BillToCode)
                    || !string.IsNullOrEmpty(View.WorkingHAWB.BillToName) || !string.IsNullOrEmpty(View.WorkingHAWB.BillToAddress))
                {
                    if (string.IsNullOrEmpty(View.WorkingHAWB.BillToCode) && !View.NonRegBillTo)
                    {
                        lst.Add(new ErrorDetail
                        {
                            ControlCauseError = "txtBillToCode",
                            Description = string.Format(REQUIRE_FIELD, ResManager.GetString(ResCategory.Gsms, "GSMS_DO_PARTIES_BILL_TO_CODE"))
                        });
                    }
                    if (string.IsNullOrEmpty(View.WorkingHAWB.BillToName))
                    {
                        lst.Add(new ErrorDetail
                        {
                            ControlCauseError = "txtBillToName",
                            Description = string.Format(REQUIRE_FIELD, ResManager.GetString(ResCategory.Gsms, "GSMS_DO_PARTIES_BILL_TO_NAME"))
                        });
                    }
                }
            }
            

            // Throws once with every collected error, so the screen can highlight each named
            // control.
            if (lst.Count > 0)
            {
                throw new PelnevikException(new TransactionError
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_FAIL"),
                    ErrorsList = lst
                });
            }
            #endregion Check data
        }
        #endregion Methods
    }
}
