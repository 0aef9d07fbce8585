/*
 * Shows the shipment history of the bill being worked on. AutoLoad asks the document service for
 * the history of the view's WorkingHBL by its ID and deserializes the JSON reply; the view field
 * comes from the base presenter.
 */
using System;
using System.Collections.Generic;

using PELNEVIK.Libs.Core.Common;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface;
using Newtonsoft.Json;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill
{
    internal class GSMSDOCSDOSF013Presenter : GSMSDOCSDOSF000Presenter
    {
        public GSMSDOCSDOSF013Presenter(IGSMSDOCSDOSF013View view)
            : base(view)
        {
        }

        ~GSMSDOCSDOSF013Presenter()
        {
            _View = null;
        }

        public IList<ShipmentHistory> AutoLoad()
        {
            using (ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IDocumentService> channel = new ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IDocumentService>())
            {

                PELNEVIK.SMS.Services.GateWay.Schema.IDocumentService service = channel.CreateGeneralChannel();
                // WorkingHBL must be set before this call, since its ID is read directly.
                return JsonConvert.DeserializeObject<IList<ShipmentHistory>>(service.ShipmentHistory_AutoLoad(_View.WorkingHBL.ID));
            }

        }

    }
}
