/*
 * Manages the attached-document list of one HBL. It loads the list, saves it back whole, reads a
 * single file record by ID and reads the HBL's status. Every call except GetFileByID keys on the
 * view's WorkingHBL ID, so that bill must be set first. Each method opens its own document-service
 * channel in a using block and disposes it before returning.
 */
using System;
using System.Collections.Generic;

using PELNEVIK.Libs.Core.Common;
using PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface;
using Newtonsoft.Json;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill
{
    using File = PELNEVIK.SMS.Entity.GSMS.File;
    class GSMSDOCSDOSF016Presenter
    {


        private IGSMSDOCSDOSF016View _View;

        public GSMSDOCSDOSF016Presenter(IGSMSDOCSDOSF016View view)
        {
            _View = view;
        }
        ~GSMSDOCSDOSF016Presenter()
        {
            _View = null;
        }


        public void SaveData()
        {
            using (ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IDocumentService> channel = new ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IDocumentService>())
            {

                PELNEVIK.SMS.Services.GateWay.Schema.IDocumentService service = channel.CreateGeneralChannel();
                // The whole current list is sent as one JSON string together with the HBL ID,
                // rather than item by item.
                service.HBLAttachedList_Update(JsonConvert.SerializeObject(_View.ListOfHBLAttachedList), _View.WorkingHBL.ID);
            }

        }

        public File GetFileByID(Guid fileID)
        {
            using (ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IDocumentService> channel = new ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IDocumentService>())
            {

                PELNEVIK.SMS.Services.GateWay.Schema.IDocumentService service = channel.CreateGeneralChannel();
                // This service method returns a File object directly rather than JSON, so no
                // deserialization is done.
                File result = service.File_GetById(fileID);
                return result;
            }
        }


        public List<Entity.GSMS.HBLAttachedList> LoadHBLAttachedList()
        {
            using (ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IDocumentService> channel = new ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IDocumentService>())
            {

                PELNEVIK.SMS.Services.GateWay.Schema.IDocumentService service = channel.CreateGeneralChannel();

                List<Entity.GSMS.HBLAttachedList> data = JsonConvert.DeserializeObject<List<Entity.GSMS.HBLAttachedList>>(service.HBLAttachedList_GetListByHBLId(_View.WorkingHBL.ID));
                return data;
            }
        }
        public byte? GetHBLStatusByHblid()
        {
            using (ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IDocumentService> channel = new ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IDocumentService>())
            {

                PELNEVIK.SMS.Services.GateWay.Schema.IDocumentService service = channel.CreateGeneralChannel();
                // The status is nullable, and a null byte is passed on to the caller unchanged.
                return service.HBL_GetHBLStatusByHBLID(_View.WorkingHBL.ID);
            }
        }
    }
}
