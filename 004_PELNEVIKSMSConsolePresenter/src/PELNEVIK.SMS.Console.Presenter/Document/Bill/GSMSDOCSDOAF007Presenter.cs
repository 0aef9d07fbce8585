/*
 * Checks the HAWB's departure, discharging and delivery ports before a save, and loads
 * terminal-area instant data for the screen. CheckDataBeforeSave overrides the base save hook. It
 * collects every problem into a list instead of stopping at the first one, so the user sees all
 * failing controls at once. It then throws a single PelnevikException that carries the list. Each
 * ErrorDetail names the control that caused it, so the view can mark that control. Every message
 * is built from localized resource strings.
 */
using System;
using Newtonsoft.Json;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay.Schema;
using System.Collections.Generic;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill
{
    class GSMSDOCSDOAF007Presenter : GSMSDOCSDOAF000Presenter
    {
        public GSMSDOCSDOAF007Presenter(IGSMSDOCSDOAF007View view)
            : base(view)
        {

        }
        /// <summary>
        /// Uses 'as', so it yields null when the base view does not implement IGSMSDOCSDOAF007View.
        /// </summary>
        private IGSMSDOCSDOAF007View View
        {
            get { return _View as IGSMSDOCSDOAF007View; }
        }

        /// <summary>
        /// Clears the inherited view reference when the presenter is finalized.
        /// </summary>
        ~GSMSDOCSDOAF007Presenter()
        {
            _View = null;
        }


        protected override void CheckDataBeforeSave()
        {
            // Every check below adds to this list, and nothing is thrown until all the checks have
            // run.
            List<ErrorDetail> ErrPres = new List<ErrorDetail>();
            string CommonError = ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED");
            // The departure and discharging codes must differ when both are filled in. The
            // comparison is ordinal and case-sensitive: "ABC" against "ABC" adds an error on
            // txtDischargingCode, while "abc" against "ABC" passes.
            if (!string.IsNullOrEmpty(_View.WorkingHAWB.PODchgCode) && !string.IsNullOrEmpty(_View.WorkingHAWB.PODCode) && _View.WorkingHAWB.PODCode == _View.WorkingHAWB.PODchgCode)
            {
                ErrPres.Add(new ErrorDetail()
                {
                    ControlCauseError = "txtDischargingCode",
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_PORTCODE_SAME"), ResManager.GetString(ResCategory.HAWB, "GSMS_HAWB_DOAF_DEPARTURE_CODE"), ResManager.GetString(ResCategory.HAWB, "GSMS_HAWB_DOAF_DISCHARGING_CODE"))
                });
            }
            // This is the same rule for the delivery code, and its error is reported on
            // txtDeliveryCode.
            if (!string.IsNullOrEmpty(_View.WorkingHAWB.PODlvrCode) && !string.IsNullOrEmpty(_View.WorkingHAWB.PODCode) && _View.WorkingHAWB.PODCode == _View.WorkingHAWB.PODlvrCode)
            {
                ErrPres.Add(new ErrorDetail()
                {
                    ControlCauseError = "txtDeliveryCode",
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_PORTCODE_SAME"), ResManager.GetString(ResCategory.HAWB, "GSMS_HAWB_DOAF_DEPARTURE_CODE"), ResManager.GetString(ResCategory.HAWB, "GSMS_HAWB_DOAF_DELIVERY_CODE"))
                });
            }

            // A name without a code counts as missing data. These checks use IsNullOrWhiteSpace,
            // so a code of "  " counts as absent here, but the equality checks above treat it as
            // present.
            if (string.IsNullOrWhiteSpace(_View.WorkingHAWB.PODCode) && !string.IsNullOrWhiteSpace(_View.WorkingHAWB.PODText))
            {
                ErrPres.Add(new ErrorDetail() { ControlCauseError = "txtDepartureCode", Description = string.Format(CommonError, ResManager.GetString(ResCategory.HAWB, "GSMS_HAWB_DOAF_DEPARTURE_CODE")) });
            }

            if (string.IsNullOrWhiteSpace(_View.WorkingHAWB.PODlvrCode) && !string.IsNullOrWhiteSpace(_View.WorkingHAWB.PODlvrText))
            {
                ErrPres.Add(new ErrorDetail() { ControlCauseError = "txtDeliveryCode", Description = string.Format(CommonError, ResManager.GetString(ResCategory.HAWB, "GSMS_HAWB_DOAF_DELIVERY_CODE")) });
            }

            if (string.IsNullOrWhiteSpace(_View.WorkingHAWB.PODchgCode) && !string.IsNullOrWhiteSpace(_View.WorkingHAWB.PODchgText))
            {
                ErrPres.Add(new ErrorDetail() { ControlCauseError = "txtDischargingCode", Description = string.Format(CommonError, ResManager.GetString(ResCategory.HAWB, "GSMS_HAWB_DOAF_DISCHARGING_CODE")) });
            }

            
            // This is the reverse rule: a code without a name makes the matching name control
            // required.
            if (!string.IsNullOrWhiteSpace(_View.WorkingHAWB.PODCode) && string.IsNullOrWhiteSpace(_View.WorkingHAWB.PODText))
            {
                ErrPres.Add(new ErrorDetail() { ControlCauseError = "txtDepartureName", Description = string.Format(CommonError, ResManager.GetString(ResCategory.HAWB, "GSMS_HAWB_DOAF_DEPARTURE_NAME")) });
            }

            if (!string.IsNullOrWhiteSpace(_View.WorkingHAWB.PODlvrCode) && string.IsNullOrWhiteSpace(_View.WorkingHAWB.PODlvrText))
            {
                ErrPres.Add(new ErrorDetail() { ControlCauseError = "txtDeliveryName", Description = string.Format(CommonError, ResManager.GetString(ResCategory.HAWB, "GSMS_HAWB_DOAF_DELIVERY_NAME")) });
            }

            if (!string.IsNullOrWhiteSpace(_View.WorkingHAWB.PODchgCode) && string.IsNullOrWhiteSpace(_View.WorkingHAWB.PODchgText))
            {
                ErrPres.Add(new ErrorDetail() { ControlCauseError = "txtDischargingName", Description = string.Format(CommonError, ResManager.GetString(ResCategory.HAWB, "GSMS_HAWB_DOAF_DISCHARGING_NAME")) });
            }

            
            // The exception is thrown only when at least one check failed. It carries a general
            // missing-data message and the per-control list.
            if (ErrPres.Count > 0)
                throw new Libs.Core.Common.Exceptions.PelnevikException(new TransactionError()
                    {
                        Description = ResManager.GetString(ResCategory.Common,"COMMON_SAVE_INPUT_MISSING_DATA"),
                        ErrorsList = ErrPres
                    });
        }

        /// <summary>
        /// Returns the terminal-area instant data as a List&lt;InstantData&gt; behind an object
        /// return type. The enum is cast to byte because the service takes the type as a byte.
        /// </summary>
        internal object LoadTerminalInstantData()
        {
            using (ChannelManager<IDocumentService> _Channel = new ChannelManager<IDocumentService>())
            {
                IDocumentService _ChanelClient = _Channel.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<List<InstantData>>(_ChanelClient.InstantData_GetByType((byte)InstantData_InstantType.TerminalArea));
            }
        }
    }
}
