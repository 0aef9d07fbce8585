/*
 * Saves a single HAWB history entry and looks up a booking through the document service. SaveData
 * first runs CheckDataBeforeSave, which throws before any service call if a field is missing. Each
 * public method opens its own ChannelManager in a using block, so the channel lives only for that
 * call. Data comes only from the view's WorkingHAWBHistory.
 */
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using System.Collections.Generic;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.SMS.Entity.Common;
using System;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill
{
    using Booking = PELNEVIK.SMS.Entity.GSMS.Booking;
    internal class GSMSDOCSHAWB015Presenter
    {
        private IGSMSDOCSHAWB015View _View;

        public GSMSDOCSHAWB015Presenter(IGSMSDOCSHAWB015View view)
        {
            this._View = view;
        }

        ~GSMSDOCSHAWB015Presenter()
        {
            this._View = null;
        }

        /// <summary>
        /// Returns the entry to keep on screen. For a new entry, that is the object returned by
        /// HawbHistory_CreateNew. An entry whose ID is already set is returned as is, with no
        /// service call.
        /// </summary>
        public HawbHistory SaveData()
        {
            this.CheckDataBeforeSave();
            using (var ws =
                       new ChannelManager<IDocumentService>())
            {
                IDocumentService channel = ws.CreateGeneralChannel();

                var workingHawbHistory = _View.WorkingHAWBHistory;
                // Guid.Empty marks an entry that has not been stored yet. Saving an existing entry
                // again therefore sends nothing to the service.
                if (workingHawbHistory.ID == Guid.Empty)
                {
                    workingHawbHistory = channel.HawbHistory_CreateNew(workingHawbHistory);
                }

                return workingHawbHistory;
            }
        }

        public Booking GetBookingByID(Guid bkgID)
        {
            using (var ws = new ChannelManager<IDocumentService>())
            {
                IDocumentService channel = ws.CreateGeneralChannel();
                // Booking_GetById returns JSON text, which is turned into a Booking here. The
                // using block disposes the channel after deserialization, whatever the outcome.
                Booking bkg = JsonConvert.DeserializeObject<Booking>(channel.Booking_GetById(bkgID));

                // A null result means the booking was not found. It is reported with the "not
                // existed" message instead of being handed to the caller.
                if (bkg == null)
                {
                    throw new PelnevikException(new TransactionError
                    {
                        Description = ResManager.GetString(ResCategory.Common, "COMMON_EDIT_NOT_EXISTED"),
                    });
                }

                return bkg;
            }
        }

        /// <summary>
        /// Three fields are required: action, history date and description. Each missing one flags
        /// its control (cboAction, dtActionDate, txtDescription), and all of them are thrown
        /// together with the save-failure message.
        /// </summary>
        protected void CheckDataBeforeSave()
        {
            var errorList = new List<ErrorDetail>();

            // Action and HistoryDate are tested only for null. Description is a string, so it is
            // tested with IsNullOrEmpty, which also rejects "".
            if (_View.WorkingHAWBHistory.Action == null)
            {
                string actionRequiredMessage = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                                                             ResManager.GetString(ResCategory.Document, "GSMS_HAWB_ACTION"));
                errorList.Add(new ErrorDetail { ControlCauseError = "cboAction", Description = actionRequiredMessage });
            }

            if (_View.WorkingHAWBHistory.HistoryDate == null)
            {
                string actionDateRequiredMessage = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                                                            ResManager.GetString(ResCategory.Document, "GSMS_HAWB_DATE"));
                errorList.Add(new ErrorDetail { ControlCauseError = "dtActionDate", Description = actionDateRequiredMessage });
            }

            if (string.IsNullOrEmpty(_View.WorkingHAWBHistory.Description))
            {
                string desRequiredMessage = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                                                           ResManager.GetString(ResCategory.Document, "GSMS_HAWB_DESCRIPTION"));
                errorList.Add(new ErrorDetail { ControlCauseError = "txtDescription", Description = desRequiredMessage });
            }

            if (errorList.Count > 0)
            {
                throw new PelnevikException(new TransactionError
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_FAIL"),
                    ErrorsList = errorList
                });
            }
        }
    }
}
