/*
 * Drives a search screen for incoming bookings, along with soft delete, undelete and autoload
 * calls. A search validates the view's fields, turns them into a keyword filter and asks the
 * document service for the matching list. The filter built during validation is kept in a field,
 * and the list query sends that field. The check must therefore run before each query, and
 * GetListBookingIncoming runs it itself. Every service call opens its own channel and disposes it
 * when the call returns.
 */
namespace PELNEVIK.SMS.Console.Presenter.Document.Booking
{
    using PELNEVIK.Libs.Core.Common.Exceptions;
    using PELNEVIK.Libs.Core.Common.Resource;
    using PELNEVIK.Libs.Entity;
    using PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface;
    using PELNEVIK.SMS.Entity.Common;
    using PELNEVIK.SMS.Entity.GSMS;
    using PELNEVIK.SMS.Services.GateWay.Schema;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;

    internal class GSMSDOCSBKGI001Presenter
    {
        IGSMSDOCSBKGI001View _View;
        /// <summary>
        /// Filter from the last search that passed validation. It is replaced only after both
        /// checks pass, so a rejected search leaves the earlier filter in place.
        /// </summary>
        private List<KeywordInfo> _PreviousFilter;
        public GSMSDOCSBKGI001Presenter(IGSMSDOCSBKGI001View view)
        {
            this._View = view;
        }

        ~GSMSDOCSBKGI001Presenter()
        {
            this._View = null;
        }

        /// <summary>
        /// Resets every search field to empty and sets the delete-mark flag to No, ready for a
        /// fresh filter.
        /// </summary>
        public void ClearData()
        {
            this._View.BkgDateFrom = null;
            this._View.BkgDateTo = null;
            this._View.BkgNo = string.Empty;
            this._View.CneeCode = string.Empty;
            this._View.Companyname = string.Empty;
            this._View.InternetRef = string.Empty;
            this._View.OnlyMarkDelete = (byte)PELNEVIK.SMS.Entity.Common.BoolStatus.No;
            this._View.POD = string.Empty;
            this._View.POR = string.Empty;
            this._View.YourName = string.Empty;
        }

        /// <summary>
        /// Marks the given bookings deleted on the service side, and bookingType is forwarded as
        /// given, including null.
        /// </summary>
        public void DeleteBookingIncoming(List<Guid> objsNeedDelete, byte? bookingType = null)
        {
            using (ChannelManager<IDocumentService> cManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService documentService = cManager.CreateGeneralChannel();
                documentService.SMSBookingIncoming_SoftDelete(objsNeedDelete, bookingType);
            }
        }

        public void UndeleteDeleteBookingIncoming(List<Guid> objsNeedUndelete)
        {
            using (ChannelManager<IDocumentService> cManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService documentService = cManager.CreateGeneralChannel();
                documentService.SMSBookingIncoming_Undelete(objsNeedUndelete);
            }
        }

        public List<BookingIncoming> AutoLoadBookingIncoming(byte bookingType)
        {
            using (ChannelManager<IDocumentService> cManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService documentService = cManager.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<List<BookingIncoming>>(documentService.SMSBookingIncoming_Autoload(bookingType));
            }
        }
        /// <summary>
        /// Validates and rebuilds the filter first, so a validation exception stops the call before
        /// any channel is opened. Results come back sorted newest first by DateCreate, and
        /// hasMoreResult is whatever the service sets.
        /// </summary>
        public List<BookingIncoming> GetListBookingIncoming(byte bkgType, out bool hasMoreResult)
        {
            this.CheckDataBeforeSearch();
            using (ChannelManager<IDocumentService> cManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService documentService = cManager.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<List<BookingIncoming>>(documentService.SMSBookingIncoming_GetList(this._PreviousFilter, bkgType, out hasMoreResult)).OrderByDescending(r => r.DateCreate).ToList();
            }
        }
        private void CheckDataBeforeSearch()
        {
            List<ErrorDetail> errors = new List<ErrorDetail>();
            string SEARCH_CANNOT_SEARCH = ResManager.GetString(ResCategory.Common, "COMMON_SEARCH_CANNOT_SEARCH_TO");
            // Only a range with an end but no start is rejected. A start with no end, or neither
            // date, passes.
            if (this._View.BkgDateFrom == null)
            {
                if (this._View.BkgDateTo != null)
                {
                    errors.Add(new ErrorDetail
                    {
                        ControlCauseError = "dtBkgDateFrom",
                        Description = string.Format(SEARCH_CANNOT_SEARCH, ResManager.GetString(ResCategory.Booking, "GSMS_BOOKING_BOOKING_DATE_FROM"))
                    });
                }
            }
            if (errors.Count > 0)
            {
                throw new PelnevikException(new TransactionError
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_PROCESS_FAIL"),
                    ErrorsList = errors
                });
            }
            this._PreviousFilter = UtilityHelper.MakeFilter(this._View);
            // A filter with 12 or more keyword entries is refused with a search-limit error.
            if (this._PreviousFilter.Count > 11)
            {
                throw new PelnevikException(new TransactionError
                {
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_SEARCH_LIMITED"), 10)
                });
            }
        }
    }
}
