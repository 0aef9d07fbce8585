/*
 * Serves a quote profit view: it looks up contacts, saves and lists quote profits, and builds the
 * charge-per choices for LCL and FCL lines. LoadChargeperList fills the two public lists and
 * GetChargePerList only reads them, so GetChargePerList returns null until a load has run. The
 * working quote in the view supplies both the direction used to pick codes and the ID used to list
 * profits.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using System.Linq;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.SMS.Entity.Common;
using SystemCode = PELNEVIK.SMS.Entity.IXLELIA.SystemCode;

using PELNEVIK.Libs.Entity;




namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    internal class GSMSSALEQUOT005Presenter
    {
        private IGSMSSALEQUOT005View _View;

        public List<SystemCode> ChargePerForLCL { get; set; }
        public List<SystemCode> ChargePerForFCL { get; set; }

        public GSMSSALEQUOT005Presenter(IGSMSSALEQUOT005View view)
        {
            _View = view;
        }
        public Contact GetContactByCode(string contactCode)
        {
            using (var db = new ChannelManager<Services.GateWay.Schema.IGeneralService>())
            {
                Services.GateWay.Schema.IGeneralService serviceChannel = db.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<Contact>(serviceChannel.Contact_GetByCode(contactCode));
            }
        }

        public void SaveData()
        {
            using (var db = new ChannelManager<IDocumentService>())
            {
                var serviceChannel = db.CreateGeneralChannel();
                // The quote and its profit list are sent together in one call.
                serviceChannel.QuoteProfit_CreateNew(_View.WorkingQuote,_View.WorkingQuoteProfitList);
            }
        }
        public List<QuoteProfit> GetListByQuoteID()
        {
            using (var db = new ChannelManager<IDocumentService>())
            {
                var serviceChannel = db.CreateGeneralChannel();
                return serviceChannel.QuoteProfit_GetListByQuoteID(_View.WorkingQuote.ID);
            }
        }
        public void LoadChargeperList()
        {
            using (var db = new ChannelManager<Services.GateWay.Schema.IGeneralService>())
            {
                Services.GateWay.Schema.IGeneralService serviceChannel = db.CreateGeneralChannel();
                List<SystemCode> res=new List<SystemCode>();
                // The quote's direction picks the code set: import, export, or both joined for the
                // inside direction. Any other value leaves the list empty, which also makes the
                // LCL list empty.
                if (_View.WorkingQuote.Direction == (byte)FileRoutingType.Import.GetHashCode())
                {
                    res = JsonConvert.DeserializeObject<List<SystemCode>>(serviceChannel.SystemCode_GetList((int)Entity.Common.SystemCode.GSMS_DIRECTION_IMPORT, UtilityHelper.SystemId, UtilityHelper.CurrentCulture.Name));
                }
                else if (_View.WorkingQuote.Direction == (byte)FileRoutingType.Export.GetHashCode())
                {
                    res = JsonConvert.DeserializeObject<List<SystemCode>>(serviceChannel.SystemCode_GetList((int)Entity.Common.SystemCode.GSMS_DIRECTION_EXPORT, UtilityHelper.SystemId, UtilityHelper.CurrentCulture.Name));
                }
                else if (_View.WorkingQuote.Direction == (byte)FileRoutingType.Inside.GetHashCode())
                {
                    res = JsonConvert.DeserializeObject<List<SystemCode>>(serviceChannel.SystemCode_GetList((int)Entity.Common.SystemCode.GSMS_DIRECTION_EXPORT, UtilityHelper.SystemId, UtilityHelper.CurrentCulture.Name)).Union(JsonConvert.DeserializeObject<List<SystemCode>>(serviceChannel.SystemCode_GetList((int)Entity.Common.SystemCode.GSMS_DIRECTION_IMPORT, UtilityHelper.SystemId, UtilityHelper.CurrentCulture.Name))).ToList();
                }
                 // LCL choices are codes greater than 0 and less than 21, grouped by name so each
                 // name appears once and kept as name-only entries. For example, codes 3 and 15
                 // both named A give a single entry A.
                 ChargePerForLCL = res.Where(r => r.Code > 0 && r.Code < 21).GroupBy(r => r.Name).Select(r => new SystemCode { Name = r.Key }).ToList();
                 List<Contsize> listConsize;
                 try
                 {
                     bool more;
                     listConsize = JsonConvert.DeserializeObject<List<Contsize>>(serviceChannel.Contsize_GetList(null, null, (byte)255, null, false, out more));
                 }
                 catch (Exception)
                 {
                     // A failed container size fetch is swallowed, and the FCL list then keeps its
                     // earlier value, which is null on the first load.
                     listConsize = null;
                 }
                 if (listConsize != null)
                 {
                     // FCL choices join codes greater than 40 and less than 61 with one entry per
                     // container size code, sorted by that code. Grouping by name then drops
                     // repeats, so a size code equal to a charge-per name shows once. The
                     // generated IDs are lost in the name-only result.
                     ChargePerForFCL = res.Where(r => r.Code > 40 && r.Code < 61).Concat(listConsize.OrderBy(c => c.ContSizeCode).Select(c =>
                         {
                             var service = new SystemCode();
                             service.Name = c.ContSizeCode;
                             service.ID = Guid.NewGuid();
                             return service;
                         })
                         ).GroupBy(r => r.Name).Select(r => new SystemCode { Name = r.Key }).ToList();
                 }
            }
        }
        public List<SystemCode> GetChargePerList(int shmtType)
        {
            // LCL and FCL_FCL shipments share the LCL list, FCL gets the FCL list, and any other
            // shipment type gets null.
            if (shmtType == (int)DocumentShipmentType.LCL.GetHashCode() || shmtType == (int)DocumentShipmentType.FCL_FCL.GetHashCode())
                return ChargePerForLCL;
            else if (shmtType == (int)DocumentShipmentType.FCL.GetHashCode())
                return ChargePerForFCL;
            else
                return null;

        }
    }
}
