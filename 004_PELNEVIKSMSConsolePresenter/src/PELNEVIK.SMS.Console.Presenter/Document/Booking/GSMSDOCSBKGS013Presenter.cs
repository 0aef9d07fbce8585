namespace PELNEVIK.SMS.Console.Presenter.Document.Booking
{
    using System;
    using System.Collections.Generic;
    using PELNEVIK.SMS.Entity.GSMS;
    using PELNEVIK.SMS.Services.GateWay.Schema;
    using PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using PELNEVIK.Libs.Core.Common;

    /// <summary>
    /// Booking: History
    /// </summary>
    class GSMSDOCSBKGS013Presenter
    {
        #region Declare

        /// <summary>
        /// The view
        /// </summary>
        private IGSMSDOCSBKGS013View _View;

        #endregion

        #region Contructor

        /// <summary>
        /// Initializes a new instance of the <see cref="GSMSDOCSBKGS013Presenter"/> class.
        /// </summary>
        /// <param name="view">The view.</param>
        public GSMSDOCSBKGS013Presenter(IGSMSDOCSBKGS013View view)
        {
            _View = view;
        }

        #endregion

        #region Destructor

        /// <summary>
        /// Finalizes an instance of the <see cref="GSMSDOCSBKGS013Presenter"/> class.
        /// </summary>
        ~GSMSDOCSBKGS013Presenter()
        {
            _View = null;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Automatics the load data.
        /// </summary>
        /// <returns></returns>
        public IList<BookingHistory> AutoLoad()
        {
            // Each call creates and disposes its own ChannelManager, so no channel stays open
            // between calls.
            using (var serviceClient = new ChannelManager<IDocumentService>())
            {
                var documentService = serviceClient.CreateGeneralChannel();
                // The service returns JSON for the working booking. A JSON "null" reply gives null
                // here, not an empty list. The result is built before the using block disposes the
                // client.
                return JsonConvert.DeserializeObject<IList<BookingHistory>>(documentService.BookingHistory_AutoLoad(_View.WorkingBooking.ID));
            }
        }

        /// <summary>
        /// Gets the file by identifier.
        /// </summary>
        /// <param name="fileID">The file identifier.</param>
        /// <returns></returns>
        public File GetFileByID(Guid fileID)
        {
            using (var serviceClient = new ChannelManager<IDocumentService>())
            {
                var documentService = serviceClient.CreateGeneralChannel();
                // The service result is returned as is, with no null check here.
                var selectedFile = documentService.File_GetById(fileID);
                return selectedFile;
            }
        }
        #endregion
    }
}
