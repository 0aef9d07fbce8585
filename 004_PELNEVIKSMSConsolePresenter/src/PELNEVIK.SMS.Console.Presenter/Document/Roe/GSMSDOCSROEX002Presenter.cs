/*
 * Lets the view search rates of exchange by a rate-date range and a deleted-only flag, auto-load
 * rates, and soft-delete or restore them. Each call opens and disposes a general service channel.
 * GetRoeList checks the filters first, ClearData resets them, and the other calls pass the view's
 * data straight to the service.
 */
namespace PELNEVIK.SMS.Console.Presenter.Document.Roe
{
    /// <summary>
    /// GSMSDOCSROEX002Presenter using for all business logic relate to GSMSDOCSROEX002View
    /// </summary>
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using PELNEVIK.Libs.Core.Common;
    using PELNEVIK.Libs.Core.Common.Exceptions;
    using PELNEVIK.Libs.Core.Common.Resource;
    using PELNEVIK.Libs.Entity;
    using PELNEVIK.SMS.Console.Presenter.Document.Roe.Interface;
    using PELNEVIK.SMS.Entity.Common;
    using PELNEVIK.SMS.Entity.GSMS;
    using PELNEVIK.SMS.Services.GateWay.Schema;
    using Newtonsoft.Json;

    internal class GSMSDOCSROEX002Presenter
    {
        #region Variable

        /// <summary>
        /// Set by the constructor; it is protected, so derived presenters can read the same view.
        /// </summary>
        protected IGSMSDOCSROEX002View _View;

        #endregion

        #region Contructor and Destructor

        /// <summary>
        /// This contructor using for create new object <seealso cref="GSMSDOCSROEX002Presenter"/> from view
        /// </summary>
        /// <param name="view">Instance interface of <seealso cref="IGSMSDOCSROEX002View"/></param>
        public GSMSDOCSROEX002Presenter(IGSMSDOCSROEX002View view)
        {
            _View = view;
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~GSMSDOCSROEX002Presenter()
        {
            _View = null;
        }

        #endregion

        #region Public variable

        /// <summary>
        /// Checks the filters first, then asks the service for rates between rateDateFrom and
        /// rateDateTo, restricted to deleted ones when OnlyMarkDelete is set. hasMoreResult is
        /// filled by the service call and passed back to the caller.
        /// </summary>
        public List<ROE> GetRoeList(out bool hasMoreResult)
        {
            CheckDataBeforeSearch();
            using (ChannelManager<IGeneralService> service = new ChannelManager<IGeneralService>())
            {
                IGeneralService client = service.CreateGeneralChannel();
                return client.Roe_GetList(_View.rateDateFrom, _View.rateDateTo, _View.OnlyMarkDelete, out hasMoreResult);
            }
        }

        public List<ROE> AutoLoad()
        {
            using (ChannelManager<IGeneralService> service = new ChannelManager<IGeneralService>())
            {
                IGeneralService client = service.CreateGeneralChannel();
                return client.Roe_AutoLoad();
            }
        }

        /// <summary>
        /// The whole list of IDs is soft-deleted in one service call, and Undelete_Roe restores a
        /// list the same way.
        /// </summary>
        public void Delete_Roe(List<Guid> objsNeedDelete)
        {
            using (ChannelManager<IGeneralService> service = new ChannelManager<IGeneralService>())
            {
                IGeneralService client = service.CreateGeneralChannel();
                client.Roe_SoftDelete(objsNeedDelete);
            }
        }

        public void Undelete_Roe(List<Guid> objsNeedUndelete)
        {
            using (ChannelManager<IGeneralService> service = new ChannelManager<IGeneralService>())
            {
                IGeneralService client = service.CreateGeneralChannel();
                client.Roe_Undelete(objsNeedUndelete);
            }
        }

        /// <summary>
        /// Sets both dates to null and turns off the deleted-only filter, which leaves filters that
        /// CheckDataBeforeSearch accepts.
        /// </summary>
        public void ClearData()
        {
            _View.rateDateFrom = null;
            _View.rateDateTo = null;
            _View.OnlyMarkDelete = false;
        }
        #endregion

        #region Private variable

        /// <summary>
        /// The only rule is that a To date needs a From date: a To date with no From date fails and
        /// names the To control. Neither date set, or both set, passes, and the order of the two
        /// dates is not checked here.
        /// </summary>
        private void CheckDataBeforeSearch()
        {
            List<ErrorDetail> errorsList = new List<ErrorDetail>();
            string error = ResManager.GetString(ResCategory.Common, "COMMON_SEARCH_CANNOT_SEARCH_TO");
            if (_View.rateDateFrom == null)
            {
                if (_View.rateDateTo != null)
                {
                    errorsList.Add(new ErrorDetail
                    {
                        ControlCauseError = "dtRateDateTo",
                        Description = string.Format(error, ResManager.GetString(ResCategory.Document, "GSMS_DOCS_ROEX_RATEDATETO"))
                    });
                }
            }
            if (errorsList.Count > 0)
            {
                throw new PelnevikException(new TransactionError()
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_PROCESS_FAIL"),
                    ErrorsList = errorsList
                });
            }
        }
        #endregion
    }
}
