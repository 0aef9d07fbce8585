/*
 * Validates and saves the booking held by its view, and offers port-city and country-code lookups.
 * Saving runs the checks first, serializes the working booking to JSON and sends it with the
 * create-new flag and booking object type to the document service. The returned booking is written
 * back into the view, so values the service fills in replace the edited copy. The checks collect
 * every problem into one list before throwing a single exception, so the view can mark all
 * offending controls at once. Each call opens its own service channel and disposes it on return.
 */
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace PELNEVIK.SMS.Console.Presenter.Document.Booking
{
    internal class GSMSDOCSBKGS006Presenter
    {
        /// <summary>
        /// View that owns the working booking. Validation and saving both read it, and saving
        /// overwrites it with the service result.
        /// </summary>
        private IGSMSDOCSBKGS006View _View;

        public GSMSDOCSBKGS006Presenter(IGSMSDOCSBKGS006View view)
        {
            this._View = view;
        }

        ~GSMSDOCSBKGS006Presenter()
        {
            this._View = null;
        }

        /// <summary>
        /// Passes the code with a fixed moving-type value of 1 and null for the last argument. The
        /// service's object is returned as is, with no JSON step.
        /// </summary>
        public PortCity GetPortCityByCode(string portCode)
        {
            using (ChannelManager<IGeneralService> cManager = new ChannelManager<IGeneralService>())
            {
                IGeneralService generalService = cManager.CreateGeneralChannel();
                return generalService.PortCity_GetByCodeAndMovingType(portCode, (byte)1, null);
            }
        }
        public void SaveData()
        {
            // Throws before any channel is opened when the booking fails validation, so nothing is
            // sent for invalid input.
            this.CheckDataBeforeSave();

            using (ChannelManager<IDocumentService> cManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService documentService = cManager.CreateGeneralChannel();
                var bookingCurrent = this._View.WorkingBooking;
                // Turn the target type back into a JSON string.
                var bookingJsonResult = Newtonsoft.Json.JsonConvert.SerializeObject(bookingCurrent);
                // The reply replaces the outgoing JSON in the same variable and is the only source
                // for the booking written back below.
                bookingJsonResult = documentService.Booking_UpdateBookingAndVessel(bookingJsonResult, this._View.IsCreateNew, (int)ObjectType.Booking);
                // Parse the JSON string back into an object.
                bookingCurrent = Newtonsoft.Json.JsonConvert.DeserializeObject<PELNEVIK.SMS.Entity.GSMS.Booking>(bookingJsonResult);
                // Replaces the view's booking with the deserialized copy, so later edits work on
                // the service's version rather than on the object that was sent.
                this._View.WorkingBooking = bookingCurrent;
            }
        }

        /// <summary>
        /// Reads the country by its ID and returns only its code. A failed call or a null result
        /// throws to the caller instead of yielding an empty string.
        /// </summary>
        public string GetCountryCode(Guid countryID)
        {
            using (ChannelManager<IGeneralService> cManager = new ChannelManager<IGeneralService>())
            {
                IGeneralService generalService = cManager.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<Country>(generalService.Country_GetById(countryID)).CountryCode;
            }
        }

        #region Private Methods.
        private void CheckDataBeforeSave()
        {
            List<ErrorDetail> errors = new List<ErrorDetail>();

            string FILE_INVALIDATE_END_DATE_MUST_MORE_THAN = ResManager.GetString(ResCategory.Common, "COMMON_FILE_INVALID_ETAETD_MUST_LESS_THAN");
            string FIELD_REQUIRED = ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED");

            // The four same-code checks compare two codes only when both are non-empty, and they
            // compare exactly, so codes that differ only in case count as different. A code made
            // only of spaces still takes part here. Receipt equal to discharge is flagged on the
            // receipt control.
            if (!string.IsNullOrEmpty(this._View.WorkingBooking.PORCode) &&
                !string.IsNullOrEmpty(this._View.WorkingBooking.PODCode) &&
                this._View.WorkingBooking.PORCode == this._View.WorkingBooking.PODCode)
            {
                errors.Add(new ErrorDetail
                {
                    ControlCauseError = "txtPlaceReCode",
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_PORTCODE_SAME"), ResManager.GetString(ResCategory.Booking, "GSMS_BOOKING_PLACERECIEPTCODE"), ResManager.GetString(ResCategory.Booking, "GSMS_BOOKING_PORTDISCODE"))
                });
            }

            // Loading equal to discharge is flagged on the discharge control.
            if (!string.IsNullOrEmpty(this._View.WorkingBooking.POLCode) &&
                !string.IsNullOrEmpty(this._View.WorkingBooking.PODCode) &&
                this._View.WorkingBooking.POLCode == this._View.WorkingBooking.PODCode)
            {
                errors.Add(new ErrorDetail
                {
                    ControlCauseError = "txtPortDisCode",
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_PORTCODE_SAME"), ResManager.GetString(ResCategory.Booking, "GSMS_BOOKING_PORTLOADCODE"), ResManager.GetString(ResCategory.Booking, "GSMS_BOOKING_PORTDISCODE"))
                });
            }
            // Delivery equal to receipt is flagged on the delivery control, and the next check
            // flags delivery equal to loading on the loading control.
            if (!string.IsNullOrEmpty(this._View.WorkingBooking.PODlvrCode) &&
                !string.IsNullOrEmpty(this._View.WorkingBooking.PORCode) &&
                this._View.WorkingBooking.PODlvrCode == this._View.WorkingBooking.PORCode)
            {
                errors.Add(new ErrorDetail
                {
                    ControlCauseError = "txtPlaceDeliCode",
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_PORTCODE_SAME"), ResManager.GetString(ResCategory.Booking, "GSMS_BOOKING_PLACEDELICODE"), ResManager.GetString(ResCategory.Booking, "GSMS_BOOKING_PLACERECIEPTCODE"))
                });
            }
            if (!string.IsNullOrEmpty(this._View.WorkingBooking.PODlvrCode) &&
                !string.IsNullOrEmpty(this._View.WorkingBooking.POLCode) &&
                this._View.WorkingBooking.PODlvrCode == this._View.WorkingBooking.POLCode)
            {
                errors.Add(new ErrorDetail
                {
                    ControlCauseError = "txtPortLoadCode",
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_PORTCODE_SAME"), ResManager.GetString(ResCategory.Booking, "GSMS_BOOKING_PLACEDELICODE"), ResManager.GetString(ResCategory.Booking, "GSMS_BOOKING_PORTLOADCODE"))
                });
            }

            // Each location is a code and name pair. A name typed with no code makes the code
            // required, in this check and the next three.
            if (string.IsNullOrWhiteSpace(this._View.WorkingBooking.PORCode) && !string.IsNullOrWhiteSpace(this._View.WorkingBooking.PORText))
            {
                errors.Add(new ErrorDetail
                {
                    ControlCauseError = "txtPlaceReCode",
                    Description = string.Format(FIELD_REQUIRED, ResManager.GetString(ResCategory.Booking, "GSMS_BOOKING_PLACERECIEPTCODE"))
                });
            }
            if (string.IsNullOrWhiteSpace(this._View.WorkingBooking.POLCode) && !string.IsNullOrWhiteSpace(this._View.WorkingBooking.POLText))
            {
                errors.Add(new ErrorDetail
                {
                    ControlCauseError = "txtPortLoadCode",
                    Description = string.Format(FIELD_REQUIRED, ResManager.GetString(ResCategory.Booking, "GSMS_BOOKING_PORTLOADCODE"))
                });
            }
            if (string.IsNullOrWhiteSpace(this._View.WorkingBooking.PODCode) && !string.IsNullOrWhiteSpace(this._View.WorkingBooking.PODText))
            {
                errors.Add(new ErrorDetail
                {
                    ControlCauseError = "txtPortDisCode",
                    Description = string.Format(FIELD_REQUIRED, ResManager.GetString(ResCategory.Booking, "GSMS_BOOKING_PORTDISCODE"))
                });
            }
            if (string.IsNullOrWhiteSpace(this._View.WorkingBooking.PODlvrCode) && !string.IsNullOrWhiteSpace(this._View.WorkingBooking.PODlvrText))
            {
                errors.Add(new ErrorDetail
                {
                    ControlCauseError = "txtPlaceDeliCode",
                    Description = string.Format(FIELD_REQUIRED, ResManager.GetString(ResCategory.Booking, "GSMS_BOOKING_PLACEDELICODE"))
                });
            }

            // The reverse case, a code with a blank name, makes the name required, here and in the
            // next three blocks. Together with the checks above, each pair must be either both
            // filled or both blank.
            if (!string.IsNullOrWhiteSpace(this._View.WorkingBooking.PORCode) && string.IsNullOrWhiteSpace(this._View.WorkingBooking.PORText))
            {
                errors.Add(new ErrorDetail
                {
                    ControlCauseError = "txtPlaceReName",
                    Description = string.Format(FIELD_REQUIRED, ResManager.GetString(ResCategory.Booking, "GSMS_BOOKING_PLACERECIEPTNAME"))
                });
            }
            if (!string.IsNullOrWhiteSpace(this._View.WorkingBooking.POLCode) && string.IsNullOrWhiteSpace(this._View.WorkingBooking.POLText))
            {
                errors.Add(new ErrorDetail
                {
                    ControlCauseError = "txtPortLoadName",
                    Description = string.Format(FIELD_REQUIRED, ResManager.GetString(ResCategory.Booking, "GSMS_BOOKING_PORTLOADNAME"))
                });
            }
            if (!string.IsNullOrWhiteSpace(this._View.WorkingBooking.PODCode) && string.IsNullOrWhiteSpace(this._View.WorkingBooking.PODText))
            {
                errors.Add(new ErrorDetail
                {
                    ControlCauseError = "txtPortDisName",
                    Description = string.Format(FIELD_REQUIRED, ResManager.GetString(ResCategory.Booking, "GSMS_BOOKING_PORTDISNAME"))
                });
            }
            if (!string.IsNullOrWhiteSpace(this._View.WorkingBooking.PODlvrCode) && string.IsNullOrWhiteSpace(this._View.WorkingBooking.PODlvrText))
            {
                errors.Add(new ErrorDetail
                {
                    ControlCauseError = "txtPlaceDeliName",
                    Description = string.Format(FIELD_REQUIRED, ResManager.GetString(ResCategory.Booking, "GSMS_BOOKING_PLACEDELINAME"))
                });
            }

            // Skipped unless both VslEtd1 and VslEta2 are set. Only the date parts are compared,
            // so VslEtd1 on day 10 at 18:00 with VslEta2 on day 10 at 08:00 passes. VslEta2 on day
            // 9 fails and is flagged on the dtETD1st control.
            if (this._View.WorkingBooking.VslEtd1 != null && this._View.WorkingBooking.VslEta2 != null)
            {
                if (this._View.WorkingBooking.VslEta2.Value.Date < this._View.WorkingBooking.VslEtd1.Value.Date)
                {
                    errors.Add(new ErrorDetail
                    {
                        ControlCauseError = "dtETD1st",
                        Description = string.Format(FILE_INVALIDATE_END_DATE_MUST_MORE_THAN, "ETD", "ETA")
                    });
                }
            }

            // One exception carries every collected error, so all invalid controls are reported
            // together rather than stopping at the first.
            if (errors.Count > 0)
            {
                throw new PelnevikException(new TransactionError
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_INPUT_MISSING_DATA"),
                    ErrorsList = errors
                });
            }
        }
        #endregion
    }

}
