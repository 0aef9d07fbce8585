/*
 * Saves an action taken on a contact through the general gateway service, and reads a contact's
 * history for the view. The action carries the working contact, a linked contact, an action type
 * and notes. SaveData runs CheckDataBeforeSave first, and that check throws before any service
 * call unless the confirm text matches and an action is chosen. Every input comes from the view.
 * Each service method opens its own channel manager and disposes it when done.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.General
{
    internal class GSMSGENLCTCT009Presenter
    {
        #region Variable

        private IGSMSGENLCTCT009View _View;

        #endregion

        #region Contructor

        public GSMSGENLCTCT009Presenter(IGSMSGENLCTCT009View view) {
            _View = view;
        }

        ~GSMSGENLCTCT009Presenter() {
            _View = null;
        }

        #endregion

        #region Business Methods
        /// <summary>
        /// Sends the working contact and the linked contact as JSON, with the action type cast to a
        /// byte. If the service returns null, the view's own working contact is returned in its
        /// place.
        /// </summary>
        public Contact SaveData()
        {
            CheckDataBeforeSave();
            using (var service = new ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IGeneralService>())
            {
                var channel = service.CreateGeneralChannel();
                var linkObject = _View.LinkedContact;
                var result = channel.Contact_UpdateContactAction(JsonConvert.SerializeObject(_View.WorkingContact),
                    JsonConvert.SerializeObject(linkObject), (byte) _View.ActionType, _View.Notes);
                return (result) ?? _View.WorkingContact;
            }
        }

        public List<ContactHistory> GetContactHistoryList()
        {
            // History is requested only for contacts whose member status is Active. Any other
            // status returns an empty list and makes no service call.
            if (_View.WorkingContact.SSNMemberStatus == (byte) ContactMemberStatus.Active)
            {
                using (var service = new ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IGeneralService>())
                {
                    var channel = service.CreateGeneralChannel();
                    return
                        JsonConvert.DeserializeObject<List<ContactHistory>>(channel.ContactHistory_GetByContactID(_View.WorkingContact.ID));
                }
            }
            else
            {
                return new List<ContactHistory>();
            }
        }

        private void CheckDataBeforeSave()
        {
            // The comparison is exact and case-sensitive, so "confirm" or "CONFIRM " with a
            // trailing space fails. The error message inserts the confirm button's caption with
            // every '&' removed.
            if (_View.ConfirmText != "CONFIRM")
            {
                var message = string.Format(ResManager.GetString(ResCategory.IXLELIA, "GSMS_GENERAL_CONTACTAPPROVE_MESSAGE2"), ResManager.GetString(ResCategory.GSMS, "GSMS_BUTTON_CONFIRM").Replace("&", ""));
                throw new PelnevikException(new TransactionError
                {
                    Description = ResManager.GetString(ResCategory.Core, "COMMON_APPROVE_CONFIRM_REQUIRE"),
                    ErrorsList = new List<ErrorDetail> { new ErrorDetail
                        {
                            ControlCauseError = "txtConfirm",
                            Description = message
                        }
                    }
                });
            }
            // This runs only after the confirm text has passed, so at most one error is reported
            // per save attempt. Each error names the control to flag: txtConfirm for the confirm
            // text, cboAction for the action.
            if (_View.ActionType == (byte)ContactLinkAction.None)
            {
                throw new PelnevikException(new TransactionError
                {
                    Description = ResManager.GetString(ResCategory.Core, "COMMON_APPROVE_ACTION_REQUIRE"),
                    ErrorsList = new List<ErrorDetail> { new ErrorDetail
                        {
                            ControlCauseError = "cboAction",
                            Description = string.Format(ResManager.GetString(ResCategory.Core, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.IXLELIA, "GSMS_GENERAL_CONTACTAPPROVE_ACTION"))
                        }
                    }
                });
            }
        }

        #endregion
    }
}
