/*
 * Edits one flight schedule held on the view as WorkingFlightSchedule. SaveData first runs
 * CheckDataBeforeSave, which throws before any service call if required fields are missing or the
 * ports match. It then serializes the schedule, creates or updates it depending on its ID, and
 * writes the service's answer back into the view. The lookup methods fetch one schedule, carrier
 * contact or port city by key through their own channel. Each lookup returns the result to the
 * caller rather than storing it.
 */
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    internal class GSMSSALEFLTS002Presenter
    {
        /// <summary>
        /// Holds WorkingFlightSchedule, which SaveData and CheckDataBeforeSave read; it must be
        /// non-null before either runs.
        /// </summary>
        private IGSMSSALEFLTS002View _View;
        public GSMSSALEFLTS002Presenter(IGSMSSALEFLTS002View view)
        {
            _View = view;
        }
        ~GSMSSALEFLTS002Presenter()
        {
            _View = null;
        }

        public void SaveData()
        {
            // Validation comes first, so a schedule with missing data never reaches the service.
            CheckDataBeforeSave();

            using (ChannelManager<IGeneralService> manager = new ChannelManager<IGeneralService>())
            {
                IGeneralService svc = manager.CreateGeneralChannel();
                var jsonData = _View.WorkingFlightSchedule;
                var jsonString = JsonConvert.SerializeObject(jsonData);
                // An empty ID means the schedule has not been stored yet and goes to CreateNew;
                // any other ID goes to Update. Either way the returned JSON replaces jsonString.
                jsonString = jsonData.ID == Guid.Empty ? svc.FlightSchedule_CreateNew(jsonString) : svc.FlightSchedule_Update(jsonString);

                jsonData = JsonConvert.DeserializeObject<FlightSchedule>(jsonString);

                // The service's copy replaces the view's object. If that copy carries a non-empty
                // ID, a later SaveData takes the update branch.
                _View.WorkingFlightSchedule = jsonData;
            }
        }

        public FlightSchedule LoadData(Guid id)
        {
            using (ChannelManager<IGeneralService> manager = new ChannelManager<IGeneralService>())
            {
                IGeneralService svc = manager.CreateGeneralChannel();
                // The lookup goes through FlightSchedule_GetByIdDelete, and its JSON is
                // deserialized into a FlightSchedule for the caller.
                FlightSchedule flightS = JsonConvert.DeserializeObject<FlightSchedule>(svc.FlightSchedule_GetByIdDelete(id));
                return flightS;
            }
        }
        public Contact CheckCarrierByCode(string carrierCode)
        {
            using (ChannelManager<IGeneralService> manager = new ChannelManager<IGeneralService>())
            {
                IGeneralService svc = manager.CreateGeneralChannel();
                // Looks up the carrier as a Contact by its code; the JSON reply is deserialized
                // into a Contact.
                Contact carrier = JsonConvert.DeserializeObject<Contact>(svc.Contact_GetByCode(carrierCode));
                return carrier;
            }
        }

        public PortCity CheckPortCityByCode(string portCode)
        {
            using (ChannelManager<IGeneralService> manager = new ChannelManager<IGeneralService>())
            {
                IGeneralService svc = manager.CreateGeneralChannel();
                // This service method returns a PortCity object directly, so no JSON step is
                // needed. The second argument is null and the third is the byte 1, both passed as
                // they stand.
                PortCity original = svc.PortCity_GetByCodeAndMovingType(portCode, null, (byte)1);
                return original;
            }
        }
        
        #region === Validate data before save ====
        /// <summary>
        /// check data before save
        /// </summary>
        private void CheckDataBeforeSave()
        {
            // Gathers every problem instead of stopping at the first, so the user sees all of them
            // at once. Each ErrorDetail names the control that caused it.
            List<ErrorDetail> errList = new List<ErrorDetail>();
            // One format string with a single placeholder serves every required-field message;
            // each check fills it with its own field label.
            string reqMessageFormat = ResManager.GetString(ResCategory.MessageBox, "COMMON_FIELD_REQUIRED");
            if (string.IsNullOrEmpty(_View.WorkingFlightSchedule.CarrierID))
            {
                errList.Add(new ErrorDetail()
                {
                    ControlCauseError = "txtCarrier",
                    Description = string.Format(reqMessageFormat, ResManager.GetString(ResCategory.form, "GSMS_SALES_FLIGHT_CARRIER"))
                });

            }
            if (string.IsNullOrEmpty(_View.WorkingFlightSchedule.DestPort))
            {
                errList.Add(new ErrorDetail()
                {
                    ControlCauseError = "txtDest",
                    Description = string.Format(reqMessageFormat, ResManager.GetString(ResCategory.form, "GSMS_SALES_FLIGHT_DESTINATION"))
                });
            }
            if (string.IsNullOrEmpty(_View.WorkingFlightSchedule.Origin))
            {
                errList.Add(new ErrorDetail()
                {
                    ControlCauseError = "cboOrigin",
                    Description = string.Format(reqMessageFormat, ResManager.GetString(ResCategory.form, "GSMS_SALES_FLIGHT_ORIGIN"))
                });
            }
            if (string.IsNullOrEmpty(_View.WorkingFlightSchedule.Flight))
            {
                errList.Add(new ErrorDetail()
                {
                    ControlCauseError = "txtFlightNo",
                    Description = string.Format(reqMessageFormat, ResManager.GetString(ResCategory.form, "GSMS_SALES_FLIGHT_FLIGHT"))
                });
            }
            // The frequency error points at the panel control rather than a text box.
            if (string.IsNullOrEmpty(_View.WorkingFlightSchedule.Frequency))
            {
                errList.Add(new ErrorDetail()
                {
                    ControlCauseError = "panelEx1",
                    Description = string.Format(reqMessageFormat, ResManager.GetString(ResCategory.form, "GSMS_SALES_FLIGHT_FREQUENCY"))
                });
            }
            // The same-port check only runs when DestPort is filled. For example, with DestPort
            // and Origin both "ABC" and every other field set, errList ends up with one txtDest
            // entry. If DestPort is empty, only the required-field error is added, so txtDest
            // never gets two entries.
            if (!string.IsNullOrEmpty(_View.WorkingFlightSchedule.DestPort) && _View.WorkingFlightSchedule.DestPort == _View.WorkingFlightSchedule.Origin)
            {
                string samePortFormat = ResManager.GetString(ResCategory.MessageBox, "COMMON_PORTCODE_SAME");
                string destinationTextMess = ResManager.GetString(ResCategory.form, "GSMS_SALES_FLIGHT_DESTINATION");
                string originTextMess = ResManager.GetString(ResCategory.form, "GSMS_SALES_FLIGHT_ORIGIN");
                errList.Add(new ErrorDetail()
                {
                    ControlCauseError = "txtDest",
                    Description = string.Format(samePortFormat, destinationTextMess, originTextMess)
                });
            }
            // Throws only when at least one check failed. One exception carries the whole errList
            // under a common summary, and SaveData's service call is then skipped.
            if (errList.Count > 0)
            {
                var ex = new PelnevikException(new TransactionError()
                {
                    Description = ResManager.GetString(ResCategory.MessageBox, "COMMON_SAVE_INPUT_MISSING_DATA"),
                    ErrorsList = errList
                });
                throw ex;

            }
        }
        #endregion



    }
}
