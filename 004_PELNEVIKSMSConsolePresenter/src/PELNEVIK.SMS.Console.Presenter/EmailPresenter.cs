/*
 * Presenter for the email form and its sending history. Contact and company lookups return data
 * for the form, SaveSendingHistory stores the view's working sending record, and
 * LoadEmailHistoryList returns earlier records of the given email types. Each call opens its own
 * service channel and closes it when its using block ends.
 */
using System;
using System.Collections.Generic;
using System.Data;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter
{
    class EmailPresenter
    {
        #region        SendEmailForm

        #region            Construction

        public EmailPresenter(IEmailView view)
        {
            _View = view;
        }
        ~EmailPresenter()
        {
            _View = null;
        }
        #endregion

        #region            List & Field

        private IEmailView _View;

        #endregion

        #region            Function

        /// <summary>
        /// To auto load contact list
        /// </summary>
        /// <returns>contact list</returns>
        public List<Contact> AutoLoadContact()
        {
            using (ChannelManager<IGeneralService> serviceManager = new ChannelManager<IGeneralService>())
            {
                var generalService = serviceManager.CreateGeneralChannel();
                string contactAuto = generalService.Contact_AutoLoad();
                return JsonConvert.DeserializeObject<List<Contact>>(contactAuto);
            }
        }

        public DataTable GetCompanyList()
        {
            using (ChannelManager<ISSNMService> serviceManager = new ChannelManager<ISSNMService>())
            {
                var ixleliaService = serviceManager.CreateGeneralChannel();
                // Company data comes from the ISSNMService as JSON and is turned into a DataTable
                // by Json.NET, so the columns follow the fields of the returned rows.
                var data = ixleliaService.Company_CompanyUserGetList();
                return JsonConvert.DeserializeObject<DataTable>(data);
            }
        }
        #endregion

        #endregion

        #region        CommonHistory

        #region        Function

        /// <summary>
        /// To save a new sending history
        /// </summary>
        public void SaveSendingHistory()
        {
            using (ChannelManager<IDocumentService> serviceManager = new ChannelManager<IDocumentService>())
            {
                // A record that already has an ID counts as stored, and the method returns without
                // calling the service, so only records with an empty ID are created.
                if(_View.WorkingSending.ID!=Guid.Empty)
                {
                    return;
                }
                var DocumentService = serviceManager.CreateGeneralChannel();
                // The whole working record is sent as JSON. The service's reply is not read back,
                // so the view's copy keeps its empty ID.
                string sendingHistory = JsonConvert.SerializeObject(_View.WorkingSending);
                DocumentService.SendingHistory_CreateNew(sendingHistory);
            }
        }

        /// <summary>
        /// To load email history list
        /// </summary>
        /// <param name="emailTypes">email types</param>
        /// <returns>sending history list</returns>
        public List<SendingHistory> LoadEmailHistoryList(byte emailTypes)
        {
            using (ChannelManager<IDocumentService> serviceManager = new ChannelManager<IDocumentService>())
            {
                var generalService = serviceManager.CreateGeneralChannel();
                // emailTypes is forwarded unchanged to select which kinds of sending history are
                // loaded.
                string sendingHistory = generalService.SendingHistory_AutoLoad(emailTypes);
                return JsonConvert.DeserializeObject<List<SendingHistory>>(sendingHistory);
            }
        }
        #endregion

        #endregion
    }
}
