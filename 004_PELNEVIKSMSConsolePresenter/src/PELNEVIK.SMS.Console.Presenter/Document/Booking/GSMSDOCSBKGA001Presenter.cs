/*
 * Drives an air-import booking screen by moving data between the view and the remote document and
 * general services. Each service method opens its own channel in a using block, calls the service,
 * and then either writes the result into the view's working lists or returns it. The
 * incoming-booking methods fit together: load an incoming booking by ID, turn it into a Booking
 * with MapBookingIncomingToBooking, fill the detail lists with
 * MapDataBookingIncomingToBkgDetailAndBkgCargoDetail, and persist them with
 * SaveDataCargoAndCargoDetail. The view is kept by the base class and is the shared state read and
 * written throughout; the detail mapping needs its WorkingBooking set first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using Newtonsoft.Json;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Exceptions;

namespace PELNEVIK.SMS.Console.Presenter.Document.Booking
{
    using File = PELNEVIK.SMS.Entity.GSMS.File;
    class GSMSDOCSBKGA001Presenter : GSMSDOCSBKGA000Presenter
    {
        #region CONSTRUCTOR
        public GSMSDOCSBKGA001Presenter(IGSMSDOCSBKGA001View view)
            : base(view)
        {
        }

        #endregion

        #region DECLARATION INTERFACE VIEW
        /// <summary>
        /// Reads the view stored by the base class as this screen's interface. The constructor only
        /// accepts that interface, so the cast holds unless the field is later reassigned.
        /// </summary>
        private IGSMSDOCSBKGA001View View { get { return (IGSMSDOCSBKGA001View)_View; } }
        #endregion

        #region DESTRUCTION
        ~GSMSDOCSBKGA001Presenter()
        {
            _View = null;
        } 
        #endregion

        #region BLOCK METHODS
        /// <summary>
        /// Asks the service for the booking's detail and cargo detail as two JSON strings returned
        /// through out parameters. Both of the view's working lists are then replaced with the
        /// deserialized contents, and whatever the view held before is discarded.
        /// </summary>
        public void LoadCargo(Guid bookingID)
        {
            using (var channelFactory = new ChannelManager<IDocumentService>())
            {
                IDocumentService iDocumentService = channelFactory.CreateGeneralChannel();
                string lstBkgDetail;
                string lstBkgCargoDetail;
                iDocumentService.Booking_AutoLoadCargo(bookingID, out lstBkgDetail, out lstBkgCargoDetail);

                View.WorkingBkgDetailList = JsonConvert.DeserializeObject<List<BookingDetail>>(lstBkgDetail);
                View.WorkingBkgCargoDetailList = JsonConvert.DeserializeObject<List<BookingCargoDetail>>(lstBkgCargoDetail);
            }
        }

        public List<InstantData> LoadInstantDataList()
        {
            using (var channelFactory = new ChannelManager<IDocumentService>())
            {
                IDocumentService iDocumentService = channelFactory.CreateGeneralChannel();
                // The service returns JSON text, which is deserialized here and handed straight to
                // the caller.
                return JsonConvert.DeserializeObject<List<InstantData>>
                    (iDocumentService.InstantData_GetAllForBooking());
            }
        }

        public BookingIncoming LoadBookingIncomingByID(Guid bookingIncomingID)
        {
            using (var channelFactory = new ChannelManager<IDocumentService>())
            {
                IDocumentService iDocumentService = channelFactory.CreateGeneralChannel();
                // Looks up the incoming booking by ID, limited to the air-import booking type,
                // which is passed as a byte.
                BookingIncoming bookingIncoming = JsonConvert.DeserializeObject<BookingIncoming>
                                    (iDocumentService.SMSBookingIncoming_GetById(bookingIncomingID, (byte)Booking_BkgType.AIR_IMPORT.GetHashCode()));
                // A lookup that yields nothing is reported as a PelnevikException carrying the
                // localized "not existed" message instead of a null return, so callers can map the
                // result without a null check.
                if (bookingIncoming == null)
                {
                    throw new PelnevikException(new TransactionError()
                    {
                        Description = ResManager.GetString(ResCategory.COMMON_MESSAGE, "COMMON_EDIT_NOT_EXISTED")
                    });
                }
                return bookingIncoming;
            }
        }

        /// <summary>
        /// Replaces the view's detail and cargo detail lists with exactly one row each, built from
        /// the incoming booking. Both lists must already exist because Clear is called on them, and
        /// View.WorkingBooking must be set because both new rows take its ID as BkgID.
        /// </summary>
        public void MapDataBookingIncomingToBkgDetailAndBkgCargoDetail(BookingIncoming bookingIncoming)
        {
            View.WorkingBkgDetailList.Clear();
            View.WorkingBkgCargoDetailList.Clear();

            BookingDetail bookingDetail = MapBookingIncomingToBkgDetail(bookingIncoming);
            // The cargo row is built after the detail row so that it can carry that row's freshly
            // generated ID as BkgDetailID, which links the pair before either is saved.
            BookingCargoDetail bookingCargoDetail = MapBookingIncomingToBkgCargoDetail(bookingIncoming, bookingDetail.ID);

            View.WorkingBkgDetailList.Add(bookingDetail);
            View.WorkingBkgCargoDetailList.Add(bookingCargoDetail);
        }

        public void SaveDataCargoAndCargoDetail()
        {
            using (var channelFactory = new ChannelManager<IDocumentService>())
            {
                IDocumentService iDocumentService = channelFactory.CreateGeneralChannel();
                // Sends the working booking's ID, both working lists and WorkingHblCont in one
                // call, tagged with the BOOKING_AIRSEA object type.
                iDocumentService.BookingDetail_ContinueCreateNew(_View.WorkingBooking.ID, View.WorkingBkgDetailList, View.WorkingBkgCargoDetailList,
                                                                                                            View.WorkingHblCont, ObjectType.BOOKING_AIRSEA.GetHashCode());
            }
        }

        public void DeleteBookingAir()
        {
            using (var channelFactory = new ChannelManager<IDocumentService>())
            {
                IDocumentService iDocumentService = channelFactory.CreateGeneralChannel();
                // Soft deletes the working booking as a BOOKING_AIRSEA document.
                // DeleteBookingAirIncoming below sends the same ID with the incoming object type,
                // so the two methods differ only in which object type the service is told.
                iDocumentService.DocumentHeader_SoftDelete(new List<Guid>() { _View.WorkingBooking.ID }, ObjectType.BOOKING_AIRSEA.GetHashCode());
            }
        }

        public void DeleteBookingAirIncoming()
        {
            using (var channelFactory = new ChannelManager<IDocumentService>())
            {
                IDocumentService iDocumentService = channelFactory.CreateGeneralChannel();
                iDocumentService.DocumentHeader_SoftDelete(new List<Guid>() { _View.WorkingBooking.ID }, ObjectType.BOOKINGINFORMATION_AIRSEAINCOMING.GetHashCode());
            }
        }

        public void DeleteBookingIncoming(List<Guid> objsNeedDelete)
        {
            using (var channelFactory = new ChannelManager<IDocumentService>())
            {
                IDocumentService iDocumentService = channelFactory.CreateGeneralChannel();
                // Soft deletes a caller-supplied set of incoming bookings under the air-import
                // booking type. The list is passed through unchanged, so an empty list is sent as
                // it is.
                iDocumentService.SMSBookingIncoming_SoftDelete(objsNeedDelete, (byte)Booking_BkgType.AIR_IMPORT.GetHashCode());
            }
        }

        public Contact GetContactByName(string contactName)
        {
            using (var channelFactory = new ChannelManager<IGeneralService>())
            {
                IGeneralService iGeneralService = channelFactory.CreateGeneralChannel();
                // Only a unique match counts. With zero contacts, or two or more contacts of that
                // name, the method returns null rather than picking one.
                List<Contact> contactList = JsonConvert.DeserializeObject<List<Contact>>(iGeneralService.Contact_GetByName(contactName));
                return contactList.Count == 1 ? contactList.FirstOrDefault() : null;
            }
        }

        /// <summary>
        /// Builds a new Booking by copying the incoming booking's fields one to one, fixing BkgType
        /// to air import and BookingType to original. RefID is set to the incoming booking's ID so
        /// the two stay linked. The shipper code comes from a service call, so this is not a pure
        /// mapping.
        /// </summary>
        public PELNEVIK.SMS.Entity.GSMS.Booking MapBookingIncomingToBooking(BookingIncoming bookingIncoming)
        {
            PELNEVIK.SMS.Entity.GSMS.Booking booking = new PELNEVIK.SMS.Entity.GSMS.Booking()
            {
                RefID = bookingIncoming.ID,
                
                BkgNo = bookingIncoming.BkgNo,
                BkgName = bookingIncoming.TemplateName,
                BkgDate = bookingIncoming.BookingDate,
                BkgType = (byte)Booking_BkgType.AIR_IMPORT.GetHashCode(),

                ShipmentType = bookingIncoming.ServiceType,
                PONo = bookingIncoming.PONo,
                SubmissionDate = bookingIncoming.SubmissionDate,
                SubmissionStatus = bookingIncoming.SubmissionStatus,
                SubmissionNo = bookingIncoming.InternetRef,
                BookingType = (byte)BookingDraft_BookingType.ORIGINAL.GetHashCode(),

                ShipperPic = bookingIncoming.YourName,
                ShipperName = bookingIncoming.CompanyName,
                ShipperAddress = bookingIncoming.Address,
                CneeName = bookingIncoming.CneeName,
                ComID = bookingIncoming.ComID,
                HeadID = bookingIncoming.HeadID,
                ReplyClientEmail = bookingIncoming.ReplyEmail,
                ReplyClientFax = bookingIncoming.ReplyFax,
                ReplyClientTel = bookingIncoming.ReplyTel,

                PORA = bookingIncoming.POR,
                PORACode = bookingIncoming.PORCode,
                PORAName = bookingIncoming.PORText,
                FDestA = bookingIncoming.POD,
                FDestACode = bookingIncoming.PODCode,
                FDestAName = bookingIncoming.PODText,
                ETA1 = bookingIncoming.Eta,
                Etd1 = bookingIncoming.Etd,

                CustomService = bookingIncoming.CustomClearance,
                Furmigation = bookingIncoming.Furmigation,
                BuyInsurrance = bookingIncoming.BuyInsurrance,
                ObtainOfOrigin = bookingIncoming.ObtainofOrigin,
                CargoSurvey = bookingIncoming.CargoSurvey,
                CulturalCensoring = bookingIncoming.CulturalCensoring,
                PhyCetificate = bookingIncoming.PhyCetificate,
                HealthCert = bookingIncoming.HealthCert,
                BondedWarehouse = bookingIncoming.BondedWareHouse,

                Remark = bookingIncoming.Remark
            };
            // The shipper code comes from looking up the incoming company name. If two contacts
            // share that name, GetContactByName returns null and ShipperCode is left null.
            Contact contact = GetContactByName(bookingIncoming.CompanyName);
            booking.ShipperCode = contact != null ? contact.ContactCode : null;
            return booking;
        }
        private BookingDetail MapBookingIncomingToBkgDetail(BookingIncoming bookingIncoming)
        {
            // Each call creates a new detail ID, so mapping the same incoming booking twice
            // produces two distinct rows.
            BookingDetail bookingDetail = new BookingDetail()
            {
                ID = Guid.NewGuid(),
                BkgID = View.WorkingBooking.ID,
                CtrType = bookingIncoming.ContType,
                QtyOfCtr = bookingIncoming.QtyofCtr
            };
            return bookingDetail;
        }

        private BookingCargoDetail MapBookingIncomingToBkgCargoDetail(BookingIncoming bookingIncoming, Guid bookingDetailID)
        {
            // Copies the cargo, hazardous-goods and packaging fields onto a new cargo detail row,
            // which points both at its detail row and at the working booking.
            BookingCargoDetail bookingCargoDetail = new BookingCargoDetail()
            {
                ID = Guid.NewGuid(),
                BkgDetailID = bookingDetailID,
                BkgID = View.WorkingBooking.ID,
                CommodityID = bookingIncoming.Commodity,
                CommodityName = bookingIncoming.CommodityCode,
                CargoDesc = bookingIncoming.CargoDescription,
                Weight = bookingIncoming.Weight,
                Volumn = bookingIncoming.Volumne,
                HazmatIOM=bookingIncoming.HazmatIMO,
                ProperShippingName=bookingIncoming.ProperShippingName,
                UNNumber=bookingIncoming.UNNumber,
                FlashPoint=bookingIncoming.FlashPoint,
                PackingGroup=bookingIncoming.PackingGroup,
                PkgType = bookingIncoming.PackageType,
                PackageName = bookingIncoming.PackageCode,
                UOM = bookingIncoming.UOM,
                VolType = bookingIncoming.VolType
            };
            return bookingCargoDetail;
        }

        /// <summary>
        /// Loads the file linked to the working booking. FileID is nullable and .Value throws
        /// InvalidOperationException when it is null, so the booking must carry a file ID before
        /// this is called.
        /// </summary>
        public File GetFileByFileID()
        {
            using (ChannelManager<IDocumentService> channelFactory = new ChannelManager<IDocumentService>())
            {
                IDocumentService iDocumentService = channelFactory.CreateGeneralChannel();
                File file = iDocumentService.File_GetById(_View.WorkingBooking.FileID.Value);
                return file;
            }
        } 
        #endregion
    }
}
