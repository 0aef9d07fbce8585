/*
 * Validates and saves a HAWB history entry taken from the view, and loads a booking by its ID.
 * SaveData runs CheckDataBeforeSave first, so a missing action, date or description stops the save
 * with one exception before any channel is opened. Each service call opens its own ChannelManager
 * inside a using block, so the channel is disposed when that call ends.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using Newtonsoft.Json;
using PELNEVIK.SMS.Services.GateWay.Schema;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill
{
    internal class GSMSDOCSDOAF015Presenter
    {
        /// <summary>
        /// Set by the constructor and read on every call; the finalizer sets it back to null.
        /// </summary>
        private IGSMSDOCSDOAF015View _View;

        public GSMSDOCSDOAF015Presenter(IGSMSDOCSDOAF015View view)
        {
            _View = view;
        }

        ~GSMSDOCSDOAF015Presenter()
        {
            _View = null;
        }

        public HawbHistory SaveData()
        {
            CheckDataBeforeSave();
            using (ChannelManager<IDocumentService> c = new ChannelManager<IDocumentService>())
            {
                IDocumentService service = c.CreateGeneralChannel();
                HawbHistory workingHAWBHisStatus;
                workingHAWBHisStatus = _View.WorkingHAWBHistory;
                // Only an entry whose ID is still Guid.Empty goes to HawbHistory_CreateNew and is
                // replaced by the service's result; an entry that already has an ID is returned
                // just as it came from the view, with no service call.
                if (workingHAWBHisStatus.ID == Guid.Empty)
                {
                    workingHAWBHisStatus = service.HawbHistory_CreateNew(workingHAWBHisStatus);
                }
                return workingHAWBHisStatus;
            }
        }

        public PELNEVIK.SMS.Entity.GSMS.Booking GetBookingByID(System.Guid bookingID)
        {
            using (ChannelManager<IDocumentService> c = new ChannelManager<IDocumentService>())
            {
                IDocumentService service = c.CreateGeneralChannel();
                // Booking_GetById returns JSON text, which is deserialized here into the Booking
                // entity before the null check below.
                PELNEVIK.SMS.Entity.GSMS.Booking booking = JsonConvert.DeserializeObject<PELNEVIK.SMS.Entity.GSMS.Booking>(service.Booking_GetById(bookingID));
                if (booking == null)
                {
                    throw new PelnevikException(new TransactionError
                    {
                        Description = ResManager.GetString(ResCategory.Common,
                          "COMMON_EDIT_NOT_EXISTED")
                    });
                }
                return booking;
            }
        }

        /// <summary>
        /// Kiểm tra tính toàn vẹn của dữ liệu trước khi đi vào update.
        /// </summary>
        protected void CheckDataBeforeSave()
        {
            // Every failed check adds its own ErrorDetail, so one call reports all missing fields
            // at once; for example, a blank action and a blank description give two entries, one
            // for cboAction and one for txtDescription.
            List<ErrorDetail> lstError = new List<ErrorDetail>();
            string errorMessage;
            if (_View.WorkingHAWBHistory.Action == null)
            {
                errorMessage = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_HAWB_ACTION"));
                lstError.Add(new ErrorDetail { ControlCauseError = "cboAction", Description = errorMessage });
            }
            if (_View.WorkingHAWBHistory.HistoryDate == null)
            {
                errorMessage = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_HAWB_DATE"));
                lstError.Add(new ErrorDetail { ControlCauseError = "dtActionDate", Description = errorMessage });
            }
            // IsNullOrEmpty counts both null and an empty string as missing, but a description
            // made only of spaces passes.
            if (string.IsNullOrEmpty(_View.WorkingHAWBHistory.Description))
            {
                errorMessage = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_HAWB_DESCRIPTION"));
                lstError.Add(new ErrorDetail { ControlCauseError = "txtDescription", Description = errorMessage });
            }
            // The exception carries COMMON_SAVE_FAIL as its description and the collected list as
            // ErrorsList; when no check failed, the method simply returns.
            if (lstError.Count > 0)
            {
                throw new PelnevikException(new TransactionError
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_FAIL"),
                    ErrorsList = lstError
                });
            }
        }
    }
}
