/*
 * Drives a booking search screen through the IGSMSDOCSBKGS008View it holds. It validates date
 * ranges, turns the view into a keyword filter and calls IDocumentService over a channel that is
 * opened and disposed on each call. GetBookingList must validate first, because
 * CheckDataBeforeSearch is what builds _PreviousFilter, the only state kept between calls. The
 * other methods load the auto-list, soft-delete or restore headers by id, and reset the search
 * fields on the view. List replies arrive as JSON strings and are deserialized into DocumentHeader
 * lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Services;

namespace PELNEVIK.SMS.Console.Presenter.Document.Booking
{
    /// <summary>
    /// Does not extend the booking base presenter, so it keeps its own view field.
    /// </summary>
    class GSMSDOCSBKGS008Presenter
    {
        #region Contructor
        public GSMSDOCSBKGS008Presenter(IGSMSDOCSBKGS008View view)
            : base()
        {
            _View = view;
        }
        /// <summary>
        /// The finalizer clears the view reference.
        /// </summary>
        ~GSMSDOCSBKGS008Presenter()
        {
            _View = null;
        }
        #endregion

        #region Private Variables

        IGSMSDOCSBKGS008View _View;
        /// <summary>
        /// Replaced on each validation that passes the date checks, and sent to the service by
        /// GetBookingList. It stays null until then.
        /// </summary>
        List<KeywordInfo> _PreviousFilter;
        #endregion

        #region Public Methods

        /// <summary>
        /// A validation failure throws before any channel is opened. hasMoreResult is set by the
        /// service call. Rows are sorted newest DateCreate first on the client, after
        /// deserialization.
        /// </summary>
        public List<DocumentHeader> GetBookingList(out bool hasMoreResult)
        {
            CheckDataBeforeSearch();
            using (var channel = new ChannelManager<IDocumentService>())
            {
                var proxy = channel.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<List<DocumentHeader>>(proxy.DocumentHeader_GetBookingSeaList(_PreviousFilter, out hasMoreResult)).OrderByDescending(r => r.DateCreate).ToList();
            }
        }

        /// <summary>
        /// Sends no filter and keeps the order the service returns, unlike GetBookingList.
        /// </summary>
        public List<DocumentHeader> AutoloadBookingList()
        {
            using (var channel = new ChannelManager<IDocumentService>())
            {
                var proxy = channel.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<List<DocumentHeader>>(proxy.DocumentHeaderOfBookingSea_AutoLoad());
            }
        }

        public void DeleteDocumentHeader(List<Guid> objsNeedDelete)
        {
            using (var channel = new ChannelManager<IDocumentService>())
            {
                var proxy = channel.CreateGeneralChannel();
                // The ids are sent together with the document object type, passed as a byte.
                proxy.DocumentHeader_SoftDelete(objsNeedDelete, (byte)ObjectType.Document);
            }
        }

        public void UndeleteDocumentHeader(List<Guid> objsNeedUndelete)
        {
            using (var channel = new ChannelManager<IDocumentService>())
            {
                var proxy = channel.CreateGeneralChannel();
                // Sends only the id list, with no object type.
                proxy.DocumentHeader_Undelete(objsNeedUndelete);
            }
        }

        /// <summary>
        /// Resets the criteria to empty strings, null dates and SystemCode.Blank codes, and sets
        /// OnlyMarkDelete to No. It does not touch _PreviousFilter.
        /// </summary>
        public void ClearData()
        {
            _View.AgentCode = string.Empty;
            _View.BkgType = (byte)SystemCode.Blank;
            _View.ClosingDatefrom = null;
            _View.ClosingDateto = null;
            _View.ContactNo = string.Empty;
            _View.DocCode = string.Empty;
            _View.DocName = string.Empty;
            _View.DocStatus = (byte)SystemCode.Blank;
            _View.Etdfrom = null;
            _View.Etdto = null;
            _View.FdestName = string.Empty;
            _View.PodCode = string.Empty;
            _View.PodCode = string.Empty;
            _View.PolCode = string.Empty;
            _View.PoNo = string.Empty;
            _View.PorCode = string.Empty;
            _View.ShipmentType = (byte)SystemCode.Blank;
            _View.TerminalName = null;
            _View.LeftOffTerminal = null;
            _View.Vessel = string.Empty;
            _View.Voy = string.Empty;
            _View.CargoSource = string.Empty;
            _View.FreightTerm = (byte)SystemCode.Blank;
            _View.Commodity = string.Empty;
            _View.InternetRef = string.Empty;
            _View.OnlyMarkDelete = (byte)BoolStatus.No;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Called only from GetBookingList in this class.
        /// </summary>
        private void CheckDataBeforeSearch()
        {
            var lsError = new List<ErrorDetail>();
            var MsgRequired = ResManager.GetString(ResCategory.Common, "COMMON_SEARCH_CANNOT_SEARCH_TO");
            // An end date without a start date is rejected, but a start without an end passes.
            // Example: ClosingDateto set and ClosingDatefrom empty adds a dateClosingFrom error.
            if (!_View.ClosingDatefrom.HasValue && _View.ClosingDateto.HasValue)
            {
                lsError.Add(new ErrorDetail() { ControlCauseError = "dateClosingFrom", Description = string.Format(MsgRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_BOOKING_CLOSING_DATE_FROM")) });
            }
            // The ETD range follows the same rule, reported against dateETDFrom.
            if (!_View.Etdfrom.HasValue)
            {
                if (_View.Etdto.HasValue)
                {
                    lsError.Add(new ErrorDetail() { ControlCauseError = "dateETDFrom", Description = string.Format(MsgRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_BOOKING_ETDFROM")) });
                }

            }
            // Both date errors are reported together before the filter is built, so a failed check
            // leaves the previous filter as it was.
            if (lsError.Count > 0)
            {
                throw new PelnevikException(new TransactionError { Description = ResManager.GetString(ResCategory.Common, "COMMON_PROCESS_FAIL"), ErrorsList = lsError });
            }

            // Built from the view's current values and stored for GetBookingList to send.
            _PreviousFilter = UtilityHelper.MakeFilter(_View);

            // A filter of more than 11 keywords, for example 12, aborts the search with the
            // limited-search message. By this point _PreviousFilter has already been replaced.
            if (_PreviousFilter.Count > 11)
            {
                throw new PelnevikException(
                    new TransactionError
                    {
                        Description = string.Format(
                            ResManager.GetString(ResCategory.Common, "COMMON_SEARCH_LIMITED"),
                            10)
                    });
            }
        }

        #endregion
    }
}
