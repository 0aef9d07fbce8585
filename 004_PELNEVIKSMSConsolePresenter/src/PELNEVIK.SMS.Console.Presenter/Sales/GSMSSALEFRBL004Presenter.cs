/*
 * Presenter for the freight-billing screen that supplies charge-per choices and runs quantity
 * calculations on the service. AutoLoadChargePerList fetches local-charge system codes and
 * container sizes, then splits them into five cached lists: LCL/breakbulk, others, FCL, file
 * import and file export. GetChargePerList and GetChargePerListByCode only pick one of these
 * cached lists, so AutoLoadChargePerList must run first, or they return or search null fields. The
 * calculation and bill-to methods read the view's working freight billing and pass its keys to the
 * document or general service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Permission.Entity;
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using SystemCode = PELNEVIK.SMS.Entity.IXLELIA.SystemCode;

namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    class GSMSSALEFRBL004Presenter : GSMSSALEFRBL000Presenter
    {
        /// <summary>
        /// Casts the base class's _View with as, so it yields null when the view does not implement
        /// IGSMSSALEFRBL004View.
        /// </summary>
        IGSMSSALEFRBL004View View
        {
            get { return _View as IGSMSSALEFRBL004View; }
        }
        /// <summary>
        /// These five lists stay null until AutoLoadChargePerList assigns them, and they are
        /// replaced as a whole on each reload.
        /// </summary>
        private List<SystemCode> _chargePer_LCL_Breakbulk;
        private List<SystemCode> _chargePer_FCL;
        private List<SystemCode> _chargePer_File_Import;
        private List<SystemCode> _chargePer_File_Export;
        private List<SystemCode> _chargePer_Others;
        public GSMSSALEFRBL004Presenter(IGSMSSALEFRBL004View view)
            : base(view)
        {
        }
        ~GSMSSALEFRBL004Presenter()
        {
            this._View = null;
        }
        /// <summary>
        /// Picks which cached list a given charge-per code belongs to; the return type is object,
        /// so callers must cast it to List&lt;SystemCode&gt;.
        /// </summary>
        public object GetChargePerListByCode(string chargePerCode, byte billingRange, byte routingType)
        {
            #region 当选择的是F时，这与选择的是哪种运输方式无关
            // Any code containing "FCL" returns the FCL list, even when billingRange is a file
            // range.
            if (chargePerCode.Contains("FCL"))
            {
                return _chargePer_FCL;
            }
            #endregion
            #region 当选择的是TYPES及ALL时，再根据运输方式来看
            if (billingRange == (byte)FrtBilling_Range.SpecifiedFile || billingRange == (byte)FrtBilling_Range.AllFile)
            {
                #region 当运输类型不为0（即不是进口）则计费方式按出口的区别
                if (routingType != (byte)FileRoutingType.Import)
                {
                    return _chargePer_File_Export;
                }
                else
                {
                    return _chargePer_File_Import;
                }
                #endregion
            }
            #endregion
            #region 当选择的是空格时，先在LCL集合中找；如果没找到再到Others中找；还如果没找到则到F集合中找；依旧没找到则返回null
            // Convert.ToByte throws for non-numeric text and for values outside 0–255, so only
            // plain numeric codes get past this point.
            byte code = Convert.ToByte(chargePerCode);
            // Because of how the lists are built, code 5 is found in the LCL/breakbulk list
            // (1–20), code 25 in Others (21–40), and code 45 in FCL (above 40).
            if (_chargePer_LCL_Breakbulk.Find(r => r.Code == code) != null)
            {
                return _chargePer_LCL_Breakbulk;
            }
            if (_chargePer_Others.Find(r => r.Code == code) != null)
            {
                return _chargePer_Others;
            }
            if (_chargePer_FCL.Find(r => r.Code == code) != null)
            {
                return _chargePer_FCL;
            }
            // A code of 0, or any code missing from all three lists, ends here with null.
            return null;
            #endregion
        }
        public object GetChargePerList()
        {
            // Unlike GetChargePerListByCode, this picks the list from the view's current shipment
            // type and file direction instead of from a code.
            switch (_View.ShipmentType)
            {
                case DocumentShipmentType.Breakbulk:
                case DocumentShipmentType.LCL:
                    {
                        return _chargePer_LCL_Breakbulk;
                    }
                case DocumentShipmentType.FCL:
                    {
                        return _chargePer_FCL;
                    }
                case DocumentShipmentType.File:
                    {
                        if (_View.FileDirection == FileRoutingType.Import)
                        {
                            return _chargePer_File_Import;
                        }
                        if (_View.FileDirection == FileRoutingType.Export)
                        {
                            return _chargePer_File_Export;
                        }
                        else
                        {
                            // A File shipment whose direction is neither Import nor Export gets no
                            // list.
                            return null;
                        }
                    }
                // All and any other shipment type fall back to the Others list.
                case DocumentShipmentType.All:
                default:
                    {
                        return _chargePer_Others;
                    }
            }
        }
        public void AutoLoadChargePerList()
        {
            using (var cm = new ChannelManager<IGeneralService>())
            {
                var proxy = cm.CreateGeneralChannel();
                // The view's file direction selects which local-charge code table is fetched:
                // Import loads the import table, and any other direction loads the export table.
                List<SystemCode> chargePerForLocalList = JsonConvert.DeserializeObject<List<SystemCode>>(proxy.SystemCode_GetList((int)(_View.FileDirection == FileRoutingType.Import ? PELNEVIK.SMS.Entity.Common.SystemCode.LocalChargeImportChargePer : PELNEVIK.SMS.Entity.Common.SystemCode.LocalChargeExportChargePer), UtilityHelper.SystemId, UtilityHelper.CurrentCulture.Name));
                bool dummy;
                // Empty filters with the TEU Common value fetch every container size; the
                // more-results flag is read into dummy and ignored.
                List<Contsize> conlist = JsonConvert.DeserializeObject<List<Contsize>>(proxy.Contsize_GetList(null, null, (byte)PELNEVIK.SMS.Entity.Common.SystemCode.Common, null, false, out dummy));
                // FCL gets codes above 40 plus one entry per container size, sorted by size code;
                // each size entry takes its name from the size code and gets a fresh Guid, so IDs
                // differ between lists and between reloads.
                _chargePer_FCL = chargePerForLocalList.Where(r => r.Code > 40).Concat(conlist.OrderBy(c => c.ContSizeCode).Select(c => { SystemCode sc = new SystemCode(); sc.Name = c.ContSizeCode; sc.ID = Guid.NewGuid(); return sc; })).ToList();
                // The three range lists split codes into 1–20, 21–40 and above 40, so a code of 0
                // lands in none of them.
                _chargePer_LCL_Breakbulk = chargePerForLocalList.Where(r => r.Code > 0 && r.Code < 21).ToList();
                _chargePer_Others = chargePerForLocalList.Where(r => r.Code > 20 && r.Code < 41).ToList();
                // File lists keep only the listed charge-per members and then append the same
                // container-size entries used for FCL; the export list adds one more member,
                // ADD_PER_MEASUREMENT.
                _chargePer_File_Import = chargePerForLocalList.Where(r =>
                   r.Code == (byte)LocalChargeImportChargePer.Document ||
                   r.Code == (byte)LocalChargeImportChargePer.Truck_Horisontal ||
                   r.Code == (byte)LocalChargeImportChargePer.Truck_Vertical ||
                   r.Code == (byte)LocalChargeImportChargePer.ROT_Horisontal ||
                   r.Code == (byte)LocalChargeImportChargePer.ROT_Vertical ||
                   r.Code == (byte)LocalChargeImportChargePer.ROR_Horisontal ||
                   r.Code == (byte)LocalChargeImportChargePer.ROR_Vertical ||
                   r.Code == (byte)LocalChargeImportChargePer.ADD_PER_CWT ||
                   r.Code == (byte)LocalChargeImportChargePer.ADD_PER_KG
                   ).Concat(conlist.OrderBy(c => c.ContSizeCode).Select(c => { SystemCode sc = new SystemCode(); sc.Name = c.ContSizeCode; sc.ID = Guid.NewGuid(); return sc; })).ToList();
                _chargePer_File_Export = chargePerForLocalList.Where(r =>
                    r.Code == (byte)LocalChargeExportChargePer.Document ||
                    r.Code == (byte)LocalChargeExportChargePer.Truck_Horisontal ||
                    r.Code == (byte)LocalChargeExportChargePer.Truck_Vertical ||
                    r.Code == (byte)LocalChargeExportChargePer.ROT_Horisontal ||
                    r.Code == (byte)LocalChargeExportChargePer.ROT_Vertical ||
                    r.Code == (byte)LocalChargeExportChargePer.ROR_Horisontal ||
                    r.Code == (byte)LocalChargeExportChargePer.ROR_Vertical ||
                    r.Code == (byte)LocalChargeExportChargePer.ADD_PER_CWT ||
                    r.Code == (byte)LocalChargeExportChargePer.ADD_PER_KG ||
                    r.Code == (byte)LocalChargeExportChargePer.ADD_PER_MEASUREMENT
                    ).Concat(conlist.OrderBy(c => c.ContSizeCode).Select(c => { SystemCode sc = new SystemCode(); sc.Name = c.ContSizeCode; sc.ID = Guid.NewGuid(); return sc; })).ToList();
            }
        }
        public decimal? CalcQuantity()
        {
            using (var cm = new ChannelManager<IDocumentService>())
            {
                var proxy = cm.CreateGeneralChannel();
                // Reads WorkingFreightBilling.FileID.Value, so FileID must be set before calling;
                // the billing range is sent as a byte.
                return proxy.FreightBilling_CalculateOnChargePer(_View.WorkingFreightBilling.FileID.Value, _View.WorkingFreightBilling.DocumentID, _View.WorkingFreightBilling.ShipmentCode, (byte)_View.BillingRange, _View.WorkingFreightBilling.ChargePerCode, _View.WorkingFreightBilling.ChargeCode, _View.WorkingFreightBilling.MasterBillNo);
            }
        }
        public Tuple<List<FreightBilling>, List<Tuple<Guid, Guid>>,List<FreightBillingDetail>> CalcQuantityOnWholeFile()
        {
            using (var cm = new ChannelManager<IDocumentService>())
            {
                var proxy = cm.CreateGeneralChannel();
                // Unlike CalcQuantity, this takes the shipment code from the view rather than from
                // the working billing, and also sends the file direction, system id, culture name
                // and CostOfFile; the service returns the billings, pairs of IDs and detail rows
                // together as one tuple.
                return proxy.FreightBilling_CalculateOnChargePerForWholeFile(_View.WorkingFreightBilling.FileID.Value,  _View.ShipmentCode, _View.WorkingFreightBilling.ChargePer, _View.WorkingFreightBilling.ChargePerCode, _View.WorkingFreightBilling.ChargeCode, _View.WorkingFreightBilling.MasterBillNo, (byte)_View.FileDirection, UtilityHelper.SystemId, UtilityHelper.CurrentCulture.Name, _View.WorkingFreightBilling.CostOfFile);
            }
        }
        
        public List<Contact> GetBillToParnerList()
        {
            using (var cm = new ChannelManager<IGeneralService>())
            {
                var proxy = cm.CreateGeneralChannel();
                // FileID is passed as is, without reading Value, so this call does not require it
                // to be set.
                return proxy.Contact_GetListForFreightBilling(_View.WorkingFreightBilling.FileID, _View.WorkingFreightBilling.DocumentID, (byte)_View.BillingRange, (byte)_View.FileDirection);
            }
        }
    }
}
