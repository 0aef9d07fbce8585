/*
 * Edits a company user account through an ISSNMService channel. SaveData first runs
 * CheckDataBeforeSave, which throws PelnevikException carrying messages and the names of the
 * controls at fault. Only if the view reports a change does it send the account as JSON to create
 * or update, then put the service's returned account back on the view. LoadData reads an employee
 * by ID and raises the not-existed message when the service returns null. GetUsertypeList fills
 * the user type list. Each public method opens and disposes its own ChannelManager, so no channel
 * outlives a call.
 */
using System;
using System.Collections.Generic;

using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.IXLELIA;
using SystemCode = PELNEVIK.SMS.Entity.IXLELIA.SystemCode;
using PELNEVIK.SMS.Services.GateWay.Schema;

using Newtonsoft.Json;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Helper;

namespace PELNEVIK.SMS.Console.Presenter.General
{
    class GSMSGENLEMPL005Presenter
    {
        /// <summary>
        /// Supplies the account being edited and receives results; it is set by the constructor and
        /// cleared by the finalizer.
        /// </summary>
        private Interface.IGSMSGENLEMPL005View _View;

        #region Public members
        /// <summary>
        /// Hàm khởi tạo.
        /// </summary>
        /// <param name="view">Đối tượng View tương ứng.</param>
        public GSMSGENLEMPL005Presenter(Interface.IGSMSGENLEMPL005View view)
        {
            _View = view;
        }
        /// <summary>
        /// Only drops the view reference; it releases nothing else.
        /// </summary>
        ~GSMSGENLEMPL005Presenter()
        {
            _View = null;
        }
        #endregion
        #region Public members
        /// <summary>
        /// Hàm lưu dữ liệu cho user account
        /// </summary>
        public void SaveData()
        {
            // Validation runs before any channel is opened and regardless of DataChanged, so
            // invalid input throws without contacting the service.
            CheckDataBeforeSave();
            using (ChannelManager<ISSNMService> channelManager =
                    new ChannelManager<ISSNMService>())
            {
                // The general channel stamps each call with the current user's ID and the client
                // time.
                ISSNMService service = channelManager.CreateGeneralChannel();
                // When the view reports no change, nothing is sent and WorkingAccount is left as
                // it is.
                if (_View.DataChanged)
                {
                    CompanyUser user = _View.WorkingAccount;
                    string item = JsonConvert.SerializeObject(user);
                    // An empty ID marks an account not yet stored, so it goes to create. Any other
                    // ID goes to update along with the view's status and lock change reasons.
                    if (user.ID == Guid.Empty)
                    {
                        item = service.CompanyUser_CreateNew(item);
                    }
                    else
                    {
                        item = service.CompanyUser_Update(item, _View.StatusChangeReason, _View.LockedChangeReason);
                    }
                    // The view receives the account the service returned, not the one it sent.
                    user = JsonConvert.DeserializeObject<CompanyUser>(item);
                    _View.WorkingAccount = user;
                }
            }
        }

        /// <summary>
        /// Hàm truy vấn dữ liệu cho user account
        /// </summary>
        /// <param name="id">Id của user accocunt</param>
        /// <returns>Employee entity</returns>
        public SEmployee LoadData(Guid id)
        {
            using (ChannelManager<ISSNMService> channelManager =
                    new ChannelManager<ISSNMService>())
            {
                ISSNMService service = channelManager.CreateGeneralChannel();
                // Unlike the CompanyUser calls, this one returns the entity directly rather than
                // as JSON.
                SEmployee item = service.SEmployee_GetById(id);
                if (item == null)
                {
                    // No ErrorsList is set here, only the not-existed description.
                    throw new PelnevikException(new TransactionError()
                    {
                        Description = ResManager.GetString(ResCategory.Message, "COMMON_EDIT_NOT_EXISTED"),
                    });
                }

                // Returning inside the using still disposes the channel manager before the caller
                // gets the item.
                return item;
            }
        }
        /// <summary>
        /// Hàm truy vấn danh sách loại user cho combobox
        /// </summary>
        /// <returns>Danh sách user type</returns>
        public List<SystemCode> GetUsertypeList()
        {
            using (ChannelManager<ISSNMService> channelManager =
                    new ChannelManager<ISSNMService>())
            {
                ISSNMService service = channelManager.CreateGeneralChannel();
                return service.SEmployee_GetUserTypeList(UtilityHelper.SystemId, UtilityHelper.CurrentCulture.Name);
            }
        }
        #endregion
        #region Private members

        /// <summary>
        /// Hàm kiểm tra nhập dữ liệu
        /// </summary>
        private void CheckDataBeforeSave()
        {
            // Missing fields are collected so they can all be reported in one exception. The user
            // name and password rule checks instead throw at once and drop what was collected.
            List<ErrorDetail> resultCollection = new List<ErrorDetail>();
            ErrorDetail error = null;
            // User code, password and full name are required only for a new account, the one with
            // an empty ID.
            if (_View.WorkingAccount.ID == Guid.Empty)
            {
                if (string.IsNullOrEmpty(_View.WorkingAccount.UserCode))
                {
                    error = new ErrorDetail();
                    error.ControlCauseError = "txtUserCode";
                    error.Description = string.Format(ResManager.GetString(ResCategory.Message, "COMMON_FIELD_REQUIRED"),
                        ResManager.GetString(ResCategory.General, "GSMS_GENERAL_USERACCOUNT_USERCODE"));
                    resultCollection.Add(error);
                }
                if (string.IsNullOrEmpty(_View.WorkingAccount.Password))
                {
                    error = new ErrorDetail();
                    error.ControlCauseError = "txtPassword";
                    error.Description = string.Format(ResManager.GetString(ResCategory.Message, "COMMON_FIELD_REQUIRED"),
                        ResManager.GetString(ResCategory.General, "GSMS_GENERAL_USERACCOUNT_PASSWORD"));
                    resultCollection.Add(error);
                }
                if (string.IsNullOrEmpty(_View.WorkingAccount.FullName))
                {
                    error = new ErrorDetail();
                    error.ControlCauseError = "txtFullname";
                    error.Description = string.Format(ResManager.GetString(ResCategory.Message, "COMMON_FIELD_REQUIRED"),
                        ResManager.GetString(ResCategory.General, "GSMS_GENERAL_USERACCOUNT_FULLNAME"));
                    resultCollection.Add(error);
                }
                // Only the PasswordInvalidLength result from ValidateUsername is acted on. It is
                // checked even when the code is empty and already recorded above.
                ValidateException valExecp = StringHelper.ValidateUsername(_View.WorkingAccount.UserCode);
                if (valExecp == ValidateException.PasswordInvalidLength)
                {
                    string mess = ResManager.GetString(ResCategory.Message, "COMMON_USERNAME_INVALID");
                    throw new PelnevikException(new TransactionError()
                    {
                        Description = mess,
                        ErrorsList = new List<ErrorDetail>()
                        {
                            new ErrorDetail()
                            {
                                ControlCauseError = "txtUserCode",
                                Description = mess
                            }
                        }
                    });
                }
            }
            

            // Password rules apply to a new account and to an existing one whose password field is
            // filled. An existing account with an empty password skips them.
            if (_View.WorkingAccount.ID == Guid.Empty ||
                !string.IsNullOrEmpty(_View.WorkingAccount.Password))
            {
                ValidateException valExecp = StringHelper.ValidatePassword(_View.WorkingAccount.Password);
                if (valExecp == ValidateException.PasswordInvalidLength)
                {
                    string mess = ResManager.GetString(ResCategory.Message, "COMMON_PASSWORD_INVALID");
                    throw new PelnevikException(new TransactionError()
                    {
                        Description = mess,
                        ErrorsList = new List<ErrorDetail>()
                        {
                            new ErrorDetail()
                            {
                                ControlCauseError = "txtPassword",
                                Description = mess
                            }
                        }
                    });
                }
                // This also rejects a password equal to the user code. == on strings is ordinal
                // and case-sensitive, so "admin"/"admin" fails while "Admin"/"admin" passes this
                // test.
                if (valExecp == ValidateException.PasswordRequiredChange ||
                    _View.WorkingAccount.UserCode == _View.WorkingAccount.Password)
                {
                    string mess = ResManager.GetString(ResCategory.Message, "COMMON_PASSWORD_BANNED");
                    throw new PelnevikException(new TransactionError()
                    {
                        Description = mess,
                        ErrorsList = new List<ErrorDetail>()
                        {
                            new ErrorDetail()
                            {
                                ControlCauseError = "txtPassword",
                                Description = mess
                            }
                        }
                    });
                }
            }
            // These three choices are required for new and existing accounts alike; a value equal
            // to the None member is reported against the named combo box control.
            if (_View.WorkingAccount.UserType == (byte)CompanyUserType.None)
            {
                error = new ErrorDetail();
                error.ControlCauseError = "cboUsertype";
                error.Description = string.Format(ResManager.GetString(ResCategory.Message, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.General, "GSMS_GENERAL_USERACCOUNT_USERTYPE"));
                resultCollection.Add(error);
            }
            if (_View.WorkingAccount.Status == (byte)WorkingStatus.None)
            {
                error = new ErrorDetail();
                error.ControlCauseError = "cboStatus";
                error.Description = string.Format(ResManager.GetString(ResCategory.Message, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.General, "GSMS_GENERAL_USERACCOUNT_STATUS"));
                resultCollection.Add(error);
            }
            if (_View.WorkingAccount.IsLocked == (byte)LockedStatus.None)
            {
                error = new ErrorDetail();
                error.ControlCauseError = "cboLocked";
                error.Description = string.Format(ResManager.GetString(ResCategory.Message, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.General, "GSMS_GENERAL_USERACCOUNT_LOCKED"));
                resultCollection.Add(error);
            }

            // E.g. an existing account with an empty password field and UserType and Status left
            // at None yields one exception with two entries, for cboUsertype and cboStatus.
            if (resultCollection.Count > 0)
            {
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
