/*
 * Backs a search screen for document headers. It checks the view's search inputs, turns them into
 * a keyword filter and asks the document service for matching headers; it can also soft-delete,
 * undelete, auto-load and clear the form. Each service call opens its own channel in a using
 * block, so no connection is held between calls. GetDOAFList must run CheckDataBeforeSearch first,
 * because that check stores the built filter in _PreviousFilter and the query then sends that
 * field. Results arrive as JSON text and are deserialised into DocumentHeader lists here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PELNEVIK.SMS.Services.GateWay.Schema;
using System.ServiceModel;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.Libs.Core.Common.Exceptions;
using Newtonsoft.Json;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Resource;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill
{
    using PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface;

    internal class GSMSDOCSDOAF002Presenter
    {
        #region Constructor, Destructor

        public GSMSDOCSDOAF002Presenter(IGSMSDOCSDOAF002View view)
        {
            _View = view;
        }

        ~GSMSDOCSDOAF002Presenter()
        {
            _View = null;
        }

        #endregion Constructor, Destructor

        #region Properties
        /// <summary>
        /// View given at construction. Every search input is read from it, and ClearData writes
        /// back to it.
        /// </summary>
        private IGSMSDOCSDOAF002View _View;
        #endregion Properties

        #region Methods
        public void DeleteDocumentHeader(List<Guid> objsNeedDelete)
        {
            using (ChannelManager<IDocumentService> proxy = new ChannelManager<IDocumentService>())
            {
                IDocumentService contract = proxy.CreateGeneralChannel();
                contract.DocumentHeader_SoftDelete(objsNeedDelete, -1);
            }
        }
        public void UndeleteDocumentHeader(List<Guid> objsNeedUndelete)
        {
            using (ChannelManager<IDocumentService> proxy = new ChannelManager<IDocumentService>())
            {
                IDocumentService contract = proxy.CreateGeneralChannel();
                contract.DocumentHeader_Undelete(objsNeedUndelete);
            }
        }
        public IList<PELNEVIK.SMS.Entity.GSMS.DocumentHeader> AutoLoad()
        {
            using (ChannelManager<IDocumentService> proxy = new ChannelManager<IDocumentService>())
            {
                IDocumentService contract = proxy.CreateGeneralChannel();
                // The service answers with a JSON string rather than entities. Unlike GetDOAFList,
                // these rows are not validated first or re-sorted afterwards.
                return JsonConvert.DeserializeObject<IList<DocumentHeader>>(contract.DocumentHeaderOfDOAF_AutoLoad());
            }
        }
        /// <summary>
        /// Filter built from the view by the last search check. It is replaced whenever the ETA
        /// check passes, even if the size limit check that follows then throws.
        /// </summary>
        private List<KeywordInfo> _PreviousFilter;
        /// <summary>
        /// Get List
        /// </summary>
        /// <returns></returns>
        public List<PELNEVIK.SMS.Entity.GSMS.DocumentHeader> GetDOAFList(out bool hasMoreResult)
        {
            // Must come first: it throws on invalid input and sets _PreviousFilter, which the
            // query below sends.
            CheckDataBeforeSearch();
            using (ChannelManager<IDocumentService> proxy = new ChannelManager<IDocumentService>())
            {
                IDocumentService contract = proxy.CreateGeneralChannel();
                // hasMoreResult comes straight from the service's out parameter. The rows are
                // re-sorted on the client with the newest DateCreate first.
                return JsonConvert.DeserializeObject<List<DocumentHeader>>(contract.DocumentHeader_GetDOAFList(_PreviousFilter, out hasMoreResult)).OrderByDescending(r => r.DateCreate).ToList();
            }
        }
        /// <summary>
        /// Clear all data in input
        /// </summary>
        public void ClearData()
        {
            // Text fields become empty, coded fields become NoData, dates become null and
            // OnlyMarkDelete becomes False. _PreviousFilter is left alone until the next search
            // rebuilds it.
            _View.CargoSource = string.Empty;
            _View.HAWBNo = string.Empty;
            _View.CneeName = string.Empty;
            _View.CommodityList = string.Empty;
            _View.ContractNo = string.Empty;
            _View.DocCode = string.Empty;
            _View.DocName = string.Empty;
            _View.DocStatus = (byte)Entity.Common.SystemCode.NoData;
            _View.EtaFrom = null;
            _View.EtaTo = null;
            _View.PoDlvrCode = string.Empty;
            _View.FlightNo = string.Empty;
            _View.FreightTerm = (byte)Entity.Common.SystemCode.NoData;
            _View.HandlingAgent = string.Empty;
            _View.IncomingDoc = (byte)Entity.Common.SystemCode.NoData;
            _View.JobNo = string.Empty;
            _View.MawbNo = string.Empty;
            _View.PaymentStatus = (byte)Entity.Common.SystemCode.NoData;
            _View.PODCode = string.Empty;
            _View.PoDchgCode = string.Empty;
            _View.PoNo = string.Empty;
            _View.ShipmentType = (byte)Entity.Common.SystemCode.NoData;
            _View.ShipmentCode = string.Empty;
            _View.OnlyMarkDelete = (byte)Entity.Common.BoolStatus.False;
        }
        #endregion Methods

        #region Helper Methods
        private void CheckDataBeforeSearch()
        {
            #region Check Data
            List<ErrorDetail> lst = new List<ErrorDetail>();
            string CANNOT_SEARCH = ResManager.GetString(ResCategory.Common, "COMMON_SEARCH_CANNOT_SEARCH_TO");
            // Only an ETA To without an ETA From is rejected, and the error is tied to the
            // dateETAFrom control. A From date alone, or both dates, passes.
            if (_View.EtaFrom == null && _View.EtaTo != null)
            {
                lst.Add(new ErrorDetail
                {
                    ControlCauseError = "dateETAFrom",
                    Description = string.Format(CANNOT_SEARCH, ResManager.GetString(ResCategory.Gsms, "GSMS_HAWB_DOAF_ETA_FROM"))
                });
            }

            // All errors are gathered first and thrown in one exception, so the screen can flag
            // every failing control at once.
            if (lst.Count > 0)
            {
                throw new PelnevikException(new TransactionError
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_PROCESS_FAIL"),
                    ErrorsList = lst
                });
            }
            // Built only after the date check passes, so a rejected search keeps the earlier
            // filter.
            _PreviousFilter = UtilityHelper.MakeFilter(_View);
            #endregion Check Data

            // More than 11 entries raises the limit error, and its message is formatted with 10.
            // For example, 12 entries throw, while 11 entries pass.
            if (_PreviousFilter.Count > 10 + 1)
            {
                throw new PelnevikException(new TransactionError
                {
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_SEARCH_LIMITED"), 10)
                });
            }

        }
        #endregion Helper Methods
    }
}
