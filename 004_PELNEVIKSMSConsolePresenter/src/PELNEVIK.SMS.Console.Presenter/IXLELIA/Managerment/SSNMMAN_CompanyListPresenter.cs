/*
 * Backs a company list screen by resetting the view's filter fields, loading companies, searching
 * with those filters, and deleting selected records. Each service call opens its own
 * ChannelManager in a using block, so the channel is disposed right after that single call. JSON
 * replies are turned into a DataTable or a List of Company with Newtonsoft. ListUerTypeNotExit
 * builds the comma-separated type codes that AutoLoad and Company_GetList pass to the service as
 * their type list.
 */
using PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.IXLELIA;
using SystemCode = PELNEVIK.SMS.Entity.Common.SystemCode;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment
{
    class SSNMMAN_CompanyListPresenter
    {
        /// <summary>
        /// The view is both the source of search filters read by Company_GetList and the target
        /// that ClearData resets.
        /// </summary>
        private ISSNMMAN_CompanyList _View;

        public SSNMMAN_CompanyListPresenter(ISSNMMAN_CompanyList view)
        {
            _View = view;
        }

        ~SSNMMAN_CompanyListPresenter()
        {
            _View = null;
        }

        #region Clear Data

        public void ClearData()
        {
            _View.CompanyCode = string.Empty;
            _View.CompanyName = string.Empty;
            _View.ShortName = string.Empty;
            _View.TaxCode = string.Empty;
            _View.Email = string.Empty;
            _View.CompanyEmail = string.Empty;
            _View.UserCode = string.Empty;
            _View.Tel = string.Empty;
            _View.City = string.Empty;
            _View.CountryCode = string.Empty;
            _View.ProductType = string.Empty;
            // Numeric and date filters get fixed values or null, since they cannot take an empty
            // string.
            _View.Status = 255;
            // GetHashCode on an enum value returns its underlying integer, so UserType receives
            // the numeric code of DefaultOption.
            _View.UserType = SystemCode.DefaultOption.GetHashCode();
            _View.FromDate = null;
            _View.ToDate = null;
        }

        #endregion

        #region Auto Load

        public DataTable AutoLoad()
        {
            using (var hDB = new ChannelManager<ISSNMService>())
            {
                var service = hDB.CreateGeneralChannel();
                // The status code is narrowed to byte here and widened to int again in the call
                // below.
                byte Status = (byte)CompanyStatus.All.GetHashCode();
                // Passing false gives the shorter three-code list.
                string ListCompanyTypeNotExit = ListUerTypeNotExit(false);
                string jsonIXLELIABizUnitList = service.Company_AutoLoad((int)Status, ListCompanyTypeNotExit,"");
                System.Data.DataTable IXLELIABizUnitList = JsonConvert.DeserializeObject<DataTable>(jsonIXLELIABizUnitList);
                return IXLELIABizUnitList;
            }
        }

        /// <summary>
        /// Unlike AutoLoad, this takes no status or type filters and returns typed Company objects
        /// instead of a DataTable.
        /// </summary>
        public List<Company> AutoLoad11()
        {
            using (var hDB = new ChannelManager<ISSNMService>())
            {
                var service = hDB.CreateGeneralChannel();
                string jsonIXLELIABizUnitList = service.Company_GetBizUnitListIXLELIA();
                return JsonConvert.DeserializeObject<List<Company>>(jsonIXLELIABizUnitList);
            }
        }
        #endregion
        #region Add
        /// <summary>
        /// Builds codes in a fixed order: with true it lists adminCompanyBrandches,
        /// adminSystemBrandches, user, userBrandches, adminCompanyCode as "a,b,c,d,e"; with false
        /// only the last three. The cast to byte keeps only the low 8 bits of each code.
        /// </summary>
        public string ListUerTypeNotExit(bool adminBrandches)
        {
            string listCompanyType = "";
            if (adminBrandches)
            {
                byte companyType1 = (byte)CompanyUserType.adminCompanyBrandches.GetHashCode();
                byte companyType2 = (byte)CompanyUserType.adminSystemBrandches.GetHashCode();
                byte compnayType3 = (byte)CompanyUserType.user.GetHashCode();
                byte compnayType4 = (byte)CompanyUserType.userBrandches.GetHashCode();
                byte compnayType5 = (byte)CompanyUserType.adminCompanyCode.GetHashCode();

                listCompanyType = companyType1.ToString() + "," + companyType2.ToString();
                listCompanyType += "," + compnayType3.ToString() + "," + compnayType4.ToString() + "," + compnayType5.ToString();
            }
            else
            {

                byte compnayType3 = (byte)CompanyUserType.user.GetHashCode();
                byte compnayType4 = (byte)CompanyUserType.userBrandches.GetHashCode();
                byte compnayType5 = (byte)CompanyUserType.adminCompanyCode.GetHashCode();
                listCompanyType = compnayType3.ToString() + "," + compnayType4.ToString();
                listCompanyType += "," + compnayType5.ToString();
            }

            return listCompanyType.ToString();

        }
        #endregion
        #region Get Data

        public DataTable Company_GetList()
        {
            using (var hDB = new ChannelManager<ISSNMService>())
            {
                var service = hDB.CreateGeneralChannel();
                // Search uses the longer five-code list, while AutoLoad uses the three-code one.
                string ListCompanyTypeNotExit = ListUerTypeNotExit(true);
                // The code is converted to text and parsed back, so byte.Parse throws an
                // OverflowException if the value exceeds 255.
                byte _isAdmin = byte.Parse(IsAdmin.All.GetHashCode().ToString());
                // Arguments are positional, so their order must match the service method's
                // parameter list exactly.
                string jsonCompany = service.Company_GetList(_View.CompanyCode, _View.CompanyName, _View.ShortName, _View.TaxCode,
                _View.UserCode, _View.CompanyEmail, _View.Email, _View.Tel, _View.City, _View.CountryCode,
                _View.ProductType, _View.FromDate, _View.ToDate, _View.UserType, _View.Status, ListCompanyTypeNotExit, _isAdmin);

                DataTable Company = JsonConvert.DeserializeObject<DataTable>(jsonCompany);

                return Company;
            }
        }
        #endregion

        #region Delete
        public void DeleteCompany_CompanyUser_SEmpaloyee(List<Guid> objsNeedDelete)
        {
            using (var hDB = new ChannelManager<ISSNMService>())
            {
                var service = hDB.CreateGeneralChannel();
                // All ids go to the service in a single call.
                service.Company_SEmployee_CompanyUser_Delete(objsNeedDelete);
            }
        }
        #endregion

        #region Work With DataBase

        private void CheckDataBeforeSave()
        {

        }
        #endregion
    }
}
