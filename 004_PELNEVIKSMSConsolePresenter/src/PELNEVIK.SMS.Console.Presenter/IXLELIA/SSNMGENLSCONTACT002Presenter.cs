/*
 * Edits a single contact record on a view: it loads the record by ID, checks the required fields,
 * creates, continues or updates it through the service, and can soft-delete it. WorkingSContact on
 * the view is the shared state: SaveData validates it, sends it, and writes the service's returned
 * object back into it. Each method opens and disposes its own service channel.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.Interface;
using PELNEVIK.SMS.Services.GateWay.Schema;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA
{
   internal class SSNMGENLSCONTACT002Presenter
    {
        private ISSNMGENLSCONTACT002View _View;
        public SSNMGENLSCONTACT002Presenter(ISSNMGENLSCONTACT002View view)
        {
            _View = view;
        }
        /// <summary>
        /// The finalizer drops the reference to the view.
        /// </summary>
        ~SSNMGENLSCONTACT002Presenter()
        {
            _View = null;
        }

        public void SaveData()
        {
            // Validation throws before a channel is opened, so invalid input never reaches the
            // service.
            this.CheckDataBeforeSave();
            using (ChannelManager<ISSNMService> csmgCRUD = new ChannelManager<ISSNMService>())
            {
                ISSNMService svCRUD = csmgCRUD.CreateGeneralChannel();
                SContact obj = _View.WorkingSContact;
                // An empty ID means a new contact. A non-empty ID with IsCreateNew set goes to the
                // continue-create path. Any other case is treated as an update.
                if (obj.ID == Guid.Empty)
                    obj = svCRUD.CreateNewSContact(obj);
                else if (_View.IsCreateNew)
                    obj = svCRUD.SContactContinueCreate(obj);
                else
                    obj = svCRUD.UpdateSContact(obj);
                // The view then holds the service's result, so a later save branches on the
                // returned ID.
                _View.WorkingSContact = obj;
            }

        }

        public void DeleteSContact()
        {
            using (ChannelManager<ISSNMService> csmgCRUD = new ChannelManager<ISSNMService>())
            {
                ISSNMService svCRUD = csmgCRUD.CreateGeneralChannel();
                // Only the current contact's ID is soft-deleted, wrapped in a one-item list
                // because the call takes a list.
                svCRUD.SContact_SoftDelete(new List<Guid>() { _View.WorkingSContact.ID });
            }
        }

        /// <summary>
        /// Fetches the contact by ID. A null reply is turned into an exception with the "not
        /// existed" resource text instead of being returned.
        /// </summary>
        public SContact LoadData(Guid id)
        {
            using (ChannelManager<ISSNMService> csmgCRUD = new ChannelManager<ISSNMService>())
            {
                ISSNMService svCRUD = csmgCRUD.CreateGeneralChannel();
                SContact result = svCRUD.SContact_GetById(id);
                if (result == null)
                    throw new PelnevikException(new TransactionError() { Description = ResManager.GetString(ResCategory.Common, "COMMON_EDIT_NOT_EXISTED") });
                else
                    return result;
            }
        }

        /// <summary>
        /// Collects all field errors before throwing once, so every problem is reported together.
        /// </summary>
        private void CheckDataBeforeSave()
        {
            List<ErrorDetail> listErrors = new List<ErrorDetail>();
            ErrorDetail errorDetail = null;

            // The format check runs only for a non-empty code, giving at most one code error. The
            // negated pattern matches any character other than ASCII letters, digits, underscore,
            // hyphen, forward slash and backslash. For example, "C#1" contains '#', which that
            // class matches.
            if (string.IsNullOrEmpty(_View.WorkingSContact.ContactCode))
            {
                errorDetail = new ErrorDetail();
                errorDetail.ControlCauseError = "txtSContactCode";
                errorDetail.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_CONTACTCODE"));
                listErrors.Add(errorDetail);
            }
            else if (PELNEVIK.Libs.Core.Common.Helper.StringHelper.ValidateCode(_View.WorkingSContact.ContactCode, "[^a-zA-Z0-9_\\-/\\\\]") == false)
            {
                errorDetail = new ErrorDetail();
                errorDetail.ControlCauseError = "txtSContactCode";
                errorDetail.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_CODE_INVALID"), _View.WorkingSContact.ContactCode);
                listErrors.Add(errorDetail);
            }

            // The contact name is required. An empty or null name adds its own error and does not
            // stop the code check above.
            if (string.IsNullOrEmpty(_View.WorkingSContact.ContactName))
            {
                errorDetail = new ErrorDetail();
                errorDetail.ControlCauseError = "txtSContactName";
                errorDetail.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_CONTACTNAME"));
                listErrors.Add(errorDetail);
            }

            // Throws only when at least one check failed, carrying the summary text and the full
            // list of field errors.
            if (listErrors.Count > 0)
            {
                throw new PelnevikException(new TransactionError() { Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_INPUT_MISSING_DATA"), ErrorsList = listErrors });
            }
        }
    }
}
