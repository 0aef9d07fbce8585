/*
 * Presenter that saves shipping order details: SaveData turns the view's detail and cargo detail
 * lists into JSON and sends them, with the working shipping order's ID, to the document service
 * through a channel that lasts only for that call.
 */
using PELNEVIK.SMS.Console.Presenter.Document.Spod.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using System;

namespace PELNEVIK.SMS.Console.Presenter.Document.Spod
{
    class GSMSDOCSSPOD009Presenter
    {
        IGSMSDOCSSPOD009View _View;

        public GSMSDOCSSPOD009Presenter(IGSMSDOCSSPOD009View view)
        {
            _View = view;
        }

        ~GSMSDOCSSPOD009Presenter()
        {
            // Clears the view reference on finalization.
            _View = null;
        }

        public void SaveData()
        {
            using (ChannelManager<IDocumentService> ch = new ChannelManager<IDocumentService>())
            {
                IDocumentService channelGeneral = ch.CreateGeneralChannel();
                // Both lists are serialized separately, so the service gets two JSON strings in
                // the order detail, then cargo detail.
                channelGeneral.ShippingOrderDetail_CreateNew(_View.WorkingShippingOrder.ID, JsonConvert.SerializeObject(_View.SODetailList), JsonConvert.SerializeObject(_View.SOCargoDetailList));
            }
        }
    }
}
