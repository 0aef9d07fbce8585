/*
 * Presenter for the marine group detail screen. It validates the view's WorkingMarineGroup and the
 * On/Off and Access inputs. It sets OnOff from the radio choice, then creates, continues creating
 * or updates the group through the ISSNMService channel and stores the result back in the view. It
 * also loads a group by ID and soft-deletes the current group. Each public method opens and
 * disposes its own channel manager.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.Common.Helper;
using PELNEVIK.Libs.Entity;
using Newtonsoft.Json;
using PELNEVIK.Libs.Core.Common.Exceptions;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment
{
    internal class SSNMMARINEGROUPDETAILPresenter
    {
        /// <summary>
        /// The view holds the working group plus the On, Off and Access inputs, which live outside
        /// the entity.
        /// </summary>
        private ISSNMMARINEGROUPDETAIL _View;

        public SSNMMARINEGROUPDETAILPresenter(ISSNMMARINEGROUPDETAIL view)
        {
            this._View = view;
        }

        /// <summary>
        /// The finalizer only clears the view reference when the object is collected. It has no
        /// effect while the presenter is still in use.
        /// </summary>
        ~SSNMMARINEGROUPDETAILPresenter()
        {
            _View = null;
        }

        public void SaveData()
        {
            #region Kiểm tra và làm mới các control nhập liệu trước khi save

            // Validation must run first. It guarantees that one of On or Off is set before OnOff
            // is derived below.
            this.CheckDataBeforeSave();

            #endregion

            using (ChannelManager<ISSNMService> manager = new ChannelManager<ISSNMService>())
            {
                ISSNMService svc = manager.CreateGeneralChannel();

                MarineGroup returnEntity = this._View.WorkingMarineGroup;

                // On maps to Active, and anything else maps to DeActive. If both flags were set,
                // On would win. The enum value goes through GetHashCode, ToString and byte.Parse,
                // so a value outside 0–255 would throw.
                if (this._View.On)
                    returnEntity.OnOff = byte.Parse(SystemStatus.Active.GetHashCode().ToString());
                else
                    returnEntity.OnOff = byte.Parse(SystemStatus.DeActive.GetHashCode().ToString());

                // An empty ID goes to CreateNew. A non-empty ID with IsCreateNew set goes to
                // ContinueCreate, and any other case goes to Update.
                if (returnEntity.ID == Guid.Empty)
                {
                    returnEntity = svc.MarineGroup_CreateNew(returnEntity);
                }
                else if (this._View.IsCreateNew)
                {
                    returnEntity = svc.MarineGroup_ContinueCreate(returnEntity);
                }
                else
                {
                    returnEntity = svc.MarineGroup_Update(returnEntity);
                }

                // The returned group replaces the view's copy, so a new ID is kept for later
                // saves.
                this._View.WorkingMarineGroup = returnEntity;
            }
        }

        /// <summary>
        /// Xóa marine group
        /// </summary>
        public void DeleteMarineGroup()
        {
            using (ChannelManager<ISSNMService> manager = new ChannelManager<ISSNMService>())
            {
                ISSNMService svc = manager.CreateGeneralChannel();
                // The single current ID is wrapped in a list for the list-based soft-delete call.
                svc.MarineGroup_SoftDelete(new List<Guid>() { this._View.WorkingMarineGroup.ID });
            }
        }

        /// <summary>
        /// Load thông tin marine group
        /// </summary>
        /// <param name="id">GroupID</param>
        public MarineGroup LoadData(Guid id)
        {
            using (ChannelManager<ISSNMService> manager = new ChannelManager<ISSNMService>())
            {
                ISSNMService svc = manager.CreateGeneralChannel();
                MarineGroup entity = svc.MarineGroup_GetById(id);
                // A missing group becomes a PelnevikException, so callers never get null.
                if (entity == null)
                {
                    throw new PelnevikException(new TransactionError()
                    {
                        Description = ResManager.GetString(ResCategory.Description, "COMMON_EDIT_NOT_EXISTED")
                    });
                }
                return entity;
            }
        }

        /// <summary>
        /// Kiểm tra lại tính hợp lệ của dữ liệu và thực hiện làm mới control trước khi save
        /// </summary>
        private void CheckDataBeforeSave()
        {
            #region Xử lý ngoại lệ

            List<ErrorDetail> errorsList = new List<ErrorDetail>();
            ErrorDetail errorDetail = null;

            // The code gets either the "required" error or the character-pattern error, never
            // both.
            if (string.IsNullOrEmpty(this._View.WorkingMarineGroup.GroupCode))
            {
                errorDetail = new ErrorDetail();
                errorDetail.ControlCauseError = "txtGroupCode";
                errorDetail.Description = string.Format(ResManager.GetString(ResCategory.Description, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.Marine, "IXLELIA_MARINE_CODE"));
                errorsList.Add(errorDetail);
            }
            else if (!StringHelper.ValidateCode(this._View.WorkingMarineGroup.GroupCode, @"[^a-zA-Z0-9_\-/\\]"))
            {
                errorDetail = new ErrorDetail();
                errorDetail.ControlCauseError = "txtGroupCode";
                errorDetail.Description = String.Format(ResManager.GetString(ResCategory.Description, "COMMON_CODE_INVALID"), this._View.WorkingMarineGroup.GroupCode);
                errorsList.Add(errorDetail);
            }

            if (string.IsNullOrEmpty(this._View.WorkingMarineGroup.GroupName))
            {
                errorDetail = new ErrorDetail();
                errorDetail.ControlCauseError = "txtGroupName";
                errorDetail.Description = string.Format(ResManager.GetString(ResCategory.Description, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.Marine, "IXLELIA_MARINE_NAME"));
                errorsList.Add(errorDetail);
            }

            // An error is reported only when neither radio button is chosen, and it is attached to
            // rdOn.
            if (!this._View.On && !this._View.Off)
            {
                errorDetail = new ErrorDetail();
                errorDetail.ControlCauseError = "rdOn";
                errorDetail.Description = string.Format(ResManager.GetString(ResCategory.Description, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.Marine, "IXLELIA_MARINE_ON_OFF"));
                errorsList.Add(errorDetail);
            }

            // Access is read from the view, not from the entity. It counts as unset while it
            // equals BoolStatus.Default as a byte.
            if (this._View.Access == (byte)BoolStatus.Default.GetHashCode())
            {
                errorDetail = new ErrorDetail();
                errorDetail.ControlCauseError = "cboAccess";
                errorDetail.Description = string.Format(ResManager.GetString(ResCategory.Description, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.Marine, "IXLELIA_ACCESS"));
                errorsList.Add(errorDetail);
            }

            // If any error was collected, the save stops here with one exception listing them all.
            if (errorsList.Count > 0)
            {
                throw new PelnevikException(new TransactionError()
                {
                    Description = ResManager.GetString(ResCategory.Description, "COMMON_SAVE_INPUT_MISSING_DATA"),
                    ErrorsList = errorsList
                });
            }

            #endregion
        }
    }
}
