/*
 * Drives a file search screen over document headers. It auto-loads an initial list, runs filtered
 * searches, soft-deletes and restores headers, and resets the view's search fields. A search first
 * validates the view's date ranges and then builds a keyword filter from the view into a field,
 * and the query reads that stored filter, so validation must run first. Results arrive as JSON and
 * are sorted newest first by creation date here. Each service call opens and disposes its own
 * channel.
 */
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Document.File.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace PELNEVIK.SMS.Console.Presenter.Document.File
{
    internal class GSMSDOCSFILE038Presenter
    {
        private IGSMSDOCSFILE038View _View;
        /// <summary>
        /// Assigned by CheckDataBeforeSearch before its size check, so after an oversized filter is
        /// rejected it still holds that filter, and after a date error it keeps the previous one.
        /// </summary>
        private List<KeywordInfo> _PreviousFilter;

        public GSMSDOCSFILE038Presenter(IGSMSDOCSFILE038View view)
        {
            _View = view;
        }

        ~GSMSDOCSFILE038Presenter()
        {
            _View = null;
        }

        #region Method

        public IList<DocumentHeader> AutoLoad()
        {
            using (ChannelManager<IDocumentService> factory = new ChannelManager<IDocumentService>())
            {
                IDocumentService proxy = factory.CreateGeneralChannel();

                // No validation or filter is applied; the service alone decides what the first
                // load holds.
                return JsonConvert.DeserializeObject<IList<DocumentHeader>>(proxy.DocumentHeader_AutoLoad());
            }
        }

        public IList<DocumentHeader> GetDocumentHeaderList(out bool hasMoreResult)
        {
            // Must come before the query: it throws on a bad date range or too many criteria, and
            // it sets _PreviousFilter, which the call below sends.
            CheckDataBeforeSearch();

            using (ChannelManager<IDocumentService> factory = new ChannelManager<IDocumentService>())
            {
                IDocumentService proxy = factory.CreateGeneralChannel();

                // Sorting happens on the client, so the order the service returns does not matter;
                // hasMoreResult is filled by the service call.
                return JsonConvert.DeserializeObject<IList<DocumentHeader>>(proxy.DocumentHeader_GetFileList(_PreviousFilter, out hasMoreResult)).OrderByDescending(r => r.DateCreate).ToList();
            }
        }

        public void DeleteDocumentHeader(List<Guid> objsNeedDelete)
        {
            using (ChannelManager<IDocumentService> factory = new ChannelManager<IDocumentService>())
            {
                IDocumentService proxy = factory.CreateGeneralChannel();

                // Every delete sends -1 as the second argument, and the same IDs can later be
                // passed to UndeleteDocumentHeader.
                proxy.DocumentHeader_SoftDelete(objsNeedDelete, -1);
            }
        }

        public void UndeleteDocumentHeader(List<Guid> objsNeedUndelete)
        {
            using (ChannelManager<IDocumentService> factory = new ChannelManager<IDocumentService>())
            {
                IDocumentService proxy = factory.CreateGeneralChannel();

                proxy.DocumentHeader_Undelete(objsNeedUndelete);
            }
        }

        /// <summary>
        /// Returns the search criteria to their blank state: text fields to empty, dates to null,
        /// and each byte selector, OnlyMarkDelete included, to SystemCode.All.
        /// </summary>
        public void ClearData()
        {
            _View.FileNo = string.Empty;
            _View.FromDate = null;
            _View.ToDate = null;
            _View.PostingDate = null;
            _View.PostingDateTo = null;
            _View.Ogrin = string.Empty;
            _View.FileStatus = (byte)SystemCode.All;
            _View.HandlingAgent = string.Empty;
            _View.HandlingTerm = (byte)SystemCode.All;
            _View.MovingType = (byte)SystemCode.All;
            _View.RoutingType = (byte)SystemCode.All;
            _View.Vessel = string.Empty;
            _View.Voy = string.Empty;
            _View.Dest = string.Empty;
            _View.Flight = string.Empty;
            _View.MblNo = string.Empty;
            _View.MFreightTerm = (byte)SystemCode.All;
            _View.TShub = string.Empty;
            _View.OnlyMarkDelete = (byte)SystemCode.All;
        }

        /// <summary>
        /// kiem tra du lieu trước khi thực hiện search
        /// </summary>
        private void CheckDataBeforeSearch()
        {
            List<ErrorDetail> errors = new List<ErrorDetail>();
            string msgSearch = ResManager.GetString(ResCategory.Common, "COMMON_SEARCH_CANNOT_SEARCH_TO");
            // A 'to' date without its 'from' date is rejected, but a 'from' date alone passes.
            // Example: FromDate null and ToDate set flag the dateOpenDatefrm control.
            if (_View.FromDate == null && _View.ToDate != null)
                errors.Add(new ErrorDetail { ControlCauseError = "dateOpenDatefrm", Description = string.Format(msgSearch, ResManager.GetString(ResCategory.Document, "GSMS_FILE_SEARCH_FROMDATE")) });
            if (_View.PostingDate == null && _View.PostingDateTo != null)
                errors.Add(new ErrorDetail { ControlCauseError = "datePostingDatefrm", Description = string.Format(msgSearch, ResManager.GetString(ResCategory.Document, "GSMS_FILE_SEARCH_POSTINGDATE")) });
            // Both date checks run before this point, so one exception can flag both controls at
            // once.
            if (errors.Count > 0)
                throw new PelnevikException(new TransactionError { Description = ResManager.GetString(ResCategory.Common, "COMMON_PROCESS_FAIL"), ErrorsList = errors });
            _PreviousFilter = UtilityHelper.MakeFilter(_View);
            // A filter with 12 or more keywords is refused, and the message is formatted with the
            // number 10.
            if (_PreviousFilter.Count > 11)
                throw new PelnevikException(new TransactionError { Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_SEARCH_LIMITED"), 10) });
        }

        #endregion
    }
}
