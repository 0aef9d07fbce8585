/*
 * Fills a shipping-order screen from a document service and checks the order before it is saved.
 * Each service call opens a ChannelManager in a using block, creates a general channel and turns
 * the JSON string reply into entities or a DataTable with Newtonsoft. AutoFillData is the main
 * path: it loads the file named by the working order's FileID and, when asked, the first HBL and
 * an auto-fill table. It then hands these to FillDataFromFile or FillDataFromHBL and to
 * FillCargoDataFromHBL, which write into the view's working order and its two lists filled from
 * the HBL. CheckDataBeforeSave requires a different field depending on the order type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Document.Spod.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using ManifestTransactionError = PELNEVIK.Libs.Entity.TransactionError;

namespace PELNEVIK.SMS.Console.Presenter.Document.Spod
{
    using File = PELNEVIK.SMS.Entity.GSMS.File;
    internal class GSMSDOCSSPOD003Presenter : GSMSDOCSSPOD000Presenter
    {
        public GSMSDOCSSPOD003Presenter(IGSMSDOCSSPOD003View view)
            : base(view)
        {

        }

        /// <summary>
        /// The "as" cast gives null if the base view does not implement IGSMSDOCSSPOD003View, so
        /// any member reached through View would then throw NullReferenceException.
        /// </summary>
        private IGSMSDOCSSPOD003View View
        {
            get { return _View as IGSMSDOCSSPOD003View; }
        }

        /// <summary>
        /// The finalizer drops the reference to the view held in the base field.
        /// </summary>
        ~GSMSDOCSSPOD003Presenter()
        {
            _View = null;
        }
        /// <summary>
        /// Asks for files with this file number, the parent routing type and the ByCase movement
        /// type, passing null as the first argument; the enum values are sent as bytes.
        /// </summary>
        public List<File> GetFileByFileNoAndMovementType(string fileNo)
        {
            byte movementType = (byte)FileMovementType.ByCase.GetHashCode();
            List<File> result;
            using (var channel = new ChannelManager<IDocumentService>())
            {
                IDocumentService proxy = channel.CreateGeneralChannel();
                result = JsonConvert.DeserializeObject<List<File>>(proxy.File_GetBySomeCondition(null, fileNo, (byte)FileRoutingType.Parent.GetHashCode(), movementType));
            }
            return result;
        }
        /// <summary>
        /// When fromFile is true the header comes from the file; otherwise it comes from the first
        /// HBL in hblIDList. hblIDList must not be null, because it is read when fromFile is false
        /// and is sent to the service whenever the file is found. WorkingShippingOrder.FileID must
        /// have a value, or .Value throws InvalidOperationException.
        /// </summary>
        public void AutoFillData(bool fromFile, List<Guid> hblIDList)
        {
            byte movementType = (byte)FileMovementType.ByCase.GetHashCode();
            File file;
            HBL hbl = null;
            // Starts as an empty table so dt is definitely assigned even when no file is found and
            // the auto-fill request is skipped.
            DataTable dt = new DataTable();
            using (var channel = new ChannelManager<IDocumentService>())
            {
                IDocumentService proxy = channel.CreateGeneralChannel();
                file = JsonConvert.DeserializeObject<File>(proxy.File_GetByFileIDAndMovementType(_View.WorkingShippingOrder.FileID.Value, movementType));
                // Only the first ID in the list is fetched, and only when filling from an HBL with
                // a non-empty list; -1 is passed as the second argument.
                if (!(fromFile) && hblIDList.Count > 0)
                {
                    hbl = proxy.HBL_GetById(hblIDList[0], -1);
                }

                if (file != null)
                {
                    // The auto-fill rows are requested for every HBL ID in the list against the
                    // file that was found, and they become the cargo lines.
                    dt = JsonConvert.DeserializeObject<DataTable>(proxy.ShippingOrder_AutoFill(hblIDList, file.ID));
                }
            }
            // All writes to the view happen after the channel has been disposed.
            if (file != null)
            {
                // The header comes from the file or from the HBL, never from both. If fromFile is
                // false and no HBL was loaded (empty list or null reply), the header is left as it
                // was while the cargo rows are still added.
                if (fromFile)
                {
                    FillDataFromFile(file);
                }
                else if (hbl != null)
                {
                    FillDataFromHBL(hbl);
                }

                if (dt.Rows.Count > 0)
                {
                    FillCargoDataFromHBL(dt);
                }
            }
            else
            {
                // Clearing JobNo and FileID before throwing means the order no longer points at
                // the file that could not be loaded when the error reaches the caller.
                _View.WorkingShippingOrder.JobNo = null;
                _View.WorkingShippingOrder.FileID = null;
                throw new PelnevikException(new ManifestTransactionError
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_SELECT_CANNOT_SELECT")
                });
            }
        }
        /// <summary>
        /// Returns the shipping-order document headers whose doc code equals the working order's
        /// JobNo.
        /// </summary>
        public List<DocumentHeader> GetHBLListOnDocHeader()
        {
            using (var channel = new ChannelManager<IDocumentService>())
            {
                IDocumentService proxy = channel.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<List<DocumentHeader>>(proxy.DocumentHeader_GetByDocCode(_View.WorkingShippingOrder.JobNo, (byte)DocumentType.ShippingOrder.GetHashCode()));
            }
        }
        /// <summary>
        /// Runs the same header query, keyed by the file number passed in.
        /// </summary>
        public List<DocumentHeader> GetDocIDByFileNo(string fileNo)
        {
            using (var channel = new ChannelManager<IDocumentService>())
            {
                IDocumentService proxy = channel.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<List<DocumentHeader>>(proxy.DocumentHeader_GetByDocCode(fileNo, (byte)DocumentType.ShippingOrder.GetHashCode()));
            }
        }

        private File GetFileByFileID(Guid fileID)
        {
            using (var channel = new ChannelManager<IDocumentService>())
            {
                IDocumentService proxy = channel.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<File>(proxy.File_GetByFileID(fileID));
            }
        }
        /// <summary>
        /// Copies the file's header onto the working order. Several targets share one source:
        /// receipt and loading both take the file's POR; discharge, place of delivery and final
        /// destination all take Fdest; the consignee takes the handling agent. ETA2 takes VslEta1.
        /// </summary>
        private void FillDataFromFile(File file)
        {
            _View.WorkingShippingOrder.JobNo = file.FileNo;
            _View.WorkingShippingOrder.FileID = file.ID;
            _View.WorkingShippingOrder.ETA2 = file.VslEta1;
            _View.WorkingShippingOrder.ETD1 = file.VslEtd1;
            _View.WorkingShippingOrder.VSL1 = file.VSL1;
            _View.WorkingShippingOrder.VSL2 = file.VSL2;
            _View.WorkingShippingOrder.Voy1 = file.VslVoy1;
            _View.WorkingShippingOrder.Voy2 = file.VslVoy2;

            _View.WorkingShippingOrder.PORID = _View.WorkingShippingOrder.POLID = file.POR;
            _View.WorkingShippingOrder.PORCode = _View.WorkingShippingOrder.POLCode = file.PORCode;
            _View.WorkingShippingOrder.PORName = _View.WorkingShippingOrder.POLName = file.PORName;

            _View.WorkingShippingOrder.PODID = _View.WorkingShippingOrder.PODlvrID = _View.WorkingShippingOrder.FDestID = file.Fdest;
            _View.WorkingShippingOrder.PODCode = _View.WorkingShippingOrder.PODlvrCode = _View.WorkingShippingOrder.FDestCode = file.FdestCode;
            _View.WorkingShippingOrder.PODName = _View.WorkingShippingOrder.PODlvrName = _View.WorkingShippingOrder.FDestName = file.FdestName;
            _View.WorkingShippingOrder.CneeID = file.HandlingAgent;
            _View.WorkingShippingOrder.CneeCode = file.HandlingAgentCode;
            _View.WorkingShippingOrder.CneeName = file.HandlingAgentName;
            _View.WorkingShippingOrder.CarrierID = file.CarrierID;
            _View.WorkingShippingOrder.CarrierCode = file.CarrierCode;
            _View.WorkingShippingOrder.CarrierName = file.CarrierName;

            // An MBL number already on the order is kept; the file's MBL is used only when the
            // field is null or empty.
            if (string.IsNullOrEmpty(_View.WorkingShippingOrder.MBLNo))
            {
                _View.WorkingShippingOrder.MBLNo = file.MBL;
            }
        }

        /// <summary>
        /// Unlike the file path, receipt and loading are filled separately. Final destination gets
        /// only its name from PODlvrText, so FDestID and FDestCode keep their previous values.
        /// </summary>
        private void FillDataFromHBL(HBL hbl)
        {
            _View.WorkingShippingOrder.JobNo = hbl.FileNo;
            _View.WorkingShippingOrder.FileID = hbl.FileID;
            _View.WorkingShippingOrder.ETA2 = hbl.Eta2;
            _View.WorkingShippingOrder.ETD1 = hbl.Etd1;
            _View.WorkingShippingOrder.VSL1 = hbl.Vsl1;
            _View.WorkingShippingOrder.VSL2 = hbl.Vsl2;
            _View.WorkingShippingOrder.Voy1 = hbl.Voy1;
            _View.WorkingShippingOrder.Voy2 = hbl.Voy2;

            _View.WorkingShippingOrder.PORID = hbl.POR;
            _View.WorkingShippingOrder.PORCode = hbl.PORCode;
            _View.WorkingShippingOrder.PORName = hbl.PORText;
            _View.WorkingShippingOrder.POLID = hbl.POL;
            _View.WorkingShippingOrder.POLCode = hbl.POLCode;
            _View.WorkingShippingOrder.POLName = hbl.POLText;

            _View.WorkingShippingOrder.PODID = _View.WorkingShippingOrder.PODlvrID = hbl.PODlvr;
            _View.WorkingShippingOrder.PODCode = _View.WorkingShippingOrder.PODlvrCode = hbl.PODlvrCode;
            _View.WorkingShippingOrder.PODName = _View.WorkingShippingOrder.PODlvrName = hbl.PODlvrText;
            _View.WorkingShippingOrder.FDestName = hbl.PODlvrText;
            _View.WorkingShippingOrder.CneeID = hbl.CneeID;
            _View.WorkingShippingOrder.CneeCode = hbl.CneeCode;
            _View.WorkingShippingOrder.CneeName = hbl.CneeName;
            _View.WorkingShippingOrder.CarrierID = hbl.CarrierID;
            _View.WorkingShippingOrder.CarrierCode = hbl.CarrierCode;
            _View.WorkingShippingOrder.CarrierName = hbl.CarrierName;
            // As with the file path, an existing MBL number is not overwritten.
            if (string.IsNullOrEmpty(_View.WorkingShippingOrder.MBLNo))
            {
                _View.WorkingShippingOrder.MBLNo = hbl.MBL;
            }
        }
        /// <summary>
        /// Each row becomes one SOCargoDetail, and rows sharing an HBLDetailID share one SODetail
        /// with a newly generated ID. For example, rows with HBLDetailIDs A, A and B give two
        /// SODetails, kA and kB, and three cargo details, two linked to kA and one to kB.
        /// Field&lt;T&gt; requires the columns to be string, long or double as read, or it throws
        /// InvalidCastException.
        /// </summary>
        private void FillCargoDataFromHBL(DataTable dt)
        {
            Dictionary<Guid, Guid> dicCargoDetailHBLDetail = new Dictionary<Guid, Guid>();
            // Set on every row, either to a new key or to the one stored for a repeated
            // HBLDetailID; the cargo detail below links to that key.
            Guid cargoDetailIDKey = Guid.Empty;
            foreach (DataRow row in dt.Rows)
            {
                //SODetail
                Guid hblDetailID = new Guid(row.Field<string>("HBLDetailID"));
                if (!dicCargoDetailHBLDetail.ContainsKey(hblDetailID))
                {
                    cargoDetailIDKey = Guid.NewGuid();
                    dicCargoDetailHBLDetail.Add(hblDetailID, cargoDetailIDKey);

                    // A byte value of 255 stands for "no value" and becomes null. Convert.ToByte
                    // throws OverflowException for any long outside 0 to 255.
                    SODetail soDetail = new SODetail
                    {
                        ID = cargoDetailIDKey,
                        ShippingOrderID = _View.WorkingShippingOrder.ID,
                        AprtOfCont = Convert.ToByte(row.Field<long>("AprtOfCont")) == 255 ? (byte?)null : Convert.ToByte(row.Field<long>("AprtOfCont")),
                        CarrierSealNo = row.Field<string>("CarrierSealNo"),
                        ContainerNumber = row.Field<string>("ContNumber"),
                        ContType = row.Field<string>("ContType"),
                        ContTypeName = row.Field<string>("ContTypeName"),                        
                        ShipperOwned = Convert.ToByte(row.Field<long>("ShipperOwned")) == 255 ? (byte?)null : Convert.ToByte(row.Field<long>("ShipperOwned")),
                        ShipperSealNo = row.Field<string>("ShipperSealNo"),
                        Temp  = row.Field<string>("ReeferTemp")
                    };
                    // Only the first row for each HBLDetailID adds a container line here.
                    View.SODetailListFilledFromHBL.Add(soDetail);
                }
                else
                {
                    // This lookup always succeeds, because ContainsKey was just true for this key.
                    dicCargoDetailHBLDetail.TryGetValue(hblDetailID, out cargoDetailIDKey);
                }

                //CargoDetail
                SOCargoDetail soCargoDetail = new SOCargoDetail
                {
                    ID = Guid.NewGuid(),
                    SODetailID = cargoDetailIDKey,
                    ShippingOrderID = _View.WorkingShippingOrder.ID,
                    PkgQty = Convert.ToDecimal(row.Field<double>("PkgQty")) == 0 ? null : (decimal?)Convert.ToDecimal(row.Field<double>("PkgQty")),
                    PackageID = new Guid(row.Field<string>("PkgType")),
                    PackageType = row.Field<string>("PackageCode"),
                    PackageName = row.Field<string>("PackageName"),
                    CommodityCode = row.Field<string>("CommodityCode"),
                    CommodityID = new Guid(row.Field<string>("CommodityID")),
                    CommodityName = row.Field<string>("CommodityName"),
                    CargoDesc = row.Field<string>("CargoDesc"),
                    ShippingMarks = row.Field<string>("Marks"),
                    Vol = Convert.ToDecimal(row.Field<double>("Volumn")) == 0 ? null : (decimal?)Convert.ToDecimal(row.Field<double>("Volumn")),
                    VolType = Convert.ToByte(row.Field<long>("VolType")) == 255 ? (byte?)null : Convert.ToByte(row.Field<long>("VolType")),
                    GW = Convert.ToDecimal(row.Field<double>("Weight")) == 0 ? null : (decimal?)Convert.ToDecimal(row.Field<double>("Weight")),
                    UOM = Convert.ToByte(row.Field<long>("UOM")) == 255 ? (byte?)null : Convert.ToByte(row.Field<long>("UOM"))
                };
                View.SOCargoDetailListFilledFromHBL.Add(soCargoDetail);
            }
        }
        /// <summary>
        /// Which field is required depends on SOType. If the type is null or Unknown, the type
        /// itself is required. If it is XHNT or XHNK, SOName is required. For any other type, SONo
        /// is required. At most one error is ever collected.
        /// </summary>
        protected override void CheckDataBeforeSave()
        {
            List<ErrorDetail> listErrors = new List<ErrorDetail>();
            // The shared required-field text is formatted with the label of whichever field is
            // missing; ControlCauseError names the control tied to that error.
            string message = ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED");
            if (View.WorkingShippingOrder.SOType == null || View.WorkingShippingOrder.SOType == ((byte)ShippingOrderType.Unknown).GetHashCode())
            {
                message = string.Format(message, ResManager.GetString(ResCategory.GSMSSPOD, "GSMS_SPOD_SO_TYPE"));
                listErrors.Add(new ErrorDetail { ControlCauseError = "cboSOType", Description = message });
            }
            else if (View.WorkingShippingOrder.SOType == ((byte)ShippingOrderType.XHNT).GetHashCode() || View.WorkingShippingOrder.SOType == ((byte)ShippingOrderType.XHNK).GetHashCode())
            {
                if (string.IsNullOrEmpty(View.WorkingShippingOrder.SOName))
                {
                    message = string.Format(message, ResManager.GetString(ResCategory.GSMSSPOD, "GSMS_SPOD_SO_NAME"));
                    listErrors.Add(new ErrorDetail { ControlCauseError = "txtSOName", Description = message });
                }
            }
            else
            {
                if (string.IsNullOrEmpty(View.WorkingShippingOrder.SONo))
                {
                    message = string.Format(message, ResManager.GetString(ResCategory.GSMSSPOD, "GSMS_SPOD_SO_NO"));
                    listErrors.Add(new ErrorDetail { ControlCauseError = "txtSONo", Description = message });
                }
            }
            // The save-fail exception carries the collected errors in ErrorsList; nothing is
            // thrown when the list is empty.
            if (listErrors.Count > 0)
            {
                throw new PelnevikException(new ManifestTransactionError
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_FAIL"),
                    ErrorsList = listErrors
                });
            }
        }
    }
}
