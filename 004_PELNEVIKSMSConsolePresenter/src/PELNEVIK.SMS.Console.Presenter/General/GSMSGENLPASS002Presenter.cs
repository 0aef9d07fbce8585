/*
 * Edits a pass book through an IGeneralService channel. SaveData validates the code and name, then
 * sends WorkingPassBook as JSON to one of three service calls and stores the returned copy on the
 * view. DeletePassBook soft-deletes the view's current pass book. LoadData fetches one by ID and
 * raises the not-existed message when none comes back. Each public method opens and disposes its
 * own ChannelManager.
 */
using System;
using System.Collections.Generic;

using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;

using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Resource;
using Newtonsoft.Json;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Helper;

namespace PELNEVIK.SMS.Console.Presenter.General
{
    class GSMSGENLPASS002Presenter
    {
        private Interface.IGSMSGENLPASS002View _View;

        #region Public members
        /// <summary>
        /// Hàm khởi tạo.
        /// </summary>
        /// <param name="view">Đối tượng View tương ứng.</param>
        public GSMSGENLPASS002Presenter(Interface.IGSMSGENLPASS002View view)
        {
            _View = view;
        }
        ~GSMSGENLPASS002Presenter()
        {
            _View = null;
        }
        #endregion
        #region Public members
        /// <summary>
        /// Hàm lưu dữ liệu cho thẻ
        /// </summary>
        public void SaveData()
        {
            // Validation throws before the channel is opened, so bad input never reaches the
            // service.
            CheckDataBeforeSave();
            using (ChannelManager<IGeneralService> channelManager = new ChannelManager<IGeneralService>())
            {
                IGeneralService service = channelManager.CreateGeneralChannel();

                PassBook passbook = _View.WorkingPassBook;
                string obj = JsonConvert.SerializeObject(passbook);

                // An empty ID always creates, whatever the flag. A set ID with the view's
                // IsCreateNew flag true goes to ContinueCreate, and a set ID with the flag false
                // updates.
                if (passbook.ID == Guid.Empty)
                {
                    obj = service.PassBook_CreateNew(obj);
                }
                else if (_View.IsCreateNew)
                {
                    obj = service.PassBook_ContinueCreate(obj);
                }
                else
                {
                    obj = service.PassBook_Update(obj);
                }
                // The service's returned copy replaces the view's object, so the view holds what
                // the service sent back.
                passbook = JsonConvert.DeserializeObject<PassBook>(obj);
                _View.WorkingPassBook = passbook;
            }
        }

        /// <summary>
        /// Hàm xóa dữ liệu cho thẻ
        /// </summary>
        public void DeletePassBook()
        {
            using (ChannelManager<IGeneralService> channelManager = new ChannelManager<IGeneralService>())
            {
                IGeneralService service = channelManager.CreateGeneralChannel();
                // Soft-deletes just the view's current pass book as a one-item list; for one never
                // saved, the ID sent is Guid.Empty.
                service.PassBook_SoftDelete(new List<Guid>() { _View.WorkingPassBook.ID });
            }
        }
        /// <summary>
        /// Hàm truy vấn dữ liệu cho thẻ
        /// </summary>
        /// <param name="id">Id của pass book</param>
        /// <returns>Pass book entity</returns>
        public PassBook LoadData(Guid id)
        {
            using (ChannelManager<IGeneralService> channelManager = new ChannelManager<IGeneralService>())
            {
                IGeneralService service = channelManager.CreateGeneralChannel();
                // A JSON "null" reply deserializes to null, which is turned into the not-existed
                // error below.
                PassBook entity = JsonConvert.DeserializeObject<PassBook>(service.PassBook_GetById(id));
                if (entity == null)
                {
                    throw new PelnevikException(new TransactionError()
                    {
                        Description = ResManager.GetString(ResCategory.Message, "COMMON_EDIT_NOT_EXISTED"),
                    });
                }

                return entity;
            }
        }
        #endregion
        #region Private members
        /// <summary>
        /// Hàm kiểm tra nhập dữ liệu
        /// </summary>
        private void CheckDataBeforeSave()
        {
            List<ErrorDetail> resultCollection = new List<ErrorDetail>();
            ErrorDetail error;
            // An empty code is reported as required and skips the character test. A filled code
            // goes to ValidateCode with a character class matching anything but letters, digits,
            // underscore, hyphen, slash and backslash. A false result reports COMMON_CODE_INVALID
            // with the entered code inserted.
            if (string.IsNullOrEmpty(_View.WorkingPassBook.PassBookCode))
            {
                error = new ErrorDetail();
                error.ControlCauseError = "txtPassBookCode";
                error.Description = string.Format(ResManager.GetString(ResCategory.Message, "COMMON_FIELD_REQUIRED"),
                    ResManager.GetString(ResCategory.General, "GSMS_GENERAL_PASSCODE"));
                resultCollection.Add(error);
            }
            else if (!PELNEVIK.Libs.Core.Common.Helper.StringHelper.ValidateCode(_View.WorkingPassBook.PassBookCode, "[^a-zA-Z0-9_\\-/\\\\]"))
            {
                error = new ErrorDetail();
                error.ControlCauseError = "txtPassBookCode";
                error.Description = string.Format(ResManager.GetString(ResCategory.Message, "COMMON_CODE_INVALID"), _View.WorkingPassBook.PassBookCode);
                resultCollection.Add(error);
            }
            // The name is checked independently, so a bad code and an empty name are reported
            // together.
            if (string.IsNullOrEmpty(_View.WorkingPassBook.PassBookName))
            {
                error = new ErrorDetail();
                error.ControlCauseError = "txtPassBookName";
                error.Description = string.Format(ResManager.GetString(ResCategory.Message, "COMMON_FIELD_REQUIRED"),
                    ResManager.GetString(ResCategory.General, "GSMS_GENERAL_PASSNAME"));
                resultCollection.Add(error);
            }
            if (resultCollection.Count > 0)
            {
                // E.g. an empty code and an empty name give one exception listing txtPassBookCode
                // and txtPassBookName.
                throw new PelnevikException(new TransactionError()
                {
                    Description = ResManager.GetString(ResCategory.Message, "COMMON_SAVE_INPUT_MISSING_DATA"),
                    ErrorsList = resultCollection,
                });
            }
        }
        #endregion
    }
}
