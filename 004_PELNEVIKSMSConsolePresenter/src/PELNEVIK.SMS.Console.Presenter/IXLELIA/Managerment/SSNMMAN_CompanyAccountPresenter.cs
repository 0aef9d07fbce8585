/*
 * Validates a company user account held by the view, then sends it as JSON through a service
 * channel to be created or updated, and puts the service's returned account back into the view. It
 * can also load an employee or a company user by id, and throws a localized "not existed" error
 * when nothing comes back. Each public method opens its own ChannelManager in a using block, so
 * each channel is disposed when that call ends. SaveData always runs CheckDataBeforeSave first,
 * and input problems surface as PelnevikException carrying per-control ErrorDetail entries.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment
{
    internal class SSNMMAN_CompanyAccountPresenter
    {
        /// <summary>
        /// The view is the only state this presenter keeps: WorkingAccount is read for validation
        /// and saving, and is replaced after a save.
        /// </summary>
        private ISSNMMAN_CompanyAccount _View;

        public SSNMMAN_CompanyAccountPresenter(ISSNMMAN_CompanyAccount view)
        {
            this._View = view;
        }

        public void SaveData()
        {
            #region Kiểm tra và làm mới các control nhập liệu trước khi save

            // Validation runs before any channel is opened and even when DataChanged is false, so
            // an invalid account throws before any service call.
            this.CheckDataBeforeSave();

            #endregion

            using (ChannelManager<ISSNMService> manager = new ChannelManager<ISSNMService>())
            {
                ISSNMService svc = manager.CreateGeneralChannel();

                // When nothing changed, no service call is made and WorkingAccount is left
                // untouched.
                if (this._View.DataChanged)
                {
                    CompanyUser returnEntity = this._View.WorkingAccount;

                    string result = JsonConvert.SerializeObject(returnEntity);
                    // An empty ID marks a new account and goes to CompanyUser_CreateNew; any other
                    // ID goes to CompanyUser_Update along with the view's status and lock change
                    // reasons.
                    if (returnEntity.ID != Guid.Empty)
                    {
                        result = svc.CompanyUser_Update(result, _View.StatusChangeReason,
                            _View.LockedChangeReason);
                    }
                    else
                    {
                        result = svc.CompanyUser_CreateNew(result);
                    }

                    // The service replies with the saved account as JSON, and that object replaces
                    // the view's working account, so the view holds the service's version of the
                    // record, including any ID it set.
                    returnEntity = JsonConvert.DeserializeObject<CompanyUser>(result);
                    this._View.WorkingAccount = returnEntity;
                }
            }
        }

        public SEmployee LoadDataSEmployee(Guid id)
        {
            using (ChannelManager<ISSNMService> manager = new ChannelManager<ISSNMService>())
            {
                ISSNMService svc = manager.CreateGeneralChannel();
                // Unlike the CompanyUser calls, this one returns an entity directly rather than a
                // JSON string.
                SEmployee entity = svc.SEmployee_GetById(id);
                // A null result is not returned; it becomes a PelnevikException with the localized
                // COMMON_EDIT_NOT_EXISTED text.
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

        public CompanyUser LoadDataCompanyUser(Guid employeeId)
        {
            using (ChannelManager<ISSNMService> manager = new ChannelManager<ISSNMService>())
            {
                ISSNMService svc = manager.CreateGeneralChannel();

                // The employee id is passed as the lookup key, and the account comes back as a
                // JSON string.
                string accounts = svc.CompanyUser_GetByAccountID(employeeId);
                CompanyUser entity = JsonConvert.DeserializeObject<CompanyUser>(accounts);

                // A JSON "null" reply deserializes to null and is reported as a missing record,
                // the same way as in LoadDataSEmployee.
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

            // Missing required fields are collected here and thrown together at the end, while
            // username and password format failures throw at once with a single error.
            List<ErrorDetail> errorsList = new List<ErrorDetail>();
            ErrorDetail errorDetail = null;

            // The code, name and password checks apply only to new accounts, those with an empty
            // ID, and existing accounts skip them.
            if (this._View.WorkingAccount.ID == Guid.Empty)
            {
                if (string.IsNullOrEmpty(this._View.WorkingAccount.UserCode))
                {
                    errorDetail = new ErrorDetail();
                    // ControlCauseError names the view control that the error refers to.
                    errorDetail.ControlCauseError = "txtUserCode";
                    errorDetail.Description = string.Format(ResManager.GetString(ResCategory.Description, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.Language, "GSMS_GENERAL_USERACCOUNT_USERCODE"));
                    errorsList.Add(errorDetail);
                }

                // This check runs even when UserCode was empty, so a Denied result throws here and
                // any required-field errors already collected are dropped.
                PELNEVIK.Libs.Core.Common.Helper.ValidateException result = PELNEVIK.Libs.Core.Common.Helper.StringHelper.ValidateUsername(this._View.WorkingAccount.UserCode);
                if (result == PELNEVIK.Libs.Core.Common.Helper.ValidateException.Denied)
                {
                    string description = ResManager.GetString(ResCategory.Description, "COMMON_USERNAME_INVALID");
                    throw new PelnevikException(new TransactionError()
                    {
                        Description = description,
                        ErrorsList = new List<ErrorDetail>()
                            {
                                new ErrorDetail()
                                {
                                    ControlCauseError = "txtUserCode",
                                    Description = description
                                }
                            }
                    });
                }

                if (string.IsNullOrEmpty(this._View.WorkingAccount.FullName))
                {
                    errorDetail = new ErrorDetail();
                    errorDetail.ControlCauseError = "txtFullname";
                    errorDetail.Description = string.Format(ResManager.GetString(ResCategory.Description, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.Language, "GSMS_GENERAL_USERACCOUNT_FULLNAME"));
                    errorsList.Add(errorDetail);
                }

                if (string.IsNullOrEmpty(this._View.WorkingAccount.Password))
                {
                    errorDetail = new ErrorDetail();
                    errorDetail.ControlCauseError = "txtPassword";
                    errorDetail.Description = string.Format(ResManager.GetString(ResCategory.Description, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.Language, "GSMS_GENERAL_USERACCOUNT_PASSWORD"));
                    errorsList.Add(errorDetail);
                }

                // As with the username, a Denied password throws immediately and discards the
                // errors collected so far.
                PELNEVIK.Libs.Core.Common.Helper.ValidateException passwordResult = PELNEVIK.Libs.Core.Common.Helper.StringHelper.ValidatePassword(this._View.WorkingAccount.Password);

                if (passwordResult == PELNEVIK.Libs.Core.Common.Helper.ValidateException.Denied)
                {
                    string description = ResManager.GetString(ResCategory.Description, "COMMON_PASSWORD_INVALID");
                    throw new PelnevikException(new TransactionError()
                    {
                        Description = description,
                        ErrorsList = new List<ErrorDetail>()
                        {
                            new ErrorDetail()
                            {
                                ControlCauseError = "txtPassword",
                                Description = description
                            }
                        }
                    });
                }

                // A banned password and a password equal to the user code get the same message;
                // for example, UserCode "abc" with Password "abc" is rejected.
                if (passwordResult == PELNEVIK.Libs.Core.Common.Helper.ValidateException.Banned || this._View.WorkingAccount.UserCode == this._View.WorkingAccount.Password)
                {
                    string description = ResManager.GetString(ResCategory.Description, "COMMON_PASSWORD_BANNED");
                    throw new PelnevikException(new TransactionError()
                    {
                        Description = description,
                        ErrorsList = new List<ErrorDetail>()
                        {
                            new ErrorDetail()
                            {
                                ControlCauseError = "txtPassword",
                                Description = description
                            }
                        }
                    });
                }
            }

            // The enum's Default member means no choice was made. GetHashCode on an enum returns
            // its underlying integer, which is cast to byte to compare with the stored field. This
            // check and the two after it apply to new and existing accounts alike.
            if (this._View.WorkingAccount.UserType == (byte)CompanyUserType.Default.GetHashCode())
            {
                errorDetail = new ErrorDetail();
                errorDetail.ControlCauseError = "cboUsertype";
                errorDetail.Description = string.Format(ResManager.GetString(ResCategory.Description, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.Language, "GSMS_GENERAL_USERACCOUNT_USERTYPE"));
                errorsList.Add(errorDetail);
            }

            if (this._View.WorkingAccount.Status == (byte)WorkingStatus.Default.GetHashCode())
            {
                errorDetail = new ErrorDetail();
                errorDetail.ControlCauseError = "cboStatus";
                errorDetail.Description = string.Format(ResManager.GetString(ResCategory.Description, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.Language, "GSMS_GENERAL_USERACCOUNT_STATUS"));
                errorsList.Add(errorDetail);
            }

            if (this._View.WorkingAccount.IsLocked == (byte)LockedStatus.Default.GetHashCode())
            {
                errorDetail = new ErrorDetail();
                errorDetail.ControlCauseError = "cboLocked";
                errorDetail.Description = string.Format(ResManager.GetString(ResCategory.Description, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.Language, "GSMS_GENERAL_USERACCOUNT_LOCKED"));
                errorsList.Add(errorDetail);
            }

            // For example, a new account with an empty FullName and Status left at Default yields
            // two ErrorDetail entries under the COMMON_SAVE_INPUT_MISSING_DATA description.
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
