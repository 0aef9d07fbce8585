/*
 * Creates, updates, soft-deletes and loads a single SContType through the ISSNMService gateway.
 * Unlike the general presenters, its channel takes and returns SContType objects directly, with no
 * JSON step. SaveData validates the working object, copies the view's note onto it, picks create,
 * continue-create or update from its ID and the IsCreateNew flag, and puts the service's returned
 * object back into the view. LoadData turns a null reply into a not-existed error. Each method
 * opens and disposes its own channel manager.
 */
#region Using

using System;
using System.Collections.Generic;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Helper;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface;
using PELNEVIK.SMS.Entity.IXLELIA;
using Newtonsoft.Json;

#endregion

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General
{
    internal class SSNMGENLCTRT002Presenter
    {
        private ISSNMGENLCTRT002View _View;

        public SSNMGENLCTRT002Presenter(ISSNMGENLCTRT002View view)
        {
            _View = view;
        }

        public void SaveData()
        {
            CheckDataBeforeSave();
            using (var service = new ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.ISSNMService>())
            {
                var channel = service.CreateGeneralChannel();
                var contType = _View.WorkingContType;
                // The view's Note field overwrites the note on the working object before it is
                // sent. Validation runs earlier, so the note itself is not checked.
                contType.Note = _View.Note;
                // The branch works like this. An empty ID calls SContType_CreateNew. A non-empty
                // ID with IsCreateNew set calls SContType_ContinueCreate. Any other non-empty ID
                // calls SContType_Update.
                if (contType.ID == Guid.Empty)
                {
                    contType = channel.SContType_CreateNew(contType);
                }
                else
                {
                    if (_View.IsCreateNew)
                        contType = channel.SContType_ContinueCreate(contType);
                    else
                        contType = channel.SContType_Update(contType);
                }

                // The object the service returns becomes the view's working object, and its ID
                // decides the branch on the next save.
                _View.WorkingContType = contType;
            }
        }

        public void DeleteContType()
        {
            using (var service = new ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.ISSNMService>())
            {
                var channel = service.CreateGeneralChannel();
                // Uses the list-based soft-delete call with a single-element list holding the
                // working object's ID.
                channel.SContType_SoftDelete(new List<Guid> {_View.WorkingContType.ID});
            }
        }

        public SContType LoadData(Guid id)
        {
            using (var service = new ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.ISSNMService>())
            {
                var channel = service.CreateGeneralChannel();
                // The service returns the object itself here, so null is checked directly, with no
                // deserialization.
                var contType = channel.SContType_GetById(id);
                if (contType == null)
                {
                    throw new PelnevikException(new TransactionError {Description = ResManager.GetString(ResCategory.Core, "COMMON_EDIT_NOT_EXISTED")});
                }
                return contType;
            }
        }

        /// <summary>
        /// Checks the code (required, then allowed characters) and the name (required), and throws
        /// once with every collected error. The code pattern matches any character other than ASCII
        /// letters, digits, '_', '-', '/' and '\'.
        /// </summary>
        private void CheckDataBeforeSave()
        {
            var listError = new List<ErrorDetail>();
            ErrorDetail error = null;

            if (string.IsNullOrEmpty(_View.WorkingContType.ContTypeCode))
            {
                error = new ErrorDetail();
                error.ControlCauseError = "txtContTypeCode";
                error.Description = string.Format(ResManager.GetString(ResCategory.Core, "COMMON_FIELD_REQUIRED"),
                    ResManager.GetString(ResCategory.IXLELIA, "GSMS_GENERAL_CTRTCODE"));
                listError.Add(error);
            }
            else if (!_View.WorkingContType.ContTypeCode.ValidateCode(@"[^a-zA-Z0-9_\-/\\]"))
            {
                error = new ErrorDetail();
                error.ControlCauseError = "txtContTypeCode";
                error.Description = string.Format(ResManager.GetString(ResCategory.Core, "COMMON_CODE_INVALID"), _View.WorkingContType.ContTypeCode);
                listError.Add(error);
            }

            if (string.IsNullOrEmpty(_View.WorkingContType.ContTypeName))
            {
                error = new ErrorDetail();
                error.ControlCauseError = "txtContTypeName";
                error.Description = string.Format(ResManager.GetString(ResCategory.Core, "COMMON_FIELD_REQUIRED"),
                    ResManager.GetString(ResCategory.IXLELIA, "GSMS_GENERAL_CTRTNAME"));
                listError.Add(error);
            }

            if (listError.Count > 0)
            {
                throw new PelnevikException(new TransactionError { Description = ResManager.GetString(ResCategory.Core, "COMMON_SAVE_INPUT_MISSING_DATA"), ErrorsList = listError });
            }
        }
    }
}
