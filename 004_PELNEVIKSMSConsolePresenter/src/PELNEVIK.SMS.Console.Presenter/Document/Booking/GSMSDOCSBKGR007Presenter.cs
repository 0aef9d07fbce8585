/*
 * Validates, saves and looks up data for a booking request held by its view, working on its own
 * without a base presenter. Port and country lookups go through the general service, and the save
 * goes through the document service. Each call opens a fresh channel and disposes it. SaveData
 * calls CheckDataBeforeSave first, so a request with inconsistent routing or vessel dates raises
 * one PelnevikException listing every problem before anything is sent. After a successful save,
 * the view's working request is replaced by the service's reply.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Runtime.Serialization.Json;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.Permission.Entity;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.Document.Booking
{
    class GSMSDOCSBKGR007Presenter 
    {
        /// <summary>
        /// Set only by the constructor; every method reads the working booking request and flags
        /// from it.
        /// </summary>
        private IGSMSDOCSBKGR007View _View;

        public GSMSDOCSBKGR007Presenter(IGSMSDOCSBKGR007View view)
        {
            _View = view;
        }

        /// <summary>
        /// Clears the view reference when the presenter is finalized.
        /// </summary>
        ~GSMSDOCSBKGR007Presenter()
        {
            _View = null;
        }

        public PortCity LoadPortCity(string portCode)
        {
            using (var proxy = new ChannelManager<IGeneralService>())
            {
                var service = proxy.CreateGeneralChannel();
                // Looks the port up with the ShippingFrom moving type, so a code that exists only
                // under another moving type may not match. The result comes back typed, without
                // JSON.
                return service.PortCity_GetByCodeAndMovingType(portCode, (byte)PortMasterMoving_PortMovingType.ShippingFrom, null);
            }
        }

        public string GetCountryCode(Guid countryID)
        {
            using (var proxy = new ChannelManager<IGeneralService>())
            {
                var service = proxy.CreateGeneralChannel();
                // The country arrives as JSON and only its CountryCode is returned. The result is
                // read directly, so a missing country surfaces as an exception rather than a null
                // return.
                return JsonConvert.DeserializeObject<Country>(service.Country_GetById(countryID)).CountryCode;
            }
        }
        /// <summary>
        /// Serializes the working request, sends it with IsCreateNew, and writes the deserialized
        /// reply back into the view. Nothing is returned.
        /// </summary>
        public void SaveData()
        {
            CheckDataBeforeSave();
            using (var proxy = new ChannelManager<IDocumentService>())
            {
                var service = proxy.CreateGeneralChannel();
                var data = _View.WorkingBookingRequest;
                var jsonData = JsonConvert.SerializeObject(data);
                // The reply overwrites jsonData, so the next line parses the service's version of
                // the request.
                jsonData = service.BookingRequest_UpdateWithVessel(jsonData, _View.IsCreateNew);
                data = JsonConvert.DeserializeObject<BookingRequest>(jsonData);
                // Later edits on the screen start from what the service returned, not from the
                // object that was sent.
                _View.WorkingBookingRequest = data;
                                            
            }
            
        }

        /// <summary>
        /// Collects routing and vessel-date errors into one list and throws them together, with
        /// each error naming the control to highlight. Code and name pairs come from PORName,
        /// POLName, PODName and PODlvrName.
        /// </summary>
        public void CheckDataBeforeSave()
        {
            List<ErrorDetail> errors = new List<ErrorDetail>();
           
            var messageInvalidETADTAETA = ResManager.GetString(ResCategory.Common, "COMMON_FILE_INVALID_ETAETD_MUST_LESS_THAN");
            var messageRequiredTemplate = ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED");
            
            // Flags a port code that repeats another stage, but only when both codes are
            // non-empty; the comparison is ordinal and case-sensitive.
            if (!string.IsNullOrEmpty(_View.WorkingBookingRequest.PORCode) && !string.IsNullOrEmpty(_View.WorkingBookingRequest.PODCode)
                && _View.WorkingBookingRequest.PORCode == _View.WorkingBookingRequest.PODCode)
            {
                errors.Add(new PELNEVIK.Libs.Entity.ErrorDetail() { ControlCauseError = "txtPlaceReCode", Description =  string.Format(ResManager.GetString(ResCategory.Common, "COMMON_PORTCODE_SAME"), ResManager.GetString(ResCategory.Booking, "GSMS_BOOKING_PLACERECIEPTCODE"), ResManager.GetString(ResCategory.Booking, "GSMS_BOOKING_PORTDISCODE")) });
            }
            if (!string.IsNullOrEmpty(_View.WorkingBookingRequest.POLCode) && !string.IsNullOrEmpty(_View.WorkingBookingRequest.PODCode)
                && _View.WorkingBookingRequest.POLCode == _View.WorkingBookingRequest.PODCode)
            {
                errors.Add(new PELNEVIK.Libs.Entity.ErrorDetail() { ControlCauseError = "txtPortDisCode", Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_PORTCODE_SAME"), ResManager.GetString(ResCategory.Booking, "GSMS_BOOKING_PORTLOADCODE"), ResManager.GetString(ResCategory.Booking, "GSMS_BOOKING_PORTDISCODE")) });
            }
            // Delivery is compared with receipt and with loading, so a delivery code equal to both
            // adds two errors, on txtPlaceDeliCode and txtPortLoadCode.
            if (!string.IsNullOrEmpty(_View.WorkingBookingRequest.PODlvrCode) && !string.IsNullOrEmpty(_View.WorkingBookingRequest.PORCode)
                && _View.WorkingBookingRequest.PODlvrCode == _View.WorkingBookingRequest.PORCode)
            {
                errors.Add(new PELNEVIK.Libs.Entity.ErrorDetail() { ControlCauseError = "txtPlaceDeliCode", Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_PORTCODE_SAME"), ResManager.GetString(ResCategory.Booking, "GSMS_BOOKING_PLACEDELICODE"), ResManager.GetString(ResCategory.Booking, "GSMS_BOOKING_PLACERECIEPTCODE")) });
            }
            if (!string.IsNullOrEmpty(_View.WorkingBookingRequest.PODlvrCode) && !string.IsNullOrEmpty(_View.WorkingBookingRequest.POLCode)
                 && _View.WorkingBookingRequest.PODlvrCode == _View.WorkingBookingRequest.POLCode)
            {
                errors.Add(new PELNEVIK.Libs.Entity.ErrorDetail() { ControlCauseError = "txtPortLoadCode", Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_PORTCODE_SAME"), ResManager.GetString(ResCategory.Booking, "GSMS_BOOKING_PLACEDELICODE"), ResManager.GetString(ResCategory.Booking, "GSMS_BOOKING_PORTLOADCODE")) });
            }
            // A name without its code flags the code field. All four of these checks use
            // IsNullOrWhiteSpace, so a code of spaces counts as missing.
            if (string.IsNullOrWhiteSpace(_View.WorkingBookingRequest.PORCode) && !string.IsNullOrWhiteSpace(_View.WorkingBookingRequest.PORName))
            {
                errors.Add(new PELNEVIK.Libs.Entity.ErrorDetail() { ControlCauseError = "txtPlaceReCode", Description = string.Format(messageRequiredTemplate, ResManager.GetString(ResCategory.Booking, "GSMS_BOOKING_PLACERECIEPTCODE")) });
            }
            if (string.IsNullOrWhiteSpace(_View.WorkingBookingRequest.POLCode) && !string.IsNullOrWhiteSpace(_View.WorkingBookingRequest.POLName))
            {
                errors.Add(new PELNEVIK.Libs.Entity.ErrorDetail() { ControlCauseError = "txtPortLoadCode", Description = string.Format(messageRequiredTemplate, ResManager.GetString(ResCategory.Booking, "GSMS_BOOKING_PORTLOADCODE")) });
            }
            if (string.IsNullOrWhiteSpace(_View.WorkingBookingRequest.PODCode) && !string.IsNullOrWhiteSpace(_View.WorkingBookingRequest.PODName))
            {
                errors.Add(new PELNEVIK.Libs.Entity.ErrorDetail() { ControlCauseError = "txtPortDisCode", Description = string.Format(messageRequiredTemplate,ResManager.GetString(ResCategory.Booking, "GSMS_BOOKING_PORTDISCODE")) });
            }
            if (string.IsNullOrWhiteSpace(_View.WorkingBookingRequest.PODlvrCode) && !string.IsNullOrWhiteSpace(_View.WorkingBookingRequest.PODlvrName))
            {
                errors.Add(new PELNEVIK.Libs.Entity.ErrorDetail() { ControlCauseError = "txtPlaceDeliCode", Description = string.Format(messageRequiredTemplate,ResManager.GetString(ResCategory.Booking, "GSMS_BOOKING_PLACEDELICODE")) });
            }
            // A code without its name flags the name field. This is the opposite case to the group
            // above, so a port gets at most one of the two errors.
            if (!string.IsNullOrWhiteSpace(_View.WorkingBookingRequest.PORCode) && string.IsNullOrWhiteSpace(_View.WorkingBookingRequest.PORName))
            {
                errors.Add(new PELNEVIK.Libs.Entity.ErrorDetail() { ControlCauseError = "txtPlaceReName", Description = string.Format(messageRequiredTemplate,ResManager.GetString(ResCategory.Booking, "GSMS_BOOKING_PLACERECIEPTNAME")) });
            }
            if (!string.IsNullOrWhiteSpace(_View.WorkingBookingRequest.POLCode) && string.IsNullOrWhiteSpace(_View.WorkingBookingRequest.POLName))
            {
                errors.Add(new PELNEVIK.Libs.Entity.ErrorDetail() { ControlCauseError = "txtPortLoadName", Description =  string.Format(messageRequiredTemplate,ResManager.GetString(ResCategory.Booking, "GSMS_BOOKING_PORTLOADNAME")) });
            }
            if (!string.IsNullOrWhiteSpace(_View.WorkingBookingRequest.PODCode) && string.IsNullOrWhiteSpace(_View.WorkingBookingRequest.PODName))
            {
                errors.Add(new PELNEVIK.Libs.Entity.ErrorDetail() { ControlCauseError = "txtPortDisName", Description = string.Format(messageRequiredTemplate,ResManager.GetString(ResCategory.Booking, "GSMS_BOOKING_PORTDISNAME")) });
            }
            if (!string.IsNullOrWhiteSpace(_View.WorkingBookingRequest.PODlvrCode) && string.IsNullOrWhiteSpace(_View.WorkingBookingRequest.PODlvrName))
            {
                errors.Add(new PELNEVIK.Libs.Entity.ErrorDetail() { ControlCauseError = "txtPlaceDeliName", Description =  string.Format(messageRequiredTemplate,ResManager.GetString(ResCategory.Booking, "GSMS_BOOKING_PLACEDELINAME")) });
            }

            // Runs only when both dates are set, and compares calendar days alone. An ETD late in
            // the evening and an ETA early on the same day pass, while an ETA on the day before
            // the ETD adds an error on dtETD1st.
            if (_View.WorkingBookingRequest.VslEtd1 != null && _View.WorkingBookingRequest.VslEta2 != null &&_View.WorkingBookingRequest.VslEta2.Value.Date < _View.WorkingBookingRequest.VslEtd1.Value.Date)
            {
                errors.Add(new PELNEVIK.Libs.Entity.ErrorDetail() { ControlCauseError = "dtETD1st", Description = string.Format(messageInvalidETADTAETA, "ETD", "ETA") });
            }

            // Throws once with the full list; an empty list lets SaveData go on.
            if (errors.Count > 0)
            {
                throw new PelnevikException(new TransactionError()
                {
                    Description = ResManager.GetString(PELNEVIK.Libs.Core.Common.Resource.ResCategory.Common, "COMMON_SAVE_INPUT_MISSING_DATA"),
                    ErrorsList = errors
                });
            }
        }
    }
}
