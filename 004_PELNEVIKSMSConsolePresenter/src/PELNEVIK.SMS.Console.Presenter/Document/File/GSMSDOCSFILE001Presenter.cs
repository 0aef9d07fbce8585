namespace PELNEVIK.SMS.Console.Presenter.Document.File
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using PELNEVIK.Libs.Core.Common.Helper;
    using PELNEVIK.Libs.Entity;
    using PELNEVIK.SMS.Services.GateWay.Schema;
    using PELNEVIK.SMS.Console.Presenter.Document.File.Interface;
    using Newtonsoft.Json;
    using PELNEVIK.SMS.Entity.GSMS;

    /// <summary>
    /// File: List
    /// </summary>
    internal class GSMSDOCSFILE001Presenter : GSMSDOCSFILE000Presenter
    {
        #region View

        /// <summary>
        /// Gets the view.
        /// </summary>
        /// <value>
        /// The view.
        /// </value>
        private IGSMSDOCSFILE001View View
        {
            // The cast throws InvalidCastException if _View holds a view that does not implement
            // IGSMSDOCSFILE001View.
            get { return (IGSMSDOCSFILE001View)_View; }
        }

        #endregion

        #region Contructor

        /// <summary>
        /// Initializes a new instance of the <see cref="GSMSDOCSFILE001Presenter"/> class.
        /// </summary>
        /// <param name="view">The view.</param>
        public GSMSDOCSFILE001Presenter(IGSMSDOCSFILE001View view) : base(view)
        {
        }

        #endregion

        #region Destructor

        /// <summary>
        /// Finalizes an instance of the <see cref="GSMSDOCSFILE001Presenter"/> class.
        /// </summary>
        ~GSMSDOCSFILE001Presenter()
        {
            _View = null;
        }

        #endregion

        #region Methods
        /// <summary>
        /// Automatics the load file cont.
        /// </summary>
        /// <returns></returns>
        public DataTable AutoLoadFileCont()
        {
            using (var serviceClient = new ChannelManager<IDocumentService>())
            {
                var documentService = serviceClient.CreateGeneralChannel();
                // Json.NET builds the table columns from the JSON rows. The other list methods use
                // DataTableHelper instead, so each method must match the format its service call
                // returns.
                return JsonConvert.DeserializeObject<DataTable>(documentService.FileCont_AutoLoad(_View.WorkingFile.ID));
            }
        }

        
        /// <summary>
        /// Gets the document for file.
        /// </summary>
        /// <returns></returns>
        public DataTable GetDocumentForFile()
        {
            using (var serviceClient = new ChannelManager<IDocumentService>())
            {
                var documentService = serviceClient.CreateGeneralChannel();
                // Reads _View.WorkingFile.ID, so the view must have a working file before this is
                // called.
                return DataTableHelper.DeserializeToDataTable(documentService.DocumentHeader_GetListForFile(_View.WorkingFile.ID));
            }
        }

        /// <summary>
        /// Gets the HBL list for file.
        /// </summary>
        /// <returns></returns>
        public DataTable GetHBLListForFile()
        {
            using (var serviceClient = new ChannelManager<IDocumentService>())
            {
                var documentService = serviceClient.CreateGeneralChannel();
                return DataTableHelper.DeserializeToDataTable(documentService.HBL_GetListForFile(_View.WorkingFile.ID));
            }
        }

        /// <summary>
        /// Loads the count volumn by file identifier.
        /// </summary>
        /// <returns></returns>
        public FileCont LoadCountVolumnByFileID()
        {
            using (var serviceClient = new ChannelManager<IDocumentService>())
            {
                var documentService = serviceClient.CreateGeneralChannel();
                // Goes through the typed View property rather than _View. Both refer to the same
                // object, but this path depends on the cast succeeding.
                return JsonConvert.DeserializeObject<FileCont>(documentService.FileCont_GetByFileID(View.WorkingFile.ID));
            }
        }

        /// <summary>
        /// Counts the volume.
        /// </summary>
        /// <returns></returns>
        public string CountVolume()
        {
            using (var serviceClient = new ChannelManager<IDocumentService>())
            {
                var documentService = serviceClient.CreateGeneralChannel();
                // The service's string is passed back unchanged, with no parsing here.
                return documentService.File_CountVolume(_View.WorkingFile.ID);
            }
        }
        
        /// <summary>
        /// Saves the count volume data.
        /// </summary>
        /// <param name="fileCont">The file cont.</param>
        /// <param name="fileContDetailList">The file cont detail list.</param>
        public void SaveCountVolumeData(FileCont fileCont, List<FileContDetail> fileContDetailList)
        {
            using (var serviceClient = new ChannelManager<IDocumentService>())
            {
                var documentService = serviceClient.CreateGeneralChannel();
                // The header and the detail list are serialized as separate JSON strings and sent
                // in one call. The file ID comes from the view, not from fileCont, so the two must
                // refer to the same file.
                documentService.FileCont_SaveCountVolumnData(JsonConvert.SerializeObject(fileCont), JsonConvert.SerializeObject(fileContDetailList), _View.WorkingFile.ID);
            }
        }
        /// <summary>
        /// Deletes the count volume data.
        /// </summary>
        /// <param name="fileContID">The file cont identifier.</param>
        public void DeleteCountVolumeData(Guid fileContID)
        {
            using (var serviceClient = new ChannelManager<IDocumentService>())
            {
                var documentService = serviceClient.CreateGeneralChannel();
                // Deletes only by the given ID; the working file on the view is not consulted.
                documentService.FileCont_DeleteCountVolumnData(fileContID);
            }
        }
        #endregion
    }
}
