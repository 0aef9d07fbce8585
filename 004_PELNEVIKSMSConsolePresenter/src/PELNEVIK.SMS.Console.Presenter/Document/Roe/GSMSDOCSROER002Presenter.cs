/*
 * Presenter for the ROE report list screen. It searches by rate date range and the deleted flag,
 * feeds the auto-complete, soft deletes and undeletes by ID, and resets the filters. Unlike the
 * JSON-based presenters, the general service here returns typed lists directly. GetRoeList
 * validates the date filters before any channel is opened, and each call opens and disposes its
 * own ChannelManager.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Document.Roe.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.Common.Exceptions;

namespace PELNEVIK.SMS.Console.Presenter.Document.Roe
{
    /// <summary>
    /// Presenter för screen GSMSDOCSROER002 - GSMSDOCSROER002View
    /// </summary>
    internal class GSMSDOCSROER002Presenter
    {
        #region fields & properties

        /// <summary>
        /// The search filters are read from and reset on the view through this reference.
        /// </summary>
        private IGSMSDOCSROER002View _View;

        #endregion

        /// <summary>
        /// Khởi tạo presenter cho các tương tác với View GSMSDOCSROER002View
        /// <param name="view"> view to control base on presenter </param>
        /// </summary>
        public GSMSDOCSROER002Presenter(IGSMSDOCSROER002View view)
        {
            this._View = view;
        }

        ~GSMSDOCSROER002Presenter()
        {
            this._View = null;
        }

        #region -----------------------------------------------------------------------------------------------------------

        /// <summary>
        /// Function lấy danh sách ROE theo điều kiện
        /// </summary>
        public List<ROEReportCurrency> GetRoeList(out bool hasMoreResult)
        {
            // A To date without a From date throws here, before the service is reached.
            CheckDataBeforeSearch();
            using (ChannelManager<IGeneralService> cm = new ChannelManager<IGeneralService>())
            {
                IGeneralService generalService = cm.CreateGeneralChannel();
                // hasMoreResult comes only from the service's out parameter, and the list is
                // returned exactly as the service gives it.
                return generalService.RoeReport_GetList(_View.rateDateFrom, _View.rateDateTo, _View.OnlyMarkDelete, out hasMoreResult);
            }
        }


        /// <summary>
        /// Function thực hiện auto load cho control PELNEVIKAutoComplete
        /// </summary>
        public List<ROEReportCurrency> AutoLoad()
        {
            using (ChannelManager<IGeneralService> cm = new ChannelManager<IGeneralService>())
            {
                IGeneralService generalService = cm.CreateGeneralChannel();
                // Takes no filter from the view, so it works whatever the search fields hold.
                return generalService.RoeReport_AutoLoad();
            }
        }

        /// <summary>
        /// Function delete ROE
        /// </summary>
        public void Delete_Roe(List<Guid> objsNeedDelete)
        {
            using (ChannelManager<IGeneralService> cm = new ChannelManager<IGeneralService>())
            {
                IGeneralService generalService = cm.CreateGeneralChannel();
                // IDs are forwarded unchanged; empty or duplicate lists are not checked here.
                generalService.RoeReport_SoftDelete(objsNeedDelete);
            }
        }

        /// <summary>
        /// Function undelete ROE
        /// </summary>
        public void Undelete_Roe(List<Guid> objsNeedUndelete)
        {
            using (ChannelManager<IGeneralService> cm = new ChannelManager<IGeneralService>())
            {
                IGeneralService generalService = cm.CreateGeneralChannel();
                // Same pattern as delete: the ID list goes straight to the service with no local
                // check.
                generalService.RoeReport_Undelete(objsNeedUndelete);
            }
        }

        /// <summary>
        /// Clears both date bounds and turns off the deleted-only flag, which also leaves the form
        /// in a state that passes CheckDataBeforeSearch.
        /// </summary>
        public void ClearData()
        {
            this._View.rateDateFrom = null;
            this._View.rateDateTo = null;
            this._View.OnlyMarkDelete = false;
        }

        private void CheckDataBeforeSearch()
        {
            List<ErrorDetail> listError = new List<ErrorDetail>();

            string errFormatFromToInvalid = ResManager.GetString(ResCategory.Common, "COMMON_SEARCH_CANNOT_SEARCH_TO");

            // For example, From empty with To set adds one error, tagged for control dtRateDateTo.
            // Both empty, or From set alone, pass, and From later than To is not rejected.
            if (_View.rateDateFrom == null && _View.rateDateTo != null)
            {
                listError.Add(new ErrorDetail
                {
                    ControlCauseError = "dtRateDateTo",
                    Description = string.Format(errFormatFromToInvalid, ResManager.GetString(ResCategory.Document, "GSMS_DOCS_ROEX_RATEDATETO"))
                });
            }


            // Errors are gathered first and thrown together in one PelnevikException.
            if (listError.Count > 0)
            {
                throw new PelnevikException(new TransactionError
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_PROCESS_FAIL"),
                    ErrorsList = listError
                });
            }
        }

        #endregion
    }
}
