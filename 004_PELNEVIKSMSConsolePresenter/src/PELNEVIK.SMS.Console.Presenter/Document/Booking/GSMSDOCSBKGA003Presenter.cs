/*
 * Presenter for an express-cargo booking form working on the view's WorkingBooking. It looks up
 * import express-cargo files by number, checks with the document service whether the booking
 * number is already used, fetches a transaction by code and validates required fields before save.
 * Each service call opens its own channel in a using block and deserializes a JSON answer, except
 * the duplicate check, which returns the service's boolean directly. Required fields depend on the
 * booking type, and all gaps are reported together in a single exception.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.Common.Exceptions;

namespace PELNEVIK.SMS.Console.Presenter.Document.Booking
{
    using File = PELNEVIK.SMS.Entity.GSMS.File;
    class GSMSDOCSBKGA003Presenter : GSMSDOCSBKGA000Presenter
    {
        #region Construction
        /// <summary>
        /// Cast _view to IGSMSDOCSBKGA003View
        /// </summary>
        new private IGSMSDOCSBKGA003View View
        {
            get
            {
                // A direct cast, so a view of the wrong type throws InvalidCastException here
                // instead of yielding null.
                return (IGSMSDOCSBKGA003View)_View;
            }
        }
        public GSMSDOCSBKGA003Presenter(IGSMSDOCSBKGA003View view)
            : base(view)
        {

        }

        /// <summary>
        /// For release resource
        /// </summary>
        ~GSMSDOCSBKGA003Presenter()
        {
            // Drops the view reference when the finalizer runs, which happens only on garbage
            // collection.
            _View = null;
        }
        #endregion

        #region WorkingBooking
        /// <summary>
        /// Get File by File Code and File Type is Import
        /// </summary>
        /// <param name="fileNo"></param>
        /// <returns></returns>
        public List<File> GetFileBySomeCondition(string fileNo)
        {
            // Import direction with ExpressCargo routing, sent as byte codes together with the
            // file number, while the first filter is passed as null.
            var fileDirection = (byte)FileMovementType.Import.GetHashCode();
            using (ChannelManager<IDocumentService> channel = new ChannelManager<IDocumentService>())
            {
                var proxy = channel.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<List<File>>(proxy.File_GetBySomeCondition(null, fileNo,
                    (byte)FileRoutingType.ExpressCargo.GetHashCode(), fileDirection));
            }
        }

        /// <summary>
        /// check duplicate booking when save
        /// </summary>
        /// <returns></returns>
        internal bool CheckDuplicateForDocCode()
        {
            using (ChannelManager<IDocumentService> channel = new ChannelManager<IDocumentService>())
            {
                var proxy = channel.CreateGeneralChannel();
                // The booking's ID, the booking document type code, its number and its creation
                // date go to the service, and its answer is returned unchanged.
                return proxy.DocumentHeader_CheckDocCodeDuplicate(
                    View.WorkingBooking.ID,
                    (byte)DocumentType.Booking.GetHashCode(),
                    View.WorkingBooking.BkgNo, View.WorkingBooking.DateCreate);
            }
        }
        /// <summary>
        /// get transaction by code
        /// </summary>
        /// <param name="transCode"></param>
        /// <returns></returns>
        public Transaction  GetTransactionByCode(string transCode)
        {
            using (ChannelManager<IGeneralService> channel = new ChannelManager<IGeneralService>())
            {
                var proxy = channel.CreateGeneralChannel();
                // The general service answers with JSON, which is deserialized here into a
                // Transaction.
                return JsonConvert.DeserializeObject<Transaction>(proxy.Transaction_GetByCode(transCode));
            }
        }
        /// <summary>
        /// Check neccessary field before save
        /// </summary>
        protected override void CheckDataBeforeSave()
        {
            // Reads through the base _View field rather than the View property, and collects every
            // error before throwing.
            List<ErrorDetail> listErrorDetail = new List<ErrorDetail>();
            string strFmtMsg = ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED");
            // An unset type, compared against HBLType.NULL, flags only the type combo and skips
            // the type-specific checks. Draft and buying-rate bookings need only a name, and every
            // other type needs number, shipment type and freight term.
            if (_View.WorkingBooking.BookingType == null || _View.WorkingBooking.BookingType == (byte)HBLType.NULL.GetHashCode())
            {
                listErrorDetail.Add(new ErrorDetail()
                {
                    ControlCauseError = "cboBkgType",
                    Description = string.Format(strFmtMsg, ResManager.GetString(ResCategory.SMS_Booking, "GSMS_BOOKING_BKGTYPE"))
                });
            }
            else if (_View.WorkingBooking.BookingType == (byte)BookingDraft_BookingType.BookingDraft.GetHashCode() || _View.WorkingBooking.BookingType == (byte)BookingDraft_BookingType.BuyingRate.GetHashCode())
            {
                if (string.IsNullOrEmpty(_View.WorkingBooking.BkgName))
                {
                    listErrorDetail.Add(new ErrorDetail()
                    {
                        ControlCauseError = "txtBkgName",
                        Description = string.Format(strFmtMsg, ResManager.GetString(ResCategory.SMS_Booking, "GSMS_BOOKING_BKGNAME"))
                    });
                }
            }
            else
            {
                if (string.IsNullOrEmpty(_View.WorkingBooking.BkgNo))
                {
                    listErrorDetail.Add(new ErrorDetail()
                    {
                        ControlCauseError = "txtBkgNo",
                        Description = string.Format(strFmtMsg, ResManager.GetString(ResCategory.SMS_Booking, "GSMS_BOOKING_GENERAL_BOOKING_NO"))
                    });
                }
                // Shipment type is rejected only when null; unlike freight term, no NULL enum
                // value is checked.
                if (_View.WorkingBooking.ShipmentType == null)
                {
                    listErrorDetail.Add(new ErrorDetail()
                    {
                        ControlCauseError = "cboShipmentType",
                        Description = string.Format(strFmtMsg, ResManager.GetString(ResCategory.SMS_Booking, "GSMS_BOOKING_GENERAL_SHIPMENTTYPE"))
                    });
                }
                if (_View.WorkingBooking.FreightTerm == null || _View.WorkingBooking.FreightTerm == (byte)DocumentFreightTerm.NULL.GetHashCode())
                {
                    listErrorDetail.Add(new ErrorDetail()
                    {
                        ControlCauseError = "cboFrt",
                        Description = string.Format(strFmtMsg, ResManager.GetString(ResCategory.SMS_Booking, "GSMS_BOOKING_GENERAL_FRT"))
                    });
                }
            }
            if (listErrorDetail.Count > 0)
            {
                // Uses the missing-data message rather than the save-failed text as the exception
                // description.
                throw new PelnevikException(new TransactionError() { Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_INPUT_MISSING_DATA"), ErrorsList = listErrorDetail });
            }

        } 
        #endregion
    }
}
