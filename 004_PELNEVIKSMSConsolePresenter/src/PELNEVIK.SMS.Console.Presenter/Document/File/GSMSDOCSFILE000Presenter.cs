/*
 * Presenter for a single document file. It reads and writes the file through the document service,
 * taking the file to act on from the view's WorkingFile and the create-or-continue state from the
 * view's IsCreateNew. Each method opens its own channel manager in a using block, makes one
 * service call and lets disposal close the channel, so no connection is shared between calls.
 * SaveData runs the overridable CheckDataBeforeSave hook first. It then chooses create,
 * continue-create or update, and returns the service's copy of the file instead of writing it back
 * to the view.
 */
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.SMS.Console.Presenter.Document.File.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.Document.File
{
    class GSMSDOCSFILE000Presenter
    {
        protected IGSMSDOCSFILE000View _View;
        /// <summary>
        /// The constructor is protected, so only derived presenters can build this class; they
        /// supply the view that every method below reads from.
        /// </summary>
        protected GSMSDOCSFILE000Presenter(IGSMSDOCSFILE000View view)
        {
            _View = view;
        }
        ~GSMSDOCSFILE000Presenter()
        {
            _View = null;
        }
        #region        Functions

        #region            Load Data

        /// <summary>
        /// to load data
        /// </summary>
        public PELNEVIK.SMS.Entity.GSMS.File LoadData(System.Guid FileId)
        {
            using (ChannelManager<IDocumentService> serviceManager = new ChannelManager<IDocumentService>())
            {
                var documentService = serviceManager.CreateGeneralChannel();

                PELNEVIK.SMS.Entity.GSMS.File file = documentService.File_GetById(FileId);
                // A missing file is reported as a PelnevikException carrying the resource message
                // for a record that does not exist, so callers never receive null from this
                // method.
                if (file == null)
                {
                    throw new PelnevikException(new PELNEVIK.Libs.Entity.TransactionError() { Description = ResManager.GetString(ResCategory.IXLELIAMessage, "COMMON_EDIT_NOT_EXISTED") });
                }
                return file;
            }

        }
        #endregion

        #region            SaveData

        /// <summary>
        /// To delete file
        /// </summary>
        public void DeleteFile()
        {
            using (ChannelManager<IDocumentService> serviceManager = new ChannelManager<IDocumentService>())
            {
                var documentService = serviceManager.CreateGeneralChannel();
                // The service takes a list, so the working file's ID is wrapped in a one-element
                // list; the second argument is passed through unchanged.
                documentService.DocumentHeader_SoftDelete(new System.Collections.Generic.List<System.Guid>() { _View.WorkingFile.ID }, -1);
            }
        }

        /// <summary>
        /// To save data
        /// </summary>
        /// <param name="undefinedFile">flag</param>
        public virtual PELNEVIK.SMS.Entity.GSMS.File SaveData(bool undefinedFile = false)
        {
            // This runs before the channel is opened, so a derived check that throws stops the
            // save before any service call is made; the base version does nothing.
            CheckDataBeforeSave();
            using (ChannelManager<IDocumentService> serviceManager = new ChannelManager<IDocumentService>())
            {
                var documentService = serviceManager.CreateGeneralChannel();
                var workingFile = _View.WorkingFile;
                string workingFileJson = JsonConvert.SerializeObject(workingFile);
                // When undefinedFile is true the running number is replaced by null, which
                // Json.NET serializes as the text null; only the create branch sends this value.
                string currentRunningNumJson = JsonConvert.SerializeObject(undefinedFile ? null : _View.CurrentRunningNo);
                // An empty ID means the file has never been stored, so it is created; a stored
                // file that the view still flags IsCreateNew is continued; anything else is
                // updated.
                if (workingFile.ID == System.Guid.Empty)
                {
                    workingFileJson = documentService.File_CreateNew(workingFileJson, currentRunningNumJson);
                }
                else if (_View.IsCreateNew)
                {
                    workingFileJson = documentService.File_ContinueCreate(workingFileJson);
                }
                else
                {
                    workingFileJson = documentService.File_Update(workingFileJson);
                }
                // The result is a new object built from the service's JSON, and _View.WorkingFile
                // is left as it was, so callers must keep the returned file themselves if they
                // need it.
                return JsonConvert.DeserializeObject<PELNEVIK.SMS.Entity.GSMS.File>(workingFileJson);
            }
        }

        /// <summary>
        /// Check file is it done or not
        /// </summary>
        /// <returns></returns>
        public byte CheckFileStatus()
        {
            using (ChannelManager<IDocumentService> serviceManager = new ChannelManager<IDocumentService>())
            {
                var documentService = serviceManager.CreateGeneralChannel();
                return documentService.File_CheckFileStatusByID(_View.WorkingFile.ID);
            }
        }

        /// <summary>
        /// To get country code
        /// </summary>
        /// <returns>Country code</returns>
        public string GetCountryCode(System.Guid countryID)
        {
            using (ChannelManager<IGeneralService> serviceManager = new ChannelManager<IGeneralService>())
            {
                var generalService = serviceManager.CreateGeneralChannel();
                string country = generalService.Country_GetById(countryID);
                return JsonConvert.DeserializeObject<Country>(country).CountryCode;
            }
        }



        #region Check data

        /// <summary>
        /// To check data before save
        /// </summary>
        protected virtual void CheckDataBeforeSave()
        {
        }


        #endregion

        #endregion

        #endregion
    }
}
