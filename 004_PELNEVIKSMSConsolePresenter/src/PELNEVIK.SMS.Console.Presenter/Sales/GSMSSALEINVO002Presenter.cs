/*
 * Serves an invoice list screen. It auto-loads an initial invoice list, runs a validated search
 * from the view's criteria, offers lookups for files, bill documents and currencies, and clears
 * pending status for chosen invoices. The invoice search checks date ranges before opening a
 * channel, then passes every criterion from the view in one call. Some lookups return typed lists
 * from the service and others deserialize JSON. Each method opens and disposes its own channel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Entity.IXLELIA;
using SystemCode = PELNEVIK.SMS.Entity.Common.SystemCode;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Resource;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    internal class GSMSSALEINVO002Presenter
    {
        private IGSMSSALEINVO002View _View;

        public GSMSSALEINVO002Presenter(IGSMSSALEINVO002View view)
        {
            _View = view;
        }

        ~GSMSSALEINVO002Presenter()
        {
            _View = null;
        }

        #region Method

        /// <summary>
        /// Danh sach File
        /// </summary>
        public List<DocumentHeader> GetDocListOfFile(bool searchAll, string fileNo = null)
        {
            using (ChannelManager<IDocumentService> factory = new ChannelManager<IDocumentService>())
            {
                IDocumentService proxy = factory.CreateGeneralChannel();

                // The file lookup runs only when the import selector holds a concrete value. When
                // it is null or SystemCode.All the method returns null, not an empty list. When
                // searchAll is true, an empty file number is sent in place of fileNo.
                if (_View.IsImport != null && _View.IsImport != (byte)SystemCode.All)
                    return proxy.DocumentHeader_GetDocListOfFileForFrtBilling(searchAll ? string.Empty : fileNo, _View.IsImport.Value, (byte)SystemCode.All, null, null);

                return null;
            }
        }

        public List<DocumentHeader> GetDocListOfBill(bool searchAll, string docNo = null)
        {
            using (ChannelManager<IDocumentService> factory = new ChannelManager<IDocumentService>())
            {
                IDocumentService proxy = factory.CreateGeneralChannel();
                List<KeywordInfo> filter = UtilityHelper.MakeFilter(_View);
                // A filter with 12 or more keywords is refused, and the message is formatted with
                // the number 10.
                if (filter.Count > 11)
                    throw new PelnevikException(new TransactionError { Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_SEARCH_LIMITED"), 10) });
                // Limits the dialog search to five fixed document types.
                string ser = proxy.DocumentHeader_GetListForDialogSearch(filter, new int[] { (int)DocumentType.HCINV, (int)DocumentType.HDNOT, (int)DocumentType.HCCNOT, (int)DocumentType.OCINV, (int)DocumentType.ODNOT});
                return JsonConvert.DeserializeObject<List<DocumentHeader>>(ser);
            }
        }

        /// <summary>
        /// Tải luôn data cho lần đầu tiên
        /// </summary>
        public List<DummyInvoiceListSearch> AutoLoad()
        {
            using (ChannelManager<IDocumentService> factory = new ChannelManager<IDocumentService>())
            {
                IDocumentService proxy = factory.CreateGeneralChannel();

                string ser = proxy.Invoice_AutoLoadInvoiceListData();
                // A null or empty response gives an empty list, so callers always get a list here.
                if (!string.IsNullOrEmpty(ser))
                {
                    return JsonConvert.DeserializeObject<List<DummyInvoiceListSearch>>(ser);
                }
                return new List<DummyInvoiceListSearch>();
            }
        }

        public List<DummyInvoiceListSearch> GetInvoiceList(out bool hasMoreResult)
        {
            // Runs before the channel opens, so a bad date range never reaches the service.
            CheckDataBeforeSearch();

            using (ChannelManager<IDocumentService> factory = new ChannelManager<IDocumentService>())
            {
                IDocumentService proxy = factory.CreateGeneralChannel();

                // hasMoreResult is filled by the service and handed straight to the caller, along
                // with the deserialized rows.
                string ser = proxy.Invoice_GetInvoiceListData(_View.ACCode, _View.DocNo, _View.IsImport, _View.FileNo, _View.InvoiceType, _View.InvoiceNo, _View.InvoiceTo, _View.SettledBy, _View.Classification, _View.InvoiceDateFrom, _View.InvoiceDateTo, _View.PostingDateFrom, _View.PostingDateTo, _View.FileID, _View.DocID, _View.PaymentNo , _View.PaymentStatus, _View.IssuanceStatus, _View.SoaNo, _View.NonSoa, out hasMoreResult);
                return JsonConvert.DeserializeObject<List<DummyInvoiceListSearch>>(ser);
            }
        }

        /// <summary>
        /// kiem tra du lieu trước khi thực hiện search
        /// </summary>
        private void CheckDataBeforeSearch()
        {
            List<ErrorDetail> errors = new List<ErrorDetail>();
            string msgSearch = ResManager.GetString(ResCategory.Common, "COMMON_SEARCH_CANNOT_SEARCH_TO");
            // Example: InvoiceDateTo set with InvoiceDateFrom empty adds an error on
            // dtInvoiceDateFrom. If both are empty or both are set, the check passes.
            if (_View.InvoiceDateFrom == null && _View.InvoiceDateTo != null)
                errors.Add(new ErrorDetail { ControlCauseError = "dtInvoiceDateFrom", Description = string.Format(msgSearch, ResManager.GetString(ResCategory.Sales, "GSMS_INVOICE_DATE_FROM")) });
            if (_View.PostingDateFrom == null && _View.PostingDateTo != null)
                errors.Add(new ErrorDetail { ControlCauseError = "dtPostingDateFrom", Description = string.Format(msgSearch, ResManager.GetString(ResCategory.Sales, "GSMS_INVOICE_POSTING_DATE_FROM")) });
            // Both date checks run first, so a single exception can flag both controls.
            if (errors.Count > 0)
                throw new PelnevikException(new TransactionError { Description = ResManager.GetString(ResCategory.Common, "COMMON_PROCESS_FAIL"), ErrorsList = errors });
        }

        #endregion

        #region Currency

        internal List<Currency> GetListCurrency()
        {
            using (ChannelManager<IGeneralService> factory = new ChannelManager<IGeneralService>())
            {
                IGeneralService proxy = factory.CreateGeneralChannel();

                // No filter is applied; the service's JSON is deserialized into currency objects.
                return JsonConvert.DeserializeObject<List<Currency>>(proxy.Currency_GetListForCombo());
            }
        }

        #endregion
        #region DocumentTracking

        internal void DeletePendingStatus(List<Guid> deletedList)
        {
            using (ChannelManager<IDocumentService> factory = new ChannelManager<IDocumentService>())
            {
                IDocumentService proxy = factory.CreateGeneralChannel();

                // Passes the given invoice IDs on unchanged, without any local check.
                proxy.Invoice_DeletePendingStatus(deletedList);
            }
        }
        #endregion
    }
}
