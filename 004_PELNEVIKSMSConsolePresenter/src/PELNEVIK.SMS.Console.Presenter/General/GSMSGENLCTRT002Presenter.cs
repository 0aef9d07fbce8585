/*
 * Edits one container type record held by the view. It loads a record by ID, validates and saves
 * the view's working record, and soft-deletes it. Saving serializes the working record to JSON,
 * picks one of three service calls, and writes the record the service returns back into the view.
 * Validation runs before any channel is opened and throws one exception that lists every field
 * error.
 */
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Helper;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Text;

namespace PELNEVIK.SMS.Console.Presenter.General
{
    internal class GSMSGENLCTRT002Presenter
    {
        private IGSMSGENLCTRT002View _View;

        public GSMSGENLCTRT002Presenter(IGSMSGENLCTRT002View view)
        {
            _View = view;
        }

        ~GSMSGENLCTRT002Presenter()
        {
            _View = null;
        }

        #region Method

        public void SaveData()
        {
            // Throws before any service call if the code, name or size is missing, or if the code
            // fails the character check.
            CheckDataBeforeSave();

            using (ChannelManager<IGeneralService> factory = new ChannelManager<IGeneralService>())
            {
                IGeneralService proxy = factory.CreateGeneralChannel();

                ContType contType = _View.WorkingContType;

                string ser = JsonConvert.SerializeObject(contType);

                #region Save

                // Branch choice: an empty ID always goes to CreateNew, whatever IsCreateNew says.
                // A non-empty ID goes to ContinueCreate when IsCreateNew is true and to Update
                // otherwise. Example: a set ID with IsCreateNew false gives Update.
                if (contType.ID == Guid.Empty)
                {
                    ser = proxy.ContType_CreateNew(ser);
                }
                else
                {
                    if (_View.IsCreateNew)
                    {
                        // Create
                        ser = proxy.ContType_ContinueCreate(ser);
                    }
                    else
                    {
                        // Update
                        ser = proxy.ContType_Update(ser);
                    }
                }

                // The returned record replaces the working one. So if the service sent back a
                // non-empty ID, the next save takes the non-empty-ID branch.
                contType = JsonConvert.DeserializeObject<ContType>(ser);
                _View.WorkingContType = contType;

                #endregion
            }
        }

        public void DeleteContType()
        {
            using (ChannelManager<IGeneralService> factory = new ChannelManager<IGeneralService>())
            {
                IGeneralService proxy = factory.CreateGeneralChannel();


                // Sends only the working record's ID, wrapped in a one-element list; no validation
                // runs first.
                proxy.ContType_SoftDelete(new List<Guid> { _View.WorkingContType.ID });
            }
        }

        public ContType LoadData(Guid id)
        {
            using (ChannelManager<IGeneralService> factory = new ChannelManager<IGeneralService>())
            {
                IGeneralService proxy = factory.CreateGeneralChannel();

                ContType contType = JsonConvert.DeserializeObject<ContType>(proxy.ContType_GetById(id));

                // A missing record comes back as a JSON null and is turned into an exception here,
                // so callers never get null.
                if (contType == null)
                    throw new PelnevikException(new TransactionError { Description = ResManager.GetString(ResCategory.Common, "COMMON_EDIT_NOT_EXISTED") });

                return contType;
            }
        }

        #endregion

        #region check data
        /// <summary>
        /// kiem tra du lieu trước khi thực hiện save
        /// </summary>
        private void CheckDataBeforeSave()
        {
            List<ErrorDetail> errors = new List<ErrorDetail>();
            ErrorDetail error;
            // Ma dong hang
            if (string.IsNullOrEmpty(_View.WorkingContType.ContTypeCode))
            {
                // Code, name and size are each checked on their own, and every failure is added to
                // the same list.
                error = new ErrorDetail { ControlCauseError = "txtContTypeCode", Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.General, "GSMS_GENERAL_CTRTCODE")) };
                errors.Add(error);
            }
            else
            {
                // The pattern is a negated character class of letters, digits, underscore, hyphen,
                // forward slash and backslash; when StringHelper rejects the code against it, the
                // error message quotes the code.
                if (!StringHelper.ValidateCode(_View.WorkingContType.ContTypeCode, @"[^a-zA-Z0-9_\-/\\]"))
                {
                    error = new ErrorDetail { ControlCauseError = "txtContTypeCode", Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_CODE_INVALID"), _View.WorkingContType.ContTypeCode) };
                    errors.Add(error);
                }
            }

            // Ten dong hang
            if (string.IsNullOrEmpty(_View.WorkingContType.ContTypeName))
            {
                error = new ErrorDetail { ControlCauseError = "txtContTypeName", Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.General, "GSMS_GENERAL_CTRTNAME")) };
                errors.Add(error);
            }

            // Size
            if (string.IsNullOrEmpty(_View.WorkingContType.ContSizeCode))
            {
                error = new ErrorDetail { ControlCauseError = "cboContSize", Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.General, "GSMS_GENERAL_CONTSIZE")) };
                errors.Add(error);
            }

            // Name and size are still checked after a bad code, so a single exception lists every
            // offending control.
            if (errors.Count > 0)
                throw new PelnevikException(new TransactionError
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_INPUT_MISSING_DATA"),
                    ErrorsList = errors
                });

        }
        #endregion

    }
}
