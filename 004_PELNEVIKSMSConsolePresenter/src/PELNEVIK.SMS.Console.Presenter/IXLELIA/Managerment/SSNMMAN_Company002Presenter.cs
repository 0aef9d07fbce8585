/*
 * Backs the company management form: each method opens a channel to the SSNM service, passes
 * values taken from the view's working company or from its arguments, and turns the JSON string it
 * gets back into a DataTable or an entity. Several methods read _View.WorkingCompany, so a company
 * must be set on the view before they run; after ClearData they would fail with a
 * NullReferenceException. The two single-record loaders throw the not-existed message when the
 * service returns nothing.
 */
using System;
using System.Linq;
using System.Text;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface;
using System.Data;
using Newtonsoft.Json;
using PELNEVIK.SMS.Entity.IXLELIA;
using SystemCode = PELNEVIK.SMS.Entity.Common.SystemCode;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.SMS.Services.GateWay.Schema;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment
{
    /// <summary>
    ///The form for management IXLELIA :N11,D11
    /// </summary>
    internal class SSNMMAN_Company002Presenter
    {
        /// <summary>
        /// The view is supplied at construction, and all company state is read from its
        /// WorkingCompany.
        /// </summary>
        private ISSNMMAN_Company002 _View;

        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="view"></param>
        public SSNMMAN_Company002Presenter(ISSNMMAN_Company002 view)
        {
            _View = view;
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~SSNMMAN_Company002Presenter()
        {
            _View = null;
        }

        /// <summary>
        ///  Auto load Value sale name in cbo 1 table head quarter 
        /// (SSNMheads quarter  null: staff admin, Sale name take from Entyty Company) 
        /// </summary>
        public DataTable AutoLoadListCompany()
        {
            using (ChannelManager<ISSNMService> services = new ChannelManager<ISSNMService>())
            {
                ISSNMService proxy = services.CreateGeneralChannel();
                string rt;
                // A company whose headquarter is itself asks for the list as a headquarter,
                // passing Guid.Empty and true. Any other company passes its own id and false. Both
                // calls pass the same headquarter id.
                if (_View.WorkingCompany.HeadQuarter == _View.WorkingCompany.ID)
                {
                    rt = proxy.Company_GetListIXLELIA(_View.WorkingCompany.HeadQuarter, Guid.Empty, true);
                }
                else
                {
                    rt = proxy.Company_GetListIXLELIA(_View.WorkingCompany.HeadQuarter, _View.WorkingCompany.ID, false);
                }
                // The JSON is deserialized inside the using block, but the returned table no
                // longer depends on the channel once it is built.
                return JsonConvert.DeserializeObject<DataTable>(rt);
            }
        }

        /// <summary>
        /// Loads member working ranges for the working company's headquarter, deserializing the
        /// service's JSON reply into a DataTable.
        /// </summary>
        public DataTable AutoLoadListMemberWorkingRange()
        {
            using (ChannelManager<ISSNMService> services = new ChannelManager<ISSNMService>())
            {
                ISSNMService proxy = services.CreateGeneralChannel();
                string value = proxy.CompanyMemberWorkingRange_GetList(_View.WorkingCompany.HeadQuarter);
                DataTable dtable = JsonConvert.DeserializeObject<DataTable>(value);
                return dtable;
            }

        }

        /// <summary>
        /// Get list user type not exit
        /// </summary>
        /// <param name="adminBrandches"> admin brandchest</param>
        /// <returns></returns>
        public string ListUerTypeNotExit(bool adminBrandches)
        {
            // Builds a comma-separated list of CompanyUserType codes with no trailing comma. The
            // true branch lists Accountant, Finance, Admin, Manager and Staff in that order; the
            // false branch lists only Admin, Manager and Staff. Each code is the enum value cast
            // to byte and written as decimal text.
            string str = "";
            if (adminBrandches)
            {
                byte accountant = (byte)CompanyUserType.Accountant;
                byte finance = (byte)CompanyUserType.Finance;
                byte admin = (byte)CompanyUserType.Admin;
                byte manager = (byte)CompanyUserType.Manager;
                byte staff = (byte)CompanyUserType.Staff;
                str += accountant.ToString() + "," + finance.ToString();
                str += "," + admin.ToString() + "," + manager.ToString() + "," + staff.ToString();
            }
            else
            {
                byte admin = (byte)CompanyUserType.Admin;
                byte manager = (byte)CompanyUserType.Manager;
                byte staff = (byte)CompanyUserType.Staff;
                str += admin.ToString() + "," + manager.ToString();
                str += "," + staff.ToString();
            }
            return str;
        }

        /// <summary>
        /// Clear working field
        /// </summary>
        public void ClearData()
        {
            // After this call, the methods that read WorkingCompany throw until the view is given
            // a new one.
            _View.WorkingCompany = null;
        }

        /// <summary>
        ///  Auto Load grid User
        /// </summary>
        public DataTable AutoLoadGridUser(Guid comID, bool headQuater)
        {
            using (ChannelManager<ISSNMService> services = new ChannelManager<ISSNMService>())
            {
                ISSNMService proxy = services.CreateGeneralChannel();
                // The NeedToChoose system code goes to the service as its byte value in text form,
                // together with Guid.Empty as the first id.
                string systemCode = ((byte)SystemCode.NeedToChoose).ToString();
                string rt = proxy.CompanyUser_GetListSubAccount(Guid.Empty, comID, headQuater, systemCode);
                DataTable dtable = JsonConvert.DeserializeObject<DataTable>(rt);
                return dtable;
            }
        }
        /// <summary>
        /// Load Data company
        /// </summary>
        public PELNEVIK.SMS.Entity.IXLELIA.Company LoadDataCompany(Guid id)
        {
            using (ChannelManager<ISSNMService> services = new ChannelManager<ISSNMService>())
            {
                ISSNMService proxy = services.CreateGeneralChannel();
                // JsonConvert turns a JSON null reply into a null object, which the next check
                // reports as a missing record.
                string rt = proxy.Company_GetById(id);
                SMS.Entity.IXLELIA.Company company = JsonConvert.DeserializeObject<Entity.IXLELIA.Company>(rt);
                if (company == null)
                {
                    throw new PelnevikException(new TransactionError()
                        {
                            Description = ResManager.GetString(ResCategory.COMMON, "COMMON_EDIT_NOT_EXISTED")
                        });
                }
                return company;
            }
        }

        /// <summary>
        /// Load Data Company User
        /// </summary>
        public PELNEVIK.SMS.Entity.IXLELIA.CompanyUser LoadDataCompanyUser(Guid accountId)
        {
            using (ChannelManager<ISSNMService> services = new ChannelManager<ISSNMService>())
            {
                ISSNMService proxy = services.CreateGeneralChannel();
                // Looks the user up by account id; a null result throws the same not-existed error
                // as LoadDataCompany.
                string rt = proxy.CompanyUser_GetByAccountID(accountId);
                SMS.Entity.IXLELIA.CompanyUser companyUser = JsonConvert.DeserializeObject<Entity.IXLELIA.CompanyUser>(rt);
                if (companyUser == null)
                {
                    throw new PelnevikException(new TransactionError()
                    {
                        Description = ResManager.GetString(ResCategory.COMMON, "COMMON_EDIT_NOT_EXISTED")
                    });
                }
                return companyUser;
            }
        }
    }
}
