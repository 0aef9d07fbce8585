/*
 * Booking request presenter that adds a port lookup and the party validation that the base
 * SaveData and UpdateBookingAndVessel run before they call the service. Its View property casts
 * the shared _View to IGSMSDOCSBKGR005View, whose WorkingBookingRequest and non-registered flags
 * drive the checks. Validation first copies the booker into the shipper when the view says they
 * are the same. It then checks the booker, carrier, consignee, forwarding agent and shipper in
 * turn, and collects every error before throwing one PelnevikException.
 */
using System;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.Document.Booking
{
    internal class GSMSDOCSBKGR005Presenter : GSMSDOCSBKGR000Presenter
    {

        /// <summary>
        /// A direct cast, so a view of any other type makes this throw InvalidCastException instead
        /// of returning null.
        /// </summary>
        private IGSMSDOCSBKGR005View View
        {
            get { return (IGSMSDOCSBKGR005View)_View; }
        }

        public GSMSDOCSBKGR005Presenter(IGSMSDOCSBKGR005View view) : base(view) { }
        ~GSMSDOCSBKGR005Presenter()
        {
            _View = null;
        }


        /// <summary>
        /// Returns the port city for a port code, deserialized from the general service's JSON
        /// reply.
        /// </summary>
        public PortCity LoadPortCity(string portCode)
        {
            using (var manager = new ChannelManager<IGeneralService>())
            {
                var channel = manager.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<PortCity>(channel.PortCity_GetByPortCode(portCode));
            }
        }

        /// <summary>
        /// Each party is optional as a whole, and its checks run only when one of its fields is
        /// filled. A code is then required unless the matching non-registered flag is set, while a
        /// name is required either way.
        /// </summary>
        protected override void CheckDataBeforeSave()
        {
            var errorList = new List<ErrorDetail>();
            var requiredFormat = ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED");

            // The copy happens before the checks, so the shipper section validates the booker's
            // values, and the change to WorkingBookingRequest stays even when validation throws.
            // Example: SameAsBooker set, booker name filled, booker code empty, and NonRegBooker
            // and NonRegShipper both false give both the txtBookerCode and the txtShipperCode
            // errors.
            if (View.SameAsBooker)
            {
                View.WorkingBookingRequest.ShipperID = View.WorkingBookingRequest.BookerID;
                View.WorkingBookingRequest.ShipperCode = View.WorkingBookingRequest.BookerCode;
                View.WorkingBookingRequest.ShipperName = View.WorkingBookingRequest.BookerName;
                View.WorkingBookingRequest.ShipperAddress = View.WorkingBookingRequest.BookerAddress;
            }
            //BOOKER
            if (!string.IsNullOrEmpty(View.WorkingBookingRequest.BookerCode) || !string.IsNullOrEmpty(View.WorkingBookingRequest.BookerName) || !string.IsNullOrEmpty(View.WorkingBookingRequest.BookerAddress))
            {
                // A booker without a code is accepted only when the view marks it as
                // non-registered.
                if (string.IsNullOrEmpty(View.WorkingBookingRequest.BookerCode) && !View.NonRegBooker)
                {
                    errorList.Add(new ErrorDetail()
                    {
                        ControlCauseError = "txtBookerCode",
                        Description = string.Format(requiredFormat,
                            ResManager.GetString(ResCategory.Booking, "GSMS_BOOKING_BOOKER_CODE"))
                    });
                }
                // The booker name is needed once any booker field is filled, even for a
                // non-registered booker.
                if (string.IsNullOrEmpty(View.WorkingBookingRequest.BookerName))
                {
                    errorList.Add(new ErrorDetail()
                    {
                        ControlCauseError = "txtBookerName",
                        Description = string.Format(requiredFormat,
                            ResManager.GetString(ResCategory.Booking, "GSMS_BOOKING_BOOKER_NAME"))
                    });
                }
            }
            //carrier
            if (!string.IsNullOrEmpty(View.WorkingBookingRequest.CarrierCode) || !string.IsNullOrEmpty(View.WorkingBookingRequest.CarrierName))
            {
                // The carrier checks start on the code or name only; no carrier address is among
                // the trigger fields.
                if (string.IsNullOrEmpty(View.WorkingBookingRequest.CarrierCode) && !View.NonRegCarrier)
                {
                    errorList.Add(new ErrorDetail()
                    {
                        ControlCauseError = "txtCarrierCode",
                        Description = string.Format(requiredFormat,
                            ResManager.GetString(ResCategory.Booking, "GSMS_BOOKING_CARRIER_CODE"))
                    });
                }
                if (string.IsNullOrEmpty(View.WorkingBookingRequest.CarrierName))
                {
                    errorList.Add(new ErrorDetail()
                    {
                        ControlCauseError = "txtCarrierName",
                        Description = string.Format(requiredFormat,
                            ResManager.GetString(ResCategory.Booking, "GSMS_BOOKING_CARRIER_NAME"))
                    });
                }
            }
            //CNE
            if (!string.IsNullOrEmpty(View.WorkingBookingRequest.CneeCode) || !string.IsNullOrEmpty(View.WorkingBookingRequest.CneeName) || !string.IsNullOrEmpty(View.WorkingBookingRequest.CneeAddress))
            {

                // Example: CneeName filled, CneeCode empty and NonRegCnee false add only
                // txtCneeCode; with NonRegCnee true, no consignee error is added.
                if (string.IsNullOrEmpty(View.WorkingBookingRequest.CneeCode) && !View.NonRegCnee)
                {
                    errorList.Add(new ErrorDetail()
                    {
                        ControlCauseError = "txtCneeCode",
                        Description = string.Format(requiredFormat,
                            ResManager.GetString(ResCategory.Booking, "GSMS_BOOKING_CONSIGNEE_CODE"))
                    });
                }
                if (string.IsNullOrEmpty(View.WorkingBookingRequest.CneeName))
                {
                    errorList.Add(new ErrorDetail()
                    {
                        ControlCauseError = "txtCneeName",
                        Description = string.Format(requiredFormat,
                            ResManager.GetString(ResCategory.Booking, "GSMS_BOOKING_CONSIGNEE_NAME"))
                    });
                }
            }
            //Forwarding Agent
            if (!string.IsNullOrEmpty(View.WorkingBookingRequest.FWAgentCode) || !string.IsNullOrEmpty(View.WorkingBookingRequest.FWAgentName))
            {
                // Same pattern for the forwarding agent, started by FWAgentCode or FWAgentName
                // only.
                if (string.IsNullOrEmpty(View.WorkingBookingRequest.FWAgentCode) && !View.NonRegAgent)
                {
                    errorList.Add(new ErrorDetail()
                    {
                        ControlCauseError = "txtForwAgentCode",
                        Description = string.Format(requiredFormat,
                            ResManager.GetString(ResCategory.Booking, "GSMS_BOOKING_FORWARDING_AGENT_CODE"))
                    });
                }
                if (string.IsNullOrEmpty(View.WorkingBookingRequest.FWAgentName))
                {
                    errorList.Add(new ErrorDetail()
                    {
                        ControlCauseError = "txtForwAgentName",
                        Description = string.Format(requiredFormat,
                            ResManager.GetString(ResCategory.Booking, "GSMS_BOOKING_FORWARDING_AGENT_NAME"))
                    });
                }
            }

            //SHIPPER
            if (!string.IsNullOrEmpty(View.WorkingBookingRequest.ShipperName) || !string.IsNullOrEmpty(View.WorkingBookingRequest.ShipperCode) || !string.IsNullOrEmpty(View.WorkingBookingRequest.ShipperAddress))
            {
                // The shipper code may be empty only for a non-registered shipper.
                if (string.IsNullOrEmpty(View.WorkingBookingRequest.ShipperCode) && !View.NonRegShipper)
                {
                    errorList.Add(new ErrorDetail()
                    {
                        ControlCauseError = "txtShipperCode",
                        Description = string.Format(requiredFormat,
                            ResManager.GetString(ResCategory.Booking, "GSMS_BOOKING_SHIPPER_CODE"))
                    });
                }
                if (string.IsNullOrEmpty(View.WorkingBookingRequest.ShipperName))
                {
                    errorList.Add(new ErrorDetail()
                    {
                        ControlCauseError = "txtShipperName",
                        Description = string.Format(requiredFormat,
                            ResManager.GetString(ResCategory.Booking, "GSMS_BOOKING_SHIPPER_NAME"))
                    });
                }
            }

            // All collected errors go out together under the common save-failed description, so
            // the base save method stops before it reaches the service.
            if (errorList.Count > 0)
            {
                throw new PelnevikException(new TransactionError
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_FAIL"),
                    ErrorsList = errorList
                });
            }
        }
    }
}
