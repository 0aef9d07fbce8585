/*
 * Presenter for a tax-invoice screen that reads its inputs from an IGSMSSALEINVO001View and hands
 * them to the document and general services. Each public method opens its own ChannelManager in a
 * using block, creates a general channel, makes one or two service calls and returns the result;
 * several calls return JSON strings that are deserialized with Newtonsoft.Json. The view is the
 * only shared state, so the working invoice, file direction, date window and freight billing lists
 * must be set on it before these methods run. SumOfTaxAndTotalToReport is the one method that does
 * its own calculation, building signed per-currency totals for a report.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Entity.Common;
using System.Linq;
using PELNEVIK.Libs.Entity;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    class GSMSSALEINVO001Presenter
    {

        #region --- FIELDS ---
        /// <summary>
        /// Source of every input the methods read; assigned once in the constructor.
        /// </summary>
        private IGSMSSALEINVO001View _View;

        #endregion

        #region --- INITIALIZE ---
        public GSMSSALEINVO001Presenter(IGSMSSALEINVO001View view)
        {
            _View = view;
        }

        /// <summary>
        /// Finalizer drops the view reference when the presenter is collected.
        /// </summary>
        ~GSMSSALEINVO001Presenter()
        {
            _View = null;
        }

        #endregion

        #region --- ACTIONS ---
        /*
         * TAX INVOICE
         */
        /**
          * These APIs support for DebitCreditNoteList_Dialog_v2
          * 
         */
        public List<DocumentHeader> GetDocListOfBill()
        {
            using (var proxy = new ChannelManager<IDocumentService>())
            {
                var chanel = proxy.CreateGeneralChannel();

                // JobID.Value throws InvalidOperationException when JobID is null. A null
                // Direction falls back to 0 before the cast to byte, and the two empty strings and
                // the trailing null are passed as fixed arguments.
                return chanel.DocumentHeader_GetDocListOfBillForFrtBilling(_View.WorkingInvoice.JobID.Value, string.Empty, string.Empty, (byte)_View.WorkingInvoice.Direction.GetValueOrDefault(),null);
            }
        }

        /**
         * These APIs support for DebitCreditNoteList_Dialog_v2
         *
        */
        public List<DocumentHeader> GetDocListOfFile(bool searchAll)
        {
            using (var proxy = new ChannelManager<IDocumentService>())
            {
                var chanel = proxy.CreateGeneralChannel();

                // When searchAll is true the job number filter is an empty string; otherwise only
                // the current job's number is sent. The range is always FrtBilling_Range.Total,
                // and the time window comes from the view.
                return chanel.DocumentHeader_GetDocListOfFileForFrtBilling(searchAll ? string.Empty : _View.WorkingInvoice.JobNo, (byte)_View.FileDirection,
                    (byte)FrtBilling_Range.Total, _View.FromTime, _View.ToTime);
            }
        }

        /**
        * These APIs support for DebitCreditNoteList_Dialog_v2
        *
        */
        public DocumentHeader GetDocumentHeaderByDocID(Guid docID)
        {
            using (var proxy = new ChannelManager<IDocumentService>())
            {
                var chanel = proxy.CreateGeneralChannel();
                // The service returns the header as a JSON string, which is deserialized here.
                return JsonConvert.DeserializeObject<DocumentHeader>(chanel.DocumentHeader_GetByDocID(docID));
            }
        }

        /**
         * These APIs support for DebitCreditNoteList_Dialog_v2
         *
        */
        public File GetFileByInvoiceId(Guid idInvoice)
        {
            using (var proxy = new ChannelManager<IDocumentService>())
            {
                var chanel = proxy.CreateGeneralChannel();
                // Makes the same File_GetByFileID call as GetFileById and passes the given id as
                // the file ID.
                return JsonConvert.DeserializeObject<File>(chanel.File_GetByFileID(idInvoice));
            }
        }

        /**
         * These APIs support for DebitCreditNoteList_Dialog_v2
         *
        */
        public FileCont GetFileContByFileId(Guid idFile)
        {
            using (var proxy = new ChannelManager<IDocumentService>())
            {
                var chanel = proxy.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<FileCont>(chanel.FileCont_GetByFileID(idFile));
            }
        }

        /**
        * These APIs support for DebitCreditNoteList_Dialog_v2
        *
        */
        public File GetFileById(Guid fileId)
        {
            using (var proxy = new ChannelManager<IDocumentService>())
            {
                var chanel = proxy.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<File>(chanel.File_GetByFileID(fileId));
            }
        }


        /// <summary>
        /// Groups the working freight billings by currency code. Rows with a non-null Debit add to
        /// each sum and rows with a null Debit subtract from it. The result is the total sums, then
        /// "tax", then the VAT sums, then "reTax", then the plain amount sums, and each part lists
        /// one entry per currency.
        /// </summary>
        public string SumOfTaxAndTotalToReport()
        {
            string sumTax = "";
            string sumTotalReal = "";
            string sumTotal = "";

            var sum = _View.WorkingFreightBillingList.GroupBy(t => t.CurrencyCode)
                .Select(g => {
                    var id = g.Key;
                    // Example: debit rows with AmountVAT 10 and 5 and one Debit-null row with
                    // AmountVAT 3 give 10 + 5 - 3 = 12 for that currency.
                    var sumVAT = g.Where(p => p.Debit != null).Sum(p => p.AmountVAT)- g.Where(p => p.Debit == null).Sum(p => p.AmountVAT);
                    var sumAmountTotal = g.Where(p => p.Debit != null).Sum(p => p.AmountTotal) - g.Where(p => p.Debit == null).Sum(p => p.AmountTotal);
                    var sumAmount = g.Where(p => p.Debit != null).Sum(p => p.Amount)- g.Where(p => p.Debit == null).Sum(p => p.Amount);
                    return new { curren = id, sumVAT, sumAmountTotal, sumAmount };
                });
            foreach (var i in sum)
            {
                // Zero and positive values get an explicit "+", while negatives keep their own
                // minus sign. {0:N} follows the current culture, so 12 in USD prints as
                // "+12.00USD" under en-US.
                sumTax += string.Format(i.sumVAT < 0 ? "{0:N}{1}" : "+{0:N}{1}", i.sumVAT, i.curren);
                sumTotal += string.Format(i.sumAmountTotal < 0 ? "{0:N}{1}" : "+{0:N}{1}", i.sumAmountTotal, i.curren);
                sumTotalReal += string.Format(i.sumAmount < 0 ? "{0:N}{1}" : "+{0:N}{1}", i.sumAmount, i.curren);
            }

            // An empty billing list yields "taxreTax", because only the markers remain.
            return sumTotal+"tax"+sumTax+"reTax"+sumTotalReal;
        }

        /**
         * These APIs create for ReferenceInvoice function
         **/
        public List<String[]> GetDataForBillToCombo()
        {
            using (var proxy = new ChannelManager<IDocumentService>())
            {
                var chanel = proxy.CreateGeneralChannel();
                // The nullable JobID is passed through unchanged, and each combo row arrives as a
                // string array in the deserialized JSON.
                return JsonConvert.DeserializeObject<List<String[]>>(chanel.Invoice_GetDataForBillToCombo(_View.WorkingInvoice.JobID,
                    (byte)_View.FileDirection, (byte)_View.BillToType, _View.FromTime, _View.ToTime));
            }
        }

        public List<FreightBilling> GetFreightBillingList()
        {
            using (var proxy = new ChannelManager<IDocumentService>())
            {
                var chanel = proxy.CreateGeneralChannel();

                // Filters by job, file direction, invoice type, bill-to account name and the
                // view's time window.
                return chanel.FreightBilling_GetListForInvoice(_View.WorkingInvoice.JobID, (byte)_View.FileDirection, (byte)_View.InvoiceType, _View.WorkingInvoice.BillToACName, _View.FromTime, _View.ToTime);
            }
        }
        /**
         * All of these APIs are for LoadData function
         **/

        /// <summary>
        /// Load Freight Billing List
        /// </summary>
        public IList<FreightBilling> LoadFrtListByInvoiceID(Guid id)
        {
            using (var proxy = new ChannelManager<IDocumentService>())
            {
                var chanel = proxy.CreateGeneralChannel();
                var isAllowRemoved = false;
                var frtList = new List<FreightBilling>();

                // A cancelled invoice reads its rows from the freight billing history, and each
                // row is copied into a new FreightBilling by property name. Any other status
                // returns the live list, and the isAllowRemoved value filled in by the service is
                // not used.
                if (_View.WorkingInvoice.InvoiceStatus == (byte)Invoice_Status.Cancelled)
                {
                    chanel.FreightBillingHistory_GetListByInvoiceID(id)
                        .ForEach(r => {
                            FreightBilling frt = new FreightBilling();
                            CopyPropertyValues(r, frt);
                            frtList.Add(frt);
                            });
                    return frtList;
                }

                return chanel.FreightBilling_GetListByInvoiceID(id, ref isAllowRemoved).ToList();
            }
        }

        /// <summary>
        /// For each source property, finds the first destination property with the same name whose
        /// type accepts the source type, copies the value and stops searching. Destination
        /// properties with no match keep their defaults. Reference-typed values are assigned as
        /// they are, so the copy shares those objects with the source.
        /// </summary>
        private void CopyPropertyValues(object source, object dest)
        {
            var destProperties = dest.GetType().GetProperties();

            foreach (var sourceProperty in source.GetType().GetProperties())
            {
                foreach (var destProperty in destProperties)
                {
                    if (destProperty.Name == sourceProperty.Name &&
                        destProperty.PropertyType.IsAssignableFrom(sourceProperty.PropertyType))
                    {
                        destProperty.SetValue(dest, sourceProperty.GetValue(source, new object[] { }), new object[] { });
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Load BillToPartners
        /// </summary>
        public List<Contact> GetBillToParnerList()
        {
            using (var proxy = new ChannelManager<IGeneralService>())
            {
                var chanel = proxy.CreateGeneralChannel();
                // Passes null for the second argument, with the invoice's billing range and the
                // file direction as bytes.
                return chanel.Contact_GetListForFreightBilling(_View.WorkingInvoice.JobID, null, (byte)_View.WorkingInvoice.BillingRange, (byte)_View.FileDirection);
            }
        }
        /// <summary>
        /// Load Taxinvoice
        /// </summary>
        public Invoice LoadData(Guid id)
        {
            using (var proxy = new ChannelManager<IDocumentService>())
            {
                var chanel = proxy.CreateGeneralChannel();

                return chanel.Invoice_GetByID(id);
            }
        }

        /// <summary>
        /// Returns the invoice as the service sends it back after cancellation.
        /// </summary>
        public Invoice CancelInvoice(string canceledReason)
        {
            using (var proxy = new ChannelManager<IDocumentService>())
            {
                var chanel = proxy.CreateGeneralChannel();
                return chanel.Invoice_CancelInvoice(_View.WorkingInvoice.ID, canceledReason);
            }
        }
        /// <summary>
        /// Save taxInvoice
        /// </summary>
        public Invoice SaveInvoiceData(byte invoiceStatus)
        {
            using (var proxy = new ChannelManager<IDocumentService>())
            {
                var chanel = proxy.CreateGeneralChannel();
                // Collects the IDs of working freight billings that are in neither the debit nor
                // the credit dialog data, taking Item1 of each tuple as the row list.
                var frt = _View.WorkingFreightBillingList.Where(r => !_View.DebitDialogData.Item1.Select(x => x.ID).Contains(r.ID)
                    && !_View.CreditDialogData.Item1.Select(x => x.ID).Contains(r.ID))
                    .Select(r=>r.ID).ToList();
                // With no such IDs the existence check is skipped. Otherwise the service must
                // confirm that the rows still exist, and if it does not, nothing is saved and null
                // is returned. An empty invoice ID creates a new invoice; any other ID updates the
                // existing one. The running number sits in a different argument position in the
                // two calls.
                if (frt.Count == 0 || chanel.FreightBilling_CheckListExistedBeforeUpdate(frt))
                    return _View.WorkingInvoice.ID == Guid.Empty ? chanel.Invoice_CreateNew(_View.WorkingInvoice, _View.CurrentRunningNumber,
                        _View.SelectedFreightBillingList, _View.SelectedFreightBillingDetailList, _View.WorkingInvoiceDetailList, invoiceStatus) :
                        chanel.Invoice_Update(_View.WorkingInvoice, _View.SelectedFreightBillingList, _View.SelectedFreightBillingDetailList,
                        _View.WorkingInvoiceDetailList, invoiceStatus, _View.CurrentRunningNumber);
                return null;
            }
        }
        /// <summary>
        /// This overload saves only the invoice options and returns the service's result.
        /// </summary>
        public Boolean SaveInvoiceData()
        {
            using (var proxy = new ChannelManager<IDocumentService>())
            {
                var chanel = proxy.CreateGeneralChannel();

                return chanel.UpdateInvoiceOption(_View.WorkingInvoice);

            }
        }
        public string CountVolume(Guid fileID)
        {
            using (var proxy = new ChannelManager<IDocumentService>())
            {
                var chanel = proxy.CreateGeneralChannel();
                return chanel.File_CountVolume(fileID);
            }
        }

        public void UpdateInvoicePostingDate()
        {
            using (var proxy = new ChannelManager<IDocumentService>())
            {
                var chanel = proxy.CreateGeneralChannel();
                // PostingDate.Value throws when the posting date is null.
                chanel.Invoice_UpdateInvoicePostingDate(_View.WorkingInvoice.ID, _View.WorkingInvoice.PostingDate.Value);
            }
        }

        public void DeletePendingStatus()
        {
            List<Guid> ids = new List<Guid>();
            // The service takes a list, so the single current invoice ID is wrapped in one.
            ids.Add(_View.WorkingInvoice.ID);
            using (var proxy = new ChannelManager<IDocumentService>())
            {
                var chanel = proxy.CreateGeneralChannel();
                chanel.Invoice_DeletePendingStatus(ids);
            }

        }

        public bool CheckDuplicate()
        {
            using (var proxy = new ChannelManager<IDocumentService>())
            {
                var chanel = proxy.CreateGeneralChannel();
                // Sends the invoice ID, invoice number and creation date, and returns whatever the
                // service decides about the duplicate.
                return chanel.Invoice_IsDuplicateCode(_View.WorkingInvoice.ID, _View.WorkingInvoice.InvoiceNo, _View.WorkingInvoice.DateCreate);
            }
        }
        #endregion
    }
}
