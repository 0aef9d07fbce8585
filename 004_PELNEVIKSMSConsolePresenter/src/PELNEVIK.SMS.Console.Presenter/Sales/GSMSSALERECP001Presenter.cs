/*
 * Drives a receipt screen through the document, general and SSNM services. It looks up customers,
 * contacts, employees, documents, invoices and SOAs to choose from. It also loads the freight
 * billings that can be paid, then creates, updates, cancels or checks receipts for duplicates.
 * Inputs come from the view at call time: the receipt's bill-to ID, code and name, NonregChecked,
 * the selected document, invoice and SOA, and objectType. The view must therefore be filled before
 * each call. When NonregChecked is set, the invoice and SOA lookups send null customer fields.
 * Each method opens its own channel in a using block. Some replies are JSON strings deserialized
 * here; others arrive as typed objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;

namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    class GSMSSALERECP001Presenter
    {
        /// <summary>
        /// The view holds the working receipt, its detail lists, the freight billings and the
        /// user's selections. Methods here read it and return results; none of them write to it.
        /// </summary>
        private IGSMSSALERECP001View _View;

        public GSMSSALERECP001Presenter(IGSMSSALERECP001View view)
        {
            _View = view;
        }

        #region release resource

        ~GSMSSALERECP001Presenter()
        {
            _View = null;
        }

        #endregion

        /// <summary>
        /// Save new Receipt
        /// </summary>
        public Receipt SaveReceipt()
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService proxy = channelManager.CreateGeneralChannel();

                // isDelete is compared with BoolStatus.ACTIVE.GetHashCode(), which serves here as
                // the enum's number, so only billings with that flag are kept.
                List<FreightBilling> frtList = _View.WorkingFreightBillingList.Where(r => r.isDelete == BoolStatus.ACTIVE.GetHashCode()).ToList();

                // A detail is kept when it is non-null and its FreightBillingID matches none of
                // the billings kept above. For example, if billing A is kept and billing B is not,
                // B's details stay in the list and A's are dropped.
                List<FreightBillingDetail> frtDetailList = _View.WorkingFreightBillingDetailList
                    .Where(r => r != null && !frtList.Any(x => x.ID == r.FreightBillingID))
                    .ToList();

                // With no kept billings, nothing is sent, and the caller gets back the view's
                // WorkingReceipt without a server call.
                if (frtList.Count == 0)
                {
                    return _View.WorkingReceipt;
                }
                else
                {
                    // The running number, header, both receipt detail lists, the filtered billings
                    // and details, and objectType go in one call. The receipt the service returns
                    // is what the caller gets.
                    return proxy.Receipt_CreateNew(_View.CurrentRunningNumber, _View.WorkingReceipt,
                        _View.WorkingReceiptDetailList, _View.WorkingReceiptDetailCurrList, frtList, frtDetailList, _View.objectType);
                }
            }
        }

        /// <summary>
        /// Update Receipt
        /// </summary>
        public Receipt UpdateReceit()
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService proxy = channelManager.CreateGeneralChannel();

                // Only the receipt header is sent; the detail and billing lists are not part of
                // this call.
                return proxy.Receipt_UpdateReceipt(_View.WorkingReceipt);
            }
        }

        /// <summary>
        /// Cancel Receipt
        /// </summary>
        public byte CancelReceipt(string reason)
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService proxy = channelManager.CreateGeneralChannel();

                // Every billing in the view's list is sent, whatever its isDelete flag, unlike
                // SaveReceipt, which filters them. The service's byte result is returned
                // unchanged.
                List<Guid> idList = _View.WorkingFreightBillingList.Select(r => r.ID).ToList();

                return proxy.Receipt_Cancel(_View.WorkingReceipt.ID, idList, reason, _View.objectType);
            }
        }

        /// <summary>
        /// Get Contact By Name
        /// </summary>
        /// <param name="contactName"></param>
        /// <returns></returns>
        public List<Contact> GetContactByName(string contactName)
        {
            using (ChannelManager<IGeneralService> channelManager = new ChannelManager<IGeneralService>())
            {
                IGeneralService proxy = channelManager.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<List<Contact>>(proxy.Contact_GetByName(contactName));
            }
        }

        /// <summary>
        /// Get Customer List By DocID for Receipt
        /// </summary>
        /// <param name="id"></param>
        /// <param name="receiptType"></param>
        /// <returns></returns>
        public List<string[]> GetCustomerListByDocID(Guid id, ReceiptType receiptType)
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService proxy = channelManager.CreateGeneralChannel();
                // The receipt type is turned into the byte code the service takes via GetHashCode.
                return proxy.FreightBilling_GetCustomerListForReceipt(id, (byte)receiptType.GetHashCode());
            }
        }

        /// <summary>
        /// Get Freight Billing List
        /// </summary>
        /// <returns></returns>
        public Tuple<List<FreightBilling>, List<FreightBillingDetail>> GetFrtBillingList()
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService proxy = channelManager.CreateGeneralChannel();

                // Each selection becomes null when the view has nothing picked; otherwise it
                // becomes that item's ID.
                Guid? docID = _View.SelectedDoc == null ? null : new Guid?(_View.SelectedDoc.DocID);

                Guid? invoiceID = _View.SelectedInvoice == null ? null : new Guid?(_View.SelectedInvoice.ID);

                Guid? SOAID = _View.SelectedSOA == null ? null : new Guid?(_View.SelectedSOA.ID);

                //handle invoice id
                if (_View.WorkingReceipt.ReceiptType == (byte)ReceiptType.InvoiceReceipt && _View.SelectedInvoice == null)
                    invoiceID = Guid.Empty;

                // Before this line, an invoice receipt with no invoice chosen sends Guid.Empty
                // rather than null. getInvoice is true only when ReceiptType equals the byte value
                // of default(ReceiptType), the enum's zero value.
                bool getInvoice = (_View.WorkingReceipt.ReceiptType == (byte)default(ReceiptType)) ? true : false;

                // The service returns billings and their details together as one Tuple, matching
                // the two lists SaveReceipt later filters.
                return proxy.FreightBilling_GetListForReceipt(_View.WorkingReceipt.BillToACID,
                    _View.WorkingReceipt.BillToACCode, _View.WorkingReceipt.BillToACName, docID, invoiceID, SOAID, getInvoice);
            }
        }

        /// <summary>
        /// Get Doc Header List By Customer
        /// </summary>
        /// <returns></returns>
        public List<DocumentHeader> GetDocHeaderByCustomerCode()
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService proxy = channelManager.CreateGeneralChannel();
                // Documents are looked up by the receipt's bill-to ID, code and name, and the JSON
                // reply is deserialized.
                return JsonConvert.DeserializeObject<List<DocumentHeader>>(proxy.DocumentHeader_GetDocListForReceipt(
                    _View.WorkingReceipt.BillToACID, _View.WorkingReceipt.BillToACCode, _View.WorkingReceipt.BillToACName));
            }
        }

        /// <summary>
        /// Get Invoice List for Receipt
        /// </summary>
        /// <returns></returns>
        public List<Invoice> GetInvoiceListForReceipt()
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService proxy = channelManager.CreateGeneralChannel();

                // When NonregChecked is set, all three customer arguments are null, so the lookup
                // is not tied to the receipt's bill-to account. Otherwise those three fields are
                // sent.
                if (_View.NonregChecked)
                    return JsonConvert.DeserializeObject<List<Invoice>>(proxy.Invoice_GetListForReceipt(
                    default(Guid?), default(string), default(string)));
                else
                    return JsonConvert.DeserializeObject<List<Invoice>>(proxy.Invoice_GetListForReceipt(
                    _View.WorkingReceipt.BillToACID, _View.WorkingReceipt.BillToACCode, _View.WorkingReceipt.BillToACName));
            }
        }

        /// <summary>
        /// Get employee code
        /// </summary>
        /// <param name="employeeCode"></param>
        /// <returns></returns>
        public List<SEmployee> GetEmloyeeListByCode(string employeeCode)
        {
            using (ChannelManager<ISSNMService> channelManager = new ChannelManager<ISSNMService>())
            {
                ISSNMService proxy = channelManager.CreateGeneralChannel();
                return proxy.SEmployeeIXLELIA_GetEmployeeListByCode(employeeCode);
            }
        }

        /// <summary>
        /// Get SOA List For Receipt
        /// </summary>
        /// <returns></returns>
        public List<SOA> GetSOAListForReceipt()
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService proxy = channelManager.CreateGeneralChannel();

                // Same NonregChecked switch as the invoice lookup, but the service returns typed
                // SOA objects with no JSON step.
                if (_View.NonregChecked)
                    return proxy.SOA_GetListForReceipt(
                   default(Guid?), default(string), default(string));
                else
                    return proxy.SOA_GetListForReceipt(
                   _View.WorkingReceipt.BillToACID, _View.WorkingReceipt.BillToACCode, _View.WorkingReceipt.BillToACName);
            }
        }

        /// <summary>
        /// Get SOA List For Receipt By Code And Customer
        /// </summary>
        /// <param name="soaNo"></param>
        /// <returns></returns>
        public List<SOA> GetSOAListByCodeAndCustomer(string soaNo)
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService proxy = channelManager.CreateGeneralChannel();

                // Adds the typed SOA number to the same customer-or-null arguments used by
                // GetSOAListForReceipt.
                if (_View.NonregChecked)
                    return proxy.SOA_GetListForReceiptByCode(
                   default(Guid?), default(string), default(string), soaNo);
                else
                    return proxy.SOA_GetListForReceiptByCode(_View.WorkingReceipt.BillToACID,
                _View.WorkingReceipt.BillToACCode, _View.WorkingReceipt.BillToACName, soaNo);
            }
        }

        /// <summary>
        /// Get Invoice List For Receipt By Code And Customer
        /// </summary>
        /// <param name="invoiceNo"></param>
        /// <returns></returns>
        public List<Invoice> GetInvoiceListByCodeAndCustomer(string invoiceNo)
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService proxy = channelManager.CreateGeneralChannel();

                // Adds the typed invoice number to the same NonregChecked switch; the reply is
                // JSON.
                if (_View.NonregChecked)
                    return JsonConvert.DeserializeObject<List<Invoice>>(proxy.Invoice_GetListForReceiptByCode(
                    default(Guid?), default(string), default(string), invoiceNo));
                else
                    return JsonConvert.DeserializeObject<List<Invoice>>(proxy.Invoice_GetListForReceiptByCode(
                    _View.WorkingReceipt.BillToACID, _View.WorkingReceipt.BillToACCode, _View.WorkingReceipt.BillToACName, invoiceNo));
            }
        }

        public List<Invoice> GetInvoiceListByInvoiceIDList(List<Guid> invoiceIDList)
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService proxy = channelManager.CreateGeneralChannel();
                // The caller's ID list is passed as given, and a typed list comes back.
                return proxy.Invoice_GetInvoiceListByInvoiceIDList(invoiceIDList);
            }
        }

        public String GetProfileConfigOfCurrencyLocal()
        {
            return "";
        }

        public List<Contact> GetContactListForDialogSearch()
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService proxy = channelManager.CreateGeneralChannel();
                // Takes no input and does not read the view.
                return proxy.FreightBilling_GetContactListForReceipt();
            }
        }

        /// <summary>
        /// Get Doc List By Code
        /// </summary>
        /// <param name="docCode"></param>
        /// <returns></returns>
        public List<DocumentHeader> GetDocListByCode(string docCode)
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService proxy = channelManager.CreateGeneralChannel();
                // Matches by document code alone, unlike GetDocListByCodeAndCustomer, which also
                // sends the receipt's bill-to fields.
                return JsonConvert.DeserializeObject<List<DocumentHeader>>(proxy.DocumentHeader_GetDocListForReceiptByDocCode(docCode));
            }
        }

        /// <summary>
        /// Get Doc List By Code And Customer
        /// </summary>
        /// <param name="docCode"></param>
        /// <returns></returns>
        public List<DocumentHeader> GetDocListByCodeAndCustomer(string docCode)
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService proxy = channelManager.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<List<DocumentHeader>>(proxy.DocumentHeader_GetDocListForReceiptByCode(_View.WorkingReceipt.BillToACID,
                    _View.WorkingReceipt.BillToACCode, _View.WorkingReceipt.BillToACName, docCode));
            }
        }

        /// <summary>
        /// Get Receipt By ID
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Receipt GetReceiptByID(Guid id)
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService proxy = channelManager.CreateGeneralChannel();
                // The view's objectType is sent with the ID, as in SaveReceipt and CancelReceipt.
                return proxy.Receipt_GetObjectByID(id, _View.objectType);
            }
        }

        /// <summary>
        /// Get Receipt Detail By Receipt ID
        /// </summary>
        /// <param name="receiptID"></param>
        /// <returns></returns>
        public List<ReceiptDetail> GetReceiptDetailListByReceiptID(Guid receiptID)
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService proxy = channelManager.CreateGeneralChannel();
                // Detail lines arrive as JSON and are deserialized here.
                return JsonConvert.DeserializeObject<List<ReceiptDetail>>(proxy.ReceiptDetail_GetByReceiptID(receiptID));
            }
        }

        /// <summary>
        /// Get ReceiptDetailCurr By Receipt ID
        /// </summary>
        /// <param name="receiptID"></param>
        /// <returns></returns>
        public List<ReceiptDetailCurr> GetReceiptDetailCurrListByReceiptID(Guid receiptID)
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService proxy = channelManager.CreateGeneralChannel();
                // Currency detail lines arrive as JSON and are deserialized here.
                return JsonConvert.DeserializeObject<List<ReceiptDetailCurr>>(proxy.ReceiptDetailCurr_GetByReceiptID(receiptID));
            }
        }

        /// <summary>
        /// Get FreightBilling By Receipt ID
        /// </summary>
        /// <param name="receiptID"></param>
        /// <returns></returns>
        public List<FreightBilling> GetFreightListByReceiptID(Guid receiptID)
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService proxy = channelManager.CreateGeneralChannel();
                // Billings arrive as JSON here, whereas the history call below returns typed
                // objects.
                return JsonConvert.DeserializeObject<List<FreightBilling>>(proxy.FreightBilling_GetListByReceiptID(receiptID));
            }
        }

        /// <summary>
        /// Get FreightBillingHistory By Receipt ID
        /// </summary>
        /// <param name="receiptID"></param>
        /// <returns></returns>
        public List<FreightBillingHistory> GetFreightHistoryListByReceiptID(Guid receiptID)
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService proxy = channelManager.CreateGeneralChannel();
                return proxy.FreightBillingHistory_GetListByReceiptID(receiptID);
            }
        }

        /// <summary>
        /// Issue Invoice
        /// </summary>
        public void IssueInvoice(List<Invoice> invoiceList)
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService proxy = channelManager.CreateGeneralChannel();
                // The invoice list is passed as given, and nothing is returned.
                proxy.Invoice_IssueInvoice(invoiceList);
            }
        }

        public Boolean CheckDuplicate()
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService proxy = channelManager.CreateGeneralChannel();
                // Sends the receipt's own ID together with its number and creation date, and
                // returns the service's answer unchanged.
                return proxy.Receipt_IsDuplicateCode(_View.WorkingReceipt.ID,_View.WorkingReceipt.ReceiptNo, _View.WorkingReceipt.DateCreate);
            }
        }
    }
}
