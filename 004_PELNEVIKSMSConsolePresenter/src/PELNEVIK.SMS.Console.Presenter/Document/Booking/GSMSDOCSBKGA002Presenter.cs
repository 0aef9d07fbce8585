/*
 * Drives a search screen for air booking document headers: it validates the view's date ranges,
 * turns the view into a keyword filter, asks the document service for matching headers and sorts
 * them newest first. CheckDataBeforeSearch must run before each list request, because it builds
 * _PreviousFilter, the filter that GetBookingAirList sends. The same presenter soft-deletes and
 * restores headers by ID and resets every search field through ClearData.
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
    internal class GSMSDOCSBKGA002Presenter
    {
        IGSMSDOCSBKGA002View _View;
        /// <summary>
        /// Filter built from the view by the last search validation; it stays null until
        /// CheckDataBeforeSearch has run once.
        /// </summary>
        List<KeywordInfo> _PreviousFilter;

        public GSMSDOCSBKGA002Presenter(IGSMSDOCSBKGA002View view)
        {
            this._View = view;
        }

        ~GSMSDOCSBKGA002Presenter()
        {
            this._View = null;
        }

        /// <summary>
        /// Requests the auto-load list with no filter and no validation, unlike GetBookingAirList.
        /// </summary>
        public List<DocumentHeader> AutoloadBookingAir()
        {
            using (var mgr = new ChannelManager<IDocumentService>())
            {
                var proxy = mgr.CreateGeneralChannel();

                return
                    JsonConvert.DeserializeObject<List<DocumentHeader>>(proxy.DocumentHeaderOfBookingAir_AutoLoad());
            }
        }

        public List<DocumentHeader> GetBookingAirList(out bool hasMoreResult)
        {
            CheckDataBeforeSearch();

            using (var mgr = new ChannelManager<IDocumentService>())
            {
                var proxy = mgr.CreateGeneralChannel();

                // hasMoreResult is set by the service call; the returned headers are then ordered
                // by DateCreate descending on the client, so the service's own order is not kept.
                return
                    JsonConvert.DeserializeObject<List<DocumentHeader>>(
                        proxy.DocumentHeader_GetBookingAirList(_PreviousFilter, out hasMoreResult)).OrderByDescending(r => r.DateCreate).
                        ToList();
            }
        }



      
        public void DeleteDocumentHeader(List<Guid> objsNeedDelete)
        {
            using (var mgr = new ChannelManager<IDocumentService>())
            {
                var proxy = mgr.CreateGeneralChannel();

                // Sends the air booking object type, taken from the enum's hash code, along with
                // the IDs.
                proxy.DocumentHeader_SoftDelete(objsNeedDelete, (int)ObjectType.DocBookingAir.GetHashCode());
            }
        }

        public void UndeleteDocumentHeader(List<Guid> objsNeedUndelete)
        {
            using (var mgr = new ChannelManager<IDocumentService>())
            {
                var proxy = mgr.CreateGeneralChannel();

                proxy.DocumentHeader_Undelete(objsNeedUndelete);
            }
        }

        /// <summary>
        /// Puts every filter field back to its empty state: text fields to empty strings, date
        /// bounds to null, code selectors to the All code and the deleted-only flag to No.
        /// </summary>
        public void ClearData()
        {
            //doc booking air
            _View.BookingBy = string.Empty;
            _View.BookingNo = string.Empty;
            _View.ClosingDateFrom = null;
            _View.ClosingDateTo = null;
            _View.BookingStatus = (byte)SystemCode.All.GetHashCode();
            _View.LeffOffTerminal = string.Empty;
            _View.Origin = string.Empty;
            _View.Destination = string.Empty;
            _View.Flight = string.Empty;
            _View.EtdFrom = null;
            _View.EtdTo = null;
            _View.ShipmentType = (byte)SystemCode.All.GetHashCode();
            // common
            _View.OnlyMarkDelete = (byte)BoolStatus.No.GetHashCode();
            //doc booking air general
            _View.BkgName = string.Empty;
            _View.Commodity = string.Empty;
            _View.ContractNo = string.Empty;
            _View.InternetRef = string.Empty;
            _View.PoNo = string.Empty;
            _View.TerminalCfs = string.Empty;

            //Hawbs
            _View.HawbNo = string.Empty;

            //Mawb
            _View.Mawb = string.Empty;

            //Cargosource
            _View.Cargosource = string.Empty;

            //Freight Term
            _View.FreightTerm = (byte)SystemCode.All.GetHashCode();

            //OP
            _View.JobNo = string.Empty;

            //Booking Type
            _View.BookingType = (byte)SystemCode.All.GetHashCode();
        }

        private void CheckDataBeforeSearch()
        {
            var lstErr = new List<ErrorDetail>();
            string sMsg;

            sMsg = ResManager.GetString(ResCategory.Common, "COMMON_SEARCH_CANNOT_SEARCH_TO");

            // Only an upper bound with no lower bound is rejected; for example, EtdTo set with
            // EtdFrom null adds an error on dateETDFrom, while both empty or only a lower bound
            // passes.
            if (!_View.ClosingDateFrom.HasValue && _View.ClosingDateTo.HasValue)
            {
                lstErr.Add(new ErrorDetail
                {
                    ControlCauseError = "dtClosingDatefrom",
                    Description =
                        string.Format(sMsg, ResManager.GetString(ResCategory.Lable, "GSMS_BOOKING_CLOSING_DATE_FROM"))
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

            // Errors from both range checks are gathered first, so one exception carries all of
            // them.
            if (lstErr.Count > 0)
            {
                throw new PelnevikException(new TransactionError
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_PROCESS_FAIL"),
                    ErrorsList = lstErr
                });
            }
            // The filter is stored before the size check, so a search rejected for too many
            // criteria still leaves the new filter in _PreviousFilter.
            _PreviousFilter = UtilityHelper.MakeFilter<IGSMSDOCSBKGA002View>(_View);

            // A filter with more than 11 entries throws; the limit message is formatted with 10.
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
