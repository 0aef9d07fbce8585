/*
 * Base presenter for booking forms: it loads, saves, deletes and updates bookings with vessel
 * data, and looks up contacts, each through one service call. Save and the booking-and-vessel
 * update first run the overridable CheckDataBeforeSave hook, which is empty here. They then
 * serialize the view's WorkingBooking to JSON, send it, and deserialize the JSON the service
 * returns into a new Booking, leaving the view untouched. Save picks create, continue-create or
 * update from the booking's ID and the view's IsCreateNew flag.
 */
#region Using Directives
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using System;
#endregion

namespace PELNEVIK.SMS.Console.Presenter.Document.Booking
{
    internal class GSMSDOCSBKGS000Presenter
    {
        protected IGSMSDOCSBKGS000View _View;

        #region Deconstructor
        protected GSMSDOCSBKGS000Presenter(IGSMSDOCSBKGS000View view)
        { _View = view; }

        ~GSMSDOCSBKGS000Presenter()
        {
            _View = null;
        }
        #endregion

        #region LoadData
        public PELNEVIK.SMS.Entity.GSMS.Booking LoadData(Guid bookingID)
        {
            using (var servicesChannel = new ChannelManager<IDocumentService>())
            {
                IDocumentService serviceGeneral = servicesChannel.CreateGeneralChannel();
                // Only bookings of the Normal type are requested; this call returns the entity
                // directly, with no JSON step.
                PELNEVIK.SMS.Entity.GSMS.Booking booking = serviceGeneral.Booking_GetByBkgId(bookingID, (byte)Booking_BkgType.Normal);
                if (booking == null)
                    throw new PelnevikException(new TransactionError() { Description = ResManager.GetString(ResCategory.Common, "COMMON_EDIT_NOT_EXISTED") });
                return booking;
            }
        }
        #endregion

        /// <summary>
        /// bkgIDCopy and hblCont reach the service only when a new booking is copied; formType is
        /// passed unchanged, -1 by default, to whichever save call runs.
        /// </summary>
        public virtual PELNEVIK.SMS.Entity.GSMS.Booking SaveData(Guid? bkgIDCopy = null, PELNEVIK.SMS.Entity.GSMS.HBLCont hblCont = null, int formType = -1)
        {
            // Runs before any channel is opened, so a throwing override stops the save with no
            // service call.
            CheckDataBeforeSave();
            using (var servicesChannel = new ChannelManager<IDocumentService>())
            {
                IDocumentService serviceGeneral = servicesChannel.CreateGeneralChannel();
                PELNEVIK.SMS.Entity.GSMS.Booking workingBooking = _View.WorkingBooking;
                string workingObj = JsonConvert.SerializeObject(workingBooking);
                // The running number is sent as JSON as well, next to the serialized booking.
                string currentNumber = JsonConvert.SerializeObject(_View.CurrentRunningNo);
                if (workingBooking.ID == Guid.Empty)
                {
                    // Without a copy ID the create call gets null for both the copy ID and the
                    // container, even if an hblCont was passed in.
                    workingObj = !bkgIDCopy.HasValue ? serviceGeneral.Booking_CreateNew(workingObj, currentNumber, null, null, formType) :
                                 serviceGeneral.Booking_CreateNew(workingObj, currentNumber, bkgIDCopy, hblCont, formType);
                }
                else
                {
                    // A stored ID with IsCreateNew still true continues the creation instead of
                    // updating.
                    if (_View.IsCreateNew)
                        workingObj = serviceGeneral.Booking_ContinueCreate(workingObj, formType);
                    else
                        workingObj = serviceGeneral.Booking_Update(workingObj, formType);
                }
                // This is a new object built from the service's JSON, separate from the view's
                // WorkingBooking.
                var result = JsonConvert.DeserializeObject<PELNEVIK.SMS.Entity.GSMS.Booking>(workingObj);
                return result;
            }
        }

        public void DeleteBooking()
        {
            using (var servicesChannel = new ChannelManager<IDocumentService>())
            {
                IDocumentService serviceGeneral = servicesChannel.CreateGeneralChannel();
                // Soft-deletes a one-element list holding only the working booking's ID.
                serviceGeneral.DocumentHeader_SoftDelete(new System.Collections.Generic.List<Guid>() { _View.WorkingBooking.ID }, -1);
            }
        }

        /// <summary>
        /// Runs the same validation as SaveData, but always makes one service call, passing
        /// IsCreateNew and a fixed -1, whether or not the booking's ID is empty.
        /// </summary>
        public virtual PELNEVIK.SMS.Entity.GSMS.Booking UpdateBookingAndVessel()
        {
            CheckDataBeforeSave();

            using (var servicesChannel = new ChannelManager<IDocumentService>())
            {
                IDocumentService serviceGeneral = servicesChannel.CreateGeneralChannel();

                PELNEVIK.SMS.Entity.GSMS.Booking workingBooking = _View.WorkingBooking;
                string workingObj = JsonConvert.SerializeObject(workingBooking);
                workingObj = serviceGeneral.Booking_UpdateBookingAndVessel(workingObj, _View.IsCreateNew, -1);

                return JsonConvert.DeserializeObject<PELNEVIK.SMS.Entity.GSMS.Booking>(workingObj);
            }
        }
        #region Contact
        public Contact GetContactByCode(string contactCode)
        {
            using (var servicesChannel = new ChannelManager<IGeneralService>())
            {
                IGeneralService generalSrv = servicesChannel.CreateGeneralChannel();
                // The contact comes back as JSON and is deserialized here.
                return JsonConvert.DeserializeObject<Contact>(generalSrv.Contact_GetByCode(contactCode));
            }
        }
        #endregion
        /// <summary>
        /// Hook called first by SaveData and UpdateBookingAndVessel; a subclass throws from it to
        /// block those calls.
        /// </summary>
        protected virtual void CheckDataBeforeSave() { }
    }
}
