/*
 * Validates and saves a booking history entry held by the view. SaveData first calls
 * CheckDataBeforeSave, which throws before any service call if the history date or the note is
 * missing. It then serializes the view's WorkingBookingHistory to JSON, sends a new record to the
 * document service, and returns the entity deserialized from the resulting JSON.
 */
using System.Collections.Generic;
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
    class GSMSDOCSBKGS014Presenter
    {
        #region CONTRUCTOR & OTHER
        private IGSMSDOCSBKGS014View _View;

        public GSMSDOCSBKGS014Presenter(IGSMSDOCSBKGS014View view)
        {
            _View = view;
        }

        ~GSMSDOCSBKGS014Presenter()
        {
            _View = null;
        }
        #endregion

        #region DATA & SAVE
        public BookingHistory SaveData()
        {
            CheckDataBeforeSave();
            using (ChannelManager<IDocumentService> cha = new ChannelManager<IDocumentService>())
            {
                var booking = _View.WorkingBookingHistory;
                // The service contract exchanges JSON strings. The same data variable therefore
                // carries either the request or the service's reply into the deserialize step
                // below.
                var data = JsonConvert.SerializeObject(booking);
                var channel = cha.CreateGeneralChannel();

                // Only a record whose ID is Guid.Empty is sent to BookingHistory_CreateNew. For
                // any other ID no service call is made, and the method returns a copy rebuilt from
                // the view's own JSON.
                if (booking.ID == System.Guid.Empty)
                {
                    data = channel.BookingHistory_CreateNew(data, false);
                }

                return JsonConvert.DeserializeObject<BookingHistory>(data);
            }
        }

        protected void CheckDataBeforeSave()
        {
            // Both checks always run, so a missing date and an empty or null note are reported
            // together in one exception, each tied to its control name.
            List<ErrorDetail> errorsList = new List<ErrorDetail>();

            if (!_View.WorkingBookingHistory.HistoryDate.HasValue)
            {
                var strHistoryDate = string.Format(ResManager.GetString(ResCategory.COMMON, "COMMON_FIELD_REQUIRED"),
                    ResManager.GetString(ResCategory.GSMS, "GSMS_BOOKING_HISTORY_HISTORY_DATE"));
                errorsList.Add(new ErrorDetail
                {
                    ControlCauseError = "dtHistoryDate",
                    Description = strHistoryDate,
                });
            }

            if (string.IsNullOrEmpty(_View.WorkingBookingHistory.Note))
            {
                var strNote = string.Format(ResManager.GetString(ResCategory.COMMON, "COMMON_FIELD_REQUIRED"),
                  ResManager.GetString(ResCategory.GSMS, "GSMS_BOOKING_HISTORY_NOTE"));
                errorsList.Add(new ErrorDetail
                {
                    ControlCauseError = "txtNotes",
                    Description = strNote,
                });
            }

            if (errorsList.Count > 0)
            {
                throw new PelnevikException(new TransactionError
                {
                    Description = ResManager.GetString(ResCategory.COMMON, "COMMON_SAVE_FAIL"),
                    ErrorsList = errorsList
                });
            }

        }
        #endregion
    }
}
