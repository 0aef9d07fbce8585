/*
 * Serves a quote's overseas-charge view: it saves and reads overseas charges, loads local charges
 * and their details through the document service, and builds the two "charge per" lists the view
 * offers for LCL and FCL shipments. LoadChargeperList fills ChargePerForLCL and ChargePerForFCL
 * from system codes, chosen by the working quote's Direction, and from container sizes.
 * GetChargePerList then hands out one of those lists by shipment type, so it returns null until
 * LoadChargeperList has run. Each service method opens its own ChannelManager for the call and
 * disposes it at the end of the using block.
 */
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;
using PELNEVIK.SMS.Entity;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    internal class GSMSSALEQUOT004Presenter
    {
        private IGSMSSALEQUOT004View _View;
        /// <summary>
        /// Holds the distinct names of system codes 1 to 20, each as a SystemCode with only Name
        /// set.
        /// </summary>
        private List<PELNEVIK.SMS.Entity.IXLELIA.SystemCode> ChargePerForLCL { get; set; }
        /// <summary>
        /// Holds the distinct names of system codes 41 to 60 followed by container size codes, each
        /// as a SystemCode with only Name set. It keeps its previous value if the container sizes
        /// cannot be loaded.
        /// </summary>
        private List<PELNEVIK.SMS.Entity.IXLELIA.SystemCode> ChargePerForFCL { get; set; }

        public GSMSSALEQUOT004Presenter(IGSMSSALEQUOT004View view)
        {
            this._View = view;
        }

        /// <summary>
        /// Runs when the garbage collector finalizes the presenter, emptying both lists and
        /// dropping the references. GetChargePerList hands out these same list instances, so anyone
        /// still holding one sees it cleared at that point.
        /// </summary>
        ~GSMSSALEQUOT004Presenter()
        {
            this._View = null;
            if (this.ChargePerForLCL != null)
            {
                this.ChargePerForLCL.Clear();
            }
            this.ChargePerForLCL = null;
            if (this.ChargePerForFCL != null)
            {
                this.ChargePerForFCL.Clear();
            }
            this.ChargePerForFCL = null;
        }

        public void SaveData()
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService _channel = channelManager.CreateGeneralChannel();
                _channel.QuoteSeaCharge_CreateNew(this._View.WorkingQuote, this._View.WorkingQuoteOverseaChargeList);
            }
        }

        public List<PELNEVIK.SMS.Entity.GSMS.QuoteOverseaChg> GetListByQuoteID()
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService _channel = channelManager.CreateGeneralChannel();
                return _channel.QuoteSeaCharge_GetListQuoteOverSeaCharge(this._View.WorkingQuote.ID);
            }
        }

        public List<PELNEVIK.SMS.Entity.GSMS.LocalCharge> AutoLoad(byte localChargeType, PELNEVIK.SMS.Entity.Common.ObjectType frmType)
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService _channel = channelManager.CreateGeneralChannel();
                // The service replies with JSON, and frmType is passed as its int value.
                return JsonConvert.DeserializeObject<List<PELNEVIK.SMS.Entity.GSMS.LocalCharge>>(_channel.LocalCharge_AutoLoad(localChargeType, (int)frmType));
            }
        }

        public void LoadChargeperList()
        {
            using (ChannelManager<IGeneralService> channelManager = new ChannelManager<IGeneralService>())
            {
                IGeneralService _channel = channelManager.CreateGeneralChannel();
                List<PELNEVIK.SMS.Entity.IXLELIA.SystemCode> systemCodeList = new List<PELNEVIK.SMS.Entity.IXLELIA.SystemCode>();
                if (this._View.WorkingQuote.Direction == (byte)FileRoutingType.I)
                {
                    systemCodeList = JsonConvert.DeserializeObject<List<PELNEVIK.SMS.Entity.IXLELIA.SystemCode>>(_channel.SystemCode_GetList((int)PELNEVIK.SMS.Entity.Common.SystemCode.CargoType_Oversea_Import, UtilityHelper.SystemId, UtilityHelper.CurrentCulture.Name));
                }
                else if (this._View.WorkingQuote.Direction == (byte)FileRoutingType.O)
                {
                    systemCodeList = JsonConvert.DeserializeObject<List<PELNEVIK.SMS.Entity.IXLELIA.SystemCode>>(_channel.SystemCode_GetList((int)PELNEVIK.SMS.Entity.Common.SystemCode.CargoType_Oversea_Export, UtilityHelper.SystemId, UtilityHelper.CurrentCulture.Name));
                }
                else if (this._View.WorkingQuote.Direction == (byte)FileRoutingType.C)
                {
                    systemCodeList = JsonConvert.DeserializeObject<List<PELNEVIK.SMS.Entity.IXLELIA.SystemCode>>(_channel.SystemCode_GetList((int)PELNEVIK.SMS.Entity.Common.SystemCode.CargoType_Oversea_Export, UtilityHelper.SystemId, UtilityHelper.CurrentCulture.Name)).Union(JsonConvert.DeserializeObject<List<PELNEVIK.SMS.Entity.IXLELIA.SystemCode>>(_channel.SystemCode_GetList((int)PELNEVIK.SMS.Entity.Common.SystemCode.CargoType_Oversea_Import, UtilityHelper.SystemId, UtilityHelper.CurrentCulture.Name))).ToList();
                }
                // Keeps codes 1 to 20 and groups them by Name, so repeated names collapse. For
                // example, codes 5 and 7 sharing one name plus code 12 with another give two
                // entries, in first-seen order.
                this.ChargePerForLCL = systemCodeList.Where((PELNEVIK.SMS.Entity.IXLELIA.SystemCode r) => r.Code > 0 && r.Code < 21).GroupBy((PELNEVIK.SMS.Entity.IXLELIA.SystemCode r) => r.Name).Select((System.Linq.IGrouping<string, PELNEVIK.SMS.Entity.IXLELIA.SystemCode> r) => new PELNEVIK.SMS.Entity.IXLELIA.SystemCode
				{
					Name = r.Key
				}).ToList<PELNEVIK.SMS.Entity.IXLELIA.SystemCode>();
                List<PELNEVIK.SMS.Entity.GSMS.Contsize> list = null;
                // Any exception from the container-size call is caught and treated as no list,
                // which skips the FCL rebuild below.
                try
                {
                    bool flag = false;
                    list = JsonConvert.DeserializeObject<List<PELNEVIK.SMS.Entity.GSMS.Contsize>>(_channel.Contsize_GetList(null, null, 255, null, false, out flag));
                }
                catch (Exception)
                {
                    list = null;
                }
                if (list != null)
                {
                    // Codes 41 to 60 come first, then container sizes ordered by ContSizeCode.
                    // Grouping by Name removes repeats and keeps first-seen order, and the
                    // temporary IDs from Guid.NewGuid are dropped because each output item carries
                    // only Name.
                    this.ChargePerForFCL = systemCodeList.Where(delegate (PELNEVIK.SMS.Entity.IXLELIA.SystemCode r)
                    {
                        if (r.Code > 40)
                        {
                            return r.Code < 61;
                        }
                        return false;
                    }).Concat(list.OrderBy(delegate (Contsize c)
                    {
                        return c.ContSizeCode;
                    }).Select(delegate (Contsize c)
                    {
                        PELNEVIK.SMS.Entity.IXLELIA.SystemCode systemCode = new PELNEVIK.SMS.Entity.IXLELIA.SystemCode();
                        systemCode.Name = c.ContSizeCode;
                        systemCode.ID = Guid.NewGuid();
                        return systemCode;
                    })).GroupBy(delegate (PELNEVIK.SMS.Entity.IXLELIA.SystemCode r)
                    {
                        return r.Name;
                    }).Select(delegate (IGrouping<string, PELNEVIK.SMS.Entity.IXLELIA.SystemCode> r)
                    {
                       return new PELNEVIK.SMS.Entity.IXLELIA.SystemCode
                       {
                           Name = r.Key
                       };
                    }).ToList<PELNEVIK.SMS.Entity.IXLELIA.SystemCode>();
                }
            }
        }

        public object GetChargePerList(int shmtType)
        {
            // CFS_CFS and CFS_DOOR get the LCL list, CY_CY gets the FCL list, and any other
            // shipment type gets null. The list itself is returned, not a copy.
            if (shmtType == (int)DocumentShipmentType.CFS_CFS || shmtType == (int)DocumentShipmentType.CFS_DOOR)
            {
                return ChargePerForLCL;
            }
            if (shmtType == (int)DocumentShipmentType.CY_CY)
            {
                return ChargePerForFCL;
            }
            return null;
        }

        public List<PELNEVIK.SMS.Entity.GSMS.LocalChargeDetail> LoadLocalChargeDetailList()
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService _channel = channelManager.CreateGeneralChannel();
                // Reads the details of the view's current lcCharge by its ID, and the reply is
                // JSON.
                return JsonConvert.DeserializeObject<List<PELNEVIK.SMS.Entity.GSMS.LocalChargeDetail>>(_channel.LocalchargeDetail_GetList(this._View.lcCharge.ID));
            }
        }

        public List<PELNEVIK.SMS.Entity.GSMS.LocalCharge> GetLocalChargeByCode(string code)
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService _channel = channelManager.CreateGeneralChannel();
                FileRoutingType type = FileRoutingType.I;
                if (this._View.WorkingQuote.Direction == (byte)FileRoutingType.I)
                {
                    type = FileRoutingType.I;
                }
                else if (this._View.WorkingQuote.Direction == (byte)FileRoutingType.O)
                {
                    type = FileRoutingType.O;
                }
                else
                {
                    type = FileRoutingType.C;
                }
                return _channel.LocalCharge_GetLocalChargeByCode((byte)type, code);
            }
        }
    }
}
