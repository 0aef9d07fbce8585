/*
 * Drives a container-size detail screen. SaveData first validates the view's WorkingContSize, then
 * chooses create, continue-create or update on the ISSNMService channel, and writes the returned
 * object back into the view. Later saves and DeleteContSite therefore work on what the service
 * sent back. LoadData fetches one record by ID and turns a missing record into a user-facing
 * error. Validation gathers every field problem before throwing, so the screen can mark all bad
 * controls at once.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.Libs.Core.Common.Helper;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface;

using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay.Schema;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General
{
    /// <summary>
    /// ISSNMGENLCTRS002View presenter
    /// </summary>
    internal class SSNMGENLCTRS002Presenter
    {
        private ISSNMGENLCTRS002View _View;

        /// <summary>
        /// Contruct
        /// </summary>
        /// <param name="view">interface view</param>
        public SSNMGENLCTRS002Presenter(ISSNMGENLCTRS002View view)
        {
            _View = view;
        }

        /// <summary>
        /// Save data
        /// </summary>
        public void SaveData()
        {
            // Runs before any channel is opened, so invalid input throws without contacting the
            // service.
            CheckDataBeforeSave();

            using (ChannelManager<ISSNMService> helper = new ChannelManager<ISSNMService>())
            {
                ISSNMService chanel = helper.CreateGeneralChannel();

                SContsize cs = _View.WorkingContSize;
               
                // An empty ID means the object has not been stored yet and goes to CreateNew
                // whatever IsCreateNew holds. A stored ID with IsCreateNew set goes to
                // ContinueCreate, and any other stored ID is updated.
                if (cs.ID  == Guid.Empty)
                {
                    cs = chanel.SContsize_CreateNew(cs);
                }
                else
                {
                    if (_View.IsCreateNew)
                    {
                        cs = chanel.SContsize_ContinueCreate(cs);
                    }
                    else
                    {
                        cs = chanel.SContsize_Update(cs);
                    }
                }

                _View.WorkingContSize = cs;
            }
        }

        /// <summary>
        /// Delete container size
        /// </summary>
        public void DeleteContSite()
        {
            using (ChannelManager<ISSNMService> helper = new ChannelManager<ISSNMService>())
            {
                ISSNMService chanel = helper.CreateGeneralChannel();
                // Wraps the current ID in a one-element list because the service call takes a
                // list. It reads WorkingContSize.ID as it stands, so the view must hold the record
                // to delete.
                chanel.SContsize_SoftDelete(new List<Guid> { _View.WorkingContSize.ID });
            }
        }

        /// <summary>
        /// Load container size by id
        /// </summary>
        /// <param name="id">object id</param>
        /// <returns></returns>
        public SContsize LoadData(Guid id)
        {
            using (ChannelManager<ISSNMService> helper = new ChannelManager<ISSNMService>())
            {
                ISSNMService chanel = helper.CreateGeneralChannel();
                SContsize contSize = chanel.SContsize_GetById(id);
                // A null from the service becomes a PelnevikException with the not-existed message
                // instead of a null return.
                if (null == contSize)
                {
                    throw new PelnevikException(new TransactionError
                    {
                        Description = ResManager.GetString(ResCategory.COMMON, "COMMON_EDIT_NOT_EXISTED")
                    });
                }
                return contSize;
            }
        }

        private void CheckDataBeforeSave()
        {
            List<ErrorDetail> errors = new List<ErrorDetail>();
            ErrorDetail error = null;

            // Because of the else-if, the code field gets at most one error: either missing or
            // invalid.
            if (string.IsNullOrEmpty(_View.WorkingContSize.ContSizeCode))
            {
                error = new ErrorDetail();
                error.ControlCauseError = "txtContsizeCode";
                error.Description = string.Format(ResManager.GetString(ResCategory.COMMON, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GENERAL, "GSMS_GENERAL_CTRSCODE"));
                errors.Add(error);
            }else if (!StringHelper.ValidateCode(_View.WorkingContSize.ContSizeCode, @"[^a-zA-Z0-9_\-/\\]"))
            {
                // Reached when the code is not empty but fails ValidateCode. The pattern is a
                // negated class that matches any character other than letters, digits, underscore,
                // hyphen, slash and backslash. The message includes the entered code.
                error = new ErrorDetail();
                error.ControlCauseError = "txtContsizeCode";
                error.Description = string.Format(ResManager.GetString(ResCategory.COMMON, "COMMON_CODE_INVALID"), _View.WorkingContSize.ContSizeCode);
                errors.Add(error);
            }
            // Checked separately from the code, so a record missing both fields gets two errors.
            if (string.IsNullOrEmpty(_View.WorkingContSize.ContSizeName))
            {
                error = new ErrorDetail();
                error.ControlCauseError = "txtContsizeName";
                error.Description = string.Format(ResManager.GetString(ResCategory.COMMON, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GENERAL, "GSMS_GENERAL_CTRSNAME"));
                errors.Add(error);
            }

            // Each ErrorDetail carries the control that caused it (txtContsizeCode or
            // txtContsizeName) for the view to mark.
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
