/*
 * Backs a freight-billing screen. It looks up contacts, employees and exchange rates through
 * service channels, and it builds and caches lists of "charge per" options split by shipment type.
 * It also asks the document service to compute billing quantities for one billing line or for a
 * whole file. Each call opens its own ChannelManager in a using block, so a channel lasts only for
 * that call. AutoLoadChargePerList must run before GetChargePerList or GetMBLChargePerType,
 * because those only return the fields it fills and give null until then. Most inputs are read
 * from the view's WorkingFreightBilling, ShipmentType, FileDirection and BillingRange rather than
 * passed as parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Entity.IXLELIA;
using SystemCode = PELNEVIK.SMS.Entity.IXLELIA.SystemCode;

namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    /// <summary>
    /// Extends the shared GSMSSALEFRBL000Presenter, which holds the _View reference that this class
    /// reads through its typed View property.
    /// </summary>
    internal class GSMSSALEFRBL003Presenter : GSMSSALEFRBL000Presenter
    {

        public GSMSSALEFRBL003Presenter(IGSMSSALEFRBL003View view)
            : base(view)
        {
        }

        /// <summary>
        /// The finalizer drops the reference to the view held in the base field.
        /// </summary>
        ~GSMSSALEFRBL003Presenter()
        {
            _View = null;
        }

        /// <summary>
        /// Casts the base view with "as", so this is null when the view passed to the constructor
        /// does not implement IGSMSSALEFRBL003View, and every member that reads View would then
        /// throw.
        /// </summary>
        private IGSMSSALEFRBL003View View
        {
            get { return _View as IGSMSSALEFRBL003View; }
        }

        #region - Methods -

        /// <summary>
        /// The general service returns a JSON string here, which Newtonsoft deserializes into the
        /// contact list before the channel is disposed.
        /// </summary>
        public List<Contact> GetContactByName(string contactName)
        {
            using (var manager = new ChannelManager<IGeneralService>())
            {
                var serv = manager.CreateGeneralChannel();
                var result = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Contact>>(serv.Contact_GetByName(contactName));
                return result;
            }
        }

        /// <summary>
        /// Unlike the contact lookup, this service call returns a typed list directly, so no JSON
        /// step is needed.
        /// </summary>
        public List<SEmployee> GetEmployeeByName(string employeeName)
        {
            using (var manager = new ChannelManager<ISSNMService>())
            {
                var serv = manager.CreateGeneralChannel();
                var result = serv.SEmployee_GetByName(employeeName);
                return result;
            }
        }

        //just use for M file
        private List<SystemCode> _chargePer_MBL;

        /// <summary>
        /// Returns the cached list filled by AutoLoadChargePerList, or null if that method has not
        /// run yet.
        /// </summary>
        public List<SystemCode> GetMBLChargePerType()
        {
            return _chargePer_MBL;
        }

        /// <summary>
        /// These caches are all written together by AutoLoadChargePerList and only read by
        /// GetChargePerList.
        /// </summary>
        private List<SystemCode> _chargePer_LCL_Breakbulk;
        private List<SystemCode> _chargePer_FCL;
        private List<SystemCode> _chargePer_File_Import;
        private List<SystemCode> _chargePer_File_Export;
        private List<SystemCode> _chargePer_Others;

        /// <summary>
        /// LCL and Breakbulk share one list. An Unknown shipment type picks a list by file
        /// direction and returns null when the direction is neither Import nor Export. Every other
        /// shipment type falls to the Others list. The return type is object, so callers bind or
        /// cast it themselves.
        /// </summary>
        public object GetChargePerList()
        {
            switch (View.ShipmentType)
            {
                case DocumentShipmentType.LCL:
                case DocumentShipmentType.Breakbulk:
                    return _chargePer_LCL_Breakbulk;

                case DocumentShipmentType.FCL:
                    return _chargePer_FCL;

                case DocumentShipmentType.Unknown:
                    if (View.FileDirection == FileRoutingType.Import)
                    {
                        return _chargePer_File_Import;
                    }
                    else if (View.FileDirection == FileRoutingType.Export)
                    {
                        return _chargePer_File_Export;
                    }
                    else
                        return null;

                default:
                    return _chargePer_Others;
            }
        }

        /// <summary>
        /// Uses one channel for both the system-code call and the container-size call. Which code
        /// group is fetched depends on the view's FileDirection at load time, so the cached lists
        /// reflect that direction until this method runs again.
        /// </summary>
        public void AutoLoadChargePerList()
        {
            using (var manager = new ChannelManager<IGeneralService>())
            {
                var serv = manager.CreateGeneralChannel();
                //get all charge per type
                var chargePers = Newtonsoft.Json.JsonConvert.DeserializeObject<List<SystemCode>>(serv.SystemCode_GetList((View.FileDirection == FileRoutingType.Import ? (int)(PELNEVIK.SMS.Entity.Common.SystemCode.LOCALCHARGEIMPORTCHARGEPER) : (int)(PELNEVIK.SMS.Entity.Common.SystemCode.LOCALCHARGEEXPORTCHARGEPER)), UtilityHelper.SystemId, UtilityHelper.CurrentCulture.Name));


                // Keeps only entries whose code equals 61, which also sits just outside the upper
                // bound of the FCL range below.
                this._chargePer_MBL = chargePers.Where(r => r.Code.Equals((byte)61)).ToList();

                bool totalRecordsOutput;
                // The total record count comes back through the out parameter and is not used
                // afterwards.
                var contList = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Contsize>>(serv.Contsize_GetList(null, null, 255, null, false, out totalRecordsOutput));

                // Takes codes 41 to 60 (both bounds exclusive, so 40 and 61 are left out) and then
                // appends every container size ordered by ContSizeCode. Each size becomes a
                // SystemCode with only Name and a fresh Guid set, so its IDs change on every load
                // and its Code keeps the default.
                this._chargePer_FCL = chargePers
                    .Where(r => r.Code > 40 && r.Code < 61) //AXP Items
                    .Concat(
                        contList.OrderBy(c => c.ContSizeCode)
                        .Select(c => new SystemCode { Name = c.ContSizeCode, ID = Guid.NewGuid() }) //Cont list
                )
                    .ToList();

                // Codes 1 to 20 go to LCL and Breakbulk. Code 0 falls into none of the range-based
                // lists.
                this._chargePer_LCL_Breakbulk = chargePers.Where(r => r.Code > 0 && r.Code < 21).ToList();
                // Codes 21 to 40 go to Others. Together with the FCL range, these bounds make the
                // three range lists disjoint.
                this._chargePer_Others = chargePers.Where(r => r.Code > 20 && r.Code < 41).ToList();

                // The import list matches named import enum members by their byte value, not by a
                // range, and then appends the same container-size entries as the FCL list.
                this._chargePer_File_Import = chargePers
                    .Where(r => r.Code == (byte)LocalChargeImportChargePer.Qty
                        || r.Code == (byte)LocalChargeImportChargePer.QtyorWeight
                        || r.Code == (byte)LocalChargeImportChargePer.QtyorWeight1
                        || r.Code == (byte)LocalChargeImportChargePer.QtyorWeightorVolume
                        || r.Code == (byte)LocalChargeImportChargePer.WeightorVolume
                        || r.Code == (byte)LocalChargeImportChargePer.WeightorVolume1
                        || r.Code == (byte)LocalChargeImportChargePer.TEU
                        || r.Code == (byte)LocalChargeImportChargePer.FCL
                        || r.Code == (byte)LocalChargeImportChargePer.LCL
                        || r.Code == (byte)LocalChargeImportChargePer.Envelope
                        || r.Code == (byte)LocalChargeImportChargePer.Document
                        || r.Code == (byte)LocalChargeImportChargePer.Document1 //AXP of MBL
                    )
                    .Concat(
                        contList.OrderBy(c => c.ContSizeCode)
                        .Select(c => new SystemCode { Name = c.ContSizeCode, ID = Guid.NewGuid() })
                )
                    .ToList();

                // Mirrors the import list using the export enum, with PackageGroup as an extra
                // member, and again appends the container sizes.
                this._chargePer_File_Export = chargePers
                    .Where(r => r.Code == (byte)LocalChargeExportChargePer.Qty
                        || r.Code == (byte)LocalChargeExportChargePer.QtyorWeight
                        || r.Code == (byte)LocalChargeExportChargePer.QtyorWeight1
                        || r.Code == (byte)LocalChargeExportChargePer.QtyorWeightorVolume
                        || r.Code == (byte)LocalChargeExportChargePer.WeightorVolume
                        || r.Code == (byte)LocalChargeExportChargePer.WeightorVolume1
                        || r.Code == (byte)LocalChargeExportChargePer.TEU
                        || r.Code == (byte)LocalChargeExportChargePer.FCL
                        || r.Code == (byte)LocalChargeExportChargePer.LCL
                        || r.Code == (byte)LocalChargeExportChargePer.Envelope
                        || r.Code == (byte)LocalChargeExportChargePer.Document
                        || r.Code == (byte)LocalChargeExportChargePer.Document1
                        || r.Code == (byte)LocalChargeExportChargePer.PackageGroup//AXP of MBL
                    )
                    .Concat(
                        contList.OrderBy(c => c.ContSizeCode)
                        .Select(c => new SystemCode { Name = c.ContSizeCode, ID = Guid.NewGuid() })
                )
                    .ToList();
            }


        }

        /// <summary>
        /// Calc quantity (on QTY only) for the given billing range
        /// </summary>
        public decimal? CalcQuantityForInvoice(byte frtBillingRange)
        {

            // For house or master bills, an LCL shipment whose charge-per code contains "FCL"
            // yields 0 without calling the service. ChargePerCode must be non-null when this check
            // is reached.
            if (View.DocType == DocumentType.Housebill || View.DocType == DocumentType.Masterbill)    //for MAWB or HAWB only!
            {
                if (View.ShipmentType == DocumentShipmentType.LCL && View.WorkingFreightBilling.ChargePerCode.Contains("FCL"))
                {
                    return 0;
                }
            }



            // Returns 0 when no document is selected, so the service is called only with a current
            // document.
            if (View.SelectedDoc == null)
                return 0;



            using (var serviceManager = new ChannelManager<IDocumentService>())
            {

                var serv = serviceManager.CreateGeneralChannel();
                // FileID.Value throws if FileID is null. The billing range goes through exactly as
                // the caller gave it, without the Masterbill mapping that CalcQuantity applies.
                return serv.FreightBilling_CalculateOnChargePer(
                    View.WorkingFreightBilling.FileID.Value,
                    View.WorkingFreightBilling.DocumentID,
                    View.WorkingFreightBilling.ShipmentCode,
                    frtBillingRange,
                    View.WorkingFreightBilling.ChargePerCode,
                    View.WorkingFreightBilling.ChargeCode,
                    View.WorkingFreightBilling.MasterBillNo);
            }



        }

        /// <summary>
        /// Same calculation as CalcQuantityForInvoice, except the range comes from the view's
        /// BillingRange and there is no SelectedDoc check.
        /// </summary>
        public decimal? CalcQuantity()
        {
            if (View.DocType == DocumentType.Housebill || View.DocType == DocumentType.Masterbill)
            {
                if (View.ShipmentType == DocumentShipmentType.LCL && View.WorkingFreightBilling.ChargePerCode.Contains("FCL")
                )
                {
                    return 0;
                }

            }
            var billingRangeValue = (byte)View.BillingRange;
            // MasterbillByDirectType is sent as plain Masterbill. For example, a view range of
            // MasterbillByDirectType reaches the service as the byte value of Masterbill, and any
            // other range is sent unchanged.
            if (View.BillingRange == FrtBilling_Range.MasterbillByDirectType)
            {
                billingRangeValue = (byte)FrtBilling_Range.Masterbill;
            }
            using (var serviceManager = new ChannelManager<IDocumentService>())
            {

                var serv = serviceManager.CreateGeneralChannel();
                return serv.FreightBilling_CalculateOnChargePer(
                    View.WorkingFreightBilling.FileID.Value,
                    View.WorkingFreightBilling.DocumentID,
                    View.WorkingFreightBilling.ShipmentCode,
                    billingRangeValue,
                    View.WorkingFreightBilling.ChargePerCode,
                    View.WorkingFreightBilling.ChargeCode,
                    View.WorkingFreightBilling.MasterBillNo);

            }
        }

        /// <summary>
        /// Recalculates charge-per quantities for the whole file in one service call. The result
        /// bundles billing lines, pairs of Guids and billing details exactly as the service returns
        /// them.
        /// </summary>
        public Tuple<List<FreightBilling>, List<Tuple<Guid, Guid>>, List<FreightBillingDetail>> CalcQuantityOnWholeFile()
        {
            using (var serviceManager = new ChannelManager<IDocumentService>())
            {
                var serv = serviceManager.CreateGeneralChannel();
                // Passes file direction, system id and current culture name so the service can
                // resolve direction-specific codes, along with the working line's CostOfFile.
                return serv.FreightBilling_CalculateOnChargePerForWholeFile(
                    View.WorkingFreightBilling.FileID.Value, View.ShipmentCode,
                    View.WorkingFreightBilling.ChargePer,
                    View.WorkingFreightBilling.ChargePerCode,
                    View.WorkingFreightBilling.ChargeCode,
                    View.WorkingFreightBilling.MasterBillNo,
                    (byte)View.FileDirection,
                    UtilityHelper.SystemId,
                    UtilityHelper.CurrentCulture.Name,
                    View.WorkingFreightBilling.CostOfFile

                    );

            }
        }


        /// <summary>
        /// Passes the nullable FileID as-is, so this call does not throw on a null FileID the way
        /// the quantity methods do.
        /// </summary>
        public List<Contact> GetBillToParnerList()
        {
            using (var manager = new ChannelManager<IGeneralService>())
            {
                var serv = manager.CreateGeneralChannel();
                var result = serv.Contact_GetListForFreightBilling(View.WorkingFreightBilling.FileID, View.WorkingFreightBilling.DocumentID, (byte)View.BillingRange, (byte)View.FileDirection);
                return result;
            }
        }


        /// <summary>
        /// Returns whatever list the general service gives for the latest rates by maximum rate
        /// date, with no filtering here.
        /// </summary>
        public List<ROE> GetROEByMaxRateDateList()
        {
            using (var manager = new ChannelManager<IGeneralService>())
            {
                var serv = manager.CreateGeneralChannel();
                var result = serv.Roe_GetLastedListByMaxRateDate();
                return result;
            }
        }

        /// <summary>
        /// Loads the file's document headers with empty string filters and a null final argument,
        /// then reduces them to unique, non-deleted contacts through FilterBillToData.
        /// </summary>
        public List<Contact> GetBillToList()
        {
            using (var serviceManager = new ChannelManager<IDocumentService>())
            {
                var serv = serviceManager.CreateGeneralChannel();
                var result = serv.DocumentHeader_GetDocListOfBillForFrtBilling(View.WorkingFreightBilling.FileID.Value, String.Empty, String.Empty, (byte)View.FileDirection, null);

                var tempResult = FilterBillToData(result);

                return tempResult;
            }
        }

        public List<Contact> GetDeletedContactList()
        {
            using (var manager = new ChannelManager<IGeneralService>())
            {
                var serv = manager.CreateGeneralChannel();
                var result = serv.Contact_GetDeletedContactList();
                return result;
            }
        }

        /// <summary>
        /// Seeds the result with existedList first, so existing entries win any name clash. For
        /// master, house and master-non bills it adds each named party only when no entry already
        /// has that ContactName. For example, a consignee name appearing on two documents yields
        /// one contact carrying the first document's ID. A missing party ID becomes Guid.Empty.
        /// Coloader, delivery, handling and nomination entries get no address.
        /// </summary>
        public List<Contact> FilterBillToData(List<DocumentHeader> docList, List<Contact> existedList = null)
        {
            var tempResult = new List<Contact>();
            if (existedList != null)
            {
                tempResult.AddRange(existedList);
            }
            foreach (var doc in docList)
            {
                if (doc.DocType == (int)DocumentType.Masterbill || doc.DocType == (int)DocumentType.Housebill || doc.DocType == (int)DocumentType.MasterbillNon)
                {
                    if (!String.IsNullOrEmpty(doc.BillToName))
                        if (!tempResult.Any(r => r.ContactName == doc.BillToName))
                        {
                            tempResult.Add(new Contact() { ID = doc.BillToID ?? Guid.Empty, ContactCode = doc.BillToCode, ContactName = doc.BillToName, Address = doc.BillToAddress });
                        }

                    if (!String.IsNullOrEmpty(doc.CarrierName))
                        if (!tempResult.Any(r => r.ContactName == doc.CarrierName))
                        {
                            tempResult.Add(new Contact() { ID = doc.CarrierID ?? Guid.Empty, ContactCode = doc.CarrierCode, ContactName = doc.CarrierName, Address = doc.CarrierAddress });
                        }

                    if (!String.IsNullOrEmpty(doc.CneeName))
                        if (!tempResult.Any(r => r.ContactName == doc.CneeName))
                        {
                            tempResult.Add(new Contact() { ID = doc.CneeID ?? Guid.Empty, ContactCode = doc.CneeCode, ContactName = doc.CneeName, Address = doc.CneeAddress });
                        }
                    if (!String.IsNullOrEmpty(doc.ColoaderName))
                        if (!tempResult.Any(r => r.ContactName == doc.ColoaderName))
                        {
                            tempResult.Add(new Contact() { ID = doc.ColoaderID ?? Guid.Empty, ContactCode = doc.ColoaderCode, ContactName = doc.ColoaderName });
                        }
                    if (!String.IsNullOrEmpty(doc.DeliveryPartiesName))
                        if (!tempResult.Any(r => r.ContactName == doc.DeliveryPartiesName))
                        {
                            tempResult.Add(new Contact() { ID = doc.DeliveryPartiesID ?? Guid.Empty, ContactCode = doc.DeliveryPartiesCode, ContactName = doc.DeliveryPartiesName });
                        }

                    if (!String.IsNullOrEmpty(doc.HandlingAgentName))
                        if (!tempResult.Any(r => r.ContactName == doc.HandlingAgentName))
                        {
                            tempResult.Add(new Contact() { ID = doc.HandlingAgent ?? Guid.Empty, ContactCode = doc.HandlingAgentCode, ContactName = doc.HandlingAgentName });
                        }

                    if (!String.IsNullOrEmpty(doc.NominationAgentName))
                        if (!tempResult.Any(r => r.ContactName == doc.NominationAgentName))
                        {
                            tempResult.Add(new Contact() { ID = doc.NominationAgent ?? Guid.Empty, ContactCode = doc.NominationAgentCode, ContactName = doc.NominationAgentName });
                        }
                }
            }

            // Fetches deleted contacts through a separate channel on every call, then drops result
            // entries whose ID matches any deleted contact. Entries with Guid.Empty are removed
            // only if a deleted contact also has that ID.
            var deletedContactList = GetDeletedContactList();

            //filter for delete contact
            return tempResult.Where(r => !deletedContactList.Any(o => o.ID == r.ID)).ToList();
        }

        #endregion
    }
}
