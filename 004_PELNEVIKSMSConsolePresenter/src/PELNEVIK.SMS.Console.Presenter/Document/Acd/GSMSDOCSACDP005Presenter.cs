using System;
using System.Collections.Generic;
using System.Text;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Console.Presenter.Document.Acd.Interface;
using PELNEVIK.SMS.Entity.Common;
using Newtonsoft.Json;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Console.Presenter.Document.Acd
{
    /// <summary>
    /// Presenter for the ACDP005 view. It adds the rule that each party's code and name are filled
    /// together before saving.
    /// </summary>
    class GSMSDOCSACDP005Presenter : GSMSDOCSACDP000Presenter
    {
        #region Construction
        /// <summary>
        /// In case of pass to constructor
        /// </summary>
        /// <param name="view">the instance of GSMSDOCSACDP005Presenter class</param>
        public GSMSDOCSACDP005Presenter(IGSMSDOCSACDP005View view)
            : base(view)
        {
        }

        /// <summary>
        /// For release resource
        /// </summary>
        ~GSMSDOCSACDP005Presenter()
        {
            _View = null;
        }

        /// <summary>
        /// Cast _view to IGSMSDOCSACDP005View
        /// </summary>
        private new IGSMSDOCSACDP005View View
        {
            get
            {
                // The 'as' cast yields null when _View is not an IGSMSDOCSACDP005View, so any
                // member access through View would then throw NullReferenceException.
                return _View as IGSMSDOCSACDP005View;
            }
        }

        /// <summary>
        /// Check neccessary field before save
        /// </summary>
        protected override void CheckDataBeforeSave()
        {
            // Errors are collected across all four parties rather than thrown on the first, so the
            // user sees every mismatched field at once.
            List<ErrorDetail> listErrorDetail = new List<ErrorDetail>();
            // The format string takes one argument, the field label, such as the shipper code
            // label.
            string strFmtMsg = ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED");
            //check if same as cnee is checked
            if(View.SameAsCnee)
            {
                // This copy runs before the notify party check. With SameAsCnee set, that check
                // sees the consignee's values, so a consignee with a code but no name is reported
                // under both txtCneeName and txtNotifyPartyName. The copy also stays on
                // WorkingACDP when the save is later rejected.
                View.WorkingACDP.NotifyPartyID = View.WorkingACDP.CneeID;
                View.WorkingACDP.NotifyPartyCode = View.WorkingACDP.CneeCode;
                View.WorkingACDP.NotifyPartyName = View.WorkingACDP.CneeName;
                View.WorkingACDP.NotifyPartyAddress = View.WorkingACDP.CneeAddress;
            }
            //Check if this partty is not shipper's one
            if (!View.NonShipper)
            {
                //check if shipper code is empty but shipper name is not
                if (string.IsNullOrEmpty(this.View.WorkingACDP.ShipperCode))
                {
                    // A code and name that are both empty pass. Only a half-filled pair is an
                    // error, and it flags the empty control: a name without a code points at
                    // txtShipperCode.
                    if (!string.IsNullOrEmpty(this.View.WorkingACDP.ShipperName))
                    {
                        listErrorDetail.Add(new ErrorDetail()
                        {
                            ControlCauseError = "txtShipperCode",
                            Description = string.Format(strFmtMsg, ResManager.GetString(ResCategory.SMS_Document, "GSMS_HAWB_SHIPPER_CODE"))
                        });
                    }
                }
                //when shipper code is not empty then check shipper name
                else
                {
                    // A code with no name flags the name control, txtShipperName.
                    if (string.IsNullOrEmpty(this.View.WorkingACDP.ShipperName))
                    {
                        listErrorDetail.Add(new ErrorDetail()
                        {
                            ControlCauseError = "txtShipperName",
                            Description = string.Format(strFmtMsg, ResManager.GetString(ResCategory.SMS_Document, "GSMS_HAWB_SHIPPER_NAME"))
                        });
                    }
                }
            }
            //check if cnee is not none
            if (!View.NonCnee)
            {
                //check if cnee code is empty but cnee name is not
                if (string.IsNullOrEmpty(this.View.WorkingACDP.CneeCode))
                {
                    if (!string.IsNullOrEmpty(this.View.WorkingACDP.CneeName))
                    {
                        listErrorDetail.Add(new ErrorDetail()
                        {
                            ControlCauseError = "txtCneeCode",
                            Description = string.Format(strFmtMsg, ResManager.GetString(ResCategory.SMS_Document, "GSMS_HAWB_CNEE_CODE"))
                        });
                    }
                }
                //when cnee code is not empty then check cnee name
                else
                {
                    if (string.IsNullOrEmpty(this.View.WorkingACDP.CneeName))
                    {
                        listErrorDetail.Add(new ErrorDetail()
                        {
                            ControlCauseError = "txtCneeName",
                            Description = string.Format(strFmtMsg, ResManager.GetString(ResCategory.SMS_Document, "GSMS_HAWB_CNEE_NAME"))
                        });
                    }
                }
            }
            //check if this party is not forward agent 
            if (!View.NonForwardingAgent)
            {
                //check if forward agent code is empty but forward agent name is not
                if (string.IsNullOrEmpty(this.View.WorkingACDP.ForwardingAgentCode))
                {
                    // Forwarding agent and notify party labels come from the SMS_ACDP category,
                    // while shipper and consignee labels reuse the SMS_Document HAWB keys.
                    if (!string.IsNullOrEmpty(this.View.WorkingACDP.ForwardingAgentName))
                    {
                        listErrorDetail.Add(new ErrorDetail()
                        {
                            ControlCauseError = "txtForwardingAgentCode",
                            Description = string.Format(strFmtMsg, ResManager.GetString(ResCategory.SMS_ACDP, "GSMS_ACDP_FORWARDING_AGENT_CODE"))
                        });
                    }
                }
                //when forward agent code is not empty then check forward agent name
                else
                {
                    if (string.IsNullOrEmpty(this.View.WorkingACDP.ForwardingAgentName))
                    {
                        listErrorDetail.Add(new ErrorDetail()
                        {
                            ControlCauseError = "txtForwardingAgentName",
                            Description = string.Format(strFmtMsg, ResManager.GetString(ResCategory.SMS_ACDP, "GSMS_ACDP_FORWARDING_AGENT_NAME"))
                        });
                    }
                }
            }
            //Check if this party is not notify party
            if (!View.NonNotifyParty)
            {
                //check if notify party code is empty but notify party name is not
                if (string.IsNullOrEmpty(this.View.WorkingACDP.NotifyPartyCode))
                {
                    if (!string.IsNullOrEmpty(this.View.WorkingACDP.NotifyPartyName))
                    {
                        listErrorDetail.Add(new ErrorDetail()
                        {
                            ControlCauseError = "txtNotifyPartyCode",
                            Description = string.Format(strFmtMsg, ResManager.GetString(ResCategory.SMS_ACDP, "GSMS_ACDP_NOTIFY_PARTY_CODE"))
                        });
                    }
                }
                //when notify party code is not empty then check notify party name
                else
                {
                    if (string.IsNullOrEmpty(this.View.WorkingACDP.NotifyPartyName))
                    {
                        listErrorDetail.Add(new ErrorDetail()
                        {
                            ControlCauseError = "txtNotifyPartyName",
                            Description = string.Format(strFmtMsg, ResManager.GetString(ResCategory.SMS_ACDP, "GSMS_ACDP_NOTIFY_PARTY_NAME"))
                        });
                    }
                }
            }
            //throws error
            if (listErrorDetail.Count > 0)
            {
                // All collected details travel in one TransactionError, under the common save-fail
                // description. The method returns normally only when the list is empty.
                throw new PelnevikException(new TransactionError() { Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_FAIL"), ErrorsList = listErrorDetail });
            }
        }
        #endregion
    }
}
