/*
 * Backs a company search screen. It builds comma-separated code lists from enum values and queries
 * the service for companies, returning the JSON reply as a DataTable. ListUerType supplies the
 * user-type list used by both AutoLoad and Company_GetList. ClearData resets the view's filters
 * and sets the status filter to NEW.
 */
using System;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Permission.Entity;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Entity.Common;
using System.Data;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General
{
    internal class SSNMGENLEMPL006Presenter
    {
        private ISSNMGENLEMPL006View _View;
        public SSNMGENLEMPL006Presenter(ISSNMGENLEMPL006View view)
        {
            _View = view;
        }

        #region SaveControl
        
        public void ClearData()
        {
            _View.CompanyName = string.Empty;
            _View.ShortName = string.Empty;
            _View.TaxCode = string.Empty;
            _View.UserCode = string.Empty;
            _View.City = string.Empty;
            // The status filter is stored as the enum's integer value.
            _View.Status = (int)CompanyStatus.NEW;
        }

        public DataTable AutoLoad()
        {
            using (ChannelManager<ISSNMService> csmgCRUD = new ChannelManager<ISSNMService>())
            {
                ISSNMService svCRUD = csmgCRUD.CreateGeneralChannel();
                // Each enum is cast to int, printed and parsed back as a byte. A value outside 0
                // to 255 would make byte.Parse throw an OverflowException.
                byte cost_Basic = byte.Parse(((int)CompanyStatus.ACTIVITY).ToString());
                byte cost_Other = byte.Parse(((int)CompanyStatus.SUPENDED).ToString());
                string userType = ListUerType(true);
                string status = cost_Basic.ToString() + "," + cost_Other.ToString();
                // The ACTIVITY code goes in as an int, with the full admin user-type list.
                string result = svCRUD.Company_AutoLoad((int)cost_Basic, userType, status);

                // The service replies with JSON text, which is turned into a DataTable whose
                // columns come from the reply.
                DataTable dt = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(result);
                return dt;
            }
        }

        /// <summary>
        /// Returns the numeric user-type codes as one comma-separated string with no spaces. When
        /// true, the result is JV,PMC,VENDOR,CONTRACT_EMPL,CUSTOMER in that order. When false, it
        /// is only VENDOR,CONTRACT_EMPL,CUSTOMER.
        /// </summary>
        public string ListUerType(bool adminBrandches)
        {
            string uerType = "";
            if (adminBrandches == true)
            {
                byte cost_Main = byte.Parse(((int)CompanyUserType.JV).ToString());
                byte cost_Basic = byte.Parse(((int)CompanyUserType.PMC).ToString());
                byte cost_Other = byte.Parse(((int)CompanyUserType.VENDOR).ToString());
                byte cost_OtherCheck = byte.Parse(((int)CompanyUserType.CONTRACT_EMPL).ToString());
                byte cost_OtherCheckCASH = byte.Parse(((int)CompanyUserType.CUSTOMER).ToString());
                // The list is built in two steps: the first two codes, then the remaining three,
                // each prefixed by a comma.
                uerType = cost_Main.ToString() + "," + cost_Basic.ToString();
                uerType += "," + cost_Other.ToString() + "," + cost_OtherCheck.ToString() + "," + cost_OtherCheckCASH.ToString();
            }
            else
            {
                byte cost_Other = byte.Parse(((int)CompanyUserType.VENDOR).ToString());
                byte cost_OtherCheck = byte.Parse(((int)CompanyUserType.CONTRACT_EMPL).ToString());
                byte cost_OtherCheckCASH = byte.Parse(((int)CompanyUserType.CUSTOMER).ToString());
                uerType = cost_Other.ToString() + "," + cost_OtherCheck.ToString();
                uerType += "," + cost_OtherCheckCASH.ToString();
            }
            return uerType.ToString();
        }

        public DataTable Company_GetList()
        {
            using (ChannelManager<ISSNMService> csmgCRUD = new ChannelManager<ISSNMService>())
            {
                ISSNMService svCRUD = csmgCRUD.CreateGeneralChannel();
                string uerType = ListUerType(true);
                byte _IsAdmin = byte.Parse(((int)IsAdmin.YES).ToString());
                // Sends the view's name, short name, tax code, user code, city and status filters.
                // Empty strings and nulls fill the other filter positions, followed by the admin
                // user-type list and IsAdmin.YES as a byte.
                string result = svCRUD.Company_GetList("", _View.CompanyName, _View.ShortName, _View.TaxCode, _View.UserCode, "", "", "", _View.City,"", "", null, null, null, _View.Status, uerType, _IsAdmin);
                DataTable dt = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(result);
                return dt;
            }
        }
        #endregion
    }
}
