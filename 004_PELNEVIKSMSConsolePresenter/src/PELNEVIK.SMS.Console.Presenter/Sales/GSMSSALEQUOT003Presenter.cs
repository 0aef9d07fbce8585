/*
 * Presenter for a quote screen. It loads the routings and other-freight charges of the view's
 * working quote, saves the view's charge list, and builds the charge-per choices shown for LCL and
 * FCL shipments. LoadChargeperList fills ChargePerForLCL and ChargePerForFCL from system codes
 * chosen by the quote's direction and, for FCL, from container sizes. GetChargePerList only hands
 * back one of those stored lists, so it depends on LoadChargeperList having run first.
 */
using PELNEVIK.Permission.Entity;
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System;
using SystemCode = PELNEVIK.SMS.Entity.IXLELIA.SystemCode;

namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    class GSMSSALEQUOT003Presenter
    {
        // Variable Area

        IGSMSSALEQUOT003View _View;

        /// <summary>
        /// These are the charge-per names for LCL shipments; the property stays null until
        /// LoadChargeperList runs.
        /// </summary>
        public List<PELNEVIK.SMS.Entity.IXLELIA.SystemCode> ChargePerForLCL { get; set; }

        /// <summary>
        /// These are the charge-per names for FCL shipments; the property keeps its earlier value
        /// when the container size lookup fails.
        /// </summary>
        public List<PELNEVIK.SMS.Entity.IXLELIA.SystemCode> ChargePerForFCL { get; set; }

        public GSMSSALEQUOT003Presenter(PELNEVIK.SMS.Console.Presenter.Sales.Interface.IGSMSSALEQUOT003View view)
        {
            _View = view;
        }

        /// <summary>
        /// Load routing list of the working quote
        /// </summary>
        public List<PELNEVIK.SMS.Entity.IXLELIA.SystemCode> GetRouting()
        {
            using (ChannelManager<IDocumentService> serviceManager = new ChannelManager<IDocumentService>())
            {
                var documentService = serviceManager.CreateGeneralChannel();
                var _Routings = documentService.QuoteDetail_GetRoutingListByQuoteID(_View.WorkingQuote.ID);
                // Each routing value returned for the quote becomes the Name of a new SystemCode
                // with its other fields left at their defaults, so routings fit the same list type
                // as the charge codes.
                return _Routings.Select(r => new SystemCode { Name = r }).ToList();
            }
        }

        /// <summary>
        /// Get List QuoteOtherFrtChg by id.
        /// </summary>
        /// <returns>List<QuoteOtherFrtChg>.</returns>
        internal List<QuoteOtherFrtChg> GetListQuoteOtherFrtChg(Guid guid)
        {
            using (ChannelManager<IDocumentService> serviceManager = new ChannelManager<IDocumentService>())
            {
                var documentService = serviceManager.CreateGeneralChannel();
                return documentService.QuoteOtherFrtChg_GetListQuoteOtherFrtChg(guid);
            }
        }

        /// <summary>
        /// Save oversea charges of the working quote
        /// </summary>
        internal void Save()
        {
            using (ChannelManager<IDocumentService> serviceManager = new ChannelManager<IDocumentService>())
            {
                var documentService = serviceManager.CreateGeneralChannel();
                // The view's whole WorkingQuoteOtherFrtList is sent in one call.
                documentService.QuoteOtherFrtChg_UpdateQuoteOverSeaCharge(_View.WorkingQuoteOtherFrtList);
            }
        }

        /// <summary>
        /// Load charge per lists for LCL and FCL
        /// </summary>
        public void LoadChargeperList()
        {
            using (ChannelManager<IGeneralService> serviceManager = new ChannelManager<IGeneralService>())
            {
                var generalService = serviceManager.CreateGeneralChannel();
                List<SystemCode> lstSystemCode = new List<SystemCode>();
                bool hasMoreResult;
                List<Contsize> lstContsize;
                // The quote's direction picks the source: Export or Import reads that one
                // category, and Both joins the two. Any other value leaves lstSystemCode empty,
                // which makes ChargePerForLCL an empty list. Codes are requested for the current
                // culture name.
                if (_View.WorkingQuote.Direction == (byte)FileRoutingType.Export)
                {
                    lstSystemCode = JsonConvert.DeserializeObject<List<SystemCode>>(generalService.SystemCode_GetList((int)PELNEVIK.SMS.Entity.Common.SystemCode.QuotationChargePerExport, UtilityHelper.SystemId, UtilityHelper.CurrentCulture.Name));
                }
                else if (_View.WorkingQuote.Direction == (byte)FileRoutingType.Import)
                {
                    lstSystemCode = JsonConvert.DeserializeObject<List<SystemCode>>(generalService.SystemCode_GetList((int)PELNEVIK.SMS.Entity.Common.SystemCode.QuotationChargePerImport, UtilityHelper.SystemId, UtilityHelper.CurrentCulture.Name));
                }
                else if (_View.WorkingQuote.Direction == (byte)FileRoutingType.Both)
                {
                    // Union drops items that compare equal under SystemCode's equality, and the
                    // later grouping by Name removes any repeated names that remain.
                    lstSystemCode = JsonConvert.DeserializeObject<List<SystemCode>>(generalService.SystemCode_GetList((int)PELNEVIK.SMS.Entity.Common.SystemCode.QuotationChargePerImport, UtilityHelper.SystemId, UtilityHelper.CurrentCulture.Name))
                        .Union(JsonConvert.DeserializeObject<List<SystemCode>>(generalService.SystemCode_GetList((int)PELNEVIK.SMS.Entity.Common.SystemCode.QuotationChargePerExport, UtilityHelper.SystemId, UtilityHelper.CurrentCulture.Name)))
                        .ToList();
                }
                // The LCL list keeps codes 1 to 20: a code of 20 is included and 21 is not.
                // Grouping by Name keeps one entry per name in first-seen order, and each result
                // carries only its Name.
                ChargePerForLCL = lstSystemCode.Where(r => r.Code > 0 && r.Code < 21).GroupBy(r => r.Name).Select(r => new SystemCode { Name = r.Key }).ToList();

                // If the container size call throws, the error is swallowed and lstContsize is set
                // to null, so the FCL list is left untouched and the rest of the load does not
                // fail.
                try
                {
                    lstContsize = JsonConvert.DeserializeObject<List<Contsize>>(generalService.Contsize_GetList(null, null, 255, null, false, out hasMoreResult));
                }
                catch (Exception)
                {
                    lstContsize = null;
                }
                if (lstContsize != null)
                {
                    // The FCL list joins codes 41 to 60, so 45 and 60 are kept while 40 and 61 are
                    // not, with container sizes sorted by ContSizeCode, placing system codes
                    // first. Each size gets a new Guid as its ID, but the grouping and the final
                    // projection keep only distinct names, so those IDs never reach
                    // ChargePerForFCL.
                    ChargePerForFCL = lstSystemCode.Where(r => r.Code > 40 && r.Code < 61).Concat(lstContsize.OrderBy(c => c.ContSizeCode).Select(c =>
                    {
                        SystemCode systemCode = new SystemCode();
                        systemCode.Name = c.ContSizeCode;
                        systemCode.ID = Guid.NewGuid();
                        return systemCode;
                    })).GroupBy(r => r.Name).Select(r => new SystemCode { Name = r.Key }).ToList();
                }
            }
        }

        /// <summary>
        /// Get Charge Per List
        /// </summary>
        /// <param name="shmtType">shipment type</param>
        /// <returns>charge per list</returns>
        public List<PELNEVIK.SMS.Entity.IXLELIA.SystemCode> GetChargePerList(int shmtType)
        {
            // LCL and LCLAir share the LCL list and FCL uses the FCL list; any other shipment type
            // gets null.
            if (shmtType == (int)DocumentShipmentType.LCL || shmtType == (int)DocumentShipmentType.LCLAir)
            {
                return ChargePerForLCL;
            }
            if (shmtType == (int)DocumentShipmentType.FCL)
            {
                return ChargePerForFCL;
            }
            return null;
        }
    }
}
