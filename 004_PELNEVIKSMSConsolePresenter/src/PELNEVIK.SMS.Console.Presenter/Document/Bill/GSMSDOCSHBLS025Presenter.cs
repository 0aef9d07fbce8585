/*
 * Presenter for adding shipment-history entries and reading the booking linked to the working HBL.
 * SaveData validates the view's working entry, always calls the create service, and replaces the
 * view's entry with the service's result. The booking lookups take JSON from the document service
 * and turn it into entities with Newtonsoft.Json. Every method opens and disposes its own channel.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Console.Presenter;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.Libs.Core.Common;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Entity.Common;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill
{
    using Booking = PELNEVIK.SMS.Entity.GSMS.Booking;
    class GSMSDOCSHBLS025Presenter
    {
        private IGSMSDOCSHBLS025View _View;

        /// <summary>
        /// Khởi tạo các tham số giao tiếp
        /// </summary>
        public GSMSDOCSHBLS025Presenter(IGSMSDOCSHBLS025View view)
        {
            this._View = view;
        }

        /// <summary>
        /// hủy các tham số giao tiếp
        /// </summary>
        ~GSMSDOCSHBLS025Presenter()
        {
            _View = null;
        }

        /// <summary>
        /// Dùng cho việc load HBL với HBLType = 2 (tương ứng với booking export)
        /// </summary>
        /// <param name="BkgNo">BkgNo</param>
        /// <returns>Single DocumentHeader</returns>
        public DocumentHeader LoadBookingByID(string BkgNo)
        {
            using (ChannelManager<IDocumentService> cm = new ChannelManager<IDocumentService>())
            {
                // The lookup is by booking code rather than ID, and the JSON is mapped to a
                // DocumentHeader rather than a Booking. No null check is made on the result.
                return JsonConvert.DeserializeObject<DocumentHeader>(cm.CreateGeneralChannel().Booking_GetByCode(BkgNo));
            }
        }

        /// <summary>
        ///  Luu data 
        /// </summary>
        public void SaveData()
        {
            // Validation runs first, so invalid input throws before a channel is opened.
            CheckDataBeforeSave();
            using (ChannelManager<IDocumentService> cm = new ChannelManager<IDocumentService>())
            {
                var workingShipmentHistory = this._View.WorkingShipmentHistory;

                // There is no update branch, so each save creates a new entry. The returned entry
                // then replaces the view's copy.
                _View.WorkingShipmentHistory = cm.CreateGeneralChannel().ShipmentHistory_CreateNew(workingShipmentHistory);
            }            
        }

        /// <summary>
        /// Tim kiem thong tin booking dua vao BkgID trong HBL
        /// </summary>
        /// <returns>Single Booking</returns>
        public Booking GetBooking()
        {
            using (ChannelManager<IDocumentService> cm = new ChannelManager<IDocumentService>())
            {
                // BkgID must have a value, because .Value throws InvalidOperationException when it
                // is null.
                var booking = JsonConvert.DeserializeObject<Booking>(cm.CreateGeneralChannel().Booking_GetById(this._View.WorkingHBL.BkgID.Value));
                // A missing booking becomes a PelnevikException with COMMON_EDIT_NOT_EXISTED, so
                // callers never receive null.
                if (booking == null)
                {
                    throw new PelnevikException(new TransactionError()
                    {
                        Description = ResManager.GetString(ResCategory.Common, "COMMON_EDIT_NOT_EXISTED")
                    });
                }
                return booking;
            }
        }

        #region Check exception
        /// <summary>
        /// kiểm tra hợp lệ dữ liệu khi nhấn nút save
        /// </summary>
        protected void CheckDataBeforeSave()
        {
            // All three checks run before anything is thrown, so one exception reports every
            // missing field. Example: HistoryDate null and Description empty give two ErrorDetail
            // entries, for dActionDate and txtComment, inside a single COMMON_SAVE_FAIL exception.
            List<ErrorDetail> errorsList = new List<ErrorDetail>();
            string message;

            //check trường ngày hiện trạng
            if (_View.WorkingShipmentHistory.HistoryDate == null)
            {
                message = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_HBL_TAB_SHIPMENT_HISTORY_DATE"));
                // ControlCauseError names the screen control that this error belongs to.
                errorsList.Add(new ErrorDetail() { ControlCauseError = "dActionDate", Description = message });
            }

            //check trường action
            if (((int?)_View.WorkingShipmentHistory.Action) == null)
            {
                message = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_HBL_TAB_SHIPMENT_HISTORY_ACTION"));
                errorsList.Add(new ErrorDetail() { ControlCauseError = "cbActions", Description = message });
            }

            //check trường description
            if (String.IsNullOrEmpty(_View.WorkingShipmentHistory.Description))
            {
                message = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_HBL_TAB_SHIPMENT_HISTORY_DESCRIPTION"));
                errorsList.Add(new ErrorDetail() { ControlCauseError = "txtComment", Description = message });
            }

            if (errorsList.Count > 0)
                throw new PelnevikException(new TransactionError()
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_FAIL"),
                    ErrorsList = errorsList
                });
        }
        #endregion        
    }           
}
