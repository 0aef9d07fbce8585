/*
 * Drives an email-type detail screen over the ISSNMService channel. LoadData fetches a type by ID.
 * SaveData validates the view's WorkingEmailType, creates or updates it, and writes the service's
 * result back into the view. DeleteEmailType removes the type the view currently holds. Each call
 * uses its own ChannelManager in a using block. There is no continue-create path, and LoadData
 * returns whatever the service gives without raising an error for a missing record.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.Libs.Core.Common.Helper;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.IXLELIA;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface;

using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay.Schema;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment
{
    /// <summary>
    /// ISSNMEMAILTYPEDETAIL presenter
    /// </summary>
    internal class SSNMEMAILTYPEDETAILPresenter
    {
        private ISSNMEMAILTYPEDETAIL _View;

        /// <summary>
        /// Contruct
        /// </summary>
        /// <param name="view"></param>
        public SSNMEMAILTYPEDETAILPresenter(ISSNMEMAILTYPEDETAIL view)
        {
            _View = view;
        }
        /// <summary>
        /// Releases the view reference when the presenter is finalized.
        /// </summary>
        ~SSNMEMAILTYPEDETAILPresenter()
        {
            _View = null;
        }

        /// <summary>
        /// Get data from id
        /// </summary>
        /// <param name="id">Email id</param>
        /// <returns></returns>
        public EmailType LoadData(Guid id)
        {
            using (ChannelManager<ISSNMService> helper = new ChannelManager<ISSNMService>())
            {
                ISSNMService chanel = helper.CreateGeneralChannel();
                // No null check is done here, so the caller receives the service result as is.
                return chanel.EmailType_GetById(id);
            }
        }

        /// <summary>
        /// Save data
        /// </summary>
        public void SaveData()
        {
            CheckDataBeforeSave();
            using (ChannelManager<ISSNMService> helper = new ChannelManager<ISSNMService>())
            {
                ISSNMService chanel = helper.CreateGeneralChannel();
                EmailType em = _View.WorkingEmailType;
                // Only two paths exist: an empty ID creates a new record, and any other ID updates
                // the existing one.
                if (em.ID == Guid.Empty)
                {
                    em = chanel.EmailType_CreateNew(em);
                }
                else
                {
                    em = chanel.EmailType_Update(em);
                }

                // Writing the returned object back means a later save or DeleteEmailType uses the
                // service's copy, including any ID it assigned.
                _View.WorkingEmailType = em;
            }
        }

        /// <summary>
        /// Delete the current email type
        /// </summary>
        public void DeleteEmailType()
        {
            using (ChannelManager<ISSNMService> helper = new ChannelManager<ISSNMService>())
            {
                ISSNMService chanel = helper.CreateGeneralChannel();
                // Passes the current ID as a one-element list to EmailType_Delete.
                chanel.EmailType_Delete(new List<Guid> { _View.WorkingEmailType.ID });
            }
        }


        private void CheckDataBeforeSave()
        {
            List<ErrorDetail> errors = new List<ErrorDetail>();
            ErrorDetail error = null;

            // A code of 0 counts as missing, so a numeric code must be non-zero to pass.
            if (string.IsNullOrEmpty(_View.WorkingEmailType.EmailTypeCode.ToString())
                || _View.WorkingEmailType.EmailTypeCode == 0)
            {
                error = new ErrorDetail();
                error.ControlCauseError = "txtEmailTypeCode";
                error.Description = string.Format(ResManager.GetString(ResCategory.COMMON, "COMMON_FIELD_REQUIRED"),
                                                  ResManager.GetString(ResCategory.IXLELIA, "IXLELIA_EMAILTYPE_CODE"));
                errors.Add(error);
            }
            // The name check runs even when the code check failed, so both errors can be reported
            // together.
            if (string.IsNullOrEmpty(_View.WorkingEmailType.EmailTypeName))
            {
                error = new ErrorDetail();
                error.ControlCauseError = "txtEmailTypeName";
                error.Description = string.Format(ResManager.GetString(ResCategory.COMMON, "COMMON_FIELD_REQUIRED"),
                                                  ResManager.GetString(ResCategory.IXLELIA, "IXLELIA_EMAILTYPE_NAME"));
                errors.Add(error);
            }

            if (errors.Count > 0)
            {
                throw new PelnevikException(new TransactionError
                    {
                        Description = ResManager.GetString(ResCategory.COMMON, "COMMON_SAVE_INPUT_MISSING_DATA"),
                        ErrorsList = errors
                    });
            }
        }
    }
}
