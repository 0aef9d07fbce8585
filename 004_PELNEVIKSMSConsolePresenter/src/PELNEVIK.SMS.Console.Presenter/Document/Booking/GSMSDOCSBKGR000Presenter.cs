/*
 * Base presenter for booking request screens; it keeps the view in the protected _View field,
 * which subclasses cast to their own view interface. Each method opens a ChannelManager channel
 * for its call and disposes it on exit, and booking data crosses the service as JSON strings
 * converted with Newtonsoft.Json. SaveData and UpdateBookingAndVessel run the virtual
 * CheckDataBeforeSave hook before any service call, so a subclass check that throws stops the
 * save. The working booking is read from the view, and the saved version is returned rather than
 * written back.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.Document.Booking
{
    internal class GSMSDOCSBKGR000Presenter
    {
        /// <summary>
        /// Shared with subclasses, which read it through their typed View properties.
        /// </summary>
        protected IGSMSDOCSBKGR000View _View;

        protected GSMSDOCSBKGR000Presenter(IGSMSDOCSBKGR000View view)
        {
            _View = view;
        }

        ~GSMSDOCSBKGR000Presenter()
        {
            _View = null;
        }

        /// <summary>
        /// Load data who want to update
        /// </summary>
        /// <param name="bkgRequestID" type="Guid"></param>
        /// <returns type="BookingRequest"></returns>
        public BookingRequest LoadData(Guid bkgRequestID)
        {
            using (var manager = new ChannelManager<IDocumentService>())
            {
                var channel = manager.CreateGeneralChannel();
                // The service returns the booking as JSON. A soft-deleted record is then rejected
                // with a not-existed error instead of being returned for editing.
                var bkgrequest = JsonConvert.DeserializeObject<BookingRequest>(channel.BookingRequest_GetById(bkgRequestID));
                if (bkgrequest.isDelete == (short)BoolStatus.Yes)
                {
                    bkgrequest = null;
                    throw new PelnevikException(new TransactionError
                    {
                        Description = ResManager.GetString(ResCategory.Common, "COMMON_EDIT_NOT_EXISTED")
                    });
                }
                return bkgrequest;
            }
        }

        /// <summary>
        /// Save data to bookingrequest
        /// </summary>
        /// <returns type="BookingRequest"></returns>
        public virtual BookingRequest SaveData(Guid? BkgIDCopy = null)
        {
            // Validation runs first and throws before any service call if the subclass finds
            // errors.
            CheckDataBeforeSave();
            using (var manager = new ChannelManager<IDocumentService>())
            {
                var channel = manager.CreateGeneralChannel();
                BookingRequest bkgrequest = _View.WorkingBookingRequest;
                var bkgString = JsonConvert.SerializeObject(bkgrequest);
                var runningNoString = JsonConvert.SerializeObject(_View.CurrentRunningNo);
                // An empty ID marks a booking that has never been stored. It is created with the
                // view's current running number, and BkgIDCopy, when given, is passed as the
                // booking to copy from.
                if (bkgrequest.ID == Guid.Empty)
                {
                    if (BkgIDCopy == null)
                        bkgString = channel.BookingRequest_CreateNew(bkgString, runningNoString, null);
                    else
                        bkgString = channel.BookingRequest_CreateNew(bkgString, runningNoString, BkgIDCopy);

                }
                else
                {
                    // A stored booking goes through ContinueCreate while the view is still in
                    // create mode, and through Update otherwise.
                    if (_View.IsCreateNew)
                        bkgString = channel.BookingRequest_ContinueCreate(bkgString);
                    else
                        bkgString = channel.BookingRequest_Update(bkgString);
                }

                // The result is a new object read from the service reply.
                // _View.WorkingBookingRequest is left as it was, so the caller decides whether to
                // replace it.
                return JsonConvert.DeserializeObject<BookingRequest>(bkgString);
            }
        }

        public virtual BookingRequest UpdateBookingAndVessel(string vessel1, string vessel2)
        {
            CheckDataBeforeSave();
            using (var manager = new ChannelManager<IDocumentService>())
            {
                var channel = manager.CreateGeneralChannel();
                BookingRequest bkgrequest = _View.WorkingBookingRequest;
                var bkgString = JsonConvert.SerializeObject(bkgrequest);
                // Unlike SaveData, this method does not choose between create and update;
                // IsCreateNew is passed to the service along with the booking JSON.
                bkgString = channel.BookingRequest_UpdateWithVessel(bkgString, _View.IsCreateNew);
                return JsonConvert.DeserializeObject<BookingRequest>(bkgString);
            }
        }

        /// <summary>
        /// call form contactt to get info with contact code
        /// </summary>
        /// <param name="contactCode"></param>
        /// <returns type="Contact"></returns>
        public Contact GetContactByCode(string contactCode)
        {
            using (var manager = new ChannelManager<IGeneralService>())
            {
                var channel = manager.CreateGeneralChannel();
                // Looks up a contact in the general service by code and deserializes the JSON
                // reply.
                return JsonConvert.DeserializeObject<Contact>(channel.Contact_GetByCode(contactCode));
            }
        }

        public void DeleteBooking()
        {
            using (var manager = new ChannelManager<IDocumentService>())
            {
                var channel = manager.CreateGeneralChannel();
                // Soft-deletes the working booking by wrapping its single ID in a list for the
                // batch delete call.
                channel.BookingRequest_SoftDelete(new List<Guid> { _View.WorkingBookingRequest.ID });
            }
        }

        /// <summary>
        /// Default hook with no checks, so a presenter that does not override it saves without
        /// validation.
        /// </summary>
        protected virtual void CheckDataBeforeSave()
        {
        }
    }
}
