/*
 * Presenter for a single company's administration screen, working on two view objects:
 * WorkingCompany for the profile and WorkingCompanyUser for its account. Each public method opens
 * its own ISSNMService channel, and several reload the company from the service through
 * LoadDataCompany rather than using the view copy. SaveData validates required fields before any
 * service call. Approve, ReSetPass and SendMailDownLoad each end by queuing a send-mail task
 * through SSNMADDTASKPresenter with a fixed email template, and skip the mail when that template
 * is not returned. ChangeShippertoForwader rewrites the user types of all users under the
 * company's head quarter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Entity.IXLELIA;
using SystemCode = PELNEVIK.SMS.Entity.Common.SystemCode;
using Newtonsoft.Json;
using System.Data;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Services.GateWay.Schema;
using UserCode = PELNEVIK.SMS.Entity.IXLELIA.UserCode;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment
{
    class SSNMMAN_Company001Presenter
    {
        private ISSNMMAN_Company001 _View;
        public SSNMMAN_Company001Presenter(ISSNMMAN_Company001 view)
        {
            _View = view;
        }
        ~SSNMMAN_Company001Presenter()
        {
            _View = null;
        }
        #region SaveData

        /// <summary>
        /// CheckDataBeforeSave runs first, so a missing required field throws before any channel is
        /// opened. The company is sent to Company_Update only when its ID is not Guid.Empty; with
        /// an empty ID the method returns without calling the service.
        /// </summary>
        public void SaveData()
        {
            CheckDataBeforeSave();
            using (ChannelManager<ISSNMService> channel = new ChannelManager<ISSNMService>())
            {
                var serviceContract = channel.CreateGeneralChannel();

                var workingCompany = _View.WorkingCompany;
                // The guard keeps Trim from being called on a null Domain, and the trimmed value
                // is what gets serialized and sent.
                if (!string.IsNullOrEmpty(workingCompany.Domain))
                {
                    workingCompany.Domain = workingCompany.Domain.Trim();
                }
                string dataResult = JsonConvert.SerializeObject(workingCompany);
                if (workingCompany.ID != Guid.Empty)
                {
                    dataResult = serviceContract.Company_Update(dataResult);
                }
            }
        }
        #endregion


        /// <summary>
        /// Collects every missing field into one list instead of stopping at the first, so the view
        /// can mark all of them at once through each ErrorDetail's ControlCauseError. A field
        /// counts as missing only when it is null or empty, so a value made of spaces passes. Six
        /// fields are checked; Email and ContactEmail share the same label text but point to
        /// different controls. If any error was recorded, one PelnevikException is thrown, carrying
        /// a TransactionError with the full list.
        /// </summary>
        private void CheckDataBeforeSave()
        {
            List<ErrorDetail> Errors = new List<ErrorDetail>();
            ErrorDetail error = null;

            if (string.IsNullOrEmpty(_View.WorkingCompany.CompanyName))
            {
                error = new ErrorDetail();
                error.ControlCauseError = "txtCompanyName";
                error.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.IXLELIA, "IXLELIA_COMPANY_NAME"));
                Errors.Add(error);

            }
            if (string.IsNullOrEmpty(_View.WorkingCompany.Address))
            {
                error = new ErrorDetail();
                error.ControlCauseError = "txtCompanyAddress";
                error.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.IXLELIA, "IXLELIA_ADDRESS"));
                Errors.Add(error);
            }
            if (string.IsNullOrEmpty(_View.WorkingCompany.Tel))
            {
                error = new ErrorDetail();
                error.ControlCauseError = "txtTel";
                error.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.IXLELIA, "IXLELIA_TEL"));
                Errors.Add(error);
            }
            if (string.IsNullOrEmpty(_View.WorkingCompany.Email))
            {
                error = new ErrorDetail();
                error.ControlCauseError = "txtCompanyEmail";
                error.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.IXLELIA, "IXLELIA_EMAIL"));
                Errors.Add(error);
            }
            if (string.IsNullOrEmpty(_View.WorkingCompany.ContactName))
            {
                error = new ErrorDetail();
                error.ControlCauseError = "txtContactFullName";
                error.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.IXLELIA, "IXLELIA_NAME"));
                Errors.Add(error);
            }
            if (string.IsNullOrEmpty(_View.WorkingCompany.ContactEmail))
            {
                error = new ErrorDetail();
                error.ControlCauseError = "txtContactEmail";
                error.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.IXLELIA, "IXLELIA_EMAIL"));
                Errors.Add(error);
            }

            if (Errors.Count > 0)
            {
                var transactionError = new TransactionError
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_INPUT_MISSING_DATA"),
                    ErrorsList = Errors
                };
                throw new PelnevikException(transactionError);
            }
        }

        /// <summary>
        /// Sets WorkingCompany to null. SaveData, PrintProfile and ChangeShippertoForwader read
        /// _View.WorkingCompany, so the view must set it again before they are called.
        /// </summary>
        public void ClearData()
        {
            _View.WorkingCompany = null;

        }

        /// <summary>
        /// The company is reloaded by the user's ComID, so its current Status on the service
        /// decides the outcome. If that status is neither Profile nor Approved, the method does
        /// nothing and raises no error. Running it on an already Approved company goes through
        /// again and issues a new password.
        /// </summary>
        public void Approve()
        {
            using (ChannelManager<ISSNMService> channel = new ChannelManager<ISSNMService>())
            {
                var serviceCard = channel.CreateGeneralChannel();

                var workingCompanyUser = _View.WorkingCompanyUser;
                var workingCompany = LoadDataCompany(workingCompanyUser.ComID);
                var employee = serviceCard.SEmployee_GetById(workingCompanyUser.AccountID);
                Guid rawPass = Guid.NewGuid();
                string pass = rawPass.ToString();
                // Takes 7 characters starting at index 1 of the GUID's hyphenated text. All of
                // them come from the first 8-hex-digit group, so the result is 7 hex digits; for
                // example "3f2504e0-4f89-..." gives "f2504e0".
                pass = pass.Substring(1, 7);
                // passID is 32 hex digits: a new GUID with its hyphens removed.
                string passID = Guid.NewGuid().ToString().Replace("-", "");
                if (workingCompany.Status == Convert.ToByte(CompanyStatus.Profile) || workingCompany.Status == Convert.ToByte(CompanyStatus.Approved))
                {
                    // Status is changed only on the reloaded copy. That copy is not saved here,
                    // but it goes into the mail payload below.
                    workingCompany.Status = Convert.ToByte(CompanyStatus.Approved);
                    // The new password is stored on the view's user object, which is added to the
                    // mail payload, so the queued mail carries it.
                    workingCompanyUser.Password = pass;

                    var companyActive = serviceCard.ApproveProfile(workingCompanyUser.UserCode, pass,passID);

                    //Conversation(Send Mail)
                    List<object> objsSendMail = new List<object>();
                    // The payload order is company, user, employee, then the ApproveProfile
                    // result, and the mail task receives them in that order.
                    objsSendMail.Add(workingCompany);
                    objsSendMail.Add(workingCompanyUser);
                    objsSendMail.Add(employee);
                    objsSendMail.Add(companyActive);


                    Guid templateIDSendMail = new Guid("86a12b17-3510-4dfd-a99d-aa4e4609164d");
                    var emailTemplate = serviceCard.EmailTemplate_getByID_SendMail(templateIDSendMail);
                    if (emailTemplate != null)
                    {
                        // Recipients are the employee's email and the company's contact email,
                        // joined with ';'.
                        string toMail = employee.Email.ToString() + ";" + workingCompany.ContactEmail.ToString();

                        string message = string.Format(ResManager.GetString(ResCategory.IXLELIA, "IXLELIA_MSG_SEND_MAIL_ACTIVE_ACCOUNT"), workingCompany.CompanyName + '(' + employee.Email + ')');

                        SSNMADDTASKPresenter.AddTask_SendMail(emailTemplate, toMail, "", "", true, objsSendMail, message);
                    }
                }
            }
        }

        /// <summary>
        /// Issues a new 7-hex-digit password the same way Approve does, writes it through
        /// CompanyUser_UpdatePassApprove, and then copies it onto the view's user so the mail
        /// payload carries it. Unlike Approve, there is no status check, the company is not
        /// reloaded, and the mail goes only to the employee's email.
        /// </summary>
        public void ReSetPass()
        {
            using (ChannelManager<ISSNMService> channel = new ChannelManager<ISSNMService>())
            {
                var serviceCard = channel.CreateGeneralChannel();
                var workingCompanyUser = _View.WorkingCompanyUser;
                var employee = serviceCard.SEmployee_GetById(workingCompanyUser.AccountID);
                Guid rawPass = Guid.NewGuid();
                string pass = rawPass.ToString();
                pass = pass.Substring(1, 7);
                serviceCard.CompanyUser_UpdatePassApprove(workingCompanyUser.UserCode, pass);
                workingCompanyUser.Password = pass;


                //Conversation(Send Mail)
                List<object> objsSendMail = new List<object>();
                objsSendMail.Add(workingCompanyUser);
                Guid templateIDSendMail = new Guid("d7228859-cebd-48bc-9800-9e171fb95b3e");
                var emailTemplate = serviceCard.EmailTemplate_getByID_SendMail(templateIDSendMail);
                if (emailTemplate != null)
                {
                    string message = string.Format(ResManager.GetString(ResCategory.IXLELIA, "IXLELIA_MSG_SEND_MAIL_FORGET_PASS"), workingCompanyUser.UserCode + '(' + employee.Email + ')');
                    SSNMADDTASKPresenter.AddTask_SendMail(emailTemplate, employee.Email, "", "", true, objsSendMail, message);
                }
            }

        }
        /// <summary>
        /// Builds the registration form from the view's company and user plus the employee fetched
        /// by AccountID. Business scopes and product types are loaded only when the matching
        /// company field is non-empty; otherwise empty lists are passed to PrintRegisterForm.
        /// </summary>
        public void PrintProfile(out string printfile, string pathUpload, string linkWebSSN)
        {
            using (ChannelManager<ISSNMService> channel = new ChannelManager<ISSNMService>())
            {
                var serviceCard = channel.CreateGeneralChannel();

                var workingCompany = _View.WorkingCompany;
                var workingCompanyUser = _View.WorkingCompanyUser;

                var employee = serviceCard.SEmployee_GetById(workingCompanyUser.AccountID);

                //// Get bussinessscope & ProductTypeCategories
                List<UserCode> lstUseCode = new List<UserCode>();
                List<ProductType> lstProductTypeCategories = new List<ProductType>();
                if (!string.IsNullOrEmpty(workingCompany.BusinessScope))
                {
                    lstUseCode = JsonConvert.DeserializeObject<List<UserCode>>(serviceCard.UserCode_GetList((int)PELNEVIK.SMS.Entity.Common.UserCode.BusinessScope));

                    // Matching is by substring: a code is kept when its Name occurs anywhere in
                    // the BusinessScope text, so for example the text "A1,B2" keeps the codes
                    // named "A1" and "B2".
                    lstUseCode = lstUseCode.Where(objUserCode => workingCompany.BusinessScope.Contains(objUserCode.Name.ToString())).ToList();
                }


                if (!string.IsNullOrEmpty(workingCompany.ProducType))
                {
                    lstProductTypeCategories = JsonConvert.DeserializeObject<List<ProductType>>(serviceCard.ProductType_GetList());
                    // Uses the same substring match for product types, comparing each ProductCode
                    // against the ProducType text.
                    lstProductTypeCategories = lstProductTypeCategories.Where(objProducte => workingCompany.ProducType.Contains(objProducte.ProductCode.ToString())).ToList();
                }

                #region print
                printfile = serviceCard.PrintRegisterForm(workingCompany, workingCompanyUser, employee, lstUseCode, lstProductTypeCategories, pathUpload);

                #endregion
                // The service returns a file name, which becomes a link by plain concatenation, so
                // linkWebSSN must end with '/'. For example, a base "X/" and a file "f.pdf" give
                // "X/ClientUtil/FileUpload/f.pdf".
                printfile = linkWebSSN + "ClientUtil/FileUpload/" + printfile;
            }
        }

        /// <summary>
        /// Reloads the company by the view user's ComID and queues a mail to three addresses joined
        /// by ';': the employee's email, the company's contact email and the company's main email.
        /// The payload holds company, user and employee, in that order.
        /// </summary>
        public void SendMailDownLoad()
        {
            using (ChannelManager<ISSNMService> channel = new ChannelManager<ISSNMService>())
            {
                var serviceCard = channel.CreateGeneralChannel();
                var workingCompanyUser = _View.WorkingCompanyUser;

                var workingCompany = LoadDataCompany(_View.WorkingCompanyUser.ComID);
                var employee = serviceCard.SEmployee_GetById(workingCompanyUser.AccountID);

                //Conversation(Send Mail)
                List<object> objsSendMail = new List<object>();
                objsSendMail.Add(workingCompany);
                objsSendMail.Add(workingCompanyUser);
                objsSendMail.Add(employee);


                Guid templateIDSendMail = new Guid("afbf7768-6210-43e3-b287-b99f6fd3363e");
                var emailTemplate = serviceCard.EmailTemplate_getByID_SendMail(templateIDSendMail);
                if (emailTemplate != null)
                {
                    string message = string.Format(ResManager.GetString(ResCategory.IXLELIA, "IXLELIA_MSG_SEND_MAIL_DOWNLOAD_SMS"), workingCompany.CompanyName);
                    string toMail = employee.Email + ";" + workingCompany.ContactEmail + ";" + workingCompany.Email;
                    SSNMADDTASKPresenter.AddTask_SendMail(emailTemplate, toMail, "", "", true, objsSendMail, message);
                }
            }
        }

        /// <summary>
        /// The service returns JSON that is deserialized straight into a DataTable, so the columns
        /// are whatever fields the JSON rows carry. Guid.Empty is passed as the first argument and
        /// the company ID second.
        /// </summary>
        public DataTable AutoLoadGridUser(Guid comID, bool headQuater)
        {
            using (ChannelManager<ISSNMService> channel = new ChannelManager<ISSNMService>())
            {
                var service = channel.CreateGeneralChannel();

                // int.GetHashCode returns the value itself, so this is the enum's number as text;
                // for example, an underlying value of 2 gives "2".
                string strCompanyUserTypeHQ = ((int)SystemCode.CompanyUserTypeHQ).GetHashCode().ToString();

                DataTable dt = JsonConvert.DeserializeObject<DataTable>(service.CompanyUser_GetListSubAccount(Guid.Empty, comID, headQuater, strCompanyUserTypeHQ));

                return dt;
            }
        }
        /// <summary>
        /// Fetches the company as JSON and deserializes it. A null result becomes a
        /// PelnevikException with the not-existed message, so callers such as Approve and
        /// SendMailDownLoad never receive null.
        /// </summary>
        public Company LoadDataCompany(Guid id)
        {
            using (ChannelManager<ISSNMService> channel = new ChannelManager<ISSNMService>())
            {
                var service = channel.CreateGeneralChannel();

                string objData = service.Company_GetById(id);
                Company company = JsonConvert.DeserializeObject<Company>(objData);
                if (company == null)
                {
                    throw new PelnevikException(new TransactionError()
                    {
                        Description = ResManager.GetString(ResCategory.Common, "COMMON_EDIT_NOT_EXISTED")
                    });
                }

                return company;

            }
        }

        /// <summary>
        /// Follows the same pattern as LoadDataCompany, but looks up the company user by company ID
        /// and throws when none comes back.
        /// </summary>
        public CompanyUser LoadDataCompanyUser(Guid comID)
        {
            using (ChannelManager<ISSNMService> channel = new ChannelManager<ISSNMService>())
            {
                var service = channel.CreateGeneralChannel();

                string objData = service.CompanyUser_GetByComID(comID);
                CompanyUser company = JsonConvert.DeserializeObject<CompanyUser>(objData);
                if (company == null)
                {
                    throw new PelnevikException(new TransactionError()
                    {
                        Description = ResManager.GetString(ResCategory.Common, "COMMON_EDIT_NOT_EXISTED")
                    });
                }

                return company;

            }
        }
        /// <summary>
        /// Gets every user under the company's HeadQuarter and maps shipper types to forwarder
        /// types: ShipperHQ to ForwarderHQ, ShipperBranch to ForwarderBranch, Shipper to Staff, and
        /// ShipperAdmin to ForwarderAdmin. Users of any other type keep their type but are still
        /// sent to CompanyUser_Update, one call per user.
        /// </summary>
        public void ChangeShippertoForwader()
        {
            using (ChannelManager<ISSNMService> channel = new ChannelManager<ISSNMService>())
            {
                var serviceCard = channel.CreateGeneralChannel();
                var workingCompany = _View.WorkingCompany;
                List<CompanyUser> users = serviceCard.CompanyUser_GetByHeadID(workingCompany.HeadQuarter);
                foreach (CompanyUser item in users)
                {
                    switch ((CompanyUserType)item.UserType)
                    {
                        case CompanyUserType.ShipperHQ:
                            item.UserType = (byte)CompanyUserType.ForwarderHQ;
                            break;
                        case CompanyUserType.ShipperBranch:
                            item.UserType = (byte)CompanyUserType.ForwarderBranch;
                            break;
                        case CompanyUserType.Shipper:
                            item.UserType = (byte)CompanyUserType.Staff;
                            break;
                        case CompanyUserType.ShipperAdmin:
                            item.UserType = (byte)CompanyUserType.ForwarderAdmin;
                            break;
                    }
                    string dataResult = JsonConvert.SerializeObject(item);
                    dataResult = serviceCard.CompanyUser_Update(dataResult, "", "");
                }

                //Save File Excel Default for company Active
                if (workingCompany.Status == (int)CompanyStatus.ApproveSTD)
                {
                    // A default-data task is queued only when the view company's status equals
                    // ApproveSTD. The task takes the company ID as its definition ID and the
                    // HeadQuarter as its second argument.
                    string caption = string.Format(ResManager.GetString(ResCategory.IXLELIA, "IXLELIA_MSG_ADD_DATASTANDAR"), workingCompany.CompanyName);
                    Guid taskDefinitionID = workingCompany.ID;
                    SSNMADDTASKPresenter.AddTask_AddDataDefault(taskDefinitionID.ToString(), workingCompany.HeadQuarter.ToString(), "System", caption);
                }
            }
        }


    }
}
