/*
 * Runs a quote search screen with delete and undelete. SearchData first validates the view's date
 * fields and builds a keyword filter from the view, stored in _PreviousFilter. It then sends that
 * filter to the document service and returns quotes newest first by creation date. ClearData
 * resets the view's filters, the delete methods pass the caller's IDs straight to the service, and
 * each call opens and disposes its own channel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    class GSMSSALEQUOT023Presenter
    {
        #region Init

        IGSMSSALEQUOT023View _View;

        /// <summary>
        /// Filter built by the last validation that got past the date checks; SearchData relies on
        /// CheckDataBeforeSearch having set it just before the service call.
        /// </summary>
        List<KeywordInfo> _PreviousFilter;

        public GSMSSALEQUOT023Presenter(IGSMSSALEQUOT023View view)
        {
            _View = view;
        }

        #endregion

        #region Public Events

        public void ClearData()
        {
            // All is written for client type, direction and freight term and No for the
            // mark-delete flag, each cast to byte, while the dates and quote fields are cleared to
            // null.
            _View.ClientType = (byte)SystemCode.All;
            _View.DateFrom = null;
            _View.DateTo = null;
            _View.Direction = (byte)SystemCode.All;
            _View.EffectiveFrom = null;
            _View.EffectiveTo = null;
            _View.FreightTerm = (byte)SystemCode.All;
            _View.OnlyMarkDelete = (byte)BoolStatus.No;
            _View.QuoteNo = null;
            _View.QuoteTo = null;
        }

        public List<Quote> SearchData(out bool hasMoreResult)
        {
            // Must run before the channel call: it throws on invalid dates and is what refreshes
            // _PreviousFilter, so skipping it would search with a stale or null filter.
            CheckDataBeforeSearch();

            using (ChannelManager<IDocumentService> chnlMng = new ChannelManager<IDocumentService>())
            {
                IDocumentService channel = chnlMng.CreateGeneralChannel();
                var result = channel.Quote_GetQuoteList(_PreviousFilter, out hasMoreResult);
                // Results are reordered locally, newest DateCreate first, whatever order the
                // service returns them in.
                return JsonConvert.DeserializeObject<List<Quote>>(result)
                    .OrderByDescending(r => r.DateCreate).ToList();
            }
        }

        public void DeleteData(List<Guid> objsNeedDelete)
        {
            using (ChannelManager<IDocumentService> chnlMng = new ChannelManager<IDocumentService>())
            {
                IDocumentService channel = chnlMng.CreateGeneralChannel();
                channel.Quote_DeleteQuote(objsNeedDelete);
            }
        }

        public void UndeleteData(List<Guid> objsNeedUndelete)
        {
            using (ChannelManager<IDocumentService> chnlMng = new ChannelManager<IDocumentService>())
            {
                IDocumentService channel = chnlMng.CreateGeneralChannel();
                channel.Quote_UndeleteQuote(objsNeedUndelete);
            }
        }

        #endregion

        #region Private Function

        void CheckDataBeforeSearch()
        {
            // An end date without a start date is rejected; both null, or a start date alone,
            // passes.
            if (_View.DateFrom == null && _View.DateTo != null)
            {
                throw new PelnevikException(new TransactionError()
                {
                    Description = ResManager.GetString(ResCategory.Message, "COMMON_PROCESS_FAIL"),
                    ErrorsList = new List<ErrorDetail>() 
                    { 
                        new ErrorDetail()
                        {
                            ControlCauseError = "dtDateFrom",
                            Description = string.Format(ResManager.GetString(ResCategory.Message, "COMMON_SEARCH_CANNOT_SEARCH_TO"), ResManager.GetString(ResCategory.Caption, "GSMS_DOCS_QUOT_DATE_FROM"))
                        }
                    }
                });
            }
            // Same rule for the effective range, reported against its own field.
            if (_View.EffectiveFrom == null && _View.EffectiveTo != null)
            {
                throw new PelnevikException(new TransactionError()
                {
                    Description = ResManager.GetString(ResCategory.Message, "COMMON_PROCESS_FAIL"),
                    ErrorsList = new List<ErrorDetail>() 
                    { 
                        new ErrorDetail()
                        {
                            ControlCauseError = "dtEffectiveFrom",
                            Description = string.Format(ResManager.GetString(ResCategory.Message, "COMMON_SEARCH_CANNOT_SEARCH_TO"), ResManager.GetString(ResCategory.Caption, "GSMS_DOCS_QUOT_EFFECTIVE_FROM"))
                        }
                    }
                });
            }
            _PreviousFilter = UtilityHelper.MakeFilter(_View);
            // A filter with more than 11 entries is rejected before any service call; 11 entries
            // still pass.
            if (_PreviousFilter.Count > 11)
                throw new PelnevikException(new TransactionError()
                {
                    Description = string.Format(ResManager.GetString(ResCategory.Message, "COMMON_SEARCH_LIMITED"), 10)
                });

        }

        #endregion
    }
}
