/*
 * Drives a contact edit screen through its view. SaveData validates the view's contact, serializes
 * it with its detail rows and group memberships to JSON, and sends them to the general service as
 * a first create, a continued create or an update. It then puts the contact returned by the
 * service back on the view. The load methods fetch a contact, its details, its group memberships
 * or an employee by ID, and throw a localized not-existed error when the result is null. Every
 * service call opens its own channel inside a using block, so the channel manager is disposed when
 * the method returns or throws.
 */
using System;
using System.Collections.Generic;
using System.Text;

using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Helper;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using System.Text.RegularExpressions;
using PELNEVIK.SMS.Entity.IXLELIA;

namespace PELNEVIK.SMS.Console.Presenter.General
{
    internal class GSMSGENLCTCT001Presenter
    {
        private IGSMSGENLCTCT001View _View;

        public GSMSGENLCTCT001Presenter(IGSMSGENLCTCT001View view)
        {
            this._View = view;
        }

        ~GSMSGENLCTCT001Presenter()
        {
            _View = null;
        }

        #region -- Method --
        /// <summary>
        /// Two flags pick the mode. An empty contact ID means a first create, and that is the only
        /// path that sends the running number; otherwise IsCreateNew true continues an unfinished
        /// create and false updates. Validation runs before the channel is opened, so missing
        /// fields throw without any service call.
        /// </summary>
        public void SaveData()
        {
            CheckDataBeforeSave();
            using (ChannelManager<IGeneralService> cm = new ChannelManager<IGeneralService>())
            {
                IGeneralService channel = cm.CreateGeneralChannel();
                Contact tmpContact = _View.WorkingContact;
                List<ContactDetail> lstTmpContactDetail = _View.ContactDetailList;
                List<GroupMember> lstTmpGroupMember = _View.GroupMemberList;

                // All three payloads are serialized up front because every branch below sends
                // them.
                string result = JsonConvert.SerializeObject(tmpContact);
                string resultgroup = JsonConvert.SerializeObject(lstTmpContactDetail);
                string resultmember = JsonConvert.SerializeObject(lstTmpGroupMember);

                string runningNumber = JsonConvert.SerializeObject(_View.CurrentRunningNumber);
                if (tmpContact.ID == Guid.Empty)
                {
                    result = channel.Contact_CreateNew(result, runningNumber, resultgroup, resultmember);
                }
                else
                {
                    if (_View.IsCreateNew)
                        result = channel.Contact_ContinueCreate(result, resultgroup, resultmember);
                    else
                        result = channel.Contact_Update(result, resultgroup, resultmember);
                }
                // Only the contact is read back from the reply; the detail and group-member lists
                // on the view stay as they were sent. If the returned contact carries a non-empty
                // ID, the next SaveData takes the continue or update branch.
                tmpContact = JsonConvert.DeserializeObject<Contact>(result);
                _View.WorkingContact = tmpContact;
            }
        }

        /// <summary>
        /// Soft-deletes just the view's current contact. The ID is wrapped in a one-item list
        /// because the service takes a list of IDs, and the view's contact is left in place.
        /// </summary>
        public void DeleteContact()
        {
            using (ChannelManager<IGeneralService> cm = new ChannelManager<IGeneralService>())
            {
                IGeneralService channel = cm.CreateGeneralChannel();
                channel.Contact_SoftDelete(new List<Guid>() { _View.WorkingContact.ID });
            }
        }

        /// <summary>
        /// A reply that deserializes to null, such as the JSON text null, becomes a
        /// PelnevikException. Returning from inside the using block still disposes the channel
        /// manager.
        /// </summary>
        public Contact LoadData(Guid id)
        {
            using (ChannelManager<IGeneralService> cm = new ChannelManager<IGeneralService>())
            {
                IGeneralService channel = cm.CreateGeneralChannel();
                Contact tmpContact = JsonConvert.DeserializeObject<Contact>(channel.Contact_GetById(id));
                if (tmpContact == null)
                {
                    throw new PelnevikException(new TransactionError() { Description = ResManager.GetString(ResCategory.Common, "COMMON_EDIT_NOT_EXISTED") });
                }
                return tmpContact;
            }
        }

        /// <summary>
        /// Only a null list raises the not-existed error. An empty JSON array gives an empty list,
        /// so a contact with no group memberships loads normally.
        /// </summary>
        public List<GroupMember> LoadMemberGroupData(Guid contactID)
        {
            using (ChannelManager<IGeneralService> cm = new ChannelManager<IGeneralService>())
            {
                IGeneralService channel = cm.CreateGeneralChannel();
                List<GroupMember> listorGroupMember = JsonConvert.DeserializeObject<List<GroupMember>>(channel.GroupMember_GetByContactID(contactID));
                if (listorGroupMember == null)
                {
                    throw new PelnevikException(new TransactionError() { Description = ResManager.GetString(ResCategory.Common, "COMMON_EDIT_NOT_EXISTED") });
                }
                return listorGroupMember;
            }
        }

        /// <summary>
        /// Uses the same null rule as the group-member load, applied to the contact's detail rows.
        /// </summary>
        public List<ContactDetail> LoadContactDatailData(Guid contactID)
        {
            using (ChannelManager<IGeneralService> cm = new ChannelManager<IGeneralService>())
            {
                IGeneralService channel = cm.CreateGeneralChannel();
                List<ContactDetail> listorContactDetail = JsonConvert.DeserializeObject<List<ContactDetail>>(channel.ContactDetail_GetByContactID(contactID));

                if (listorContactDetail == null)
                {
                    throw new PelnevikException(new TransactionError() { Description = ResManager.GetString(ResCategory.Common, "COMMON_EDIT_NOT_EXISTED") });
                }
                return listorContactDetail;
            }
        }
        /// <summary>
        /// Unlike the contact loads, this service returns the employee object directly, so there is
        /// no JSON step.
        /// </summary>
        public SEmployee LoadEmployee(Guid id)
        {
            using (ChannelManager<ISSNMService> cm = new ChannelManager<ISSNMService>())
            {
                ISSNMService channel = cm.CreateGeneralChannel();
                SEmployee employeeCard = channel.SEmployee_GetById(id);
                if (employeeCard == null)
                {
                    throw new PelnevikException(new TransactionError() { Description = ResManager.GetString(ResCategory.Common, "COMMON_EDIT_NOT_EXISTED") });
                }
                return employeeCard;
            }
        }
        public bool ValidEmail(string email)
        {
            if (string.IsNullOrEmpty(email))
            {
                return true;
            }
            string emailPatterm = @"\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*";
            Regex reg = new Regex(emailPatterm);
            return reg.IsMatch(email.Trim());
        }
        #endregion

        #region -- Local medthod --
        /// <summary>
        /// Checks every rule before failing, so all problems are reported at once. Each failure
        /// adds an ErrorDetail naming the control to highlight, and a single PelnevikException
        /// carries the whole list. For example, an empty code and an empty name give two entries,
        /// txtContactCode then txtContactName.
        /// </summary>
        private void CheckDataBeforeSave()
        {
            // Used as a format string that is filled with each field's localized label.
            string requiredValidate = ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED");
            List<ErrorDetail> lstError = new List<ErrorDetail>();
            ErrorDetail errorDetail;

            if (string.IsNullOrEmpty(_View.WorkingContact.ContactCode))
            {
                errorDetail = new ErrorDetail { ControlCauseError = "txtContactCode", Description = string.Format(requiredValidate, ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_CONTACTCODE")) };
                lstError.Add(errorDetail);
            }
            if (!ValidEmail(_View.WorkingContact.Email))
            {
                errorDetail = new ErrorDetail { ControlCauseError = "txtContactEmail", Description = ResManager.GetString(ResCategory.Common, "COMMON_EMAIL_ERROR") };
                lstError.Add(errorDetail);
            }

            if (string.IsNullOrEmpty(_View.WorkingContact.ContactName))
            {
                errorDetail = new ErrorDetail { ControlCauseError = "txtContactName", Description = string.Format(requiredValidate, ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_CONTACTNAME")) };
                lstError.Add(errorDetail);
            }
            if (string.IsNullOrEmpty(_View.WorkingContact.AccCode))
            {
                errorDetail = new ErrorDetail { ControlCauseError = "txtContactAccCode", Description = string.Format(requiredValidate, ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_CONTACTACCCODE")) };
                lstError.Add(errorDetail);
            }

            if (lstError.Count > 0)
            {
                throw new PelnevikException(new TransactionError() { Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_INPUT_MISSING_DATA"), ErrorsList = lstError });
            }
        }
        #endregion

        /// <summary>
        /// SaveData does not call this itself. The service receives the working contact's ID, code
        /// and creation date, and its answer is returned unchanged.
        /// </summary>
        public bool CheckDuplicateCode()
        {
            using (ChannelManager<IGeneralService> cm = new ChannelManager<IGeneralService>())
            {
                IGeneralService channel = cm.CreateGeneralChannel();
                return channel.Contact_IsDuplicateCode(_View.WorkingContact.ID, _View.WorkingContact.ContactCode, _View.WorkingContact.DateCreate);

            }
        }
    }
}
