/*
 * Loads the transaction, cargo and file data that a booking request view needs, using the view
 * held by the base presenter. Each call opens its own service channel inside a using block.
 * LoadCargo writes its two result lists straight into the view, while the other methods return
 * their results to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Runtime.Serialization.Json;
using System.IO;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.Permission.Entity;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.Document.Booking
{
    class GSMSDOCSBKGR001Presenter : GSMSDOCSBKGR000Presenter
    {
        /// <summary>
        /// A direct cast, so a view of the wrong type throws InvalidCastException here rather than
        /// giving null.
        /// </summary>
        private IGSMSDOCSBKGR001View View
        {
            get
            {
                return (IGSMSDOCSBKGR001View)_View;
            }
        }
        public GSMSDOCSBKGR001Presenter(IGSMSDOCSBKGR001View view) : base(view) { }

        ~GSMSDOCSBKGR001Presenter()
        {
            _View = null;
        }

        /// <summary>
        /// Throws a PelnevikException with the not-existed message when the service's JSON
        /// deserializes to null, so callers never receive null.
        /// </summary>
        public Transaction LoadDataTransaction(Guid transID)
        {
            using (var proxy = new ChannelManager<IGeneralService>())
            {
                var service = proxy.CreateGeneralChannel();
                var retValue = JsonConvert.DeserializeObject<Transaction>(service.Transaction_GetById(transID));
                if (retValue == null)
                    throw new PelnevikException(new TransactionError() { Description = ResManager.GetString(ResCategory.Common, "COMMON_EDIT_NOT_EXISTED") });
                return retValue;
            }
        }

        /// <summary>
        /// One service call fills two out strings. Both lists are deserialized and assigned to the
        /// view, replacing whatever the view held before.
        /// </summary>
        public void LoadCargo(Guid bookingID)
        {
            using (var proxy = new ChannelManager<IDocumentService>())
            {
                var service = proxy.CreateGeneralChannel();
                string bookingRequestDetailList;
                string bookingRequestCargoDetailList;
                service.BookingRequest_AutoLoadCargo(bookingID, out bookingRequestDetailList, out bookingRequestCargoDetailList);
                View.WorkingBkgRequestDetailList = JsonConvert.DeserializeObject<List<BookingRequestDetail>>(bookingRequestDetailList);
                View.WorkingBkgRequestCargoDetailList = JsonConvert.DeserializeObject<List<BookingRequestCargoDetail>>(bookingRequestCargoDetailList);
            }
        }

        /// <summary>
        /// Returns null without calling the service when the booking request has no FileID.
        /// </summary>
        public PELNEVIK.SMS.Entity.GSMS.File GetFileByFileID()
        {
            using (var proxy = new ChannelManager<IDocumentService>())
            {
                var service = proxy.CreateGeneralChannel();
                var retVal = _View.WorkingBookingRequest.FileID == null ? null : service.File_GetById(_View.WorkingBookingRequest.FileID.Value);
                return retVal;
            }
        }


        /// <summary>
        /// Overrides the base check with an empty body, so calling it here never throws.
        /// </summary>
        protected override void CheckDataBeforeSave()
        {

        }
    }
}
