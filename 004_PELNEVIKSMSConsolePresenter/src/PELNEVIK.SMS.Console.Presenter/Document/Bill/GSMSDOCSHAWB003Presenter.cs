/*
 * Supports editing an export house air waybill. It looks up export files and bookings, copies
 * routing and party data from a linked file or booking into the view's WorkingHAWB, validates
 * required fields before save, and asks the service whether the HAWB number is already in use. The
 * base presenter holds the view as _View; the View property exposes the same object as the
 * HAWB-specific interface, which validation reads. Every service call opens its own channel inside
 * a using block. The two auto-fill methods need WorkingHAWB.FileID or BkgID to have a value, and
 * both throw a PelnevikException when the service finds no matching record.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill
{
    using Booking = PELNEVIK.SMS.Entity.GSMS.Booking;
    class GSMSDOCSHAWB003Presenter : GSMSDOCSHAWB000Presenter
    {
        public GSMSDOCSHAWB003Presenter(IGSMSDOCSHAWB003View view)
            : base(view)
        {

        }

        /// <summary>
        /// Casts the base view with as, so it yields null when the stored view does not implement
        /// IGSMSDOCSHAWB003View.
        /// </summary>
        private IGSMSDOCSHAWB003View View
        {
            get
            {
                return this._View as IGSMSDOCSHAWB003View;
            }
        }

        ~GSMSDOCSHAWB003Presenter()
        {
            _View = null;
        }

        /// <summary>
        /// The second argument, false, makes use of this method a compiler warning rather than an
        /// error.
        /// </summary>
        [ObsoleteAttribute("Sua loi shipmentcode cho cho nay", false)]
        public void LoadShipmentCodeNumber(Guid fileID)
        {
            using (ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IDocumentService> channel = new ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IDocumentService>())
            {

                PELNEVIK.SMS.Services.GateWay.Schema.IDocumentService service = channel.CreateGeneralChannel();


            }

        }

        /// <summary>
        /// Searches files by number, fixed to single routing and export movement; the first
        /// criterion is passed as null.
        /// </summary>
        public List<PELNEVIK.SMS.Entity.GSMS.File> GetFileBySomeCondition(string fileNo)
        {
            byte fileMovementType = (byte)FileMovementType.Export.GetHashCode();

            using (ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IDocumentService> channel = new ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IDocumentService>())
            {

                PELNEVIK.SMS.Services.GateWay.Schema.IDocumentService service = channel.CreateGeneralChannel();
                List<PELNEVIK.SMS.Entity.GSMS.File> data = Newtonsoft.Json.JsonConvert.DeserializeObject<List<PELNEVIK.SMS.Entity.GSMS.File>>(service.File_GetBySomeCondition(null, fileNo, (byte)FileRoutingType.One.GetHashCode(), fileMovementType));

                return data;
            }
        }

        public Booking GetBookingByBkgNoAndBkgType(string bkgNo)
        {
            // The booking type is always Export, so only export bookings can be found by number
            // here.
            byte bookingType = (byte)Booking_BkgType.Export.GetHashCode();

            using (ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IDocumentService> channel = new ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IDocumentService>())
            {

                PELNEVIK.SMS.Services.GateWay.Schema.IDocumentService service = channel.CreateGeneralChannel();
                Booking data = Newtonsoft.Json.JsonConvert.DeserializeObject<Booking>(service.Booking_GetByBkgNoAndBkgType(bkgNo, bookingType));
                return data;
            }
        }

        /// <summary>
        /// Copies a linked file's routing and agent data onto WorkingHAWB. FileID.Value throws
        /// InvalidOperationException when no file is linked. The channel is closed before copying,
        /// since only the fetched record is needed.
        /// </summary>
        public void AutoFillDataFromFile()
        {
            PELNEVIK.SMS.Entity.GSMS.File data;
            using (ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IDocumentService> channel = new ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IDocumentService>())
            {

                PELNEVIK.SMS.Services.GateWay.Schema.IDocumentService service = channel.CreateGeneralChannel();
                data = service.File_GetById(_View.WorkingHAWB.FileID.Value);
            }
            // A missing file stops the fill before any field changes, so WorkingHAWB stays as it
            // was.
            if (data == null)
            {
                throw new PelnevikException(new Libs.Entity.TransactionError()
                {
                    Description = ResManager.GetString(ResCategory.Message, "COMMON_EDIT_NOT_EXISTED")
                });
            }
            // The port of discharge comes from the file's final destination fields.
            _View.WorkingHAWB.PODID = data.Fdest;
            _View.WorkingHAWB.PODCode = data.FdestCode;
            _View.WorkingHAWB.PODText = data.FdestName;
            _View.WorkingHAWB.PORID = data.POR;
            _View.WorkingHAWB.PORCode = data.PORCode;
            _View.WorkingHAWB.PORText = data.PORName;
            // All three legs are copied as they are, including empty ones, so any leg data already
            // on the HAWB is overwritten.
            _View.WorkingHAWB.Flight1 = data.Flight1;
            _View.WorkingHAWB.Flight2 = data.Flight2;
            _View.WorkingHAWB.Flight3 = data.Flight3;
            _View.WorkingHAWB.ETA1 = data.Eta1;
            _View.WorkingHAWB.ETA2 = data.Eta2;
            _View.WorkingHAWB.ETA3 = data.Eta3;
            _View.WorkingHAWB.ETAT1 = data.Etat1;
            _View.WorkingHAWB.ETAT2 = data.Etat2;
            _View.WorkingHAWB.ETAT3 = data.Etat3;
            _View.WorkingHAWB.ETD1 = data.Etd1;
            _View.WorkingHAWB.ETD2 = data.Etd2;
            _View.WorkingHAWB.ETD3 = data.Etd3;
            _View.WorkingHAWB.ETDT1 = data.Etdt1;
            _View.WorkingHAWB.ETDT2 = data.Etdt2;
            _View.WorkingHAWB.ETDT3 = data.Etdt3;
            _View.WorkingHAWB.ToCode1 = data.To1Code;
            _View.WorkingHAWB.ToCode2 = data.To2Code;
            _View.WorkingHAWB.ToCode3 = data.To3Code;
            _View.WorkingHAWB.By1 = data.By1;
            _View.WorkingHAWB.By2 = data.By2;
            _View.WorkingHAWB.By3 = data.By3;
            _View.WorkingHAWB.HandlingAgent = data.HandlingAgent;
            _View.WorkingHAWB.HandlingAgentCode = data.HandlingAgentCode;
            _View.WorkingHAWB.HandlingAgentName = data.HandlingAgentName;
            // The handling agent is copied into the delivery agent fields as well, so both start
            // out as the same party.
            _View.WorkingHAWB.DeliveryAgent = data.HandlingAgent;
            _View.WorkingHAWB.DeliveryCode = data.HandlingAgentCode;
            _View.WorkingHAWB.DeliveryName = data.HandlingAgentName;
            _View.WorkingHAWB.NominationAgent = data.NominationAgent;
            _View.WorkingHAWB.NominationAgentCode = data.NominationAgentCode;
            _View.WorkingHAWB.NominationAgentName = data.NominationAgentName;
            _View.WorkingHAWB.CarrierID = data.CarrierID;
            _View.WorkingHAWB.CarrierCode = data.CarrierCode;
            _View.WorkingHAWB.CarrierName = data.CarrierName;
            // The master number is filled only when it is empty, so a number the user already
            // typed is kept.
            if (string.IsNullOrEmpty(_View.WorkingHAWB.MawbNo))
            {
                _View.WorkingHAWB.MawbNo = data.MBL;
            }
        }



        /// <summary>
        /// Copies a linked export booking's routing and party data onto WorkingHAWB; BkgID.Value
        /// throws when no booking is linked. It writes the same routing fields as
        /// AutoFillDataFromFile, so whichever runs later wins there. It sets shipper, consignee and
        /// bill-to, but not agents, carrier or the master number.
        /// </summary>
        public void AutoFillDataFromBooking()
        {
            PELNEVIK.SMS.Entity.GSMS.Booking data;
            using (ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IDocumentService> channel = new ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IDocumentService>())
            {

                PELNEVIK.SMS.Services.GateWay.Schema.IDocumentService service = channel.CreateGeneralChannel();

                data = service.Booking_GetByBkgId(_View.WorkingHAWB.BkgID.Value,(byte)Booking_BkgType.Export.GetHashCode());
            }
            // A missing booking raises the same not-existed error as the file fill, before any
            // field is written.
            if (data == null)
            {
                throw new PelnevikException(new Libs.Entity.TransactionError()
                {
                    Description = ResManager.GetString(ResCategory.Message, "COMMON_EDIT_NOT_EXISTED")
                });
            }
            // Routing uses the booking's FDestA and PORA fields.
            _View.WorkingHAWB.PODID = data.FDestA;
            _View.WorkingHAWB.PODCode = data.FDestACode;
            _View.WorkingHAWB.PODText = data.FDestAName;
            _View.WorkingHAWB.PORID = data.PORA;
            _View.WorkingHAWB.PORCode = data.PORACode;
            _View.WorkingHAWB.PORText = data.PORAName;
            _View.WorkingHAWB.Flight1 = data.Flight1;
            _View.WorkingHAWB.Flight2 = data.Flight2;
            _View.WorkingHAWB.Flight3 = data.Flight3;
            _View.WorkingHAWB.ETA1 = data.ETA1;
            _View.WorkingHAWB.ETA2 = data.ETA2;
            _View.WorkingHAWB.ETA3 = data.ETA3;
            _View.WorkingHAWB.ETAT1 = data.ETAT1;
            _View.WorkingHAWB.ETAT2 = data.ETAT2;
            _View.WorkingHAWB.ETAT3 = data.ETAT3;
            _View.WorkingHAWB.ETD1 = data.Etd1;
            _View.WorkingHAWB.ETD2 = data.Etd2;
            _View.WorkingHAWB.ETD3 = data.Etd3;
            _View.WorkingHAWB.ETDT1 = data.ETDT1;
            _View.WorkingHAWB.ETDT2 = data.ETDT2;
            _View.WorkingHAWB.ETDT3 = data.ETDT3;
            _View.WorkingHAWB.ToCode1 = data.To1Code;
            _View.WorkingHAWB.ToCode2 = data.To2Code;
            _View.WorkingHAWB.ToCode3 = data.To3Code;
            _View.WorkingHAWB.By1 = data.By1;
            _View.WorkingHAWB.By2 = data.By2;
            _View.WorkingHAWB.By3 = data.By3;
            _View.WorkingHAWB.ShipperID = data.ShipperID;
            _View.WorkingHAWB.ShipperCode = data.ShipperCode;
            _View.WorkingHAWB.ShipperName = data.ShipperName;
            _View.WorkingHAWB.ShipperAddress = data.ShipperAddress;
            // The booking's shipper also fills the actual shipper fields.
            _View.WorkingHAWB.ActualShipperName = data.ShipperName;
            _View.WorkingHAWB.ActualShipperCode = data.ShipperCode;
            _View.WorkingHAWB.ActualShipperID = data.ShipperID;
            _View.WorkingHAWB.ActualShipperAddress = data.ShipperAddress;
            _View.WorkingHAWB.CneeID = data.CneeID;
            _View.WorkingHAWB.CneeCode = data.CneeCode;
            _View.WorkingHAWB.CneeName = data.CneeName;
            _View.WorkingHAWB.CneeAddress = data.CneeAddress;
            _View.WorkingHAWB.BillToID = data.BillToID;
            _View.WorkingHAWB.BillToCode = data.BillToCode;
            _View.WorkingHAWB.BillToName = data.BillToName;
            _View.WorkingHAWB.BillToAddress = data.BillToAddress;
        }

        /// <summary>
        /// Public entry to the protected save check, so the screen can validate without saving.
        /// </summary>
        public void CheckData()
        {
            CheckDataBeforeSave();
        }
        /// <summary>
        /// Checks required fields according to the HAWB type. A null or None type yields only the
        /// type error. The Editted type requires number, shipment code, service code, shipment
        /// type, cargo source and posting date, plus the job number when the HAWB already has an
        /// ID. Any other type needs only the document name. For example, a new Editted HAWB with no
        /// number and no posting date gives two errors, txtHAWBNo and dtPostingDate, and no
        /// job-number error because its ID is Guid.Empty.
        /// </summary>
        protected override void CheckDataBeforeSave()
        {
            var listOfErrorDetail = new List<Libs.Entity.ErrorDetail>();
            string template = ResManager.GetString(ResCategory.Message, "COMMON_FIELD_REQUIRED");
            if (View.WorkingHAWB.HawbType == null || View.WorkingHAWB.HawbType == (byte?)HawbType.None.GetHashCode())
            {
                string message = string.Format(template, ResManager.GetString(ResCategory.LblText, "GSMS_HAWB_HAWBTYPE"));
                listOfErrorDetail.Add(new Libs.Entity.ErrorDetail()
                {
                    ControlCauseError = "cboHAWBType",
                    Description = message
                });
            }
            else if (View.WorkingHAWB.HawbType == (byte?)(HawbType.Editted.GetHashCode()))
            {
                if (string.IsNullOrEmpty(View.WorkingHAWB.HAWBNo))
                {
                    string message = string.Format(template, ResManager.GetString(ResCategory.LblText, "GSMS_HAWB_HAWBNO"));
                    listOfErrorDetail.Add(new Libs.Entity.ErrorDetail()
                    {
                        ControlCauseError = "txtHAWBNo",
                        Description = message
                    });
                }
                // The job number is required only for a saved record; a new one with ID Guid.Empty
                // skips this check.
                if (string.IsNullOrEmpty(View.WorkingHAWB.FileNo) && View.WorkingHAWB.ID != Guid.Empty)
                {
                    string message = string.Format(template, ResManager.GetString(ResCategory.LblText, "GSMS_HBL_JOBNO"));
                    listOfErrorDetail.Add(new Libs.Entity.ErrorDetail()
                    {
                        ControlCauseError = "txtJobNo",
                        Description = message
                    });
                }
                if (string.IsNullOrEmpty(View.WorkingHAWB.ShmtCode))
                {
                    listOfErrorDetail.Add(new Libs.Entity.ErrorDetail()
                    {
                        ControlCauseError = "txtShmtCode",
                        Description = string.Format(template, ResManager.GetString(ResCategory.LblText, "GSMS_HAWB_SHMT_CODE"))
                    });
                }
                if (string.IsNullOrEmpty(View.WorkingHAWB.ServiceCode))
                {
                    string message = string.Format(template, ResManager.GetString(ResCategory.LblText, "GSMS_HAWB_SERVICE_CODE"));
                    listOfErrorDetail.Add(new Libs.Entity.ErrorDetail()
                    {
                        ControlCauseError = "cboServiceCode",
                        Description = message
                    });
                }
                // A shipment type of null and one of None both count as missing.
                if (View.WorkingHAWB.ShipmentType == null || View.WorkingHAWB.ShipmentType == (byte?)DocumentShipmentType.None.GetHashCode())
                {
                    string message = string.Format(template, ResManager.GetString(ResCategory.LblText, "GSMS_HAWB_SHMT_TYPE"));
                    listOfErrorDetail.Add(new Libs.Entity.ErrorDetail()
                    {
                        ControlCauseError = "cboShmtType",
                        Description = message
                    });
                }
                if (string.IsNullOrEmpty(View.WorkingHAWB.CargoSource))
                {
                    string message = string.Format(template, ResManager.GetString(ResCategory.LblText, "GSMS_HAWB_CARGO_SOURCE"));
                    listOfErrorDetail.Add(new Libs.Entity.ErrorDetail()
                    {
                        ControlCauseError = "cboCargoSource",
                        Description = message
                    });
                }
                if (View.WorkingHAWB.PostingDate == null)
                {
                    string message = string.Format(template, ResManager.GetString(ResCategory.LblText, "GSMS_HAWB_POSTING_DATE"));
                    listOfErrorDetail.Add(new Libs.Entity.ErrorDetail()
                    {
                        ControlCauseError = "dtPostingDate",
                        Description = message
                    });
                }
            }
            else
            {
                if (string.IsNullOrEmpty(View.WorkingHAWB.HAWBName))
                {
                    string message = string.Format(template, ResManager.GetString(ResCategory.LblText, "GSMS_HAWB_DOC_NAME"));
                    listOfErrorDetail.Add(new Libs.Entity.ErrorDetail()
                    {
                        ControlCauseError = "txtDocName",
                        Description = message
                    });
                }
            }

            // All errors found are thrown together under one save-failed message.
            if (listOfErrorDetail.Count > 0)
            {
                throw new PelnevikException(new Libs.Entity.TransactionError()
                {
                    Description = ResManager.GetString(ResCategory.Message, "COMMON_SAVE_FAIL"),
                    ErrorsList = listOfErrorDetail
                });
            }
        }

        /// <summary>
        /// Asks the service about the HAWB number for the HAWB document type, passing the record's
        /// own ID and creation date with it, and returns the service's answer unchanged.
        /// </summary>
        internal bool CheckDuplicateForDocCode()
        {
            using (ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IDocumentService> channel = new ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IDocumentService>())
            {
                PELNEVIK.SMS.Services.GateWay.Schema.IDocumentService service = channel.CreateGeneralChannel();
                return service.DocumentHeader_CheckDocCodeDuplicate(_View.WorkingHAWB.ID, (byte)DocumentType.HAWB.GetHashCode(), _View.WorkingHAWB.HAWBNo, _View.WorkingHAWB.DateCreate);
            }

        }
    }
}
