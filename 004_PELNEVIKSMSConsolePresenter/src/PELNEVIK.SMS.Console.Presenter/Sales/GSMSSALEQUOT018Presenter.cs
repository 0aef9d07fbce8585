/*
 * Drives a quote search screen. ClearData resets the view's filters, SearchData validates them and
 * fetches quotes, and DeleteData and UndeleteData pass quote ids to the document service. Before
 * each search, CheckDataBeforeSearch rejects an end date given without its start date. It also
 * builds the keyword filter kept in _PreviousFilter, and that stored filter, not the view, is what
 * the service receives. So the check must run before the service call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.Common.Exceptions;
namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    internal class GSMSSALEQUOT018Presenter
    {
        private IGSMSSALEQUOT018View _View;
        /// <summary>
        /// Set by CheckDataBeforeSearch on each search and then sent to the service; it stays null
        /// until the first search.
        /// </summary>
        List<KeywordInfo> _PreviousFilter;

        /// <summary>
        /// Construct
        /// </summary>
        /// <param name="view">view</param>
        public GSMSSALEQUOT018Presenter(IGSMSSALEQUOT018View view)
        {
            _View = view;
        }

        /// <summary>
        /// ClearData
        /// </summary>
        public void ClearData()
        {
            // Choice fields go back to the ALL code and OnlyMarkDelete to false, while dates and
            // quote fields become null, so the next filter carries no leftover values.
            _View.ClientType = (byte)SystemCode.ALL;
            _View.DateFrom = null;
            _View.DateTo = null;
            _View.Direction = (byte)SystemCode.ALL;
            _View.EffectiveFrom = null;
            _View.EffectiveTo = null;
            _View.FreightTerm = (byte)SystemCode.ALL;
            _View.OnlyMarkDelete = (byte)BoolStatus.False;
            _View.QuoteNo = null;
            _View.QuoteTo = null;
        }

        /// <summary>
        ///  Search Data
        /// </summary>
        /// <param name="hasMoreResult">hasMoreResult</param>
        /// <returns>List<Quote></returns>
        public List<Quote> SearchData(out bool hasMoreResult)
        {
            // Runs first because it fills _PreviousFilter; if it throws, no channel is opened and
            // hasMoreResult is never set.
            this.CheckDataBeforeSearch();

            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService gsmsService = channelManager.CreateGeneralChannel();

                string lstData = gsmsService.Quote_GetQuoteList(_PreviousFilter, out hasMoreResult);
                // The returned JSON is deserialized and then ordered newest first by DateCreate.
                return JsonConvert.DeserializeObject<List<Quote>>(lstData).OrderByDescending(r => r.DateCreate).ToList();
            }
        }

        /// <summary>
        /// DeleteData
        /// </summary>
        /// <param name="objsNeedDelete">objsNeedDelete</param>
        public void DeleteData(List<Guid> objsNeedDelete)
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService gsmsService = channelManager.CreateGeneralChannel();
                gsmsService.Quote_DeleteQuote(objsNeedDelete);
            }
        }

        /// <summary>
        /// UndeleteData
        /// </summary>
        /// <param name="objsNeedUndelete">objsNeedUndelete</param>
        public void UndeleteData(List<Guid> objsNeedUndelete)
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService gsmsService = channelManager.CreateGeneralChannel();
                gsmsService.Quote_UndeleteQuote(objsNeedUndelete);
            }
        }

        /// <summary>
        /// CheckDataBeforeSearch
        /// </summary>
        private void CheckDataBeforeSearch()
        {
            // Only an end date with no start date is rejected; start alone, both, or neither pass.
            // The error names dtDateFrom so the view can mark that control.
            if (_View.DateFrom == null && _View.DateTo != null)
            {
                throw new PelnevikException(new TransactionError()
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_PROCESS_FAIL"),
                    ErrorsList = new List<ErrorDetail>() { new ErrorDetail() { ControlCauseError = "dtDateFrom", 
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_SEARCH_CANNOT_SEARCH_TO"), 
                    ResManager.GetString(ResCategory.GSMS, "GSMS_DOCS_QUOT_DATE_FROM")) } }
                });
            }

            // Same rule for the effective range, with the error pointing at dtEffectiveFrom.
            if (_View.EffectiveFrom == null && _View.EffectiveTo != null)
            {
                throw new PelnevikException(new TransactionError()
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_PROCESS_FAIL"),
                    ErrorsList = new List<ErrorDetail>() { new ErrorDetail() { ControlCauseError = "dtEffectiveFrom", 
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_SEARCH_CANNOT_SEARCH_TO"),
                    ResManager.GetString(ResCategory.GSMS, "GSMS_DOCS_QUOT_EFFECTIVE_FROM")) } }
                });
            }

            // The filter is built from the view, and one holding 12 or more keyword entries is
            // rejected before any service call.
            _PreviousFilter = UtilityHelper.MakeFilter(_View);
            if (_PreviousFilter.Count > 11)
            {
                throw new PelnevikException(new TransactionError()
                {
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_SEARCH_LIMITED"), 10)
                });
            }
        }
    }
}
