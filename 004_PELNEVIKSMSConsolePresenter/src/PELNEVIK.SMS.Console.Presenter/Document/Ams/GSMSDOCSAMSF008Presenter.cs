/*
 * Sends the AMS detail, cargo detail and cargo sub-detail lists held by the view to the document
 * service, always keyed by the ID of the view's working AMS. Each method opens its own channel,
 * makes a single service call and disposes the channel. SaveData creates details and cargo and
 * returns nothing. SaveCargoSub sends only the sub-details the view has collected as needing a
 * save or update. SaveAllData sends all three lists in one call. GetAMSCargoSubDetailList reads
 * the stored sub-details back.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Console.Presenter.Document.Ams.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.Document.Ams
{
    class GSMSDOCSAMSF008Presenter
    {
        /// <summary>
        /// The view supplies both the working AMS and the lists; this presenter keeps no lists of
        /// its own.
        /// </summary>
        private IGSMSDOCSAMSF008View _View;

        public GSMSDOCSAMSF008Presenter(IGSMSDOCSAMSF008View view)
        {
            _View = view;
        }

        /// <summary>
        /// Clears the view reference when the presenter is finalized.
        /// </summary>
        ~GSMSDOCSAMSF008Presenter()
        {
            _View = null;
        }

        public void SaveData()
        {
            using (ChannelManager<IDocumentService> chanel = new ChannelManager<IDocumentService>())
            {
                IDocumentService channelClient = chanel.CreateGeneralChannel();
                // Sends the detail and cargo lists but not the sub-detail list, and discards any
                // result.
                channelClient.AMSDetail_CreateNewCargo(this._View.WorkingAMS.ID,this._View.AMSDetailList, this._View.AMSCargoDetailList);                
            }
        }

        public List<AMSCargoSubDetail> SaveCargoSub()
        {
            using (ChannelManager<IDocumentService> chanel = new ChannelManager<IDocumentService>())
            {
                IDocumentService channelClient = chanel.CreateGeneralChannel();
                // Returns the list the service sends back rather than the list that was sent, so
                // the caller should use the returned rows.
                return channelClient.CreateNewOrUpdateAMSCarogoSubDetailList(this._View.WorkingAMS.ID,_View.ListCargoSubDetailNeedToSaveOrUpdate);
            }               
        }

        public List<AMSCargoSubDetail> GetAMSCargoSubDetailList()
        {
            using (ChannelManager<IDocumentService> chanel = new ChannelManager<IDocumentService>())
            {
                IDocumentService channelClient = chanel.CreateGeneralChannel();
                return channelClient.GetAMSCargoSubDetailListByAMSID(this._View.WorkingAMS.ID);
            }
        }

        public List<AMSCargoSubDetail> SaveAllData()
        {
            using (ChannelManager<IDocumentService> chanel = new ChannelManager<IDocumentService>())
            {
                IDocumentService channelClient = chanel.CreateGeneralChannel();
                // Sends the sub-detail list alongside detail and cargo and returns the service's
                // sub-detail list.
                return channelClient.AMSDetail_CreateNewOrUpdateCargo(this._View.WorkingAMS.ID, this._View.AMSDetailList, this._View.AMSCargoDetailList, this._View.AMSCargoSubDetailList);
            }       
        }
    }
}
