/*
 * Supports an email template detail form through the ISSNMService. It loads a template by ID,
 * lists email objects for a chosen email type, validates and saves the working template, and
 * deletes it. The email object list is fetched once per presenter and cached in a field. Every
 * other call opens its own channel and reads or writes the template held by the view.
 */
using PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface;
using System;
using System.Collections.Generic;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.SMS.Entity.IXLELIA;
using SystemCode = PELNEVIK.SMS.Entity.Common.SystemCode;
using System.Linq;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Entity.Common;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment
{
    internal class SSNMEMAILTEMPLATEDETAILPresenter
    {
        private ISSNMEMAILTEMPLATEDETAIL _View = null;
        /// <summary>
        /// Filled on the first GetEmailObjectList call and reused after that; it is not reloaded
        /// while this presenter lives.
        /// </summary>
        private List<EmailObject> _EmailObjects = null;
        public SSNMEMAILTEMPLATEDETAILPresenter(ISSNMEMAILTEMPLATEDETAIL view)
        {
            this._View = view;
        }

        ~SSNMEMAILTEMPLATEDETAILPresenter()
        {
            _View = null;
        }

        public EmailTemplate LoadData(Guid id)
        {
            using (ChannelManager<ISSNMService> channelManager = new ChannelManager<ISSNMService>())
            {
                ISSNMService svc = channelManager.CreateGeneralChannel();
                return svc.EmailTemplate_getByID(id);
            }
        }

        /// <summary>
        /// The first call fetches all email objects with null filters and caches them. Every call
        /// then filters the cache by EmailType, so switching types needs no new service trip. For
        /// example, calling with type 1 and then type 2 makes one service call and two in-memory
        /// filters.
        /// </summary>
        public List<EmailObject> GetEmailObjectList(byte? emailType)
        {
            if (_EmailObjects == null)
            {
                using (ChannelManager<ISSNMService> channelManager = new ChannelManager<ISSNMService>())
                {
                    ISSNMService svc = channelManager.CreateGeneralChannel();
                    _EmailObjects = svc.EmailObject_GetList(null, null);
                }
            }

            return _EmailObjects.Where(r => r.EmailType == emailType).ToList();
        }

        /// <summary>
        /// After validation, an empty ID means create and any other ID means update; there is no
        /// continue-create branch here. The returned template replaces the view's copy, so if it
        /// holds a non-empty ID the next save goes to update.
        /// </summary>
        public void SaveData()
        {
            CheckDataBeforeSave();

            using (ChannelManager<ISSNMService> channelManager = new ChannelManager<ISSNMService>())
            {
                ISSNMService svc = channelManager.CreateGeneralChannel();

                EmailTemplate et = _View.WorkingEmailTemplate;
                if (et.ID == Guid.Empty)
                {
                    et = svc.EmailTemplate_CreateNew(et);
                }else
                {
                    et = svc.EmailTemplate_Update(et);
                }

                _View.WorkingEmailTemplate = et;
            }
        }

        public void DeleteEmailTemplate()
        {
            using (ChannelManager<ISSNMService> channelManager = new ChannelManager<ISSNMService>())
            {
                ISSNMService svc = channelManager.CreateGeneralChannel();
                // Deletes the view's current template by ID through the list-based delete call.
                svc.EmailTemplate_Delete(new List<Guid>() { _View.WorkingEmailTemplate.ID });
            }
        }

        /// <summary>
        /// Checks the name, subject, code and email type, collecting all failures so that one
        /// exception lists every control to highlight.
        /// </summary>
        private void CheckDataBeforeSave()
        {
            List<ErrorDetail> errorsList = new List<ErrorDetail>();

            ErrorDetail item = null;

            if (string.IsNullOrEmpty(_View.WorkingEmailTemplate.NameEmail))
            {
                item = new ErrorDetail();
                item.ControlCauseError = "txtNameEmail";
                item.Description = string.Format(ResManager.GetString(ResCategory.COMMON, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.IXLELIA, "IXLELIA_EMAILTEMPLATE_EMAILNAME"));

                errorsList.Add(item);
            }

            if (string.IsNullOrEmpty(_View.WorkingEmailTemplate.SubjectMail))
            {
                item = new ErrorDetail();
                item.ControlCauseError = "txtSubjectMail";
                item.Description = string.Format(ResManager.GetString(ResCategory.COMMON, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.IXLELIA, "IXLELIA_EMAILTEMPLATE_SUBJECT"));

                errorsList.Add(item);
            }

            if ( string.IsNullOrEmpty(_View.WorkingEmailTemplate.EmailCode))
            {
                item = new ErrorDetail();
                item.ControlCauseError = "txtEmailCode";
                item.Description = string.Format(ResManager.GetString(ResCategory.COMMON, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.IXLELIA, "IXLELIA_EMAILTEMPLATE_EMAILCODE"));

                errorsList.Add(item);
            }

            // An EmailType equal to the GetHashCode value of SystemCode.UndefinedCode is reported
            // as a missing required email type.
            if (_View.WorkingEmailTemplate.EmailType == SystemCode.UndefinedCode.GetHashCode())
            {
                item = new ErrorDetail();
                item.ControlCauseError = "cboEmailType";
                item.Description = string.Format(ResManager.GetString(ResCategory.COMMON, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.IXLELIA, "IXLELIA_EMAILTEMPLATE_EMAILTYPE"));

                errorsList.Add(item);
            }

            if (errorsList.Count > 0)
            {
                TransactionError tranEr = new TransactionError();
                tranEr.Description = ResManager.GetString(ResCategory.COMMON, "COMMON_SAVE_INPUT_MISSING_DATA");
                tranEr.ErrorsList = errorsList;

                throw new PelnevikException(tranEr);
            }
        }
    }
}
