/*
 * Fetches file records and booking history for a booking request screen through the document
 * service, opening a new channel for each call. AutoLoad reads the request ID from the view's
 * WorkingBookingRequest, so that request must be set first. It returns the history deserialized
 * from the JSON text the service sends.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.SMS.Entity.GSMS;
using Newtonsoft.Json;


namespace PELNEVIK.SMS.Console.Presenter.Document.Booking
{
    using File = PELNEVIK.SMS.Entity.GSMS.File;
    class GSMSDOCSBKGR011Presenter
    {
        #region DECLARATION INTERFACE VIEW
        IGSMSDOCSBKGR011View _View;
        #endregion

        #region CONSTRUCTOR
        public GSMSDOCSBKGR011Presenter(IGSMSDOCSBKGR011View view)
        {
            this._View = view;
        }

        ~GSMSDOCSBKGR011Presenter()
        {
            _View = null;
        } 
        #endregion

        #region BLOCK METHODS
        public File GetFileByID(Guid fileID)
        {
            using (ChannelManager<IDocumentService> channelFactory = new ChannelManager<IDocumentService>())
            {
                IDocumentService iDocumentService = channelFactory.CreateGeneralChannel();
                File file = iDocumentService.File_GetById(fileID);
                return file;
            }
        }

        public IList<BookingHistory> AutoLoad()
        {
            using (ChannelManager<IDocumentService> channelFactory = new ChannelManager<IDocumentService>())
            {
                IDocumentService iDocumentService = channelFactory.CreateGeneralChannel();
                // The history arrives as JSON text and is deserialized into an IList of
                // BookingHistory before the channel manager is disposed.
                return JsonConvert.DeserializeObject<IList<BookingHistory>>(iDocumentService.BookingHistory_AutoLoad(_View.WorkingBookingRequest.ID));
            }
        }
        #endregion
    }
}
