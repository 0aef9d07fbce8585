/*
 * Counts volume and records history for the view's WorkingFile through the document service, using
 * one channel per call. CheckFileCounted and CountVolume query by WorkingFile.ID, while
 * SaveCountVolumeData and DeleteCountVolumeData write or remove count data. SaveData creates a
 * history row only when it has no ID yet, and always writes the resulting object back into the
 * view.
 */
using PELNEVIK.SMS.Console.Presenter.Document.File.Interface;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using PELNEVIK.SMS.Entity.GSMS;
using System.Collections.Generic;

namespace PELNEVIK.SMS.Console.Presenter.Document.File
{
    internal class GSMSDOCSFILE005Presenter
    {
        #region Variables
        private IGSMSDOCSFILE005View _View;
        #endregion

        #region Constructor + Destructor
        public GSMSDOCSFILE005Presenter(IGSMSDOCSFILE005View view)
        {
            this._View = view;
        }
        ~GSMSDOCSFILE005Presenter()
        {
            this._View = null;
        }
        #endregion

        #region Methods

        public byte CheckFileCounted()
        {
            using (ChannelManager<IDocumentService> cmService = new ChannelManager<IDocumentService>())
            {
                IDocumentService service = cmService.CreateGeneralChannel();
                // The service answers with a byte for the current WorkingFile, which is returned
                // unchanged.
                return service.FileCont_CheckFileContExisted(this._View.WorkingFile.ID);
            }
        }

        public void SaveData()
        {
            using (ChannelManager<IDocumentService> cmService = new ChannelManager<IDocumentService>())
            {
                IDocumentService service = cmService.CreateGeneralChannel();
                FileHistory workingObj = this._View.WorkingFileHistory;
                string strInput = JsonConvert.SerializeObject(workingObj);
                // Only unsaved history is sent. With an existing ID the service is skipped and
                // strInput still holds the original JSON.
                if (workingObj.ID == System.Guid.Empty)
                {
                    strInput = service.FileHistory_CreateNew(strInput);
                }
                // The JSON round trip gives the view a new FileHistory instance either way,
                // carrying the service's reply after a create.
                workingObj = JsonConvert.DeserializeObject<FileHistory>(strInput);
                this._View.WorkingFileHistory = workingObj;
            }
        }

        public string CountVolume()
        {
            using (ChannelManager<IDocumentService> cmService = new ChannelManager<IDocumentService>())
            {
                IDocumentService service = cmService.CreateGeneralChannel();
                return service.File_CountVolume(this._View.WorkingFile.ID);
            }
        }

        public void DeleteCountVolumeData(System.Guid fileContID)
        {
            using (ChannelManager<IDocumentService> cmService = new ChannelManager<IDocumentService>())
            {
                IDocumentService service = cmService.CreateGeneralChannel();
                service.FileCont_DeleteCountVolumnData(fileContID);
            }
        }

        public void SaveCountVolumeData(FileCont fileCont, List<FileContDetail> fileContDetailList)
        {
            using (ChannelManager<IDocumentService> cmService = new ChannelManager<IDocumentService>())
            {
                IDocumentService service = cmService.CreateGeneralChannel();
                // Both objects are serialized separately and sent with WorkingFile.ID, which ties
                // the count data to the file shown in the view.
                service.FileCont_SaveCountVolumnData(JsonConvert.SerializeObject(fileCont), JsonConvert.SerializeObject(fileContDetailList), this._View.WorkingFile.ID);
            }
        }
        #endregion
    }
}
