/*
 * Supports the GSMSDOCSBKGR003 booking request screen: it looks up contacts, transactions and
 * import files, asks the document service whether a booking number is a duplicate, and validates
 * the booking request before a save. It derives from GSMSDOCSBKGR000Presenter, keeps its view in
 * the base _View field and reads it through a typed View property. Each service call opens a
 * ChannelManager in a using block, so the channel lives only for that call. Replies arrive as JSON
 * text and are turned into entities with Json.NET, except the duplicate check, which returns a
 * bool directly.
 */
using System.Collections.Generic;
using System.Linq;
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using Contact = PELNEVIK.SMS.Entity.GSMS.Contact;

namespace PELNEVIK.SMS.Console.Presenter.Document.Booking
{
    using File = PELNEVIK.SMS.Entity.GSMS.File;
    internal class GSMSDOCSBKGR003Presenter : GSMSDOCSBKGR000Presenter
    {
        /// <summary>
        /// Casts the base class's _View on each read; the constructor hands an IGSMSDOCSBKGR003View
        /// to the base, so the cast matches what this class supplies.
        /// </summary>
        private IGSMSDOCSBKGR003View View
        {
            get { return (IGSMSDOCSBKGR003View)_View; }
        }

        public GSMSDOCSBKGR003Presenter(IGSMSDOCSBKGR003View view)
            : base(view)
        {
        }

        ~GSMSDOCSBKGR003Presenter()
        {
            _View = null;
        }

        public Contact GetContact(string contactCode)
        {
            using (var c = new ChannelManager<IGeneralService>())
            {
                // Receives Contact_GetList's out value, which this method does not use afterwards.
                var isUpdateSacAssigned = false;
                var service = c.CreateGeneralChannel();
                // Only the contact code is given as a filter; the other arguments are empty
                // strings, Guid.Empty, byte.MaxValue and false. Only the first contact in the
                // returned list is kept, and an empty list gives null.
                return
                    JsonConvert.
                        DeserializeObject<IList<Contact>>(service.
                            Contact_GetList(contactCode, "", "", "", "", System.Guid.Empty,
                                            byte.MaxValue, byte.MaxValue,
                                            false, false, false, false, false, false, false, false, "",
                                            byte.MaxValue, "",  "", false,
                                            out isUpdateSacAssigned)).
                        FirstOrDefault();
            }
        }

        /// <summary>
        /// Kiem tra booking code duy nhat
        /// </summary>
        internal bool CheckDuplicateForDocCode()
        {
            // Sends the request's ID, the BookingDocumentHeader document type as a byte, its BkgNo
            // and its DateCreate, and returns the service's bool unchanged.
            using (var c = new ChannelManager<IDocumentService>())
            {
                var service = c.CreateGeneralChannel();
                return service.DocumentHeader_CheckDocCodeDuplicate(View.WorkingBookingRequest.ID,
                                                                    (byte)
                                                                    DocumentType.
                                                                        BookingDocumentHeader, View.WorkingBookingRequest.BkgNo,
                                                                    View.WorkingBookingRequest.DateCreate);
            }
        }

        /// <summary>
        /// Lấy Transaction by Tran Code
        /// </summary>
        /// <param name="transCode">tran code</param>
        /// <returns>Transaction</returns>
        public Transaction GetTransactionByCode(string transCode)
        {
            using (var c = new ChannelManager<IGeneralService>())
            {
                var service = c.CreateGeneralChannel();
                // Unlike GetFileByID and GetBookingByID, this method makes no check for a missing
                // result; whatever the JSON deserializes to is returned.
                return
                    JsonConvert.
                        DeserializeObject<Transaction>(service.Transaction_GetByCode(transCode));
            }
        }

        /// <summary>
        /// Lấy danh sách file theo điều kiện tìm kiếm
        /// Yêu cầu 18955
        /// </summary>
        /// <param name="fileNo">Số file number</param>
        /// <returns>List<File></returns>
        public List<File> GetFileBySomeCondition(string fileNo)
        {
            // Import movement and LocalFile routing are fixed filters, each turned into a byte
            // through GetHashCode. Only fileNo comes from the caller, and null is passed as the
            // first filter.
            var movementType = (byte)FileMovementType.Import.GetHashCode();
            using (ChannelManager<IDocumentService> c = new ChannelManager<IDocumentService>())
            {
                IDocumentService service = c.CreateGeneralChannel();
                return
                    JsonConvert.DeserializeObject<List<File>>(service.File_GetBySomeCondition(null, fileNo, (byte)FileRoutingType.LocalFile.GetHashCode(), movementType));
            }
        }

        /// <summary>
        /// Kiểm tra tính toàn vẹn của dữ liệu trước khi đi vào update.
        /// </summary>
        protected override void CheckDataBeforeSave()
        {
            // BkgRequestType decides which fields are required. An unset type is the only error
            // reported, Draft and Template need just a name, and any other type needs BkgNo, move
            // type and shipment type.
            var lstError = new List<ErrorDetail>();
            ErrorDetail errorMessage = null;
            var errorMsg = "";
            // A null type, or one equal to BoolStatus.Undefined as a byte, counts as not chosen,
            // so none of the field checks in the other branches run.
            if (View.WorkingBookingRequest.BkgRequestType == null ||
                View.WorkingBookingRequest.BkgRequestType == (byte)BoolStatus.Undefined)
            {
                errorMsg = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_BOOKING_BKGTYPE"));
                lstError.Add(new ErrorDetail
                {
                    ControlCauseError = "cboBkgType",
                    Description = errorMsg
                });
            }
            else if (View.WorkingBookingRequest.BkgRequestType ==
                     (byte)BookingDraft_BookingType.Draft ||
                     View.WorkingBookingRequest.BkgRequestType ==
                     (byte)BookingDraft_BookingType.Template)
            {
                // For example, a Draft request with an empty name gives exactly one error, on
                // txtBkgName, and its BkgNo is not checked at all.
                if (string.IsNullOrEmpty(View.WorkingBookingRequest.BkgRequestName))
                {
                    errorMsg = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_BOOKING_BKGNAME"));
                    lstError.Add(new ErrorDetail
                    {
                        ControlCauseError = "txtBkgName",
                        Description = errorMsg
                    });

                }
            }
            else
            {
                if (string.IsNullOrEmpty(View.WorkingBookingRequest.BkgNo))
                {
                    errorMsg = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_BOOKING_GENERAL_REF"));
                    lstError.Add(new ErrorDetail
                    {
                        ControlCauseError = "txtRef",
                        Description = errorMsg
                    });
                }
                // Null and SystemCode.Undefined both count as missing, the same rule used for
                // ShipmentType below.
                if (View.WorkingBookingRequest.MoveType == null ||
                    View.WorkingBookingRequest.MoveType == (byte)SystemCode.Undefined)
                {
                    errorMessage = new ErrorDetail
                    {
                        ControlCauseError = "cboMoveType",
                        Description =
                            string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),ResManager.GetString(ResCategory.GSMS, "GSMS_BOOKING_BKGR_MOVE_TYPE"))
                    };
                    lstError.Add(errorMessage);
                }

                if (View.WorkingBookingRequest.ShipmentType == null ||
                    View.WorkingBookingRequest.ShipmentType ==
                    (byte)SystemCode.Undefined)
                {
                    errorMsg = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_BOOKING_GENERAL_SHIPMENTTYPE"));
                    lstError.Add(new ErrorDetail
                    {
                        ControlCauseError = "cboShmtType",
                        Description = errorMsg
                    });
                }
            }
            // All collected errors go out in one PelnevikException with
            // COMMON_SAVE_INPUT_MISSING_DATA; for example, a request of another type missing both
            // BkgNo and shipment type lists txtRef and cboShmtType.
            if (lstError.Count > 0)
            {
                throw new PelnevikException(new TransactionError
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_INPUT_MISSING_DATA"),
                    ErrorsList = lstError
                });
            }
        }
    }
}
