/*
 * Presents a sea booking screen: it reads and writes booking data held by the view and calls the
 * document and general services, with most replies arriving as JSON strings that Json.NET turns
 * into entities. The incoming-booking flow runs in order. LoadBookingIncomingByID fetches the
 * record, and MapBookingIncomingToBooking builds the booking header and looks up the shipper code
 * by company name. MapDataBookingIncomingToBookingDetailAndBookingCargoDetail replaces the view's
 * detail lists with one linked detail and cargo row, and SaveDataCargoAndCargoDetail sends those
 * lists. The detail mappers read View.WorkingBooking.ID, so the working booking must be set on the
 * view before mapping.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Resource;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.Document.Booking
{
    using File = PELNEVIK.SMS.Entity.GSMS.File;
    /// <summary>
    /// Extends GSMSDOCSBKGS000Presenter, which receives the view in its constructor and supplies
    /// the _View field that this class uses both directly and through the typed View property.
    /// </summary>
    class GSMSDOCSBKGS001Presenter : GSMSDOCSBKGS000Presenter
    {
        public GSMSDOCSBKGS001Presenter(IGSMSDOCSBKGS001View view)
            : base(view)
        {
        }

        /// <summary>
        /// Casts _View on every read. It yields null when _View is null and throws
        /// InvalidCastException if _View does not implement IGSMSDOCSBKGS001View.
        /// </summary>
        private IGSMSDOCSBKGS001View View
        {
            get { return (IGSMSDOCSBKGS001View)_View; }
        }

        ~GSMSDOCSBKGS001Presenter()
        {
            _View = null;
        }

        #region Action methods

        /// <summary>
        /// get file theo file id
        /// </summary>
        public File GetFileByFileID()
        {
            // Each action opens its own ChannelManager in a using block, so the channel is
            // disposed when the call returns or throws.
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService documentService = channelManager.CreateGeneralChannel();
                // A booking without a FileID returns null without calling the service; otherwise
                // the file is fetched by the ID's value.
                return _View.WorkingBooking.FileID != null ? documentService.File_GetById(_View.WorkingBooking.FileID.Value) : null;
            }
        }

        /// <summary>
        /// load data transaction theo id
        /// </summary>
        public Transaction LoadDataTransaction(Guid transID)
        {
            using (ChannelManager<IGeneralService> channelManager = new ChannelManager<IGeneralService>())
            {
                IGeneralService generalService = channelManager.CreateGeneralChannel();
                // The service returns JSON. A null deserialization result becomes a
                // PelnevikException carrying the localized "COMMON_EDIT_NOT_EXISTED" text, so
                // callers never receive a null transaction.
                Transaction transaction = JsonConvert.DeserializeObject<Transaction>(generalService.Transaction_GetById(transID));
                if (transaction == null)
                    throw new PelnevikException(new TransactionError { Description = ResManager.GetString(ResCategory.Common, "COMMON_EDIT_NOT_EXISTED") });
                return transaction;
            }
        }

        /// <summary>
        /// load danh sách kiện hàng booking 
        /// </summary>
        /// <param name="bookingID"></param>
        public void LoadCargo(Guid bookingID)
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService documentService = channelManager.CreateGeneralChannel();
                string dataJsonBookingDetail, dataJsonBookingCargoDetail;
                // One service call fills two JSON strings through out parameters. Both view lists
                // are then replaced outright, not merged with what they held.
                documentService.Booking_AutoLoadCargo(bookingID, out dataJsonBookingDetail, out dataJsonBookingCargoDetail);
                View.WorkingBkgDetailList = JsonConvert.DeserializeObject<List<BookingDetail>>(dataJsonBookingDetail);
                View.WorkingBkgCargoDetailList = JsonConvert.DeserializeObject<List<BookingCargoDetail>>(dataJsonBookingCargoDetail);
            }
        }

        public List<InstantData> LoadInstantDataList()
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService documentService = channelManager.CreateGeneralChannel();
                // Returns the deserialized list to the caller and leaves view state untouched.
                return JsonConvert.DeserializeObject<List<InstantData>>(documentService.InstantData_GetAllForBooking());
            }
        }

        protected override void CheckDataBeforeSave()
        {
        }

        /// <summary>
        /// Get bookingIncoming by ID
        /// </summary>
        public BookingIncoming LoadBookingIncomingByID(Guid bookingIncomingID)
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService documentService = channelManager.CreateGeneralChannel();
                // Passes the sea booking type as a byte together with the ID. A null result is
                // turned into the same not-existed exception used for transactions.
                BookingIncoming bookingIncoming = JsonConvert.DeserializeObject<BookingIncoming>(documentService.SMSBookingIncoming_GetById(bookingIncomingID, (byte)Booking_BkgType.SeaBkg));
                if (bookingIncoming == null)
                    throw new PelnevikException(new TransactionError { Description = ResManager.GetString(ResCategory.Common, "COMMON_EDIT_NOT_EXISTED") });
                return bookingIncoming;
            }
        }

        /// <summary>
        /// Map data BookingIncoming to BookingDetail, BookingCargoDetail
        /// </summary>
        public void MapDataBookingIncomingToBookingDetailAndBookingCargoDetail(BookingIncoming bookingIncoming)
        {
            #region Initialization

            // Clearing first means the view holds exactly one detail row and one cargo row
            // afterwards, discarding any cargo loaded earlier, for example by LoadCargo. Both
            // lists must already be non-null.
            View.WorkingBkgDetailList.Clear();
            View.WorkingBkgCargoDetailList.Clear();

            #endregion

            var bookingDetail = MapBookingIncomingToBookingDetail(bookingIncoming);
            // The cargo row is linked to the detail through the detail's freshly generated ID, so
            // the detail has to be mapped first.
            var bookingCargoDetail = MapBookingIncomingToBookingCargoDetail(bookingIncoming, bookingDetail.ID);
            View.WorkingBkgDetailList.Add(bookingDetail);
            View.WorkingBkgCargoDetailList.Add(bookingCargoDetail);
        }

        /// <summary>
        /// Save data Cargo and CargoDetail
        /// </summary>
        public void SaveDataCargoAndCargoDetail()
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService documentService = channelManager.CreateGeneralChannel();
                // Sends the working booking's ID with the view's detail lists and WorkingHblCont,
                // tagged as ObjectType.Bkg. It should follow LoadCargo or the incoming mapping so
                // that the lists hold the intended rows.
                documentService.BookingDetail_ContinueCreateNew(_View.WorkingBooking.ID, View.WorkingBkgDetailList, View.WorkingBkgCargoDetailList, View.WorkingHblCont, (byte)ObjectType.Bkg);
            }
        }


        public void DeleteBookingSea()
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService documentService = channelManager.CreateGeneralChannel();
                // Soft-deletes only the current working booking, tagged as an ordinary booking.
                documentService.DocumentHeader_SoftDelete(new List<Guid> { _View.WorkingBooking.ID }, (byte)ObjectType.Bkg);
            }
        }

        public void DeleteBookingSeaIncoming()
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService documentService = channelManager.CreateGeneralChannel();
                // Same working booking ID as DeleteBookingSea, but tagged as
                // ObjectType.BkgIncoming, so the service treats it as an incoming booking
                // document.
                documentService.DocumentHeader_SoftDelete(new List<Guid> { _View.WorkingBooking.ID }, (byte)ObjectType.BkgIncoming);

            }
        }
        public void DeleteBookingIncoming(List<Guid> objsNeedDelete)
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService documentService = channelManager.CreateGeneralChannel();
                // Soft-deletes the incoming records whose IDs the caller supplies, scoped to the
                // sea booking type.
                documentService.SMSBookingIncoming_SoftDelete(objsNeedDelete, (byte)Booking_BkgType.SeaBkg);

            }
        }

        /// <summary>
        /// Lấy Contact theo tên
        /// </summary>
        public Contact GetContactByName(string contactName)
        {
            using (ChannelManager<IGeneralService> channelManager = new ChannelManager<IGeneralService>())
            {
                IGeneralService generalService = channelManager.CreateGeneralChannel();
                List<Contact> contactList = JsonConvert.DeserializeObject<List<Contact>>(generalService.Contact_GetByName(contactName));
                // A contact is returned only when the name matches exactly one record. Zero
                // matches or several matches both give null.
                return contactList.Count != 1 ? null : contactList.FirstOrDefault();
            }
        }

        /// <summary>
        /// Map data BookingIncoming to Booking
        /// </summary>
        public PELNEVIK.SMS.Entity.GSMS.Booking MapBookingIncomingToBooking(BookingIncoming bookingIncoming)
        {
            // Builds a new sea booking of incoming type whose RefID points back to the incoming
            // record. Most fields are copied one to one from the incoming record.
            PELNEVIK.SMS.Entity.GSMS.Booking booking = new PELNEVIK.SMS.Entity.GSMS.Booking()
            {
                RefID = bookingIncoming.ID,
                BkgNo = bookingIncoming.BkgNo,
                BkgName = bookingIncoming.TemplateName,
                BkgDate = bookingIncoming.BookingDate,
                BkgType = (byte)Booking_BkgType.SeaBkg,
                ShipmentType = bookingIncoming.ServiceType,
                PONo = bookingIncoming.PONo,
                SubmissionDate = bookingIncoming.SubmissionDate,
                SubmissionStatus = bookingIncoming.SubmissionStatus,
                SubmissionNo = bookingIncoming.InternetRef,
                BookingType = (byte)BookingDraft_BookingType.Incoming,
                ShipperPic = bookingIncoming.YourName,
                ShipperName = bookingIncoming.CompanyName,
                ShipperAddress = bookingIncoming.Address,
                CneeName = bookingIncoming.CneeName,
                ComID = bookingIncoming.ComID,
                HeadID = bookingIncoming.HeadID,
                ReplyClientEmail = bookingIncoming.ReplyEmail,
                ReplyClientFax = bookingIncoming.ReplyFax,
                ReplyClientTel = bookingIncoming.ReplyTel,
                POR = bookingIncoming.POR,
                POL = bookingIncoming.POR,
                PORCode = bookingIncoming.PORCode,
                POLCode = bookingIncoming.PORCode,
                PORText = bookingIncoming.PORText,
                POLText = bookingIncoming.PORText,
                POD = bookingIncoming.POD,
                PODlvr = bookingIncoming.POD,
                PODCode = bookingIncoming.PODCode,
                PODlvrCode = bookingIncoming.PODCode,
                PODText = bookingIncoming.PODText,
                PODlvrText = bookingIncoming.PODText,
                VslEta2 = bookingIncoming.Eta,
                VslEtd1 = bookingIncoming.Etd,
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
            // Costs an extra general-service call. When the company name is missing or ambiguous,
            // ShipperCode stays null.
            Contact contact = GetContactByName(bookingIncoming.CompanyName);
            booking.ShipperCode = contact != null ? contact.ContactCode : null;
            return booking;
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Map data BookingIncoming to BookingDetail
        /// </summary>
        private BookingDetail MapBookingIncomingToBookingDetail(BookingIncoming bookingIncoming)
        {
            // The new Guid is generated on the client so that the cargo row can reference this
            // detail before anything is saved. BkgID comes from the view's current working
            // booking.
            BookingDetail bookingDetail = new BookingDetail
            {
                ID = Guid.NewGuid(),
                BkgID = View.WorkingBooking.ID,
                CtrType = bookingIncoming.ContType,
                QtyOfCtr = bookingIncoming.QtyofCtr
            };
            return bookingDetail;
        }

        /// <summary>
        /// Map data BookingIncoming to BookingCargoDetail
        /// </summary>
        private BookingCargoDetail MapBookingIncomingToBookingCargoDetail(BookingIncoming bookingIncoming, Guid bookingDetailID)
        {
            // Each cargo row points to both the booking and its detail. With a single detail per
            // incoming booking, both links come from the same mapping pass.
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
                HazmatIOM = bookingIncoming.HazmatIMO,
                ProperShippingName = bookingIncoming.ProperShippingName,
                UNNumber = bookingIncoming.UNNumber,
                FlashPoint = bookingIncoming.FlashPoint,
                PackingGroup = bookingIncoming.PackingGroup,
                PkgType = bookingIncoming.PackageType,
                PackageName = bookingIncoming.PackageCode,
                UOM = bookingIncoming.UOM,
                VolType = bookingIncoming.VolType

            };
            return bookingCargoDetail;
        }
        #endregion
    }
}
