/*
 * Saves a booking history note after checking that a history date and note text are present.
 * Validation runs first and throws all missing-field errors together. Only a history with an empty
 * ID is sent to the service for creation.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.Document.Booking
{
    internal class GSMSDOCSBKGR012Presenter
    {
        IGSMSDOCSBKGR012View _View;

        public GSMSDOCSBKGR012Presenter(IGSMSDOCSBKGR012View view)
        {
            this._View = view;
        }

        ~GSMSDOCSBKGR012Presenter()
        {
            _View = null;
        }

        public BookingHistory SaveData()
        {
            this.CheckDataBeforeSave();

            using (var mgr = new ChannelManager<IDocumentService>())
            {
                var proxy = mgr.CreateGeneralChannel();
                var history = _View.WorkingBookingHistory;
                var jsonHistory = JsonConvert.SerializeObject(history);

                // A history that already has an ID is not sent anywhere; it is serialized and
                // deserialized back, so the caller gets a copy of the view's object.
                if (history.ID == Guid.Empty)
                {
                    jsonHistory = proxy.BookingHistory_CreateNew(jsonHistory, true);
                }

                return JsonConvert.DeserializeObject<BookingHistory>(jsonHistory);
            }
        }

        /// <summary>
        /// The two fields are checked independently, so a history missing both date and note yields
        /// two errors, on dtHistoryDate and txtNotes.
        /// </summary>
        protected void CheckDataBeforeSave()
        {
            var lstErr = new List<ErrorDetail>();
            string sMsg;

            if (!_View.WorkingBookingHistory.HistoryDate.HasValue)
            {
                sMsg = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                    ResManager.GetString(ResCategory.Lable, "GSMS_BOOKING_HISTORY_HISTORY_DATE"));

                lstErr.Add(new ErrorDetail {ControlCauseError = "dtHistoryDate", Description = sMsg});
            }

            // IsNullOrEmpty lets a note made only of spaces pass.
            if (string.IsNullOrEmpty(_View.WorkingBookingHistory.Note))
            {
                sMsg = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                    ResManager.GetString(ResCategory.Lable, "GSMS_BOOKING_HISTORY_NOTE"));

                lstErr.Add(new ErrorDetail {ControlCauseError = "txtNotes", Description = sMsg});
            }

            if (lstErr.Count > 0)
            {
                throw new PelnevikException(new TransactionError
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_FAIL"),
                    ErrorsList = lstErr
                });
            }
        }
    }
}
