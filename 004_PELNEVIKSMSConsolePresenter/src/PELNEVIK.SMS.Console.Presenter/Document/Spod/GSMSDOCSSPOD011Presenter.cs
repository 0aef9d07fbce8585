/*
 * Presenter for a SPOD view that reads, through IDocumentService, the HBLs attached to a file ID.
 */
using PELNEVIK.SMS.Console.Presenter.Document.Spod.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace PELNEVIK.SMS.Console.Presenter.Document.Spod
{
    class GSMSDOCSSPOD011Presenter
    {
        private IGSMSDOCSSPOD011View _View;

        public GSMSDOCSSPOD011Presenter(IGSMSDOCSSPOD011View view)
        {
            _View = view;
        }
        /// <summary>
        /// Finalizer that drops the view reference when the presenter is finalized.
        /// </summary>
        ~GSMSDOCSSPOD011Presenter()
        {
            _View = null;
        }


        public void AutoFill(List<Guid> guidList)
        {
        }
        public List<HBL> GetHblListByFileID(Guid fileID)
        {
            using (var delegateService = new ChannelManager<IDocumentService>())
            {
                var service = delegateService.CreateGeneralChannel();
                // The JSON reply is deserialized to a list before the channel is disposed at the
                // end of the using block.
                return JsonConvert.DeserializeObject<List<HBL>>(service.HBL_GetListByFileID(fileID));
            }
            
        }
    }
}
