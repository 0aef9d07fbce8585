/*
 * Supports a booking screen. It looks up a contact, a transaction and inbound files through the
 * service, and asks the service whether the booking number is a duplicate. Before a save it checks
 * the working booking's required fields. CheckDataBeforeSave overrides the base save hook. It
 * collects all errors and throws one PelnevikException with the list. Which fields are required
 * depends on BookingType: Draft and Confirm bookings need only a name, and every other value,
 * unset included, needs a number, a shipment type and a freight term. Each lookup opens and
 * disposes its own channel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;

namespace PELNEVIK.SMS.Console.Presenter.Document.Booking
{
    using File = PELNEVIK.SMS.Entity.GSMS.File;
    class GSMSDOCSBKGS004Presenter : GSMSDOCSBKGS000Presenter
    {
        public GSMSDOCSBKGS004Presenter(IGSMSDOCSBKGS004View view)
            : base(view)
        {

        }

        ~GSMSDOCSBKGS004Presenter()
        {
            _View = null;
        }

        /// <summary>
        /// Filters the contact list by code only; every other filter is passed as empty, false,
        /// Guid.Empty or Nosetting. The method returns the first match, or null when the list is
        /// empty, and it discards the isHeadQuarter output.
        /// </summary>
        public Contact GetContact(string contactCode)
        {
            using (ChannelManager<IGeneralService> _Channel = new ChannelManager<IGeneralService>())
            {
                IGeneralService _ChanelClient = _Channel.CreateGeneralChannel();
                bool isHeadQuarter;
                return JsonConvert.DeserializeObject<IList<Contact>>(_ChanelClient.Contact_GetList(contactCode, String.Empty, String.Empty, String.Empty, String.Empty, Guid.Empty,
                    (byte)SystemCode.Nosetting, (byte)SystemCode.Nosetting, false, false, false, false, false, false, false, false, String.Empty, (byte)SystemCode.Nosetting,
                    String.Empty, String.Empty, false, out isHeadQuarter)).FirstOrDefault();
            }
        }
        /// <summary>
        /// Deserializes the service's JSON for the given transaction code and passes the result
        /// through unchanged.
        /// </summary>
        public Transaction GetTransactionByCode(string transCode)
        {
            using (ChannelManager<IGeneralService> _Channel = new ChannelManager<IGeneralService>())
            {
                IGeneralService channelClient = _Channel.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<Transaction>(channelClient.Transaction_GetByCode(transCode));
            }
        }
        /// <summary>
        /// Sends the booking's ID, the Booking document type, its BkgNo and its DateCreate, and
        /// returns the service's boolean as is.
        /// </summary>
        internal bool CheckDuplicateForDocCode()
        {
            using (ChannelManager<IDocumentService> chanel = new ChannelManager<IDocumentService>())
            {
                IDocumentService channelClient = chanel.CreateGeneralChannel();
                return channelClient.DocumentHeader_CheckDocCodeDuplicate(this._View.WorkingBooking.ID,
                    (byte)DocumentType.Booking, _View.WorkingBooking.BkgNo, _View.WorkingBooking.DateCreate);
            }
        }

        /// <summary>
        /// The filters are fixed: the first argument is null, the routing is Inbound and the
        /// movement type is OutboundTransactionReport, so only fileNo varies between calls.
        /// </summary>
        public List<File> GetFileBySomeCondition(string fileNo)
        {
            byte fileMovementType = (byte)FileMovementType.OutboundTransactionReport;
            using (ChannelManager<IDocumentService> _Channel = new ChannelManager<IDocumentService>())
            {
                IDocumentService _ChannelClient = _Channel.CreateGeneralChannel();
                List<File> files = JsonConvert.DeserializeObject<List<File>>(_ChannelClient.File_GetBySomeCondition(null,
                    fileNo, (byte)FileRoutingType.Inbound, fileMovementType));
                return files;
            }
        }

        /// <summary>
        /// A booking type that is null or Nosetting is reported on cboBkgType.
        /// </summary>
        protected override void CheckDataBeforeSave()
        {
            List<ErrorDetail> ErrPres = new List<ErrorDetail>();
            string CommonError = ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED");
            if (_View.WorkingBooking.BookingType == null || _View.WorkingBooking.BookingType == (byte)SystemCode.Nosetting)
            {
                string cboBkgTypeErr = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_BOOKING_BKGTYPE"));
                ErrPres.Add(new ErrorDetail() { ControlCauseError = "cboBkgType", Description = cboBkgTypeErr });
            }
            // A null BookingType matches neither case and falls to default. For example, a null
            // type with an empty BkgNo yields two errors: one on cboBkgType and one on txtBkgNo.
            switch (_View.WorkingBooking.BookingType)
            {
                case (byte)(BookingDraft_BookingType.Draft):
                case (byte)(BookingDraft_BookingType.Confirm):
                    {
                        // Draft and Confirm bookings need only a name; the number, shipment type
                        // and freight term are not checked for them.
                        if(string.IsNullOrEmpty(_View.WorkingBooking.BkgName))
                            ErrPres.Add(new ErrorDetail() { ControlCauseError = "txtBkgName", Description = String.Format(CommonError, ResManager.GetString(ResCategory.GSMS, "GSMS_BOOKING_BKGNAME")) });

                        break;
                    }
                default:
                    {
                        if (string.IsNullOrEmpty(_View.WorkingBooking.BkgNo))
                            ErrPres.Add(new ErrorDetail() { ControlCauseError = "txtBkgNo", Description = String.Format(CommonError, ResManager.GetString(ResCategory.GSMS, "GSMS_BOOKING_GENERAL_BOOKING_NO")) });

                        // Only null fails here. Unlike FreightTerm below, a ShipmentType of
                        // Nosetting passes.
                        if (_View.WorkingBooking.ShipmentType == null)
                            ErrPres.Add(new ErrorDetail() { ControlCauseError = "cboShipmentType", Description = String.Format(CommonError, ResManager.GetString(ResCategory.GSMS, "GSMS_BOOKING_GENERAL_SHIPMENTTYPE")) });
                        if (_View.WorkingBooking.FreightTerm == null || _View.WorkingBooking.FreightTerm == (byte)SystemCode.Nosetting)
                            ErrPres.Add(new ErrorDetail() { ControlCauseError = "cboFrt", Description = String.Format(CommonError, ResManager.GetString(ResCategory.GSMS, "GSMS_BOOKING_GENERAL_FRT")) });
                        break;
                    }
            }

            // The exception is thrown only after all checks have run, so it lists every failing
            // control at once.
            if (ErrPres.Count > 0)
                throw new Libs.Core.Common.Exceptions.PelnevikException(new TransactionError()
                    {
                        Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_INPUT_MISSING_DATA"),
                        ErrorsList = ErrPres
                    });
        }
    }
}
