using PELNEVIK.Libs.Core.Common.Helper;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
namespace PELNEVIK.SMS.Console.Presenter.Document.File
{
    using System;
    using System.Collections.Generic;
    using PELNEVIK.SMS.Entity.Common;
    using PELNEVIK.SMS.Entity.GSMS;
    using PELNEVIK.SMS.Services.GateWay.Schema;
    using PELNEVIK.SMS.Console.Presenter.Document.File.Interface;

    /// <summary>
    /// File: History
    /// </summary>
    class GSMSDOCSFILE004Presenter
    {
        #region Declare

        /// <summary>
        /// The view
        /// </summary>
        private IGSMSDOCSFILE004View _View;

        #endregion

        #region Contructor

        /// <summary>
        /// Initializes a new instance of the <see cref="GSMSDOCSFILE004Presenter"/> class.
        /// </summary>
        /// <param name="view">The view.</param>
        public GSMSDOCSFILE004Presenter(IGSMSDOCSFILE004View view)
        {
            _View = view;
        }

        #endregion

        #region Destructor

        /// <summary>
        /// Finalizes an instance of the <see cref="GSMSDOCSFILE004Presenter"/> class.
        /// </summary>
        ~GSMSDOCSFILE004Presenter()
        {
            _View = null;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Automatics the load data.
        /// </summary>
        /// <returns></returns>
        public IList<FileHistory> AutoLoad()
        {
            using (var serviceClient = new ChannelManager<IDocumentService>())
            {
                var documentService = serviceClient.CreateGeneralChannel();
                // Deserializes the JSON the service returns for the working file; a JSON "null"
                // reply gives null, not an empty list. The view must have a working file, since
                // its ID is read here.
                return JsonConvert.DeserializeObject<IList<FileHistory>>(documentService.FileHistory_AutoLoad(_View.WorkingFile.ID));
            }
        }
        #endregion
    }
}
