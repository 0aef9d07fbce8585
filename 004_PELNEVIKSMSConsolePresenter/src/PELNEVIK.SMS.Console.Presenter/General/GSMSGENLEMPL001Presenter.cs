/*
 * Drives an employee edit form through the ISSNMService. It loads an employee together with its
 * user account and last access record, checks whether the current user may save, validates and
 * saves the working employee, and soft-deletes it. Employees pass to the service as objects, but
 * loading returns three JSON strings. Each call opens and disposes its own channel, and the view
 * holds all working state.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Entity.IXLELIA;
using Newtonsoft.Json;
using PELNEVIK.Libs.Core.Common.Helper;
using PELNEVIK.SMS.Entity.Common;

namespace PELNEVIK.SMS.Console.Presenter.General
{
    internal class GSMSGENLEMPL001Presenter
    {
        private ISSNMGENLEMPL002View _View = null;
        public GSMSGENLEMPL001Presenter(ISSNMGENLEMPL002View view)
        {
            _View = view;
        }

        ~GSMSGENLEMPL001Presenter()
        {
            _View = null;
        }
        /// <summary>
        /// Admins may always save. Any other user may save only when the working employee's ID
        /// equals their own AccountID, so a non-admin editing another record gets false. Admin
        /// status is found by comparing isAdmin with BoolStatus.Y passed through GetHashCode and
        /// cast to byte.
        /// </summary>
        public bool IsSaveEnable()
        {
            if (UtilityHelper.GetCurrentUser().isAdmin != (byte)BoolStatus.Y.GetHashCode())
            {
                return _View.WorkingEmployee.ID.Equals(UtilityHelper.GetCurrentUser().AccountID);
            }
            return true;
        }
        /// <summary>
        /// Validation runs first and throws on missing data even when nothing has changed. The
        /// service is called only if the view reports DataChanged. The branch is then chosen in
        /// this order: an empty ID means create, IsCreateNew means continue-create, and anything
        /// else means update.
        /// </summary>
        public void SaveData()
        {
            CheckDataBeforeSave();
            using (ChannelManager<ISSNMService> channelManager = new ChannelManager<ISSNMService>())
            {
                ISSNMService svc = channelManager.CreateGeneralChannel();
                if (_View.DataChanged)
                {
                    SEmployee emp = _View.WorkingEmployee;
                    if (emp.ID == Guid.Empty)
                    {
                        emp = svc.SEmployee_CreateNew(emp);
                    }
                    else if (_View.IsCreateNew)
                    {
                        emp = svc.SEmployee_ContinueCreate(emp);
                    }
                    else
                    {
                        emp = svc.SEmployee_Update(emp);
                    }

                    // The returned employee replaces the view's copy, so its ID steers the next
                    // save and DeleteEmployee.
                    _View.WorkingEmployee = emp;
                }
            }
        }

        public void DeleteEmployee()
        {
            using (ChannelManager<ISSNMService> channelManager = new ChannelManager<ISSNMService>())
            {
                ISSNMService svc = channelManager.CreateGeneralChannel();
                svc.SEmployee_SoftDelete(new List<Guid>() { _View.WorkingEmployee.ID });
            }
        }

        public SEmployee LoadData(Guid id)
        {
            using (ChannelManager<ISSNMService> channelManager = new ChannelManager<ISSNMService>())
            {
                ISSNMService svc = channelManager.CreateGeneralChannel();

                string json;
                string account;
                string log;
                // One call returns the employee, the user account and the last access entry as
                // three JSON strings through out parameters.
                svc.SEmployee_GetInfoById(id, out json, out account, out log);

                SEmployee result = JsonConvert.DeserializeObject<SEmployee>(json);

                CompanyUser UserAccount = JsonConvert.DeserializeObject<CompanyUser>(account);
                HistoryUser LastedAccess = JsonConvert.DeserializeObject<HistoryUser>(log);

                // The account and access objects are deserialized before this check. They are
                // assigned to the view only when the employee exists, so a missing employee throws
                // and leaves the view unchanged.
                if (result == null)
                {
                    // xử lý trong trường hợp sửa mà không tìm thấy đối tượng
                    throw new PelnevikException(new Libs.Entity.TransactionError()
                    {
                        Description = ResManager.GetString(ResCategory.COMMON, "COMMON_EDIT_NOT_EXISTED")
                    });
                }
                _View.WorkingEmployee = result;
                _View.UserAccount = UserAccount;
                _View.LastedAccess = LastedAccess;

                return result;
            }
        }

        /// <summary>
        /// Gathers all field errors into one exception. Besides code and name, it requires a
        /// business unit with both a non-empty ID and display text, an email, a working status
        /// other than UndefinedCode, and a resignation date when the status is WorkStop.
        /// </summary>
        private void CheckDataBeforeSave()
        {
            var errorsList = new List<Libs.Entity.ErrorDetail>();

            Libs.Entity.ErrorDetail item;
            if (string.IsNullOrEmpty(_View.WorkingEmployee.EmployeeCode))
            {
                item = new Libs.Entity.ErrorDetail();
                item.ControlCauseError = "txtEmployeeCode";
                item.Description = string.Format(ResManager.GetString(ResCategory.COMMON, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_EMPLOYEECODE"));
                errorsList.Add(item);
            }
            else if (!StringHelper.ValidateCode(_View.WorkingEmployee.EmployeeCode))
            {
                item = new Libs.Entity.ErrorDetail();
                item.ControlCauseError = "txtEmployeeCode";
                item.Description = string.Format(ResManager.GetString(ResCategory.COMMON, "COMMON_CODE_INVALID"), _View.WorkingEmployee.EmployeeCode);
                errorsList.Add(item);
            }

            if (string.IsNullOrEmpty(_View.WorkingEmployee.FullName))
            {
                item = new Libs.Entity.ErrorDetail();
                item.ControlCauseError = "txtEmployeeName";
                item.Description = string.Format(ResManager.GetString(ResCategory.COMMON, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_EMPLOYEENAME"));
                errorsList.Add(item);
            }
            // An empty BizUnit ID or an empty strBizUnit text each counts as missing. So an ID
            // left over after the text has been cleared still fails.
            if (_View.WorkingEmployee.BizUnit == Guid.Empty || string.IsNullOrEmpty(_View.strBizUnit))
            {
                item = new Libs.Entity.ErrorDetail();
                item.ControlCauseError = "cbBizUnit";
                item.Description = string.Format(ResManager.GetString(ResCategory.COMMON, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_EMPLBIZUNIT"));
                errorsList.Add(item);
            }
            // For example, a WorkingStatus of WorkStop with no ResignationDate adds the
            // dateResignationdate error, while any other status skips the date check.
            if (_View.WorkingEmployee.WorkingStatus == ((byte)EmployeeStatus.WorkStop))
            {
                if (!_View.WorkingEmployee.ResignationDate.HasValue)
                {
                    item = new Libs.Entity.ErrorDetail();
                    item.ControlCauseError = "dateResignationdate";
                    item.Description = string.Format(ResManager.GetString(ResCategory.COMMON, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_EMPL_RESIGNDATE"));
                    errorsList.Add(item);
                }
            }
            // A status equal to UndefinedCode is reported as a missing required working status.
            if (_View.WorkingEmployee.WorkingStatus == ((byte)EmployeeStatus.UndefinedCode))
            {
                item = new Libs.Entity.ErrorDetail();
                item.ControlCauseError = "cbWorkingstatus";
                item.Description = string.Format(ResManager.GetString(ResCategory.COMMON, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_EMPLWORKINGSTATUS"));
                errorsList.Add(item);
            }
            if (string.IsNullOrEmpty(_View.WorkingEmployee.Email))
            {
                item = new Libs.Entity.ErrorDetail();
                item.ControlCauseError = "txtEmail";
                item.Description = string.Format(ResManager.GetString(ResCategory.COMMON, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_EMPLEMAIL"));
                errorsList.Add(item);
            }

            if (errorsList.Count > 0)
            {
                var tranEr = new Libs.Entity.TransactionError();
                tranEr.Description = ResManager.GetString(ResCategory.COMMON, "COMMON_SAVE_INPUT_MISSING_DATA");
                tranEr.ErrorsList = errorsList;

                throw new PelnevikException(tranEr);
            }
        }
    }
}
