/*
 * Fetches data for a house bill view from the document service: the shipment history of the bill
 * the view is working on, and a file record by its ID. Each call opens its own service channel
 * inside a using block, so the channel is disposed when the call returns or throws.
 */
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.Libs.Core.Common.Resource;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill
{
    using File = PELNEVIK.SMS.Entity.GSMS.File;
    internal class GSMSDOCSHBLS023Presenter
    {
        private IGSMSDOCSHBLS023View _View;

        public GSMSDOCSHBLS023Presenter(IGSMSDOCSHBLS023View view)
        {
            _View = view;
        }
        ~GSMSDOCSHBLS023Presenter()
        {
            _View = null;
        }

        public IList<ShipmentHistory> AutoLoad()
        {
            using (var db = new ChannelManager<Services.GateWay.Schema.IDocumentService>())
            {
                var serviceChannel = db.CreateGeneralChannel();
                // The view's working bill must be set before this call, because its ID is read
                // here to select the history; the JSON reply is returned as the deserialized list
                // with no further checks.
                var workList = JsonConvert.DeserializeObject<IList<ShipmentHistory>>(serviceChannel.ShipmentHistory_AutoLoad(_View.WorkingHBL.ID));
                return workList;
            }
        }
        
        public File GetFileByID(Guid fileID)
        {
            using (var db = new ChannelManager<Services.GateWay.Schema.IDocumentService>())
            {
                Services.GateWay.Schema.IDocumentService serviceChannel = db.CreateGeneralChannel();
                var work = serviceChannel.File_GetById(fileID);
                // A missing file is reported as a 'not existed' error rather than returned, so
                // this method never hands null back to its caller.
                if (work == null)
                {
                    throw new PelnevikException(new TransactionError { Description = ResManager.GetString(ResCategory.Common, "COMMON_EDIT_NOT_EXISTED") });
                }
                return work;
            }
        }
    }
}
