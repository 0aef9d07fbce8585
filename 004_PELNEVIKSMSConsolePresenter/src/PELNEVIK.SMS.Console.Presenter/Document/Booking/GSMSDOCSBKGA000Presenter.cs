/*
 * Loads, saves, deletes and looks up booking data through the document and general services, using
 * one ChannelManager per call that its using block disposes. Bookings travel to and from the
 * service as JSON strings, serialized from and deserialized into the booking entity with
 * Newtonsoft.Json. SaveData first runs the overridable CheckDataBeforeSave hook, so a subclass can
 * validate or adjust the view's working booking before anything is sent. It then chooses create,
 * continue-create or update from the booking's state.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.Document.Booking
{
    internal class GSMSDOCSBKGA000Presenter
    {
        /// <summary>
        /// Set by the constructor; subclasses cast it to their own view interface, and the
        /// finalizer clears it.
        /// </summary>
        protected IGSMSDOCSBKGA000View _View;

        protected GSMSDOCSBKGA000Presenter(IGSMSDOCSBKGA000View view)
        {
            _View = view;
        }

        ~GSMSDOCSBKGA000Presenter()
        {
            _View = null;
        }

        public Entity.GSMS.Booking LoadData(Guid bookingID)
        {
            using (var mgr = new ChannelManager<IDocumentService>())
            {
                var proxy = mgr.CreateGeneralChannel();
                // The booking type is passed as the enum's hash code cast to a byte; a null result
                // becomes a PelnevikException with the not-existed message instead of being
                // returned.
                var bkg = proxy.Booking_GetByBkgId(bookingID, (byte)Entity.Common.Booking_BkgType.Booking.GetHashCode());
                if (bkg == null)
                    throw new PelnevikException(new TransactionError
                    {
                        Description =
                            ResManager.GetString(ResCategory.Common, "COMMON_EDIT_NOT_EXISTED")
                    });
                return bkg;
            }
        }

        public virtual Entity.GSMS.Booking SaveData(Guid? bkgIDCopy = default(Guid?), HBLCont hblCont = null, int formType = -1)
        {
            CheckDataBeforeSave();

            using (var mgr = new ChannelManager<IDocumentService>())
            {
                var proxy = mgr.CreateGeneralChannel();
                var bookingworking = _View.WorkingBooking;
                var jsonWorkingBooking = JsonConvert.SerializeObject(bookingworking);
                var jsonCurrentRunningNo = JsonConvert.SerializeObject(_View.CurrentRunningNo);

                // An empty ID means the booking has not been stored yet, so it is created; when
                // bkgIDCopy has a value, it and hblCont go along, and without it hblCont is
                // ignored and null is sent. A stored ID with IsCreateNew still set continues the
                // creation, and any other stored booking is updated.
                if (bookingworking.ID == Guid.Empty)
                {
                    jsonWorkingBooking = !bkgIDCopy.HasValue ? // No copy
                        proxy.Booking_CreateNew(jsonWorkingBooking, jsonCurrentRunningNo, default(Guid?), null, formType) :
                        /// Copy Booking
                        proxy.Booking_CreateNew(jsonWorkingBooking, jsonCurrentRunningNo, bkgIDCopy, hblCont, formType);
                    /// End Save when createNew
                }
                else if (_View.IsCreateNew) /// Save when Booking.ID isn't empty GUID And is continue create an  object
                {
                    jsonWorkingBooking = proxy.Booking_ContinueCreate(jsonWorkingBooking,formType);
                }
                else /// Save when Booking.ID isn't empty GUID , so just update it.
                {
                    jsonWorkingBooking = proxy.Booking_Update(jsonWorkingBooking,formType);
                }

                // The service reply is deserialized into a new Booking instance; the view's
                // WorkingBooking is not replaced here, so callers must use the returned value.
                return JsonConvert.DeserializeObject<Entity.GSMS.Booking>(jsonWorkingBooking);
            }

        }

        public void DeleteBooking()
        {
            using (var mgr = new ChannelManager<IDocumentService>())
            {
                var proxy = mgr.CreateGeneralChannel();

                // Soft-deletes just the view's current working booking by its ID, passing -1 as
                // the second argument.
                proxy.DocumentHeader_SoftDelete(new List<Guid>{_View.WorkingBooking.ID}, -1);
            }
        }

        public Contact GetContactByCode(string contactCode)
        {
            using (var mgr = new ChannelManager<IGeneralService>())
            {
                var proxy = mgr.CreateGeneralChannel();

                return JsonConvert.DeserializeObject<Contact>(proxy.Contact_GetByCode(contactCode));
            }
        }

        protected virtual void CheckDataBeforeSave()
        {
        }
    }
}
