/*
 * Searches, soft-deletes and restores contacts through the general service. GetContactList first
 * runs CheckDataBeforeSearch, which stores the keyword filter in _PreviousFilter and rejects
 * searches with too many conditions. The stored filter and the view's eight nullable role flags
 * are then sent together, and the JSON results are sorted newest first by DateCreate. The two
 * AutoLoad methods use no filter from the view.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using System.Linq;

namespace PELNEVIK.SMS.Console.Presenter.General
{
    internal class GSMSGENLCTCT002Presenter
    {
        #region Variables
        private IGSMSGENLCTCT002View _View;
        /// <summary>
        /// Set by each CheckDataBeforeSearch; GetContactList reads it immediately afterwards, so it
        /// reflects the view at the time of the search.
        /// </summary>
        private List<KeywordInfo> _PreviousFilter;
        #endregion

        #region Constructor + Destructor
        public GSMSGENLCTCT002Presenter(IGSMSGENLCTCT002View view)
        {
            this._View = view;
        }
        ~GSMSGENLCTCT002Presenter()
        {
            this._View = null;
        }
        #endregion

        #region Methods

        public IList<Contact> GetContactList(out bool hasMoreResult)
        {
            this.CheckDataBeforeSearch();
            using (ChannelManager<IGeneralService> cmService = new ChannelManager<IGeneralService>())
            {
                IGeneralService service = cmService.CreateGeneralChannel();

                // hasMoreResult is set by the service and passed out unchanged. Sorting happens on
                // the client after deserialization, and ToList copies the ordered sequence into a
                // new list.
                return JsonConvert.DeserializeObject<IList<Contact>>(service.Contact_GetContactList(_PreviousFilter, out hasMoreResult,
                    this._View.IsAgent, this._View.IsAir, this._View.IsCarrier, this._View.IsColoader, this._View.IsCustomer, this._View.IsSea,
                    this._View.IsTranAgent, this._View.IsVendor)).OrderByDescending(r => r.DateCreate).ToList();
            }
        }

        public void DeleteContact(List<Guid> objsNeedDelete)
        {
            using (ChannelManager<IGeneralService> cmService = new ChannelManager<IGeneralService>())
            {
                IGeneralService service = cmService.CreateGeneralChannel();

                service.Contact_SoftDelete(objsNeedDelete);
            }
        }
        public void UndeleteContact(List<Guid> objsNeedUndelete)
        {
            using (ChannelManager<IGeneralService> cmService = new ChannelManager<IGeneralService>())
            {
                IGeneralService service = cmService.CreateGeneralChannel();

                service.Contact_Undelete(objsNeedUndelete);
            }
        }

		public IList<Contact> AutoLoad()
		{
			using (ChannelManager<IGeneralService> cmService = new ChannelManager<IGeneralService>())
			{
                IGeneralService service = cmService.CreateGeneralChannel();
				return JsonConvert.DeserializeObject<IList<Contact>>(service.Contact_AutoLoad());
			}
		}

        public IList<Contact> AutoLoadByProcessStatus(int processStatus) 
        {
            using (ChannelManager<IGeneralService> cmService = new ChannelManager<IGeneralService>())
            {
                IGeneralService service = cmService.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<IList<Contact>>(service.Contact_AutoLoadByProcessStatus(processStatus));
            }
        }

        /// <summary>
        /// Counts role flags that hold a value, whether true or false, and ignores nulls, so the
        /// result runs from 0 to 8.
        /// </summary>
        private int CountSearchCondition()
        {
            int sumSearch = 0;
            if (this._View.IsAgent != null)
                sumSearch++;
            if (this._View.IsAir != null)
                sumSearch++;
            if (this._View.IsCarrier != null)
                sumSearch++;
            if (this._View.IsColoader != null)
                sumSearch++;
            if (this._View.IsCustomer != null)
                sumSearch++;
            if (this._View.IsSea != null)
                sumSearch++;
            if (this._View.IsTranAgent != null)
                sumSearch++;
            if (this._View.IsVendor != null)
                sumSearch++;
            return sumSearch;
        }

        private void CheckDataBeforeSearch()
        {
            this._PreviousFilter = UtilityHelper.MakeFilter(this._View);
            // Keyword filters and set flags share one limit. For example, 8 filters plus 3 flags
            // gives 11 and passes, while 9 plus 3 gives 12 and throws before any service call. The
            // message is formatted with the number 10.
            if (this._PreviousFilter.Count + CountSearchCondition() > 11)
                throw new PelnevikException(new TransactionError()
                {
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_SEARCH_LIMITED"), 10)
                });
        }
        #endregion
    }
}
