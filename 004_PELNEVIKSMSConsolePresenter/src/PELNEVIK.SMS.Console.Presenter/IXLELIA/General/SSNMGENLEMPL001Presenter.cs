/*
 * Drives an employee search screen. The view's filter properties are read and passed one by one to
 * the ISSNM service, and results come back either as SEmployee lists or as JSON turned into a
 * DataTable. Selected IDs can be soft-deleted or restored in one call. ClearData writes reset
 * values into most filter properties, and the next search sends them as they are. Each call opens
 * and disposes its own channel.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface;
using PELNEVIK.Libs.Core.Common.Resource;
using System.Data;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General
{
    internal class SSNMGENLEMPL001Presenter
    {
        private ISSNMGENLEMPL001View _View;

        public SSNMGENLEMPL001Presenter(ISSNMGENLEMPL001View view)
        {
            _View = view;
        }

        /// <summary>
        /// Returns typed entities; unlike GetEmployeeList, it passes no UserType filter to the
        /// service.
        /// </summary>
        public IList<SEmployee> GetEmployeeListold(out bool hasMoreResult)
        {
            using (ChannelManager<ISSNMService> proxy = new ChannelManager<ISSNMService>())
            {
                ISSNMService service = proxy.CreateGeneralChannel();
                return service.GetEmployeeListIXLELIA(_View.EmployeeCode, _View.EmployeeName, _View.AgeFrom, _View.AgeTo,
                    _View.Gender, _View.BirthdayFrom, _View.Birthdayto, _View.WorkingStatus, _View.EmployeeMobile,
                    _View.Email, _View.BizUnit, _View.LoginAccount, _View.LoginStatus, _View.Nationality, _View.OnlyMarkDelete, out hasMoreResult);     
            }
        }
        public DataTable GetEmployeeList(out bool hasMoreResult)
        {
            using (ChannelManager<ISSNMService> proxy = new ChannelManager<ISSNMService>())
            {
                ISSNMService service = proxy.CreateGeneralChannel();
                // Takes the same filters as the typed search plus UserType. The service returns
                // JSON that Json.NET turns into a DataTable whose columns come from the reply.
                return JsonConvert.DeserializeObject<DataTable>(service.GetEmployeeListIXLELIA2(_View.EmployeeCode, _View.EmployeeName, _View.AgeFrom, _View.AgeTo,
                    _View.Gender, _View.BirthdayFrom, _View.Birthdayto, _View.WorkingStatus, _View.EmployeeMobile,
                    _View.Email, _View.BizUnit, _View.LoginAccount, _View.LoginStatus, _View.UserType, _View.Nationality, _View.OnlyMarkDelete, out hasMoreResult));
            }
        }
        /// <summary>
        /// The IDs are passed as a list, so one soft-delete call handles a whole selection.
        /// </summary>
        public void DeleteEmployee(List<Guid> objsNeedDelete)
        {
            using (ChannelManager<ISSNMService> proxy = new ChannelManager<ISSNMService>())
            {
                ISSNMService service = proxy.CreateGeneralChannel();
                service.SEmployee_SoftDelete(objsNeedDelete);
            }
        }

        public void UndeleteEmployee(List<Guid> objsNeedUndelete)
        {
            using (ChannelManager<ISSNMService> proxy = new ChannelManager<ISSNMService>())
            {
                ISSNMService service = proxy.CreateGeneralChannel();
                service.SEmployee_Undelete(objsNeedUndelete);
            }
        }

        /// <summary>
        /// Numeric range filters go back to -1, and enum filters go to the None member's integer
        /// value, since GetHashCode on an enum yields its underlying value. UserType is left as it
        /// was.
        /// </summary>
        public void ClearData()
        {
            _View.EmployeeCode = string.Empty;            
            _View.EmployeeName = string.Empty;            
            _View.AgeFrom = -1;            
            _View.AgeTo = -1;            
            _View.Gender = EmployeeGender.None.GetHashCode();
            _View.BirthdayFrom = -1;
            _View.Birthdayto = -1;
            _View.WorkingStatus = EmployeeStatus.None.GetHashCode();
            _View.EmployeeMobile = string.Empty;            
            _View.Email = string.Empty;            
            _View.BizUnit = Guid.Empty;            
            _View.OnlyMarkDelete = false;            
            _View.LoginStatus = LockedStatus.None.GetHashCode();
            _View.Nationality = Guid.Empty;            
            _View.LoginAccount = string.Empty;
        }

        /// <summary>
        /// Auto load.
        /// </summary>
        /// <returns></returns>
        public IList<SEmployee> AutoLoad1()
        {
            using (ChannelManager<ISSNMService> proxy = new ChannelManager<ISSNMService>())
            {
                ISSNMService service = proxy.CreateGeneralChannel();
                // Typed counterpart of AutoLoad; it returns the service list directly with no JSON
                // step.
                return service.SEmployee_AutoLoad();
            }
        }
       
        public DataTable AutoLoad()
        {
            using (ChannelManager<ISSNMService> proxy = new ChannelManager<ISSNMService>())
            {
                ISSNMService service = proxy.CreateGeneralChannel();
                string strData = service.SEmployeeIXLELIA_AutoLoad();
                // An empty or null reply yields null rather than an empty table, so callers must
                // check for null before binding.
                if (!string.IsNullOrEmpty(strData))
                {
                    return JsonConvert.DeserializeObject<DataTable>(strData);
                }
                return null;
            }
        }
    }
}
