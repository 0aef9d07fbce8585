/*
 * Creates shipment history entries and reads bookings for that screen. Bookings come from the
 * document service as JSON, one lookup by code and one by ID, and are deserialized here. SaveData
 * first runs CheckDataBeforeSave on the view's working shipment history and sends it to the
 * service only if validation throws nothing. It returns the object the service hands back, not the
 * view's copy.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Exceptions;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill
{
    internal class GSMSDOCSDOSF014Presenter
    {
        private IGSMSDOCSDOSF014View _View;

        public GSMSDOCSDOSF014Presenter(IGSMSDOCSDOSF014View view)
        {
            _View = view;
        }

        ~GSMSDOCSDOSF014Presenter()
        {
            _View = null;
        }

        public DocumentHeader LoadBookingByID(string bkgNo)
        {
            using (var channel = new ChannelManager<IDocumentService>())
            {
                IDocumentService service = channel.CreateGeneralChannel();
                // Unlike GetBookingByID, no not-found check follows, so whatever the deserializer
                // yields goes straight to the caller.
                return JsonConvert.DeserializeObject<DocumentHeader>(service.Booking_GetByCode(bkgNo));
            }
        }

        /// <summary>
        /// Creates a new shipment history entry.
        /// </summary>
        /// <returns>The saved shipment history</returns>
        public ShipmentHistory SaveData()
        {
            //Validate data
            CheckDataBeforeSave();

            // Reached only when validation passed; a failing check throws before any channel is
            // opened.
            using (var channel = new ChannelManager<IDocumentService>())
            {
                IDocumentService service = channel.CreateGeneralChannel();
                ShipmentHistory newShipmentHistory = _View.WorkingShipmentHistory;
                return service.ShipmentHistory_CreateNew(newShipmentHistory);
            }
        }
        public PELNEVIK.SMS.Entity.GSMS.Booking GetBookingByID(Guid bkgID)
        {  
            using (var channel = new ChannelManager<IDocumentService>())
            {
                IDocumentService service = channel.CreateGeneralChannel();
                PELNEVIK.SMS.Entity.GSMS.Booking result = JsonConvert.DeserializeObject<PELNEVIK.SMS.Entity.GSMS.Booking>(service.Booking_GetById(bkgID));
                // A null deserialization result is treated as a missing booking and turned into a
                // not-existed error instead of being returned.
                if (result == null)
                    throw new PelnevikException(new TransactionError()
                    {
                        Description = ResManager.GetString(ResCategory.Common, "COMMON_EDIT_NOT_EXISTED")
                    });
                return result;
            }
        }

        /// <summary>
        /// Checks three required fields and collects every failure before throwing once. Each error
        /// names the control to highlight: the date picker, the action combo or the description
        /// box.
        /// </summary>
        protected void CheckDataBeforeSave()
        {
            List<ErrorDetail> errorList = new List<ErrorDetail>();
            string errorMessDate, errorMessAction, errorMessDescription;

            if (_View.WorkingShipmentHistory.HistoryDate == null)
            {
                errorMessDate = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMSDoc, "GSMS_HBL_TAB_SHIPMENT_HISTORY_DATE"));
                errorList.Add(new ErrorDetail { ControlCauseError = "dtActionDate", Description = errorMessDate });
            }
            // An Action of -1 is rejected the same as null.
            if (_View.WorkingShipmentHistory.Action == null || _View.WorkingShipmentHistory.Action == -1)
            {
                errorMessAction = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMSDoc, "GSMS_HBL_TAB_SHIPMENT_HISTORY_ACTION"));
                errorList.Add(new ErrorDetail { ControlCauseError = "cboAction", Description = errorMessAction });
            }
            // Empty and null descriptions both fail; a whitespace-only description passes, since
            // IsNullOrEmpty does not trim.
            if (string.IsNullOrEmpty(_View.WorkingShipmentHistory.Description))
            {
                errorMessDescription = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMSDoc, "GSMS_HBL_TAB_SHIPMENT_HISTORY_DESCRIPTION"));
                errorList.Add(new ErrorDetail { ControlCauseError = "txtDescription", Description = errorMessDescription });

            }
            // Throws one exception with the save-fail message and the full error list; an empty
            // list returns normally so SaveData can proceed.
            if (errorList.Count > 0)
            {
                throw new PelnevikException(new TransactionError()
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_FAIL"),
                    ErrorsList = errorList
                });
            }
        }
    }
}
