/*
 * Presenter logic for a house bill screen: it reads lookup lists, files, bookings and document
 * headers from gateway services and pushes the results into the view's working HBL and its detail
 * lists. Each service call opens a ChannelManager in a using block, creates a channel and, for
 * most calls, deserializes a JSON string reply into entities. The state these methods share is the
 * view's WorkingHBL, SelectedBooking and SelectedFile, plus a cached shipment type list.
 * AutoFillDataFromBooking needs SelectedBooking to be set, and AutoFillDataFromFile and
 * GetShipmentTypeList read WorkingHBL.FileID. CheckBeforeSave collects every missing required
 * field and throws them together.
 */
#region - Using libraries -
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Exceptions;
using Newtonsoft.Json;
#endregion
namespace PELNEVIK.SMS.Console.Presenter.Document.Bill
{
    using Booking = PELNEVIK.SMS.Entity.GSMS.Booking;
    using File = PELNEVIK.SMS.Entity.GSMS.File;
    internal class GSMSDOCSHBLS013Presenter : GSMSDOCSHBLS000Presenter
    {
        /// <summary>
        /// Shipment type codes cached on the first GetShipmentTypeList call and reused for the
        /// presenter's lifetime; later calls filter this list rather than query the service again.
        /// </summary>
        private List<PELNEVIK.SMS.Entity.IXLELIA.SystemCode> _ShipmentTypeList;
        /// <summary>
        /// Typed accessor that casts the base _View with `as`, so it yields null if the view does
        /// not implement IGSMSDOCSHBLS013View; members shared with the base view are also reached
        /// through _View directly.
        /// </summary>
        private IGSMSDOCSHBLS013View View
        {
            get
            {
                return _View as IGSMSDOCSHBLS013View;
            }
        }

        /// <summary>
        /// Hands the view to the base presenter, which keeps it in _View for the View property to
        /// cast.
        /// </summary>
        public GSMSDOCSHBLS013Presenter(IGSMSDOCSHBLS013View view)
            : base(view)
        {
        }

        /// <summary>
        /// Finalizer that drops the view reference when the presenter is collected.
        /// </summary>
        ~GSMSDOCSHBLS013Presenter()
        {
            _View = null;
        }

        /// <summary>
        /// Opens a general channel, asks for transactions with null filters and false, and
        /// deserializes the JSON reply; the isSuccess flag from the service is read into a local
        /// but not checked.
        /// </summary>
        public List<PELNEVIK.SMS.Entity.GSMS.Transaction> GetTransactionList()
        {
            using (var serviceGateWayClient = new ChannelManager<IGeneralService>())
            {
                var serviceGateWayChannel = serviceGateWayClient.CreateGeneralChannel();
                bool isSuccess;
                return JsonConvert.DeserializeObject<List<PELNEVIK.SMS.Entity.GSMS.Transaction>>(serviceGateWayChannel.Transaction_GetList(null, null, null, false, out isSuccess));
            }
        }

        /// <summary>
        /// Same pattern as GetTransactionList, applied to service codes; isSuccess is ignored here
        /// too.
        /// </summary>
        public List<ServiceCode> GetServiceCodeList()
        {
            using (var serviceGateWayClient = new ChannelManager<IGeneralService>())
            {
                var serviceGateWayChannel = serviceGateWayClient.CreateGeneralChannel();
                bool isSuccess;
                return JsonConvert.DeserializeObject<List<ServiceCode>>(serviceGateWayChannel.ServiceCode_GetList(null, null, null, false, out isSuccess));
            }
        }

        /// <summary>
        /// Searches files by number, limited to ImportHWB routing and Import movement; GetHashCode
        /// is used here to turn each enum into its numeric value, which is then cast to byte for
        /// the service.
        /// </summary>
        public List<File> GetFileBySomeCondition(string fileNo)
        {
            byte fileMovementType = (byte)FileMovementType.Import.GetHashCode();
            using (var serviceGateWayClient = new ChannelManager<IDocumentService>())
            {
                var serviceGateWayChannel = serviceGateWayClient.CreateGeneralChannel();
                var files = JsonConvert.DeserializeObject<List<File>>(serviceGateWayChannel.File_GetBySomeCondition(null, fileNo, (byte)FileRoutingType.ImportHWB.GetHashCode(), fileMovementType));
                return files;
            }
        }

        /// <summary>
        /// Returns the document headers whose code matches docCode and whose document type is MBL,
        /// deserialized from the service's JSON.
        /// </summary>
        public List<DocumentHeader> GetDocumentHeaderBySomeCondtion(string docCode)
        {
            byte fileMovementType = (byte)FileMovementType.Import.GetHashCode();
            using (var serviceGateWayClient = new ChannelManager<IDocumentService>())
            {
                var serviceGateWayChannel = serviceGateWayClient.CreateGeneralChannel();
                var documentHeaders = JsonConvert.DeserializeObject<List<DocumentHeader>>(serviceGateWayChannel.DocumentHeader_GetByDocCode(docCode, (byte)DocumentType.MBL.GetHashCode()));
                return documentHeaders;
            }
        }

        /// <summary>
        /// Looks up one booking by number, always with the Import booking type, and deserializes it
        /// from JSON.
        /// </summary>
        public Booking GetBookingByBookingNoAndBookingType(string bkgNo)
        {
            byte bookingType = (byte)Booking_BkgType.Import.GetHashCode();
            using (var serviceGateWayClient = new ChannelManager<IDocumentService>())
            {
                var serviceGateWayChannel = serviceGateWayClient.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<Booking>(serviceGateWayChannel.Booking_GetByBkgNoAndBkgType(bkgNo, bookingType));
            }
        }

        /// <summary>
        /// Returns DocumentHeader rows rather than Booking entities: the headers whose code matches
        /// bkgNo and whose type is Booking.
        /// </summary>
        public List<DocumentHeader> GetBookingByCode(string bkgNo)
        {
            using (var serviceGateWayClient = new ChannelManager<IDocumentService>())
            {
                var serviceGateWayChannel = serviceGateWayClient.CreateGeneralChannel();
                var documentHeaders = JsonConvert.DeserializeObject<List<DocumentHeader>>(serviceGateWayChannel.DocumentHeader_GetByDocCode(bkgNo, (byte)DocumentType.Booking.GetHashCode()));
                return documentHeaders;
            }
        }

        /// <summary>
        /// Fetches a single document header by its ID; no document type is passed, so any type with
        /// that ID comes back.
        /// </summary>
        public DocumentHeader GetBookingByID(Guid bkgID)
        {
            using (var serviceGateWayClient = new ChannelManager<IDocumentService>())
            {
                var serviceGateWayChannel = serviceGateWayClient.CreateGeneralChannel();
                var booking = JsonConvert.DeserializeObject<DocumentHeader>(serviceGateWayChannel.DocumentHeader_GetByDocID(bkgID));
                return booking;
            }
        }

        /// <summary>
        /// Booking_AutoLoadCargo fills two out strings with JSON; Item1 holds the booking detail
        /// rows and Item2 the cargo rows, which link back to their detail through BkgDetailID.
        /// </summary>
        public Tuple<List<BookingDetail>, List<BookingCargoDetail>> LoadBookingCargo(Guid bookingID)
        {
            using (var serviceGateWayClient = new ChannelManager<IDocumentService>())
            {
                var serviceGateWayChannel = serviceGateWayClient.CreateGeneralChannel();
                string bookingDetailList, bookingCargoDetailList;
                serviceGateWayChannel.Booking_AutoLoadCargo(bookingID, out bookingDetailList, out bookingCargoDetailList);
                return new Tuple<List<BookingDetail>, List<BookingCargoDetail>>(JsonConvert.DeserializeObject<List<BookingDetail>>(bookingDetailList), JsonConvert.DeserializeObject<List<BookingCargoDetail>>(bookingCargoDetailList));
            }
        }

        /// <summary>
        /// Does nothing when no booking is selected; otherwise it copies route, vessel, party and
        /// bill-to data from the selected booking header and rebuilds both HBL detail lists from
        /// the booking's cargo.
        /// </summary>
        public void AutoFillDataFromBooking()
        {
            if (View.SelectedBooking != null)
            {
                // The selected header's DocID serves as the booking ID for loading cargo.
                var result = LoadBookingCargo(View.SelectedBooking.DocID);
                var bookingDetailsList = result.Item1;
                var cargosList = result.Item2;
                // Fresh lists replace the view's lists before filling, so any detail or cargo rows
                // already on the HBL are dropped, not merged.
                View.WorkingHBLDetailList = new List<HBLDetail>();
                View.WorkingHBLCargoDetailList = new List<HBLCargoDetail>();
                _View.WorkingHBL.POR = View.SelectedBooking.POR;
                _View.WorkingHBL.PORCode = View.SelectedBooking.PORCode;
                _View.WorkingHBL.PORText = View.SelectedBooking.PORName;

                _View.WorkingHBL.FDest = View.SelectedBooking.Fdest;
                _View.WorkingHBL.FDestCode = View.SelectedBooking.FdestCode;
                _View.WorkingHBL.FDestText = View.SelectedBooking.FdestName;

                _View.WorkingHBL.POD = View.SelectedBooking.POD;
                _View.WorkingHBL.PODCode = View.SelectedBooking.PODCode;
                _View.WorkingHBL.PODText = View.SelectedBooking.PODName;

                _View.WorkingHBL.PODlvr = View.SelectedBooking.PODlvr;
                _View.WorkingHBL.PODlvrCode = View.SelectedBooking.PODlvrCode;
                _View.WorkingHBL.PODlvrText = View.SelectedBooking.PODlvrName;

                _View.WorkingHBL.POL = View.SelectedBooking.POL;
                _View.WorkingHBL.POLCode = View.SelectedBooking.POLCode;
                _View.WorkingHBL.POLText = View.SelectedBooking.POLName;

                // Only the first vessel leg is copied; Vsl2, Voy2, Eta2 and Etd2 keep whatever
                // they held before.
                _View.WorkingHBL.Vsl1 = View.SelectedBooking.Vessel;
                _View.WorkingHBL.Voy1 = View.SelectedBooking.Voy;
                _View.WorkingHBL.Eta1 = View.SelectedBooking.ETA;
                _View.WorkingHBL.Etd1 = View.SelectedBooking.ETD;

                _View.WorkingHBL.CneeID = View.SelectedBooking.CneeID;
                _View.WorkingHBL.CneeCode = View.SelectedBooking.CneeCode;
                _View.WorkingHBL.CneeName = View.SelectedBooking.CneeName;
                _View.WorkingHBL.CneeAddress = View.SelectedBooking.CneeAddress;

                _View.WorkingHBL.ColoaderID = View.SelectedBooking.ColoaderID;
                _View.WorkingHBL.ColoaderCode = View.SelectedBooking.ColoaderCode;
                _View.WorkingHBL.ColoaderName = View.SelectedBooking.ColoaderName;

                _View.WorkingHBL.ShipperID = View.SelectedBooking.ShipperID;
                _View.WorkingHBL.ShipperCode = View.SelectedBooking.ShipperCode;
                _View.WorkingHBL.ShipperName = View.SelectedBooking.ShipperName;
                _View.WorkingHBL.ShipperAddress = View.SelectedBooking.ShipperAddress;

                // The actual shipper is taken from the booking's bill-to party, not from its
                // shipper; the same bill-to data is also copied into the HBL's bill-to fields
                // below.
                _View.WorkingHBL.ActualShipperID = View.SelectedBooking.BillToID;
                _View.WorkingHBL.ActualShipperCode = View.SelectedBooking.BillToCode;
                _View.WorkingHBL.ActualShipperName = View.SelectedBooking.BillToName;
                _View.WorkingHBL.ActualShipperAddress = View.SelectedBooking.BillToAddress;

                _View.WorkingHBL.BillToAddress = View.SelectedBooking.BillToAddress;
                _View.WorkingHBL.BillToCode = View.SelectedBooking.BillToCode;
                _View.WorkingHBL.BillToID = View.SelectedBooking.BillToID;
                _View.WorkingHBL.BillToName = View.SelectedBooking.BillToName;

                foreach (var detail in bookingDetailsList)
                {
                    // A new ID is made for each HBL detail, and the cargo rows below point at this
                    // new ID, so the parent-child link is kept inside the new HBL rather than tied
                    // to booking IDs.
                    var hblDetailID = Guid.NewGuid();
                    // A blank container type or type name is stored as "Undefined", and every new
                    // detail gets isMultiCont set to 0.
                    View.WorkingHBLDetailList.Add(new HBLDetail()
                    {
                        ID = hblDetailID,
                        HBLID = _View.WorkingHBL.ID,
                        TotalPkg = detail.TotalPkg,
                        Cargo = detail.Cargo,
                        DescOfGood = detail.DescOfGood,
                        Container = detail.ContTypeName,
                        ContSize = detail.ContSize,
                        EmptyCtr = detail.EmptyCtr,
                        ContType = string.IsNullOrEmpty(detail.CtrType) ? "Undefined" : detail.CtrType,
                        isMultiCont = 0,
                        ContTypeName = string.IsNullOrEmpty(detail.ContTypeName) ? "Undefined" : detail.ContTypeName
                    });
                    // Cargo is matched on BkgDetailID. Example: detail A with two cargo rows and
                    // detail B with none give two HBLDetail rows and two HBLCargoDetail rows, both
                    // cargo rows pointing at A's new ID. Cargo rows that match no detail are not
                    // copied.
                    var cargos = cargosList.Where(b => b.BkgDetailID.Equals(detail.ID)).ToList();
                    foreach (var cargo in cargos)
                    {
                        View.WorkingHBLCargoDetailList.Add(new HBLCargoDetail()
                        {
                            ID = Guid.NewGuid(),
                            HBLID = _View.WorkingHBL.ID,
                            HBLDetailID = hblDetailID,
                            PkgQty = cargo.PkgQty,
                            PkgType = cargo.PkgType,
                            Weight = cargo.Weight,
                            Volumn = cargo.Volumn,
                            CommodityID = cargo.CommodityID,
                            CommodityCode = cargo.CommodityCode,
                            CommodityName = cargo.CommodityName,
                            CargoDesc = cargo.CargoDesc,
                            Marks = cargo.Marks,
                            HazmatIOM = cargo.HazmatIOM,
                            ProperShippingName = cargo.ProperShippingName,
                            UNNumber = cargo.UNNumber,
                            FlashPoint = cargo.FlashPoint,
                            TempType = cargo.TempType,
                            PackageCode = cargo.PackageCode,
                            PackageName = cargo.PackageName,
                            PackingDetail = cargo.PackingDetail,
                            PackingGroup = cargo.PackingGroup,
                            EmergencyContactName = cargo.EmergencyContactName,
                            FortherSpecification = cargo.FortherSpecification,
                            UOM = cargo.UOM,
                            VolType = cargo.VolType
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Runs only when the working HBL has a non-empty FileID; it then reads that file and
        /// overwrites route, vessel, agent, coloader and carrier fields on the HBL.
        /// </summary>
        public void AutoFillDataFromFile()
        {
            if (_View.WorkingHBL.FileID.HasValue && _View.WorkingHBL.FileID != Guid.Empty)
            {
                File fr;
                using (var serviceGateWayClient = new ChannelManager<IDocumentService>())
                {
                    var serviceGateWayChannel = serviceGateWayClient.CreateGeneralChannel();
                    // File_GetById returns a File object directly, with no JSON step, unlike the
                    // other lookups.
                    fr = serviceGateWayChannel.File_GetById(_View.WorkingHBL.FileID.Value);
                }
                if (fr != null)
                {
                    // The chained assignments copy the file's receipt place into both POR and POL,
                    // and its final destination into FDest, POD and PODlvr.
                    _View.WorkingHBL.POR = _View.WorkingHBL.POL = fr.POR;
                    _View.WorkingHBL.PORCode = _View.WorkingHBL.POLCode = fr.PORCode;
                    _View.WorkingHBL.PORText = _View.WorkingHBL.POLText = fr.PORName;
                    _View.WorkingHBL.FDest = _View.WorkingHBL.POD = _View.WorkingHBL.PODlvr = fr.Fdest;
                    _View.WorkingHBL.FDestCode = _View.WorkingHBL.PODCode = _View.WorkingHBL.PODlvrCode = fr.FdestCode;
                    _View.WorkingHBL.FDestText = _View.WorkingHBL.PODText = _View.WorkingHBL.PODlvrText = fr.FdestName;

                    _View.WorkingHBL.Vsl1 = fr.VSL1;
                    _View.WorkingHBL.Vsl2 = fr.VSL2;
                    _View.WorkingHBL.Voy1 = fr.VslVoy1;
                    _View.WorkingHBL.Voy2 = fr.VslVoy2;
                    _View.WorkingHBL.Eta1 = fr.VslEta1;
                    _View.WorkingHBL.Eta2 = fr.VslEta2;
                    _View.WorkingHBL.Etd1 = fr.VslEtd1;
                    _View.WorkingHBL.Etd2 = fr.VslEtd2;
                    // Lastfree takes the file's CFS storage charge start value.
                    _View.WorkingHBL.Lastfree = fr.CFSStorageChgFrm;

                    _View.WorkingHBL.HandlingAgent = fr.HandlingAgent;
                    _View.WorkingHBL.HandlingAgentCode = fr.HandlingAgentCode;
                    _View.WorkingHBL.HandlingAgentName = fr.HandlingAgentName;
                    _View.WorkingHBL.HandlingAgentAddress = fr.HandlingAgentAddress;

                    _View.WorkingHBL.NominationAgent = fr.NominationAgent;
                    _View.WorkingHBL.NominationAgentCode = fr.NominationAgentCode;
                    _View.WorkingHBL.NominationAgentName = fr.NominationAgentName;
                    _View.WorkingHBL.NominationAgentAddress = fr.NominationAgentAddress;

                    _View.WorkingHBL.ColoaderID = fr.ColoaderID;
                    _View.WorkingHBL.ColoaderCode = fr.ColoaderCode;
                    _View.WorkingHBL.ColoaderName = fr.ColoaderName;
                    // The coloader and carrier addresses are set to null, which discards any
                    // address left by an earlier fill, for example from a booking.
                    _View.WorkingHBL.ColoaderAddress = null;

                    _View.WorkingHBL.CarrierID = fr.CarrierID;
                    _View.WorkingHBL.CarrierCode = fr.CarrierCode;
                    _View.WorkingHBL.CarrierName = fr.CarrierName;
                    _View.WorkingHBL.CarrierAddress = null;

                    // The MBL is filled only when it is empty, so an existing MBL is kept, while
                    // the fields above are overwritten every time.
                    if (string.IsNullOrEmpty(_View.WorkingHBL.MBL))
                    {
                        _View.WorkingHBL.MBL = fr.MBL;
                    }
                }
            }
        }

        /// <summary>
        /// Which fields are required depends on HBLType. A missing or NoneSelect type gives one
        /// error. MHBL and HBL need only HBLName. Any other type needs HBLNo, FileID, ShmtCode,
        /// ServiceCode, a defined shipment type, CargoSource and PostingDate.
        /// </summary>
        protected override void CheckBeforeSave()
        {
            var errorsList = new List<ErrorDetail>();
            // The format string has a placeholder that each error fills with the localized label
            // of the missing field.
            string format = ResManager.GetString(ResCategory.Message, "COMMON_FIELD_REQUIRED");
            if (_View.WorkingHBL.HBLType == null || _View.WorkingHBL.HBLType == (byte)PELNEVIK.SMS.Entity.Common.SystemCode.NoneSelect)
            {
                // ControlCauseError names the UI control tied to the error, alongside the
                // localized description.
                errorsList.Add(new ErrorDetail { ControlCauseError = "cboHBLType", Description = string.Format(format, ResManager.GetString(ResCategory.GSMS, "GSMS_HBL_NUMBER_TYPE")) });
            }
            else if (_View.WorkingHBL.HBLType == (byte)HBLType.MHBL || _View.WorkingHBL.HBLType == (byte)HBLType.HBL)
            {
                if (string.IsNullOrEmpty(_View.WorkingHBL.HBLName))
                {
                    errorsList.Add(new ErrorDetail { ControlCauseError = "txtHBLDocName", Description = string.Format(format, ResManager.GetString(ResCategory.GSMS, "GSMS_HBL_NUMBER_DOCNAME")) });
                }
            }
            else
            {
                if (String.IsNullOrEmpty(_View.WorkingHBL.HBLNo))
                {
                    errorsList.Add(new ErrorDetail { ControlCauseError = "txtHBLNo", Description = string.Format(format, ResManager.GetString(ResCategory.GSMS, "GSMS_HBL_NO")) });
                }

                if (!_View.WorkingHBL.FileID.HasValue || _View.WorkingHBL.FileID == Guid.Empty)
                {
                    errorsList.Add(new ErrorDetail { ControlCauseError = "txtJobNo", Description = string.Format(format, ResManager.GetString(ResCategory.GSMS, "GSMS_HBL_JOBNO")) });
                }
                if (String.IsNullOrEmpty(_View.WorkingHBL.ShmtCode))
                {
                    errorsList.Add(new ErrorDetail { ControlCauseError = "txtShmtCode", Description = string.Format(format, ResManager.GetString(ResCategory.GSMS, "GSMS_HBL_NUMBER_SHMTCODE")) });
                }
                if (String.IsNullOrEmpty(_View.WorkingHBL.ServiceCode))
                {
                    errorsList.Add(new ErrorDetail { ControlCauseError = "cboServiceCode", Description = string.Format(format, ResManager.GetString(ResCategory.GSMS, "GSMS_HBL_NUMBER_SERVICECODE")) });
                }
                if (_View.WorkingHBL.ShippmentType == null || _View.WorkingHBL.ShippmentType == (byte)DocumentShipmentType.Undefined)
                {
                    errorsList.Add(new ErrorDetail { ControlCauseError = "cboShipmenttype", Description = string.Format(format, ResManager.GetString(ResCategory.GSMS, "GSMS_HBL_NUMBER_SHIPPMENTTYPE")) });
                }
                if (String.IsNullOrEmpty(_View.WorkingHBL.CargoSource))
                {
                    errorsList.Add(new ErrorDetail { ControlCauseError = "cboCargoSource", Description = string.Format(format, ResManager.GetString(ResCategory.GSMS, "GSMS_HBL_CARGOSOURCE")) });
                }
                if (_View.WorkingHBL.PostingDate == null)
                {
                    errorsList.Add(new ErrorDetail { ControlCauseError = "dPostingdate", Description = string.Format(format, ResManager.GetString(ResCategory.GSMS, "GSMS_HBL_NUMBER_POSTINGDATE")) });
                }
            }

            // All missing fields are reported at once in a single PelnevikException; when nothing
            // is missing the method returns normally and saving can go on.
            if (errorsList.Count > 0)
            {
                throw new PelnevikException(new TransactionError
                {
                    Description = ResManager.GetString(ResCategory.Message, "COMMON_SAVE_INPUT_MISSING_DATA"),
                    ErrorsList = errorsList
                });
            }
        }

        /// <summary>
        /// Returns the shipment types allowed for the working HBL. The full cached list comes back
        /// when there is no HBL or file, when SelectedFile is null, or when its handling term
        /// matches none of the cases below.
        /// </summary>
        public object GetShipmentTypeList()
        {
            if (_ShipmentTypeList == null)
            {
                using (var serviceGateWayClient = new ChannelManager<IGeneralService>())
                {
                    var serviceGateWayChannel = serviceGateWayClient.CreateGeneralChannel();
                    // The query uses the ShipmentType_Expand category with the current system ID
                    // and culture name; the names are fixed at the first call, since the cache is
                    // never reloaded.
                    var data = serviceGateWayChannel.SystemCode_GetList((int)PELNEVIK.SMS.Entity.Common.SystemCode.ShipmentType_Expand, UtilityHelper.SystemId,
                                                                            UtilityHelper.CurrentCulture.Name);
                    _ShipmentTypeList = JsonConvert.DeserializeObject<List<PELNEVIK.SMS.Entity.IXLELIA.SystemCode>>(data);
                }
            }

            if (_View.WorkingHBL == null || _View.WorkingHBL.FileID == null || _View.WorkingHBL.FileID == Guid.Empty)
            {
                return _ShipmentTypeList;
            }
            if (View.SelectedFile != null)
            {
                // CFSCFS or CFSDoor: every code except FCL. Each filter builds a new list and
                // leaves the cache unchanged.
                if (View.SelectedFile.HandlingTerm == (byte)FileHandlingTerm.CFSCFS || View.SelectedFile.HandlingTerm == (byte)FileHandlingTerm.CFSDoor)
                {
                    return _ShipmentTypeList.Where(r => r.Code != (byte)DocumentShipmentType.FCL).ToList();
                }
                if (View.SelectedFile.HandlingTerm == (byte)FileHandlingTerm.DoorCFS)
                {
                    // DoorCFS: every code except LCL and FTL.
                    return _ShipmentTypeList.Where(r => r.Code != (byte)DocumentShipmentType.LCL && r.Code != (byte)DocumentShipmentType.FTL).ToList();
                }
                if (View.SelectedFile.HandlingTerm == (byte)FileHandlingTerm.DoorFCL)
                {
                    // DoorFCL: only the FTL code remains.
                    return _ShipmentTypeList.Where(r => r.Code == (byte)DocumentShipmentType.FTL).ToList();
                }
                if (View.SelectedFile.HandlingTerm == (byte)FileHandlingTerm.DoorDoor || View.SelectedFile.HandlingTerm == (byte)FileHandlingTerm.FCLFCL)
                {
                    // DoorDoor or FCLFCL: every code except FTL.
                    return _ShipmentTypeList.Where(r => r.Code != (byte)DocumentShipmentType.FTL).ToList();
                }
            }


            return _ShipmentTypeList;
        }

        /// <summary>
        /// Asks the document service whether the HBL number is a duplicate, sending the working
        /// HBL's ID, the HBL type, its number and its creation date, and returns the service's
        /// answer.
        /// </summary>
        internal bool CheckDuplicateForDocCode()
        {
            using (var client = new ChannelManager<IDocumentService>())
            {
                var channel = client.CreateGeneralChannel();
                return
                    channel.DocumentHeader_CheckDocCodeDuplicate(_View.WorkingHBL.ID, (byte)DocumentType.HBL.GetHashCode(),
                        _View.WorkingHBL.HBLNo, _View.WorkingHBL.DateCreate);
            }
        }
    }
}
