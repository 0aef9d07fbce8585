/*
 * Backs a booking's history view: AutoLoad fetches the history entries for the booking held by the
 * view, and GetFileByID retrieves a single file record by ID.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;


namespace PELNEVIK.SMS.Console.Presenter.Document.Booking
{
    using File = PELNEVIK.SMS.Entity.GSMS.File;
    internal class GSMSDOCSBKGA012Presenter
    {
        private IGSMSDOCSBKGA012View _View;

        public GSMSDOCSBKGA012Presenter(IGSMSDOCSBKGA012View view)
        {
            _View = view;
        }

        ~GSMSDOCSBKGA012Presenter()
        {
            _View = null;
        }

        public List<BookingHistory> AutoLoad()
        {
            using (var channel = new ChannelManager<IDocumentService>())
            {
                IDocumentService service = channel.CreateGeneralChannel();
                // The working booking is cast to EntityBase to read its ID, which keys the history
                // lookup. History arrives as JSON and is deserialized here, whereas the file
                // lookup below returns objects directly.
                return JsonConvert.DeserializeObject<List<BookingHistory>>(service.BookingHistory_AutoLoad(((EntityBase)_View.WorkingBooking).ID));
            }
        }

        public File GetFileByID(Guid fileID)
        {
            using (var channel = new ChannelManager<IDocumentService>())
            {
                IDocumentService service = channel.CreateGeneralChannel();
                File result = service.File_GetById(fileID);
                return result;
            }
        }
    }
}
