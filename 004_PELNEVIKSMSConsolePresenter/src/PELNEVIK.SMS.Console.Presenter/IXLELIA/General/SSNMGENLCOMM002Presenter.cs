/*
 * Saves, loads and soft-deletes one commodity record through an ISSNM service channel, with the
 * view's WorkingCommodity as the shared working copy. SaveData validates that copy and picks
 * create, continue-create or update from its ID and the view's IsCreateNew flag. It then writes
 * the service's returned object back to the view. Each public method opens its own channel and
 * disposes it when done.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.Common.Helper;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface;
using System;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General
{
    internal class SSNMGENLCOMM002Presenter
    {
        private ISSNMGENLCOMM002View _View;

        public SSNMGENLCOMM002Presenter(ISSNMGENLCOMM002View view)
        {
            _View = view;
        }

        public void SaveData()
        {
            CheckDataBeforeSave();
            using (ChannelManager<ISSNMService> proxy = new ChannelManager<ISSNMService>())
            {
                ISSNMService service = proxy.CreateGeneralChannel();
                SCommodity workingObject = _View.WorkingCommodity;
                // Choice of call, traced: an ID of Guid.Empty goes to SCommodity_CreateNew. A set
                // ID with IsCreateNew true goes to SCommodity_ContinueCreate, and a set ID with
                // IsCreateNew false goes to SCommodity_Update.
                if (workingObject.ID == Guid.Empty)
                {
                    workingObject = service.SCommodity_CreateNew(workingObject);
                }
                else
                {
                    if (_View.IsCreateNew)
                    {
                        workingObject = service.SCommodity_ContinueCreate(workingObject);
                    }
                    else
                        workingObject = service.SCommodity_Update(workingObject);
                }
                // Storing the returned object means a record created here carries the service's ID
                // afterwards, so the next save on it takes a non-empty-ID branch.
                _View.WorkingCommodity = workingObject;
            }
        }

        public void DeleteCommodity()
        {
            using (ChannelManager<ISSNMService> proxy = new ChannelManager<ISSNMService>())
            {
                ISSNMService service = proxy.CreateGeneralChannel();
                // Soft-deletes only the commodity currently in the view, wrapped in a one-item
                // list; WorkingCommodity must be set beforehand.
                service.SCommodity_SoftDelete(new List<Guid>() { _View.WorkingCommodity.ID });
            }
        }

        public SCommodity LoadData(Guid id)
        {
            using (ChannelManager<ISSNMService> proxy = new ChannelManager<ISSNMService>())
            {
                ISSNMService service = proxy.CreateGeneralChannel();
                SCommodity workingObject = service.SCommodity_GetById(id);
                // A null reply becomes a PelnevikException with the edit-not-existed message, so
                // callers never receive null from this method.
                if (workingObject == null)
                {
                    throw new PelnevikException(new TransactionError()
                    {
                        Description = ResManager.GetString(ResCategory.Common, "COMMON_EDIT_NOT_EXISTED")
                    });
                }
                return workingObject;
            }
        }

        private void CheckDataBeforeSave()
        {
            List<ErrorDetail> listError = new List<ErrorDetail>();
            ErrorDetail errorDetail = null;
            // The format check runs only when a code is present, so an empty code yields just the
            // required-field error, never both.
            if (string.IsNullOrEmpty(_View.WorkingCommodity.CommodityCode))
            {
                errorDetail = new ErrorDetail();
                errorDetail.ControlCauseError = "txtCommodityCode";
                errorDetail.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.General, "GSMS_GENERAL_COMMCODE"));
                listError.Add(errorDetail);
            }
            else
                if (!StringHelper.ValidateCode(_View.WorkingCommodity.CommodityCode, "[^a-zA-Z0-9_\\-/\\\\]"))
                {
                    // The pattern matches any character other than ASCII letters, digits,
                    // underscore, hyphen, slash and backslash. When ValidateCode returns false,
                    // the code itself is echoed in the message.
                    errorDetail = new ErrorDetail();
                    errorDetail.ControlCauseError = "txtCommodityCode";
                    errorDetail.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_CODE_INVALID"), _View.WorkingCommodity.CommodityCode);
                    listError.Add(errorDetail);
                }
            if (string.IsNullOrEmpty(_View.WorkingCommodity.CommodityName))
            {
                errorDetail = new ErrorDetail();
                errorDetail.ControlCauseError = "txtCommodityName";
                errorDetail.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.General, "GSMS_GENERAL_COMMNAME"));
                listError.Add(errorDetail);
            }
            // All errors found are thrown together, each tied to its control name, so one failed
            // save can flag both text boxes.
            if (listError.Count > 0)
                throw new PelnevikException(new TransactionError()
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_INPUT_MISSING_DATA"),
                    ErrorsList = listError
                });

        }
    }
}
