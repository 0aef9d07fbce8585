/*
 * Edits one employee record. It loads the employee, the linked company user account and the
 * last-login history into the view, and saves the view's working employee back through the
 * service. SaveData first runs CheckDataBeforeSave, which gathers every missing or invalid field
 * into one exception and stops the save before any channel is opened. After validation, it picks
 * between a first create, a continued create and an update. On an update it also copies the name
 * and job title onto the linked company user. The returned entity is written back to the view, so
 * its ID decides which branch the next save takes.
 */
using System;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General
{
    using System.Collections.Generic;
    using PELNEVIK.Libs.Core.Common;
    using PELNEVIK.Libs.Core.Common.Exceptions;
    using PELNEVIK.Libs.Core.Common.Helper;
    using PELNEVIK.Libs.Core.Common.Resource;
    using PELNEVIK.Libs.Entity;
    using PELNEVIK.SMS.Entity.Common;
    using PELNEVIK.SMS.Entity.IXLELIA;
    using PELNEVIK.SMS.Services.GateWay.Schema;
    using Newtonsoft.Json;

        internal class SSNMGENLEMPL002Presenter
        {
            /// <summary>
            /// Holds the working employee, the create-mode and changed flags, and the account and
            /// login data that LoadData fills.
            /// </summary>
            private ISSNMGENLEMPL002View _View;

            public SSNMGENLEMPL002Presenter(ISSNMGENLEMPL002View view)
            {
                _View = view;
            }


            /// <summary>
            /// Save data to server with new entity or update old entity
            /// </summary>
            public void SaveData()
            {
                // Runs first so that invalid input throws before any service channel is created or
                // any data is sent.
                this.CheckDataBeforeSave();

                // save some reading data
                using (var ixleLiaService = new ChannelManager<ISSNMService>())
                {
                    var service = ixleLiaService.CreateGeneralChannel();

                    // If nothing on the form changed, the block is skipped and no service call is
                    // made, although validation above has still run.
                    if (this._View.DataChanged)
                    {
                        var empParams = this._View.WorkingEmployee;

                        // An empty Guid means the employee has never been saved, so the server
                        // creates it and returns the stored entity with its new ID.
                        if (empParams.ID == default(Guid))
                        {
                            empParams = service.SEmployee_CreateNew(empParams);                           
                        }
                        else
                        {
                            // The employee already has an ID, but the view is still in create
                            // mode. This happens on a second save of a new record, because the ID
                            // from the first save was written back to the view at the end of
                            // SaveData.
                            if (this._View.IsCreateNew)
                            {
                                empParams = service.SEmployee_ContinueCreate(empParams);
                            }
                            else
                            {
                                // Plain edit of an existing employee; the linked account is kept
                                // in step below.
                                empParams = service.SEmployee_Update(empParams);

                                CompanyUser cp = new CompanyUser();
                                // The linked account is looked up by the employee's ID and
                                // returned as JSON. WorkingEmployee still holds the pre-save
                                // object here, because the view is only reassigned after this
                                // block.
                                cp = JsonConvert.DeserializeObject<CompanyUser>(service.CompanyUser_GetByAccountID(this._View.WorkingEmployee.ID));

                                // An employee with no linked account leaves cp null, and the
                                // account step is skipped.
                                if (cp != null)
                                {
                                    cp.FullName = this._View.WorkingEmployee.FullName;
                                    cp.Title = this._View.WorkingEmployee.JobTitle;

                                    string account = JsonConvert.SerializeObject(cp);
                                    // Sends the account back with empty strings in the same two
                                    // trailing argument slots that SSNMGENLEMPL005Presenter fills
                                    // from the view's status and locked change reasons.
                                    account = service.CompanyUser_Update(account, "", "");
                                }
                            }
                        }

                        // Puts the server's version, including any new ID, back on the view, which
                        // steers the branch taken by the next SaveData.
                        this._View.WorkingEmployee = empParams;                                    
                    }                    
                }                 
            }

            /// <summary>
            /// Delete employee when click button on toolbar
            /// </summary>
            public void DeleteEmployee()
            {
                using (var ixleLiaService = new ChannelManager<ISSNMService>())
                {
                    var service = ixleLiaService.CreateGeneralChannel();
                    // Soft-deletes only the employee currently on the view by wrapping its ID in a
                    // one-item list.
                    service.SEmployee_SoftDelete(new List<Guid> { this._View.WorkingEmployee.ID });
                }
            }

            /// <summary>
            /// Load information to form
            /// </summary>
            public SEmployee LoadData(Guid id, out CompanyUser userAccount)
            {
                using (var ixleLiaService = new ChannelManager<ISSNMService>())
                {
                    var service = ixleLiaService.CreateGeneralChannel();

                    var employee = string.Empty; var account = string.Empty; var history = string.Empty;

                    // The service returns the employee, the account and the login history as three
                    // JSON strings through out parameters, and each is deserialized below.
                    service.SEmployee_GetInfoById(id, out employee, out account, out history);

                    var entity = JsonConvert.DeserializeObject<SEmployee>(employee);
                    userAccount = JsonConvert.DeserializeObject<CompanyUser>(account);
                    var lastLogin = JsonConvert.DeserializeObject<HistoryUser>(history);

                    // Only a missing employee is an error; userAccount has already been assigned
                    // by this point, and the account and history may be null and are passed to the
                    // view unchecked.
                    if (entity == null)
                    {
                        throw new PelnevikException(
                            new TransactionError
                            {
                                Description = ResManager.GetString(ResCategory.Common, "COMMON_EDIT_NOT_EXISTED")
                            });
                    }
                                        
                    // The view is filled only after the existence check, so a failed load leaves
                    // the form's previous data in place.
                    _View.WorkingEmployee = entity;
                    _View.UserAccount = userAccount; 
                    _View.LastedAccess = lastLogin;                  

                    return entity;
                }
            }

            #region Private methods

            /// <summary>
            /// Validate some information before save data
            /// </summary>
            private void CheckDataBeforeSave()
            {                
                // Every failed check adds an ErrorDetail, and none throws on its own, so the user
                // sees all problems at once. For example, an empty code and an empty email yield
                // two entries naming txtEmployeeCode and txtEmail.
                var errorsList = new List<ErrorDetail>();
                ErrorDetail item = null;

                if (string.IsNullOrEmpty(this._View.WorkingEmployee.EmployeeCode)) // need input code
                {
                    item = new ErrorDetail();
                    item.ControlCauseError = "txtEmployeeCode";
                    item.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                                                     ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_EMPLOYEECODE"));
                    errorsList.Add(item);
                }
                else if (!StringHelper.ValidateCode(this._View.WorkingEmployee.EmployeeCode, "[^a-zA-Z0-9_\\-/\\\\]"))
                {
                    item = new ErrorDetail();
                    item.ControlCauseError = "txtEmployeeCode";
                    item.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_CODE_INVALID"),
                                                     this._View.WorkingEmployee.EmployeeCode);
                    errorsList.Add(item);
                }

                if (string.IsNullOrEmpty(this._View.WorkingEmployee.FullName)) // need input name
                {
                    item = new ErrorDetail();
                    item.ControlCauseError = "txtEmployeeName";
                    item.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                                                     ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_EMPLOYEENAME"));
                    errorsList.Add(item);
                }

                // An unselected business unit is held as Guid.Empty, so it is treated as missing.
                if (this._View.WorkingEmployee.BizUnit == Guid.Empty)
                {
                    item = new ErrorDetail();
                    item.ControlCauseError = "cbBizUnit";
                    item.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                                                     ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_EMPLBIZUNIT"));
                    errorsList.Add(item);
                }

                if (string.IsNullOrEmpty(this._View.WorkingEmployee.Email)) // need input email
                {
                    item = new ErrorDetail();
                    item.ControlCauseError = "txtEmail";
                    item.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                                                     ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_EMPLEMAIL"));
                    errorsList.Add(item);
                }

                // A resignation date is required only when the status is ResignIs; other statuses
                // may leave it empty.
                if (this._View.WorkingEmployee.WorkingStatus == EmployeeStatus.ResignIs.GetHashCode()) // resign
                {
                    if (!this._View.WorkingEmployee.ResignationDate.HasValue)
                    {
                        item = new ErrorDetail();
                        item.ControlCauseError = "dateResignationdate";
                        item.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                                                         ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_EMPL_RESIGNDATE"));
                        errorsList.Add(item);
                    }
                }

                // LoadDefault is the placeholder status of an unselected combo box, so it counts
                // as not filled in.
                if (this._View.WorkingEmployee.WorkingStatus == EmployeeStatus.LoadDefault.GetHashCode())
                {
                    item = new ErrorDetail();
                    item.ControlCauseError = "cbWorkingstatus";
                    item.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                                                     ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_EMPLWORKINGSTATUS"));
                    errorsList.Add(item);
                }

                // Raises a single exception that carries the general missing-data message plus the
                // per-control list, so the form can mark each field.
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
