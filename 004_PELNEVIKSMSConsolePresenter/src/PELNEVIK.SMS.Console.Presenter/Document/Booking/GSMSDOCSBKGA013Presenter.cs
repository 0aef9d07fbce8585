/*
 * Validates and submits a single booking history entry held by the view. SaveData first runs
 * CheckDataBeforeSave, which throws with one ErrorDetail per missing field. It then serializes the
 * view's WorkingBookingHistory to JSON, sends it through a document service channel opened for
 * that call only, and deserializes the reply. The presenter never sets anything on the view, so
 * the caller decides what to do with the returned record.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface;
using System.Data;

namespace PELNEVIK.SMS.Console.Presenter.Document.Booking
{
    internal class GSMSDOCSBKGA013Presenter
    {
        #region Private Members
        /// <summary>
        /// Initialize a reference to the View interface to present
        /// </summary>
        private IGSMSDOCSBKGA013View _View;
        #endregion

        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="GSMSDOCSBKGA013Presenter"/> class.
        /// </summary>
        /// <param name="view">The view.</param>
        public GSMSDOCSBKGA013Presenter(IGSMSDOCSBKGA013View view)
        {
            this._View = view;
        }

        /// <summary>
        /// Release the reference to the View interface.
        /// </summary>
        ~GSMSDOCSBKGA013Presenter()
        {
            this._View = null;
        }
        #endregion

        #region Public Methods        

        /// <summary>
        /// Create new or save data
        /// </summary>
        public BookingHistory SaveData()
        {
            // Validation runs before the channel is opened, so invalid input throws without any
            // service call.
            CheckDataBeforeSave();
            using (ChannelManager<IDocumentService> proxy = new ChannelManager<IDocumentService>())
            {
                IDocumentService service = proxy.CreateGeneralChannel();
                BookingHistory workingObject = _View.WorkingBookingHistory;
                string savedData = JsonConvert.SerializeObject(workingObject);
                string idRelated = JsonConvert.SerializeObject(_View.WorkingBookingHistory.BkgID);
                // Only a record whose ID is Guid.Empty is sent to BookingHistory_CreateNew. For
                // any other ID, the JSON made above is deserialized back unchanged, so the caller
                // gets a fresh copy of what it passed in.
                if (workingObject.ID == Guid.Empty)
                {
                    savedData = service.BookingHistory_CreateNew(savedData, false);                    
                }
                
                return JsonConvert.DeserializeObject<BookingHistory>(savedData);
            }
        }

        #endregion

        #region Private Methods

        protected void CheckDataBeforeSave()
        {
            // Errors are gathered first and thrown together at the end, so a record missing both
            // the date and the note reports both controls at once.
            List<ErrorDetail> listErrors = new List<ErrorDetail>();
            string errorMessagePattern = ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED");
            // HistoryDate is nullable; only an absent value fails, and any date passes.
            if (!_View.WorkingBookingHistory.HistoryDate.HasValue)
            {
                
                string message = string.Format(errorMessagePattern, ResManager.GetString(ResCategory.Booking, "GSMS_BOOKING_HISTORY_HISTORY_DATE"));
                ErrorDetail error = new ErrorDetail()
                {
                    ControlCauseError = "dtHistoryDate",
                    Description = message
                };
                listErrors.Add(error);
            }
            // An empty string and null both fail, while a note made only of spaces passes.
            if (string.IsNullOrEmpty(_View.WorkingBookingHistory.Note))
            {
                string message = string.Format(errorMessagePattern, ResManager.GetString(ResCategory.Booking, "GSMS_BOOKING_HISTORY_NOTE"));
                ErrorDetail error = new ErrorDetail()
                {
                    ControlCauseError = "txtNotes",
                    Description = message
                };
                listErrors.Add(error);
            }

            if (listErrors.Count > 0)
                throw new PelnevikException(new TransactionError()
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_FAIL"),
                    ErrorsList = listErrors
                });
        }
        #endregion Private Methods
    }
}
