namespace PELNEVIK.SMS.Console.Presenter.Document.Spod
{
    /// <summary>
    /// GSMSDOCSSPOD012Presenter using for all business logic relate to GSMSDOCSSPOD012View
    /// </summary>
    using System;
    using System.Linq;
    using PELNEVIK.Libs.Core.Common;
    using PELNEVIK.Libs.Core.Common.Exceptions;
    using PELNEVIK.Libs.Core.Common.Resource;
    using PELNEVIK.Libs.Entity;
    using PELNEVIK.SMS.Console.Presenter.Document.Spod.Interface;
    using PELNEVIK.SMS.Entity.Common;
    using PELNEVIK.SMS.Entity.GSMS;
    using PELNEVIK.SMS.Services.GateWay.Schema;
    using Newtonsoft.Json;

    /// <summary>
    /// Presenter for GSMSDOCSSPOD012View, built on the shared GSMSDOCSSPOD000Presenter.
    /// </summary>
    internal class GSMSDOCSSPOD012Presenter : GSMSDOCSSPOD000Presenter
    {
        /// <summary>
        /// The cast holds because the constructor only accepts IGSMSDOCSSPOD012View. Once _View is
        /// null, this returns null.
        /// </summary>
        private IGSMSDOCSSPOD012View View
        {
            get { return (IGSMSDOCSSPOD012View)_View; }
        }

        /// <summary>
        /// This contructor using for create new object <seealso cref="GSMSDOCSSPOD012Presenter"/> from view
        /// </summary>
        /// <param name="view">Instance interface of <seealso cref="IGSMSDOCSSPOD012View"/></param>
        public GSMSDOCSSPOD012Presenter(IGSMSDOCSSPOD012View view)
            : base(view)
        {
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~GSMSDOCSSPOD012Presenter()
        {
            _View = null;
        }

        #region Public variable

        /// <summary>
        /// Returns the service result as is, with no check for null.
        /// </summary>
        public PELNEVIK.SMS.Entity.GSMS.File GetFileByID(Guid fileID)
        {
            using (ChannelManager<IDocumentService> service = new ChannelManager<IDocumentService>())
            {
                IDocumentService client = service.CreateGeneralChannel();
                PELNEVIK.SMS.Entity.GSMS.File result = client.File_GetById(fileID);
                return result;
            }
        }
        #endregion
    }
}
