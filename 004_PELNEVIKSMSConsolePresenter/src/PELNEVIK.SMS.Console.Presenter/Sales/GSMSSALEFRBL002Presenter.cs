/*
 * Backs a freight billing screen with lookups and deletes across three services: the document,
 * SSNM and general services. Most queries take their filters from the view's current state, and
 * none take them as arguments. So callers set FileID, ShipmentCode, BillToID, the date range and
 * the flags on the view before calling. Every method opens its own channel in a using block and
 * disposes it on return. ProcessInvoiceIssue works on a billing list obtained elsewhere and prunes
 * it against the file's issued invoices.
 */
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    internal class GSMSSALEFRBL002Presenter
    {
        private IGSMSSALEFRBL002View _View;

        public GSMSSALEFRBL002Presenter(IGSMSSALEFRBL002View view)
        {
            _View = view;
        }
        ~GSMSSALEFRBL002Presenter()
        {
            _View = null;
        }

        /// <summary>
        /// This document service call returns typed Contact objects directly, whereas GetEmployee
        /// and GetContact receive JSON strings and deserialize them.
        /// </summary>
        public List<Contact> GetNonRegularClient()
        {
            using (var channel = new ChannelManager<IDocumentService>())
            {
                var serviceProxy = channel.CreateGeneralChannel();
                return serviceProxy.FreightBilling_GetNonRegularClient();
            }
        }

        /// <summary>
        /// Both search arguments are passed as null and the out flag is discarded, and the JSON
        /// reply is read as SEmployee objects.
        /// </summary>
        public List<Entity.IXLELIA.SEmployee> GetEmployee()
        {
            using (var channel = new ChannelManager<ISSNMService>())
            {
                var serviceProxy = channel.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<List<Entity.IXLELIA.SEmployee>>(
                    serviceProxy.SEmployee_GetListForGeneralSearch(null, null, out bool _));
            }
        }

        public List<Contact> GetContact()
        {
            using (var channel = new ChannelManager<IGeneralService>())
            {
                var serviceProxy = channel.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<List<Contact>>(
                    serviceProxy.Contact_GetContactListForGeneralSearch(null, null, out bool _));
            }
        }

        /// <summary>
        /// The list overload goes to FreightBilling_SoftDelete, while the single-Guid overload
        /// below goes to FreightBilling_DeleteFreightBilling. Both return the service's Guid list
        /// unchanged.
        /// </summary>
        public List<Guid> DeleteFreightBilling(List<Guid> objsNeedDelete)
        {
            using (var channel = new ChannelManager<IDocumentService>())
            {
                var serviceProxy = channel.CreateGeneralChannel();
                return serviceProxy.FreightBilling_SoftDelete(objsNeedDelete);
            }
        }

        public List<Guid> DeleteFreightBilling(Guid objNeedDelete)
        {
            using (var channel = new ChannelManager<IDocumentService>())
            {
                var serviceProxy = channel.CreateGeneralChannel();
                return serviceProxy.FreightBilling_DeleteFreightBilling(objNeedDelete);
            }
        }

        /// <summary>
        /// A missing FileID is sent as Guid.Empty. When searchAll is true, docNo is ignored and an
        /// empty string is sent in its place.
        /// </summary>
        public List<DocumentHeader> GetDocListOfBill(bool searchAll, string docNo = null)
        {
            using (var channel = new ChannelManager<IDocumentService>())
            {
                var serviceProxy = channel.CreateGeneralChannel();
                // BillingRange and FileDirection reach the service as their GetHashCode values
                // cast to byte, and GetDocListOfFile uses the same conversion.
                byte billRange = (byte)_View.BillingRange.GetHashCode();
                List<DocumentHeader> result = serviceProxy.DocumentHeader_GetDocListOfBillForFrtBilling(
                    _View.FileID.HasValue ? _View.FileID.Value : Guid.Empty,
                    searchAll ? string.Empty : docNo, _View.ShipmentCode,
                    (byte)_View.FileDirection.GetHashCode(), billRange);
                return result;
            }
        }

        public List<DocumentHeader> GetDocListOfFile(bool searchAll, string fileNo = null)
        {
            using (var channel = new ChannelManager<IDocumentService>())
            {
                var serviceProxy = channel.CreateGeneralChannel();
                List<DocumentHeader> result = serviceProxy.DocumentHeader_GetDocListOfFileForFrtBilling(
                    searchAll ? string.Empty : fileNo, (byte)_View.FileDirection.GetHashCode(),
                    (byte)_View.BillingRange.GetHashCode());
                return result;
            }
        }


        public string[] GetShipmentCodeList(Guid fileID)
        {
            using (var channel = new ChannelManager<IDocumentService>())
            {
                var serviceProxy = channel.CreateGeneralChannel();
                string output = serviceProxy.DocumentHeader_GetShipmentCodeListByFileID(fileID);
                return JsonConvert.DeserializeObject<string[]>(output);
            }
        }

        /// <summary>
        /// The filters are read from the view in the service's parameter order, with OnlyMarkCancel
        /// last after the discarded out flag.
        /// </summary>
        public List<FreightBilling> GetFreightBillingList()
        {
            using (var channel = new ChannelManager<IDocumentService>())
            {
                var serviceProxy = channel.CreateGeneralChannel();
                List<FreightBilling> result = serviceProxy.FreightBilling_GetList(
                    _View.FileID.HasValue ? _View.FileID.Value : Guid.Empty,
                    _View.DocID, _View.ShipmentCode, _View.BillToID, _View.BillToCode, _View.BillToName,
                    _View.OnlyUnpaidFee, out bool _, _View.OnlyMarkCancel
                    );
                return result;
            }
        }

        /// <summary>
        /// Date-bounded variant of the list query: it takes FromDate and ToDate in place of the
        /// file, document and shipment filters.
        /// </summary>
        public List<FreightBilling> GetPeriodFrtList()
        {
            using (var channel = new ChannelManager<IDocumentService>())
            {
                var serviceProxy = channel.CreateGeneralChannel();
                return serviceProxy.FreightBilling_GetPeriodFreightBillingList(_View.FromDate, _View.ToDate, _View.BillToID, _View.BillToName,
                    (byte)_View.FileDirection.GetHashCode(), _View.OnlyUnpaidFee, _View.OnlyMarkCancel);
            }
        }

        /// <summary>
        /// The caller's list is changed in place, and that same list instance is returned rather
        /// than a copy.
        /// </summary>
        internal List<FreightBilling> ProcessInvoiceIssue(List<FreightBilling> freightBillingList)
        {
            using (var channel = new ChannelManager<IDocumentService>())
            {
                var serviceProxy = channel.CreateGeneralChannel();
                var invoiceIssueList = serviceProxy.Invoice_GetListInvoiceByStatus(
                    _View.FileID.HasValue ? _View.FileID.Value : Guid.Empty,
                    new int[] { (int)Entity.Common.Invoice_Status.Issue }
                    );
                // A billing is removed only when it has an InvoiceID that is not among the file's
                // invoices with Issue status. For example, given A with no invoice, B on issued
                // invoice X and C on invoice Y with another status, A and B stay and C is removed.
                freightBillingList.RemoveAll(p => p.InvoiceID.HasValue && !invoiceIssueList
                .Any(r => r.ID == p.InvoiceID));
                return freightBillingList;
            }
        }
    }
}
