/*
 * Validates a booking's party and carrier fields before save, as part of the shared booking
 * presenter base it extends. The constructor passes the typed view to the base. The View property
 * casts the inherited _View back to IGSMSDOCSBKGS005View, so the check can read WorkingBooking and
 * the SameAsBooker and Non* flags. CheckDataBeforeSave may first copy booker data into the bill-to
 * fields. It then checks five groups in turn, collecting every missing-field error, and throws one
 * PelnevikException at the end. If nothing is missing it returns normally.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Newtonsoft.Json;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Services;

namespace PELNEVIK.SMS.Console.Presenter.Document.Booking
{
    /// <summary>
    /// Overrides only CheckDataBeforeSave; the rest of the presenter behaviour comes from
    /// GSMSDOCSBKGS000Presenter.
    /// </summary>
    class GSMSDOCSBKGS005Presenter : GSMSDOCSBKGS000Presenter
    {
        #region Contructor
        public GSMSDOCSBKGS005Presenter(IGSMSDOCSBKGS005View view)
            : base(view)
        {

        }
        /// <summary>
        /// The finalizer drops the view reference by clearing the inherited _View field.
        /// </summary>
        ~GSMSDOCSBKGS005Presenter()
        {
            _View = null;
        }

        #endregion


        #region View Encap
        /// <summary>
        /// Casts on every read, so if _View holds a view of another type the cast throws
        /// InvalidCastException.
        /// </summary>
        private IGSMSDOCSBKGS005View View
        {
            get
            {
                return (IGSMSDOCSBKGS005View)_View;
            }
        }
        #endregion


        #region Business

        /// <summary>
        /// Errors are collected instead of stopping at the first one, so a single exception carries
        /// every missing field across all groups.
        /// </summary>
        protected override void CheckDataBeforeSave()
        {
            var lsError = new List<ErrorDetail>();
            // Used as a format string, and each error fills it with the localized label of its
            // field.
            var MsgFieldRequired = ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED");


            // This copy runs before validation, so the bill-to checks below see the shipper
            // values. With the flag set and an empty booker, bill-to also ends up empty and its
            // group is skipped.
            if (View.SameAsBooker)
            {
                // Copy source to destination if the same
                View.WorkingBooking.BillToID = View.WorkingBooking.ShipperID;
                View.WorkingBooking.BillToCode = View.WorkingBooking.ShipperCode;
                View.WorkingBooking.BillToName = View.WorkingBooking.ShipperName;
                View.WorkingBooking.BillToAddress = View.WorkingBooking.ShipperAddress;
                View.WorkingBooking.BillToPic = View.WorkingBooking.ShipperPic;
            }

            // Actual shipper
            if (!string.IsNullOrEmpty(View.WorkingBooking.BillToCode) || !string.IsNullOrEmpty(View.WorkingBooking.BillToName)
                || !string.IsNullOrEmpty(View.WorkingBooking.BillToAddress))
            {
                // The bill-to group is checked only when code, name or address is non-empty. The
                // code is then required unless NonShipper is set, and the name is always required.
                // Example: only an address filled in, with NonShipper false, gives two errors,
                // txtCodeShipper and txtNameShipper.
                if (string.IsNullOrEmpty(View.WorkingBooking.BillToCode) && !View.NonShipper) // Actual shipper code
                {
                    lsError.Add(new ErrorDetail() { ControlCauseError = "txtCodeShipper", Description = string.Format(MsgFieldRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_BOOKING_ACTUALSHIPPER_CODE")) });
                }

                if (string.IsNullOrEmpty(View.WorkingBooking.BillToName))// Actual shipper name
                {
                    lsError.Add(new ErrorDetail() { ControlCauseError = "txtNameShipper", Description = string.Format(MsgFieldRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_BOOKING_ACTUALSHIPPER_NAME")) });
                }
            }

            // Booker
            if (!string.IsNullOrWhiteSpace(View.WorkingBooking.ShipperCode) || !string.IsNullOrWhiteSpace(View.WorkingBooking.ShipperName)
                || !string.IsNullOrWhiteSpace(View.WorkingBooking.ShipperAddress))
            {
                // The group trigger above uses IsNullOrWhiteSpace, but these checks use
                // IsNullOrEmpty. So a code of spaces counts as present: name "X" with code " "
                // adds no txtCodeBook error. NonBook waives the code only.
                if (string.IsNullOrEmpty(View.WorkingBooking.ShipperCode) && !View.NonBook) // Booker code
                {
                    lsError.Add(new ErrorDetail() { ControlCauseError = "txtCodeBook", Description = string.Format(MsgFieldRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_BOOKING_BOOKER_CODE")) });
                }

                if (string.IsNullOrEmpty(View.WorkingBooking.ShipperName)) // Booker name
                {
                    lsError.Add(new ErrorDetail() { ControlCauseError = "txtNameBook", Description = string.Format(MsgFieldRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_BOOKING_BOOKER_NAME")) });
                }
            }

            // Consignee
            if (!string.IsNullOrEmpty(View.WorkingBooking.CneeCode) || !string.IsNullOrEmpty(View.WorkingBooking.CneeName) || !string.IsNullOrEmpty(View.WorkingBooking.CneeAddress))
            {
                // Same rule as bill-to: code, name or address starts the check, and NonCnee waives
                // only the code.
                if (string.IsNullOrEmpty(View.WorkingBooking.CneeCode) && !View.NonCnee) // Consignee code
                {
                    lsError.Add(new ErrorDetail() { ControlCauseError = "txtCodeCnee", Description = string.Format(MsgFieldRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_BOOKING_CONSIGNEE_CODE")) });
                }

                if (string.IsNullOrEmpty(View.WorkingBooking.CneeName))// Consignee name
                {
                    lsError.Add(new ErrorDetail() { ControlCauseError = "txtNameCnee", Description = string.Format(MsgFieldRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_BOOKING_CONSIGNEE_NAME")) });
                }
            }

            // Carrier
            if (!string.IsNullOrEmpty(View.WorkingBooking.CarrierCode) || !string.IsNullOrEmpty(View.WorkingBooking.CarrierName))
            {
                // The carrier trigger has no address and no flag to waive the code. Once either
                // the code or the name is filled, both are required.
                if (string.IsNullOrEmpty(View.WorkingBooking.CarrierCode))// Carrier code
                {
                    lsError.Add(new ErrorDetail() { ControlCauseError = "txtCodeCarrier", Description = string.Format(MsgFieldRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_BOOKING_CARRIER_CODE")) });
                }

                if (string.IsNullOrEmpty(View.WorkingBooking.CarrierName)) // Carrier name
                {
                    lsError.Add(new ErrorDetail() { ControlCauseError = "txtNameCarrier", Description = string.Format(MsgFieldRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_BOOKING_CARRIER_NAME")) });
                }
            }

            // Coloader
            if (!string.IsNullOrEmpty(View.WorkingBooking.ColoaderCode) || !string.IsNullOrEmpty(View.WorkingBooking.ColoaderName))
            {
                // Same rule as carrier: either coloader field filled makes both required.
                if (string.IsNullOrEmpty(View.WorkingBooking.ColoaderCode))// Coloader code
                {
                    lsError.Add(new ErrorDetail() { ControlCauseError = "txtCodeLoader", Description = string.Format(MsgFieldRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_BOOKING_CARRIER_COLOADER_CODE")) });
                }
                if (string.IsNullOrEmpty(View.WorkingBooking.ColoaderName)) // Coloader name
                {
                    lsError.Add(new ErrorDetail() { ControlCauseError = "txtNameLoader", Description = string.Format(MsgFieldRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_BOOKING_CARRIER_COLOADER_NAME")) });
                }
            }

            // Thrown only after all five groups are checked. It carries the common save-failure
            // text as a summary, with the per-control details attached.
            if (lsError.Count > 0)
            {
                throw new PelnevikException(new TransactionError()
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_FAIL"),
                    ErrorsList = lsError
                });
            }
        }

        #endregion Business

    }
}
