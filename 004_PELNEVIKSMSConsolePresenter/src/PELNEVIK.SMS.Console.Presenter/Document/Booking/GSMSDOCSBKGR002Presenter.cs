/*
 * Backs a search screen for booking requests: it validates the booking-date and ETD ranges, builds
 * a keyword filter from the view, fetches matching requests from the document service and sorts
 * them newest first. CheckDataBeforeSearch must run before the list call, because it sets
 * _PreviousFilter, which GetBookingRequestList sends. Separate calls soft-delete, restore and
 * auto-load requests, and ClearData resets every search field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.Document.Booking
{
    internal class GSMSDOCSBKGR002Presenter
    {
        IGSMSDOCSBKGR002View _View;
        /// <summary>
        /// Filter made by the last validation step; null until the first search.
        /// </summary>
        List<KeywordInfo> _PreviousFilter;

        public GSMSDOCSBKGR002Presenter(IGSMSDOCSBKGR002View view)
        {
            this._View = view;
        }

        ~GSMSDOCSBKGR002Presenter()
        {
            this._View = null;
        }

        /// <summary>
        /// Resets text fields to empty, date bounds to null, code selectors to the All code and the
        /// deleted-only flag to No.
        /// </summary>
        public void ClearData()
        {
            _View.BkgDateFrom = null;
            _View.BkgDateTo = null;
            _View.CarrierBkgNo = string.Empty;
            _View.EtdFrom = null;
            _View.EtdTo = null;
            _View.FileNo = string.Empty;
            _View.Frt = (byte)SystemCode.All.GetHashCode();
            _View.MoveType = (byte)SystemCode.All.GetHashCode();
            _View.Mbl = string.Empty;
            _View.POD = string.Empty;
            _View.POL = string.Empty;
            _View.ShipmentCode = string.Empty;
            _View.ShipmentType = (byte)SystemCode.All.GetHashCode();
            _View.Vessel = string.Empty;
            _View.Voy = string.Empty;
            _View.OnlyMarkDelete = (byte)BoolStatus.No.GetHashCode();
        }

        /// <summary>
        /// Soft-deletes the given request IDs in one service call.
        /// </summary>
        public void DeleteBookingRequest(List<Guid> objsNeedDelete)
        {
            using (var mgr = new ChannelManager<IDocumentService>())
            {
                var proxy = mgr.CreateGeneralChannel();

                proxy.BookingRequest_SoftDelete(objsNeedDelete);
            }
        }

        public void UndeleteBookingRequest(List<Guid> objsNeedUndelete)
        {
            using (var mgr = new ChannelManager<IDocumentService>())
            {
                var proxy = mgr.CreateGeneralChannel();

                proxy.BookingRequest_Undelete(objsNeedUndelete);
            }
        }

        /// <summary>
        /// Fetches the auto-load list with no validation or filter.
        /// </summary>
        public IList<BookingRequest> AutoLoadBookingRequest()
        {
            using (var mgr = new ChannelManager<IDocumentService>())
            {
                var proxy = mgr.CreateGeneralChannel();

                return JsonConvert.DeserializeObject<IList<BookingRequest>>(proxy.BookingRequest_AutoLoad());
            }
        }

        public IList<BookingRequest> GetBookingRequestList(out bool hasMoreResult)
        {
            CheckDataBeforeSearch();

            using (var mgr = new ChannelManager<IDocumentService>())
            {
                var proxy = mgr.CreateGeneralChannel();

                // The service fills hasMoreResult; the rows are then re-sorted by DateCreate
                // descending and copied into a List, which is what the IList return holds.
                return
                    JsonConvert.DeserializeObject<IList<BookingRequest>>(
                        proxy.BookingRequest_GetList(_PreviousFilter, out hasMoreResult)).OrderByDescending(r => r.DateCreate).
                        ToList();
            }
        }

        private void CheckDataBeforeSearch()
        {
            var lstErr = new List<ErrorDetail>();
            string sMsg;

            sMsg = ResManager.GetString(ResCategory.Common, "COMMON_SEARCH_CANNOT_SEARCH_TO");

            // Rejects only an upper date with no lower one; a BkgDateTo with an empty BkgDateFrom
            // adds an error on dtBkgDatefrom.
            if (!_View.BkgDateFrom.HasValue && _View.BkgDateTo.HasValue)
            {
                lstErr.Add(new ErrorDetail
                {
                    ControlCauseError = "dtBkgDatefrom",
                    Description =
                        string.Format(sMsg, ResManager.GetString(ResCategory.Lable, "GSMS_BOOKING_BOOKING_DATE_FROM"))
                });
            }

            if (!_View.EtdFrom.HasValue && _View.EtdTo.HasValue)
            {
                lstErr.Add(new ErrorDetail
                {
                    ControlCauseError = "dateETDFrom",
                    Description =
                        string.Format(sMsg, ResManager.GetString(ResCategory.Lable, "GSMS_BOOKING_ETDFROM"))
                });
            }

            // Both range errors are reported together in one exception.
            if (lstErr.Count > 0)
            {
                throw new PelnevikException(new TransactionError
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_PROCESS_FAIL"),
                    ErrorsList = lstErr
                });
            }
            // Assigned before the size check, so a rejected filter still replaces the previous
            // one.
            _PreviousFilter = UtilityHelper.MakeFilter<IGSMSDOCSBKGR002View>(_View);

            // A filter with more than 11 entries is refused, and the limit message is formatted
            // with 10.
            if (_PreviousFilter.Count > 11)
            {
                throw new PelnevikException(new TransactionError
                {
                    Description =
                        string.Format(ResManager.GetString(ResCategory.Common,
                            "COMMON_SEARCH_LIMITED"),
                            10)
                });
            }
        }
    }
}
