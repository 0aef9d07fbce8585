/*
 * Fetches local charges, exchange rates and generated freight bills for a freight-billing screen
 * through document and general services. It reads its inputs from the view and in one case writes
 * the results back to it. Each method opens its own channel in a using block and makes one service
 * call, so no channel is shared between calls. Inputs come from two typings of the same view: the
 * base _View supplies the working bill, file direction and selected document. The cast View
 * supplies the shipment code, the selected local charge and the lists it receives.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    internal class GSMSSALEFRBL001Presenter : GSMSSALEFRBL000Presenter
    {
        /// <summary>
        /// The as cast gives null when the base view does not implement this screen's interface,
        /// and any member read through View would then throw.
        /// </summary>
        private IGSMSSALEFRBL001View View
        {
            get
            {
                return _View as IGSMSSALEFRBL001View;
            }
        }

        public GSMSSALEFRBL001Presenter(IGSMSSALEFRBL001View view)
            : base(view)
        {
        }

        /// <summary>
        /// Drops the view reference when the finalizer runs.
        /// </summary>
        ~GSMSSALEFRBL001Presenter()
        {
            _View = null;
        }

        /// <summary>
        /// The service builds the bills and their detail lines from the working bill's local
        /// charge, file, document and direction. LocalchargeID, FileID and Direction must have
        /// values, because Value on an empty nullable throws InvalidOperationException. The export
        /// flag is true only when the file direction is EXPORT.
        /// </summary>
        public Tuple<List<FreightBilling>, List<FreightBillingDetail>> Generate(string localCurrency, byte? fileHandlingTerm)
        {
            using (ChannelManager<IDocumentService> cmf = new ChannelManager<IDocumentService>())
            {
                var service = cmf.CreateGeneralChannel();
                return service.FreightBilling_GenerateBillsWithLocalCharge(_View.WorkingFreightBilling.LocalchargeID.Value,
                                                                          _View.WorkingFreightBilling.FileID.Value,
                                                                          fileHandlingTerm,
                                                                          _View.WorkingFreightBilling.DocumentID,
                                                                          _View.WorkingFreightBilling.Direction.Value,
                                                                          View.ShipmentCode,
                                                                          _View.FileDirection == FileRoutingType.EXPORT,
                                                                          localCurrency);
            }
        }


        public LocalCharge GetDefaultLocalcharge(ObjectType frmType)
        {
            using (ChannelManager<IDocumentService> cmf = new ChannelManager<IDocumentService>())
            {
                var service = cmf.CreateGeneralChannel();
                
                int rt;
                // A null routing type is sent as 255; otherwise the enum's integer value is sent.
                if (_View.SelectedDoc.RoutingType == null)
                {
                    rt = 255;
                }
                else
                {
                    rt = (int)_View.SelectedDoc.RoutingType;
                }

                // frmType.GetHashCode() supplies the form type as an int; for an int-backed enum
                // this equals its numeric value.
                return service.LocalCharge_GetDefault(rt, frmType.GetHashCode());
            }
        }

        public LocalCharge GetLocalChargeByID(Guid id, ObjectType frmType)
        {
            using (ChannelManager<IDocumentService> cmf = new ChannelManager<IDocumentService>())
            {
                var service = cmf.CreateGeneralChannel();
                // The service returns JSON text, which is deserialized into the entity here.
                return JsonConvert.DeserializeObject<LocalCharge>(service.LocalCharge_GetById(id, frmType.GetHashCode()));
            }
        }

        public void GetLocalChargeList(ObjectType frmType)
        {
            using (ChannelManager<IDocumentService> cmf = new ChannelManager<IDocumentService>())
            {
                var service = cmf.CreateGeneralChannel();


                List<LocalCharge> localchargeList;
                List<LocalChargeDefined> localchargeDefinedList;

                // Both lists come back through out parameters and are stored on the view rather
                // than returned.
                service.LocalCharge_GetLocalChargeListForFreightBilling(_View.FileDirection.GetHashCode(), out localchargeList, out localchargeDefinedList, frmType.GetHashCode());

                View.LocalChargeList = localchargeList;
                View.LocalChargeDefinedList = localchargeDefinedList;
            }
        }

        public List<LocalChargeDetail> GetLocalChargeDetailList()
        {
            using (ChannelManager<IDocumentService> cmf = new ChannelManager<IDocumentService>())
            {
                var service = cmf.CreateGeneralChannel();
                // View.SelectedLocalCharge must be set beforehand, because its ID selects the
                // detail rows.
                return JsonConvert.DeserializeObject<List<LocalChargeDetail>>(service.LocalchargeDetail_GetList(View.SelectedLocalCharge.ID));
            }
        }

        public List<ROE> GetROEByMaxRateDateList()
        {
            using (ChannelManager<IGeneralService> cmf = new ChannelManager<IGeneralService>())
            {
                var service = cmf.CreateGeneralChannel();
                return service.Roe_GetLastedListByMaxRateDate();
            }
        }

        public List<ROE> GetROEByLocalCharge()
        {
            using (ChannelManager<IGeneralService> cmf = new ChannelManager<IGeneralService>())
            {
                var service = cmf.CreateGeneralChannel();
                // The working bill's LocalchargeID must have a value.
                return service.Roe_GetListForFreightBilling(_View.WorkingFreightBilling.LocalchargeID.Value);
            }
        }
    }
}
