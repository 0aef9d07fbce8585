/*
 * Lists, filters, clears, soft-deletes and restores mail templates through the general service,
 * and can refresh templates from the standard set. Search filters come from the view's fields, and
 * ClearData resets three of them. Each service call opens its own channel inside a using block,
 * and results come back as typed lists without JSON conversion.
 */
using PELNEVIK.SMS.Console.Presenter.SystemConfig.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Mail;

namespace PELNEVIK.SMS.Console.Presenter.SystemConfig
{
    class GSMSEMAILTEMPLATELISTPresenter
    {

        private IGSMSEMAILTEMPLATELIST _View;

        #region contructors

        public GSMSEMAILTEMPLATELISTPresenter(IGSMSEMAILTEMPLATELIST view)
        {
            _View = view;
        }

        /// <summary>
        /// Destructors
        /// </summary>
        ~GSMSEMAILTEMPLATELISTPresenter()
        {
            _View = null;
        }

        /// <summary>
        /// Asks the service to update the stored templates from the standard ones. It takes no
        /// arguments and returns nothing.
        /// </summary>
        public void UpdateStandardTeplate()
        {
            using (var proxy = new ChannelManager<IGeneralService>())
            {
                var service = proxy.CreateGeneralChannel();
                service.MailTemplate_UpdateFromStandardTemplate();
                
            }
        }
        #endregion

        #region function

        /// <summary>
        /// Returns the service's list as is, with no filtering from the view.
        /// </summary>
        public List<MailTemplate> AutoLoad()
        {
           using (var proxy = new ChannelManager<IGeneralService>())
            {
                var service = proxy.CreateGeneralChannel();
                var x = service.MailTempalte_AutoLoad();

                return x;
            }
        }

        public List<MailTemplate> Search(out bool hasMoreResult)
        {
            using (var proxy = new ChannelManager<IGeneralService>())
            {
                var service = proxy.CreateGeneralChannel();
                // Passes the view's subject, name, code and type filters, and the IsDelete flag
                // cast to byte; for a bool, GetHashCode gives 1 for true and 0 for false. The
                // service sets hasMoreResult.
                var x = service.MailTemplate_GetList(
                   _View.SubjectMail
                   , _View.NameEmail
                   , _View.EmailCode
                   , _View.EmailType
                   , (byte)_View.IsDelete.GetHashCode()
                    , out hasMoreResult);

                return x;
            }
        }

        /// <summary>
        /// Resets only the name, subject and code filters; EmailType and IsDelete keep their
        /// values.
        /// </summary>
        public void ClearData()
        {
            _View.NameEmail = string.Empty;
            _View.SubjectMail = string.Empty;
            _View.EmailCode = string.Empty;
        }
        #endregion

        /// <summary>
        /// Soft-deletes the templates whose IDs are in the list; UnDeleteEmailTemplate reverses
        /// this.
        /// </summary>
        public void DeleteEmailTemplate(List<Guid> objsNeedDelete)
        {
            using (var proxy = new ChannelManager<IGeneralService>())
            {
                var service = proxy.CreateGeneralChannel();
                service.MailTemplate_SoftDelete(objsNeedDelete);
            }

        }

        /// <summary>
        /// Restores soft-deleted templates by ID.
        /// </summary>
        public void UnDeleteEmailTemplate(List<Guid> objNeedDelete)
        {
            using (var proxy = new ChannelManager<IGeneralService>())
            {
                var service = proxy.CreateGeneralChannel();
                service.MailTemplate_UnDelete(objNeedDelete);
            }
        }
    }
}
