/*
 * Presenter for the employee search screen: it reads the view's filter fields, calls the employee
 * service through a channel opened per call, and returns either typed SEmployee lists or
 * DataTables built from serialized service results. GetEmployeeList2 first validates how many
 * filters are filled and throws before any channel is opened when there are too many. ClearData
 * writes the "no filter" values that this validation treats as empty, so a cleared view always
 * passes it. Soft delete and undelete take the selected row IDs and return nothing.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Helper;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay.Schema;
using System.Data;
using Newtonsoft.Json;
using PELNEVIK.SMS.Entity.Common;
using SystemCode = PELNEVIK.SMS.Entity.IXLELIA.SystemCode;

namespace PELNEVIK.SMS.Console.Presenter.General
{
    class GSMSGENLEMPL002Presenter
    {
        private IGSMSGENLEMPL002View _View;
        public GSMSGENLEMPL002Presenter(IGSMSGENLEMPL002View view)
        {
            _View = view;
        }
        ~GSMSGENLEMPL002Presenter()
        {
            _View = null;
        }

        /// <summary>
        /// Returns the service's typed list directly, with no JSON step; unlike GetEmployeeList2,
        /// it does not send UserType and does not run the filter-count check.
        /// </summary>
        public IList<SEmployee> GetEmployeeList(out bool hasMoreResult)
        {
            using (var cm = new ChannelManager<ISSNMService>())
            {
                var proxy = cm.CreateGeneralChannel();
                return proxy.SEmployee_GetList(this._View.EmployeeCode, 
                                this._View.EmployeeName, 
                                this._View.AgeFrom,
                                this._View.AgeTo, 
                                this._View.Gender,
                                this._View.BirthdayFrom,
                                this._View.Birthdayto, 
                                this._View.WorkingStatus, 
                                this._View.EmployeeMobile, 
                                this._View.Email,
                                this._View.BizUnit, 
                                this._View.LoginAccount, 
                                this._View.LoginStatus, 
                                this._View.Nationality,
                                this._View.OnlyMarkDelete,
                                out hasMoreResult);
            }
        }

        /// <summary>
        /// Despite its name, this guards the search: it counts how many of 15 filter fields hold a
        /// value and rejects the search when more than 11 are filled; OnlyMarkDelete is not
        /// counted.
        /// </summary>
        private void CheckBeforeSave()
        {
            #region
            int inputCount = 0;
            // Age and birthday bounds count only when above zero, so the -1 written by ClearData
            // and a literal 0 both mean "not set".
            if (_View.AgeFrom > 0)
                inputCount++;
            if (_View.AgeTo > 0)
                inputCount++;
            if (_View.BirthdayFrom > 0)
                inputCount++;
            if (_View.Birthdayto > 0)
                inputCount++;
            if (_View.BizUnit != System.Guid.Empty)
                inputCount++;
            if (!string.IsNullOrEmpty(_View.Email))
                inputCount++;
            if (!string.IsNullOrEmpty(_View.EmployeeCode))
                inputCount++;
            if (!string.IsNullOrEmpty(_View.EmployeeMobile))
                inputCount++;
            if (!string.IsNullOrEmpty(_View.EmployeeName))
                inputCount++;
            // Enum-backed filters count when they differ from their Common member, which serves as
            // "any".
            if (_View.Gender != (byte)EmployeeGender.Common)
                inputCount++;
            if (!string.IsNullOrEmpty(_View.LoginAccount))
                inputCount++;
            if (_View.LoginStatus != (byte)EmployeeStatus.Common)
                inputCount++;
            if (_View.Nationality != System.Guid.Empty)
                inputCount++;
            if (_View.UserType != (byte)CompanyUserType.Common)
                inputCount++;
            if (_View.WorkingStatus != (byte)WorkingStatus.Common)
                inputCount++;
            // For example, with 12 filled fields the exception is thrown and its message is the
            // COMMON_SEARCH_LIMITED resource with 11 inserted; 11 filled fields pass.
            if (inputCount > 11)
            {
                throw new PelnevikException(new TransactionError
                {
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_SEARCH_LIMITED"), 11)
                });
            }
            #endregion
        }

        public DataTable GetEmployeeList2(out bool hasMoreResult)
        {
            // Runs before the channel is created, so a rejected search never reaches the service.
            CheckBeforeSave();
            using (var cm = new ChannelManager<ISSNMService>())
            {
                var proxy = cm.CreateGeneralChannel();
                // The service returns serialized text, which DataTableHelper turns into a
                // DataTable; hasMoreResult comes back from the service call.
                return DataTableHelper.DeserializeToDataTable(proxy.SEmployee_GetList2(this._View.EmployeeCode, 
                                this._View.EmployeeName, 
                                this._View.AgeFrom, 
                                this._View.AgeTo,
                                this._View.Gender, 
                                this._View.BirthdayFrom,
                                this._View.Birthdayto,
                                this._View.WorkingStatus, 
                                this._View.EmployeeMobile, 
                                this._View.Email,
                                this._View.BizUnit, 
                                this._View.LoginAccount,
                                this._View.LoginStatus,
                                this._View.Nationality,
                                this._View.UserType,
                                this._View.OnlyMarkDelete,
                                out hasMoreResult));
            }
        }

        public void DeleteEmployee(List<Guid> objsNeedDelete)
        {
            using (var cm = new ChannelManager<ISSNMService>())
            {
                var proxy = cm.CreateGeneralChannel();
                proxy.SEmployee_SoftDelete(objsNeedDelete);
            }
        }

        public void UndeleteEmployee(List<Guid> objsNeedUndelete)
        {
            using (var cm = new ChannelManager<ISSNMService>())
            {
                var proxy = cm.CreateGeneralChannel();
                proxy.SEmployee_Undelete(objsNeedUndelete);
            }
        }
        
        /// <summary>
        /// Resets every filter to the value CheckBeforeSave treats as empty; UserType is left as it
        /// is.
        /// </summary>
        public void ClearData()
        {
            this._View.EmployeeCode = string.Empty;
            this._View.EmployeeName = string.Empty;
            this._View.AgeFrom = -1;
            this._View.AgeTo = -1;
            this._View.Gender = (int)PELNEVIK.SMS.Entity.Common.EmployeeGender.Common;
            this._View.BirthdayFrom = -1;
            this._View.Birthdayto = -1;
            this._View.WorkingStatus = (int)PELNEVIK.SMS.Entity.Common.EmployeeStatus.Common;
            this._View.EmployeeMobile = string.Empty;
            this._View.Email = string.Empty;
            this._View.BizUnit = System.Guid.Empty;
            this._View.LoginAccount = string.Empty;
            this._View.OnlyMarkDelete = false;
            // LoginStatus is reset from LockedStatus.Common, while the filter count compares it
            // against EmployeeStatus.Common.
            this._View.LoginStatus = (int)LockedStatus.Common;
            this._View.Nationality = System.Guid.Empty;
        }

        public IList<SEmployee> AutoLoad()
        {
            using (var cm = new ChannelManager<ISSNMService>())
            {
                var proxy = cm.CreateGeneralChannel();
                return proxy.SEmployee_AutoLoad();
            }
        }
        public DataTable AutoLoad2()
        {
            using (var cm = new ChannelManager<ISSNMService>())
            {
                var proxy = cm.CreateGeneralChannel();
                var result = proxy.SEmployee_AutoLoad2();
                // A null or empty result returns null rather than an empty table, so callers must
                // handle null.
                if (!string.IsNullOrEmpty(result))
                    return DataTableHelper.DeserializeToDataTable(proxy.SEmployee_AutoLoad2());
                return null;
            }
        }

        public List<SystemCode> GetUsertypeList()
        {
            using (var cm = new ChannelManager<ISSNMService>())
            {
                var proxy = cm.CreateGeneralChannel();
                // Passes the system id and current culture name from UtilityHelper along with the
                // request.
                return proxy.SEmployee_GetUserTypeList(UtilityHelper.SystemId, UtilityHelper.CurrentCulture.Name);
            }
        }
    }
}
