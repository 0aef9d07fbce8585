/*
 * Creates or updates a company user account from the view's working account, and loads an employee
 * by ID. SaveData validates first. It then sends the account as JSON, to create it when it has no
 * ID or to update it along with the view's status and locked change reasons, and writes the
 * server's JSON reply back to the view. CheckDataBeforeSave checks user code, full name and
 * password only for accounts not yet saved, and checks user type, status and lock state on every
 * save. Some username and password failures throw at once rather than joining the collected error
 * list.
 */
using System;
using PELNEVIK.Libs.Core.Common.Helper;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General
{
    using System.Collections.Generic;
    using PELNEVIK.Libs.Core.Common;
    using PELNEVIK.Libs.Core.Common.Exceptions;
    using PELNEVIK.Libs.Core.Common.Resource;
    using PELNEVIK.Libs.Entity;
    using PELNEVIK.SMS.Entity.Common;
    using PELNEVIK.SMS.Entity.IXLELIA;
    using PELNEVIK.SMS.Services.GateWay.Schema;
    using Newtonsoft.Json;

        internal class SSNMGENLEMPL005Presenter
        {
            /// <summary>
            /// Supplies the working account, the DataChanged flag and the two change-reason texts
            /// that SaveData passes to the service.
            /// </summary>
            private ISSNMGENLEMPL005View _View;

            public SSNMGENLEMPL005Presenter(ISSNMGENLEMPL005View view)
            {
                _View = view;
            }


            /// <summary>
            /// Save data to server with new entity or update old entity
            /// </summary>
            public void SaveData()
            {
                // Validation runs before any channel is opened, so a rejected account never
                // reaches the service.
                this.CheckDataBeforeSave();                

                // save some reading data
                using (var ixleLiaService = new ChannelManager<ISSNMService>())
                {
                    var service = ixleLiaService.CreateGeneralChannel();

                    // When nothing changed, no service call is made and the view keeps its current
                    // account.
                    if (this._View.DataChanged)
                    {
                        var accParams = this._View.WorkingAccount;
                        
                        // The account travels to and from the service as a JSON string rather than
                        // as a typed entity.
                        string account = JsonConvert.SerializeObject(accParams);                                   

                        // An empty Guid marks an account that has not been saved, so it is
                        // created; the password checks in CheckDataBeforeSave apply only on this
                        // path.
                        if (accParams.ID == default(Guid))
                        {
                            account = service.CompanyUser_CreateNew(account);
                        }
                        else
                        {
                            // Existing accounts are updated with the reasons the view gives for
                            // any status or lock change.
                            account = service.CompanyUser_Update(account, this._View.StatusChangeReason, this._View.LockedChangeReason);

							// Called only after updating an existing account, with that account's
							// ID; a new account never reaches this call.
							service.DeleteActive(accParams.ID);
                        }

						// The server's JSON reply replaces the view's account, so after a first
						// save the ID is set and the next save takes the update branch.
						accParams = JsonConvert.DeserializeObject<CompanyUser>(account);
                        this._View.WorkingAccount = accParams;                     
                    }                    
                }                         
            }

            /// <summary>
            /// Fetches an employee by ID and returns it to the caller without touching the view,
            /// unlike the account data, which the view holds itself.
            /// </summary>
            public SEmployee LoadData(Guid id)
            {
                using (var ixleLiaService = new ChannelManager<ISSNMService>())
                {
                    var service = ixleLiaService.CreateGeneralChannel();
                    var entity = service.SEmployee_GetById(id);
                    // A missing employee raises the common not-existed message instead of
                    // returning null.
                    if (entity == null)
                    {
                        throw new PelnevikException(
                            new TransactionError
                            {
                                Description = ResManager.GetString(ResCategory.Common, "COMMON_EDIT_NOT_EXISTED")
                            });
                    }

                    return entity;
                }
            }

            #region Private methods

            /// <summary>
            /// Validate some information before save data
            /// </summary>
            private void CheckDataBeforeSave()
            {                
                var errorsList = new List<ErrorDetail>();
                ErrorDetail item = null;

                // User code, full name and password are checked only when creating; an existing
                // account is not re-checked on these fields.
                if (this._View.WorkingAccount.ID == default(Guid))
                {
                    if (string.IsNullOrEmpty(this._View.WorkingAccount.UserCode))
                    {
                        item = new ErrorDetail();
                        item.ControlCauseError = "txtUserCode";
                        item.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                                                         ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_USERACCOUNT_USERCODE"));
                        errorsList.Add(item);
                    }

                    // Runs even when UserCode is empty. An Invalid result throws immediately with
                    // only the username error, which discards any errors gathered so far, such as
                    // a missing user code.
                    var checkUsername = StringHelper.ValidateUsername(this._View.WorkingAccount.UserCode);
                    if (checkUsername == ValidateException.Invalid)
                    {
                        string username = ResManager.GetString(ResCategory.Common, "COMMON_USERNAME_INVALID");
                        throw new PelnevikException(new TransactionError
                        {
                            Description = username,
                            ErrorsList = new List<ErrorDetail>()
                                    {
                                        new ErrorDetail(){ControlCauseError = "txtUserCode", Description = username}
                                    }
                        });
                    }

                    if (string.IsNullOrEmpty(this._View.WorkingAccount.FullName))
                    {
                        item = new ErrorDetail();
                        item.ControlCauseError = "txtFullname";
                        item.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                                                         ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_USERACCOUNT_FULLNAME"));
                        errorsList.Add(item);
                    }

                    if (string.IsNullOrEmpty(this._View.WorkingAccount.Password))
                    {
                        item = new ErrorDetail();
                        item.ControlCauseError = "txtPassword";
                        item.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                                                         ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_USERACCOUNT_PASSWORD"));
                        errorsList.Add(item);
                    }

                    {
                        // The password is checked whether or not it was empty above. A short
                        // password, a banned one, or one equal to the user code throws at once
                        // with a single error on txtPassword. For example, user code "admin" with
                        // password "admin" is rejected as banned.
                        var checkError = StringHelper.ValidatePassword(this._View.WorkingAccount.Password);
                        if (checkError == ValidateException.ShortPassword)
                        {
                            string shortPass = ResManager.GetString(ResCategory.Common, "COMMON_PASSWORD_INVALID");
                            throw new PelnevikException(new TransactionError
                            {
                                Description = shortPass,
                                ErrorsList = new List<ErrorDetail>()
                                    {
                                        new ErrorDetail(){ControlCauseError = "txtPassword", Description = shortPass}
                                    }
                            });
                        }
                        else if (checkError == ValidateException.BanPassword
                            || this._View.WorkingAccount.UserCode == this._View.WorkingAccount.Password)
                        {
                            string banpass = ResManager.GetString(ResCategory.Common, "COMMON_PASSWORD_BANNED");
                            throw new PelnevikException(new TransactionError
                            {
                                Description = banpass,
                                ErrorsList = new List<ErrorDetail>()
                                    {
                                        new ErrorDetail(){ControlCauseError = "txtPassword", Description = banpass}
                                    }
                            });
                        }
                    }                    
                }               

                // This and the two checks below apply to new and existing accounts alike;
                // LoadDefault stands for a combo box left unselected.
                if (this._View.WorkingAccount.UserType == CompanyUserType.LoadDefault.GetHashCode())
                {
                    item = new ErrorDetail();
                    item.ControlCauseError = "cboUsertype";
                    item.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                                                     ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_USERACCOUNT_USERTYPE"));
                    errorsList.Add(item);
                }                

                if (this._View.WorkingAccount.Status == WorkingStatus.LoadDefault.GetHashCode())
                {
                    item = new ErrorDetail();
                    item.ControlCauseError = "cboStatus";
                    item.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                                                     ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_USERACCOUNT_STATUS"));
                    errorsList.Add(item);
                }

                // IsLocked holds a LockedStatus value, compared through GetHashCode in the same
                // way as UserType and Status.
                if (this._View.WorkingAccount.IsLocked == LockedStatus.LoadDefault.GetHashCode())
                {
                    item = new ErrorDetail();
                    item.ControlCauseError = "cboLocked";
                    item.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                                                     ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_USERACCOUNT_LOCKED"));
                    errorsList.Add(item);
                }                

                // Reached only if no immediate username or password exception was thrown; all
                // remaining field errors are reported together.
                if (errorsList.Count > 0)
                {
                    throw new PelnevikException(new TransactionError
                        {
                            Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_INPUT_MISSING_DATA"),
                            ErrorsList = errorsList
                        });
                }
            }

            #endregion Private methods
        }
    }
