using System;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill
{
    using File = PELNEVIK.SMS.Entity.GSMS.File;
    /// <summary>
    /// Holds no state. Each method opens and disposes its own service channel.
    /// </summary>
    class GSMSDOCSDOSF018Presenter
    {
        /// <summary>
        /// Retireve Contact by contact code
        /// </summary>
        /// <param name="contactCode">contact code data</param>
        /// <returns>contact instance, null if not found</returns>
        public Contact LoadData(string contactCode)
        {
            using (ChannelManager<IGeneralService> channel = new ChannelManager<IGeneralService>())
            {
                var proxy = channel.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<Contact>(proxy.Contact_GetByCode(contactCode));
            }
        }
        /// <summary>
        /// Get file data with id
        /// </summary>
        /// <param name="ID">file id</param>
        /// <returns>file instance, null if not found</returns>
        public File GetFileByFileID(Guid ID)
        {
            using (ChannelManager<IDocumentService> channel = new ChannelManager<IDocumentService>())
            {
                var proxy = channel.CreateGeneralChannel();
                return proxy.File_GetById(ID);
            }
        }

        /// <summary>
        /// Save data in case this instance do not exist
        /// </summary>
        public void SaveSendingHistory(SendingHistory workingSending)
        {
            using (ChannelManager<IDocumentService> channel = new ChannelManager<IDocumentService>())
            {
                var proxy = channel.CreateGeneralChannel();
                var sTmp = workingSending;
                string strJson = JsonConvert.SerializeObject(sTmp);
                // Only a history whose ID is Guid.Empty is sent to SendingHistory_CreateNew. A
                // history that already has an ID causes no service call.
                if (sTmp.ID == Guid.Empty)
                {
                    proxy.SendingHistory_CreateNew(strJson);
                }
            }
        }
    }
}
