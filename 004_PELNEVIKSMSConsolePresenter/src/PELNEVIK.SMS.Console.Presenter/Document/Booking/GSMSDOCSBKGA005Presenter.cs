/*
 * Adds save-time validation to the shared booking presenter: the overridden CheckDataBeforeSave
 * runs inside the base SaveData before any service call, so a failure here stops the save. It
 * reads and partly rewrites the working booking exposed by the view. It checks each party block
 * (shipper, bill-to, consignee, carrier, co-loader) for a code and a name, collects every problem
 * in a list and throws them together as one PelnevikException. Flags on the view let the shipper,
 * bill-to and consignee blocks go without a code.
 */
using System.Collections.Generic;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface;

namespace PELNEVIK.SMS.Console.Presenter.Document.Booking
{
    internal class GSMSDOCSBKGA005Presenter : GSMSDOCSBKGA000Presenter
    {
        /// <summary>
        /// Passes the view to the protected base constructor, which stores it as _View.
        /// </summary>
        public GSMSDOCSBKGA005Presenter(IGSMSDOCSBKGA005View view)
            : base(view)
        {
        }

        /// <summary>
        /// Typed access to the base _View; the cast holds because the constructor only accepts an
        /// IGSMSDOCSBKGA005View.
        /// </summary>
        private IGSMSDOCSBKGA005View View
        {
            get { return (IGSMSDOCSBKGA005View)_View; }
        }

        /// <summary>
        /// Clears the shared view reference, as the base finalizer also does.
        /// </summary>
        ~GSMSDOCSBKGA005Presenter()
        {
            _View = null;
        }

        /// <summary>
        /// Runs before every save through the base class; it changes the working booking only in
        /// the same-as-booker case and otherwise just reads it.
        /// </summary>
        protected override void CheckDataBeforeSave()
        {
            var lstErr = new List<ErrorDetail>();
            // One required-field template serves every check below and is filled with the label of
            // the missing field.
            var sMsg = ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED");
            //  Shipper (BookerAgent)        
            if (View.SameAsBooker)
            {
                // When the same-as-booker option is set, the shipper's ID, code, name, address and
                // contact are copied into the bill-to fields before validation, so the bill-to
                // checks see the copied values. The copy stays on the working booking even if the
                // save then fails.
                View.WorkingBooking.BillToID = View.WorkingBooking.ShipperID;
                View.WorkingBooking.BillToCode = View.WorkingBooking.ShipperCode;
                View.WorkingBooking.BillToName = View.WorkingBooking.ShipperName;
                View.WorkingBooking.BillToAddress = View.WorkingBooking.ShipperAddress;
                View.WorkingBooking.BillToPic = View.WorkingBooking.ShipperPic;
            }
            // The shipper block is checked only once code, name or address is filled; an untouched
            // block passes. Inside it the code is required unless NonBook is set: for example,
            // name "A" with an empty code and NonBook false adds an error on txtShipperCode.
            if (!string.IsNullOrEmpty(View.WorkingBooking.ShipperCode) ||
                !string.IsNullOrEmpty(View.WorkingBooking.ShipperName) ||
                !string.IsNullOrEmpty(View.WorkingBooking.ShipperAddress))
            {
                if (string.IsNullOrEmpty(View.WorkingBooking.ShipperCode) &&
                    !View.NonBook)
                {
                    lstErr.Add(new ErrorDetail
                                   {
                                       ControlCauseError = "txtShipperCode",
                                       Description =
                                           string.Format(sMsg,
                                                         ResManager.GetString(ResCategory.Lable,
                                                                              "GSMS_BOOKING_BOOKER_CODE"))
                                   });
                }
                // The name is required whenever the block is in use, whatever NonBook says.
                if (string.IsNullOrEmpty(View.WorkingBooking.ShipperName))
                {
                    lstErr.Add(new ErrorDetail
                                   {
                                       ControlCauseError = "txtShipperName",
                                       Description =
                                           string.Format(sMsg,
                                                         ResManager.GetString(ResCategory.Lable,
                                                                              "GSMS_BOOKING_BOOKER_NAME"))
                                   });
                }
            }

            // Actual Shipper
            if (!string.IsNullOrEmpty(View.WorkingBooking.BillToCode) ||
                !string.IsNullOrEmpty(View.WorkingBooking.BillToName))
            {
                // Bill-to follows the shipper pattern, but only code or name triggers it, not
                // address, and NonShipper waives the code.
                if (string.IsNullOrEmpty(View.WorkingBooking.BillToCode)
                    && !View.NonShipper)
                {
                    lstErr.Add(new ErrorDetail
                                   {
                                       ControlCauseError = "txtBillToCode",
                                       Description =
                                           string.Format(sMsg,
                                                         ResManager.GetString(ResCategory.Lable,
                                                                              "GSMS_BOOKING_ACTUALSHIPPER_CODE"))
                                   });
                }
                if (string.IsNullOrEmpty(View.WorkingBooking.BillToName))
                {
                    lstErr.Add(new ErrorDetail
                                   {
                                       ControlCauseError = "txtBillToName",
                                       Description =
                                           string.Format(sMsg,
                                                         ResManager.GetString(ResCategory.Lable,
                                                                              "GSMS_BOOKING_ACTUALSHIPPER_NAME"))
                                   });
                }
            }

            // Cnee
            if (!string.IsNullOrEmpty(View.WorkingBooking.CneeCode) ||
                !string.IsNullOrEmpty(View.WorkingBooking.CneeName) ||
                !string.IsNullOrEmpty(View.WorkingBooking.CneeAddress))
            {
                // Consignee uses code, name and address as its trigger, and NonCnee waives the
                // code.
                if (string.IsNullOrEmpty(View.WorkingBooking.CneeCode) && !View.NonCnee)
                {
                    lstErr.Add(new ErrorDetail
                                   {
                                       ControlCauseError = "txtCneeCode",
                                       Description =
                                           string.Format(sMsg,
                                                         ResManager.GetString(ResCategory.Lable,
                                                                              "GSMS_BOOKING_CONSIGNEE_CODE"))
                                   });
                }
                if (string.IsNullOrEmpty(View.WorkingBooking.CneeName))
                {
                    lstErr.Add(new ErrorDetail
                                   {
                                       ControlCauseError = "txtCneeName",
                                       Description =
                                           string.Format(sMsg,
                                                         ResManager.GetString(ResCategory.Lable,
                                                                              "GSMS_BOOKING_CONSIGNEE_NAME"))
                                   });
                }
            }

            // Carrier has no waiver flag: once code or name is filled, both are required.
            if (!string.IsNullOrEmpty(View.WorkingBooking.CarrierCode) ||
                !string.IsNullOrEmpty(View.WorkingBooking.CarrierName))
            {
                if (string.IsNullOrEmpty(View.WorkingBooking.CarrierCode))
                {
                    lstErr.Add(new ErrorDetail
                                   {
                                       ControlCauseError = "txtCarrierCode",
                                       Description =
                                           string.Format(sMsg,
                                                         ResManager.GetString(ResCategory.Lable,
                                                                              "GSMS_BOOKING_CARRIER_CODE"))
                                   });
                }
                if (string.IsNullOrEmpty(View.WorkingBooking.CarrierName))
                {
                    lstErr.Add(new ErrorDetail
                                   {
                                       ControlCauseError = "txtCarrierName",
                                       Description =
                                           string.Format(sMsg,
                                                         ResManager.GetString(ResCategory.Lable,
                                                                              "GSMS_BOOKING_CARRIER_NAME"))
                                   });
                }
            }

            // Co-loader works like carrier; its errors point at the txtLoader controls.
            if (!string.IsNullOrEmpty(View.WorkingBooking.ColoaderCode) ||
                !string.IsNullOrEmpty(View.WorkingBooking.ColoaderName))
            {
                if (string.IsNullOrEmpty(View.WorkingBooking.ColoaderCode))
                {
                    lstErr.Add(new ErrorDetail
                                   {
                                       ControlCauseError = "txtLoaderCode",
                                       Description =
                                           string.Format(sMsg,
                                                         ResManager.GetString(ResCategory.Lable,
                                                                              "GSMS_BOOKING_CARRIER_COLOADER_CODE"))
                                   });
                }
                if (string.IsNullOrEmpty(View.WorkingBooking.ColoaderName))
                {
                    lstErr.Add(new ErrorDetail
                                   {
                                       ControlCauseError = "txtLoaderName",
                                       Description =
                                           string.Format(sMsg,
                                                         ResManager.GetString(ResCategory.Lable,
                                                                              "GSMS_BOOKING_CARRIER_COLOADER_NAME"))
                                   });
                }
            }

            // All collected errors are thrown together under the save-failed message, which the
            // base SaveData lets propagate before it opens a channel.
            if (lstErr.Count > 0)
            {
                throw new PelnevikException(new TransactionError
                                           {
                                               Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_FAIL"),
                                               ErrorsList = lstErr
                                           });
            }
        }
    }
}
