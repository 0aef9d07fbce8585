/*
 * Serves an agent-invoice list view. It loads invoices, searches them with filters built from the
 * view, fetches a single invoice, deletes or restores invoices, and supplies lookup lists of
 * files, document headers and currencies. Each method opens its own document or general service
 * channel inside a using block. Several service calls return JSON text, which is deserialized here
 * with Newtonsoft.Json into entity lists. The search keeps its filter list in a field between
 * CheckDataBeforeSearch and the service call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PELNEVIK.SMS.Console.Presenter.Document.Invoice.Interface;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Entity.GSMS;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.Document.Invoice
{
    internal class GSMSDOCSINVO002Presenter
    {
        IGSMSDOCSINVO002View _View;
        /// <summary>
        /// Rebuilt from the view on every search by CheckDataBeforeSearch, so the AccCode keyword
        /// added in GetAgentInvoiceList does not pile up across searches.
        /// </summary>
        private System.Collections.Generic.List<PELNEVIK.Libs.Entity.KeywordInfo> _PreviousFilter;

        public GSMSDOCSINVO002Presenter(IGSMSDOCSINVO002View view)
        {
            _View = view;
        }

        ~GSMSDOCSINVO002Presenter() { _View = null; }
        internal List<AgentInvoice> AutoLoad()
        {
            using (var cm = new ChannelManager<IDocumentService>())
            {
                IDocumentService c = cm.CreateGeneralChannel();
                return c.AgentInvoice_AutoLoad();
            }
        }

        /// <summary>
        /// Validates and rebuilds the filter first, then may append an AccCode keyword and sends
        /// the list to the service. The service's hasMoreResult flag is passed straight back to the
        /// caller.
        /// </summary>
        internal List<AgentInvoice> GetAgentInvoiceList(out Boolean hasMoreResult)
        {
            CheckDataBeforeSearch();
            using (var cm = new ChannelManager<IDocumentService>())
            {
                IDocumentService c = cm.CreateGeneralChannel();
                if (!string.IsNullOrEmpty(_View.AccCode))
                {
                    // Added only when the view's AccCode is non-empty, and matched with the
                    // Contain operator as a string value.
                    _PreviousFilter.Add(new KeywordInfo
                    {
                        Name = "AccCode",
                        Operator = Libs.Entity.Enums.KeyOperator.Contain,
                        Value = _View.AccCode,
                        TypeName = typeof(System.String).FullName
                    });
                }
                var aso = c.AgentInvoice_GetAgentInvoiceList(_PreviousFilter, out hasMoreResult);

                // The service returns JSON text. After deserializing it, the invoices are ordered
                // newest DateCreate first, so the order shown does not depend on the order the
                // service returns.
                return JsonConvert.DeserializeObject<List<AgentInvoice>>(aso).OrderByDescending(p => p.DateCreate).ToList();
            }
        }

        private void CheckDataBeforeSearch()
        {
            _PreviousFilter = UtilityHelper.MakeFilter<IGSMSDOCSINVO002View>(_View);

            // More than 10 keywords stops the search before any service call, with a message
            // formatted with the limit 10. Exactly 10 keywords are allowed.
            if (_PreviousFilter.Count > 10)
            {
                throw new PelnevikException(new TransactionError
                {
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_SEARCH_LIMITED"), 10)
                });
            }
        }
        internal AgentInvoice GetAgentInvoiceById(Guid idAgentInvoice)
        {
            using (var cm = new ChannelManager<IDocumentService>())
            {
                IDocumentService c = cm.CreateGeneralChannel();
                return c.AgentInvoice_GetByID(idAgentInvoice);
            }
        }
        internal List<PELNEVIK.SMS.Entity.GSMS.File> GetFileForSearch()
        {
            using (var cm = new ChannelManager<IDocumentService>())
            {
                IDocumentService c = cm.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<List<PELNEVIK.SMS.Entity.GSMS.File>>(c.File_AutoLoad());
            }
        }
        internal List<DocumentHeader> GetDocListOfFile()
        {
            using (var cm = new ChannelManager<IDocumentService>())
            {
                IDocumentService c = cm.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<List<DocumentHeader>>(c.DocumentHeader_AutoLoad());
            }
        }
        internal void DeleteAgentInvoice(List<Guid> deletedList)
        {
            using (var cm = new ChannelManager<IDocumentService>())
            {
                IDocumentService c = cm.CreateGeneralChannel();
                c.AgentInvoice_Delete(deletedList);
            }
        }

        internal void UnDeleteAgentInvoice(List<Guid> deletedList)
        {
            using (var cm = new ChannelManager<IDocumentService>())
            {
                IDocumentService c = cm.CreateGeneralChannel();
                c.AgentInvoice_UnDelete(deletedList);
            }
        }
        internal object GetListCurrency()
        {
            using (var cm = new ChannelManager<Services.GateWay.Schema.IGeneralService>())
            { Services.GateWay.Schema.IGeneralService c = cm.CreateGeneralChannel();
                // Deserialized to List<Currency> but returned as object, so callers must cast the
                // result before using it as a list.
                return JsonConvert.DeserializeObject<List<Currency>>(c.Currency_GetListForCombo());
            }
        }
    }
}
