/*
 * Edit presenter for a single container size record. SaveData validates first, then serializes the
 * view's WorkingContSize to JSON. It picks one of three service calls and writes the reply back to
 * the view, so afterwards the view holds the service's version of the record. LoadData fetches one
 * record by ID and throws if it is missing. DeleteContSize soft-deletes the working record.
 * Validation errors are gathered field by field and thrown as one exception.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Entity.GSMS;
using Newtonsoft.Json;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.Common.Helper;

namespace PELNEVIK.SMS.Console.Presenter.General
{
    class GSMSGENLCTRS002Presenter
    {
        #region method

        private IGSMSGENLCTRS002View _View;
        public GSMSGENLCTRS002Presenter(IGSMSGENLCTRS002View view)
        {
            _View = view;
        }
        ~GSMSGENLCTRS002Presenter()
        {
            _View = null;
        }
        #endregion
        public void SaveData()
        {
            // Validation runs before any channel is opened, so invalid input throws without making
            // a service call.
            CheckDataBeforeSave();
            using (ChannelManager<IGeneralService> loader = new ChannelManager<IGeneralService>())
            {
                IGeneralService proxy = loader.CreateGeneralChannel();
                string contSizeDTO = JsonConvert.SerializeObject(_View.WorkingContSize);
                // An empty ID means the record was never saved, so it goes to CreateNew whatever
                // IsCreateNew says. A set ID with IsCreateNew goes to ContinueCreate, and any
                // other case is an update.
                if (_View.WorkingContSize.ID == Guid.Empty)
                {
                    contSizeDTO = proxy.Contsize_CreateNew(contSizeDTO);
                }
                else if (_View.IsCreateNew)
                {
                    contSizeDTO = proxy.Contsize_ContinueCreate(contSizeDTO);
                }
                else
                {
                    contSizeDTO = proxy.Contsize_Update(contSizeDTO);
                }
                // The working object is replaced by the deserialized reply, so after a create the
                // view holds whatever the service returned, including its ID.
                _View.WorkingContSize = JsonConvert.DeserializeObject<Contsize>(contSizeDTO);
            }
        }

        public void DeleteContSize()
        {
            using (ChannelManager<IGeneralService> loader = new ChannelManager<IGeneralService>())
            {
                IGeneralService proxy = loader.CreateGeneralChannel();
                // The service takes a list of IDs, so the single working ID is wrapped in a
                // one-item list.
                proxy.Contsize_SoftDelete(new List<Guid>() { _View.WorkingContSize.ID });
            }
        }

        public Contsize LoadData(Guid id)
        {
            using (ChannelManager<IGeneralService> loader = new ChannelManager<IGeneralService>())
            {
                IGeneralService proxy = loader.CreateGeneralChannel();
                Contsize contSize = JsonConvert.DeserializeObject<Contsize>(proxy.Contsize_GetById(id));
                if (contSize == null)
                {
                    // A null result becomes a "not existed" exception, so callers never get null.
                    throw new PelnevikException(new TransactionError() { Description = ResManager.GetString(ResCategory.Message, "COMMON_EDIT_NOT_EXISTED") });
                }
                return contSize;
            }
        }
        private void CheckDataBeforeSave()
        {
            // Every field is checked before anything is thrown, so the screen can flag all bad
            // fields at once.
            List<ErrorDetail> erroList = new List<ErrorDetail>();
            ErrorDetail error;
            if (string.IsNullOrEmpty(_View.WorkingContSize.ContSizeCode))
            {
                error = new ErrorDetail()
                {
                    ControlCauseError = "txtContsizeCode",
                    Description = string.Format(ResManager.GetString(ResCategory.Message, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GeneralSMS, "GSMS_GENERAL_CTRSCODE"))
                };
                erroList.Add(error);
            }
            else if (!StringHelper.ValidateCode(_View.WorkingContSize.ContSizeCode, "[^a-zA-Z0-9_\\-/\\\\]"))
            {
                // This branch is reached only for a non-empty code, so a blank code gets the
                // required-field message and never this one. The pattern is a regex class matching
                // any character other than letters, digits, underscore, hyphen, slash or
                // backslash. The message shows the code itself, not the field caption.
                error = new ErrorDetail() { ControlCauseError = "txtContsizeCode", Description = string.Format(ResManager.GetString(ResCategory.Message, "COMMON_CODE_INVALID"), _View.WorkingContSize.ContSizeCode) };
                erroList.Add(error);
            }
            // The name check is independent of the code checks, so a missing name and a bad code
            // are both reported.
            if (string.IsNullOrEmpty(_View.WorkingContSize.ContSizeName))
            {
                error = new ErrorDetail()
                {
                    ControlCauseError = "txtContsizeName",
                    Description = string.Format(ResManager.GetString(ResCategory.Message, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GeneralSMS, "GSMS_GENERAL_CTRSNAME"))
                };
                erroList.Add(error);
            }
            if (erroList.Count > 0)
            {
                // Thrown once with the whole list; if there are no errors the method returns and
                // SaveData goes on.
                throw new PelnevikException(new TransactionError() { Description = ResManager.GetString(ResCategory.Message, "COMMON_SAVE_INPUT_MISSING_DATA"), ErrorsList = erroList });
            }
        }
    }
}
