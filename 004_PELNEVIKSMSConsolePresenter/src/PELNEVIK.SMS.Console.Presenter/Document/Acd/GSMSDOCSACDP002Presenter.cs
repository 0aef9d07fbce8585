/*
 * Drives the air cargo dispatch search screen by talking to IDocumentService. It can reset the
 * view's filter fields, fetch an initial list, run a filtered search, and soft-delete or restore
 * records by ID. Each service call opens its own channel inside a using block, so the channel is
 * disposed once the call returns. A search first validates the ETD range and builds a keyword
 * filter from the view into _PreviousFilter. That stored filter is then sent, and the results come
 * back sorted newest first.
 */
#region Using Directives

using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Document.Acd.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

#endregion

namespace PELNEVIK.SMS.Console.Presenter.Document.Acd
{
    /// <summary>
    /// Presenter of the air cargo dispatch search screen
    /// </summary>
    /// <ProcessID>GSMS-DOCS-ACD-P002</ProcessID>
    internal class GSMSDOCSACDP002Presenter
    {
        #region PRIVATE VARIABLES

        private IGSMSDOCSACDP002View _View;

        /// <summary>
        /// Keyword filter built from the view by CheckDataBeforeSearch and sent by
        /// GetListAirCargoDispash; null until a search has reached the filter-building step, after
        /// which it holds the most recently built filter.
        /// </summary>
        private List<KeywordInfo> _PreviousFilter;

        #endregion

        #region CONSTRUCTOR

        public GSMSDOCSACDP002Presenter(IGSMSDOCSACDP002View view)
        {
            _View = view;
        }

        /// <summary>
        /// Drops the view reference when the presenter is finalized.
        /// </summary>
        ~GSMSDOCSACDP002Presenter()
        {
            _View = null;
        }

        #endregion

        #region METHODS

        /// <summary>
        /// ClearData function - clear data in filter area
        /// </summary>
        /// <ProcessID>GSMS-DOCS-ACD-P002</ProcessID>
        public void ClearData()
        {
            _View.CarrierBkgNo = null;
            _View.ContractNo = null;
            _View.Dest = null;
            // DocType is reset to the all-option code and OnlyMarkDelete to No, rather than to
            // null like the text and date fields.
            _View.DocType = (byte)SystemCode.AllOption;
            _View.ETDFrom = null;
            _View.ETDTo = null;
            _View.FlightNo = null;
            _View.JobNo = null;
            _View.MblNo = null;
            _View.OnlyMarkDelete = (byte)BoolStatus.No;
            _View.Origin = null;
            _View.PoNo = null;
            _View.RefNo = null;
        }

        /// <summary>
        /// AutoLoad function - automatically load data when search screen initial load
        /// </summary>
        /// <ProcessID>GSMS-DOCS-ACD-P002</ProcessID>
        public List<AirCargoDispash> AutoLoad()
        {
            using (var svcClient = new ChannelManager<IDocumentService>())
            {
                var client = svcClient.CreateGeneralChannel();
                // Returns the service's list as it comes; unlike the filtered search, nothing is
                // deserialized or re-sorted here.
                return client.AirCargoDispash_AutoLoad();
            }
        }

        /// <summary>
        /// GetListAirCargoDispash function - get list of AirCargoDispash from the webservice
        /// </summary>
        /// <ProcessID>GSMS-DOCS-ACD-P002</ProcessID>
        public List<AirCargoDispash> GetListAirCargoDispash(out bool hasMoreResult)
        {
            // Must run before the call below: it throws on invalid input, and it assigns the
            // _PreviousFilter that is sent next.
            CheckDataBeforeSearch();
            using (var svcClient = new ChannelManager<IDocumentService>())
            {
                var client = svcClient.CreateGeneralChannel();
                // The service returns JSON plus a more-results flag; the list is reordered by
                // DateCreate descending, so a record created on 3 May comes before one created on
                // 1 May.
                return JsonConvert.DeserializeObject<List<AirCargoDispash>>(client.AirCargoDispash_GetList(
                    _PreviousFilter, out hasMoreResult)).OrderByDescending(r => r.DateCreate).ToList();
            }
        }

        /// <summary>
        /// DeleteAirCargoDispash function - delete AirCargoDispash IDs from the webservice
        /// </summary>
        /// <ProcessID>GSMS-DOCS-ACD-P002</ProcessID>
        public void DeleteAirCargoDispash(List<Guid> objsNeedDelete)
        {
            using (var svcClient = new ChannelManager<IDocumentService>())
            {
                var client = svcClient.CreateGeneralChannel();
                // Passes the ID list straight to the service; nothing is returned or checked here.
                client.AirCargoDispash_SoftDelete(objsNeedDelete);
            }
        }

        /// <summary>
        /// UndeleteAirCargoDispash function - undelete the Guid List
        /// </summary>
        /// <ProcessID>GSMS-DOCS-ACD-P002</ProcessID>
        public void UndeleteAirCargoDispash(List<Guid> objsNeedUndelete)
        {
            using (var svcClient = new ChannelManager<IDocumentService>())
            {
                var client = svcClient.CreateGeneralChannel();
                client.AirCargoDispash_Undelete(objsNeedUndelete);
            }
        }

        /// <summary>
        /// CheckDataBeforeSearch function - check the condition before send filter datagroup to webservice
        /// </summary>
        /// <ProcessID>GSMS-DOCS-ACD-P002</ProcessID>
        private void CheckDataBeforeSearch()
        {
            var lstErrorDetail = new List<ErrorDetail>();

            string strErrorFormat = ResManager.GetString(ResCategory.Common, "COMMON_SEARCH_CANNOT_SEARCH_TO");

            // The only rejected case is ETD To set while ETD From is empty; From alone, or both
            // together, pass, and no order between From and To is checked.
            if (!_View.ETDFrom.HasValue)
            {
                if (_View.ETDTo.HasValue)
                {
                    lstErrorDetail.Add(new ErrorDetail
                    {
                        ControlCauseError = "dtETDFrom",
                        Description = string.Format(
                        strErrorFormat,
                        ResManager.GetString(ResCategory.Document,"GSMS_DOCS_ACDP_ETD_FROM"))
                    });
                }
            }

            if (lstErrorDetail.Count > 0)
            {
                // All collected errors are raised together; _PreviousFilter is not touched on this
                // path.
                throw new PelnevikException(new TransactionError
                {
                    Description = ResManager.GetString(ResCategory.Common,"COMMON_PROCESS_FAIL"),
                    ErrorsList = lstErrorDetail
                });
            }

            _PreviousFilter = UtilityHelper.MakeFilter<IGSMSDOCSACDP002View>(_View);

            // A filter with more than 11 entries is rejected with the limit message formatted with
            // 10; _PreviousFilter has already been replaced by this filter when the exception is
            // thrown.
            if (_PreviousFilter.Count > 11)
            {
                throw new PelnevikException(new TransactionError
                {
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_SEARCH_LIMITED"), 10)
                });
            }
        }

        #endregion
    }
}
