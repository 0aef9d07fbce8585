/*
 * Backs an AMS edit screen on top of GSMSDOCSAMSF000Presenter, which is given the view and holds
 * it as _View. It offers lookups for port combos, single ports and vessel suggestions through the
 * general service, each call using its own disposed channel. It overrides CheckDataBeforeSave,
 * which checks the record in _View.WorkingAMS and throws one PelnevikException listing every
 * problem found. Each port is checked as a pair of code and name, and vessel, ETD and ETA are
 * checked against each other.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PELNEVIK.SMS.Console.Presenter.Document.Ams.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.Document.Ams
{
    internal class GSMSDOCSAMSF005Presenter : GSMSDOCSAMSF000Presenter
    {
        public GSMSDOCSAMSF005Presenter(IGSMSDOCSAMSF005View view) : base(view) { }

        /// <summary>
        /// Casts the base's _View to this screen's interface with "as", so it yields null if the
        /// view does not implement it; it is used to read DatetimeInputformat.
        /// </summary>
        private IGSMSDOCSAMSF005View View
        {
            get { return _View as IGSMSDOCSAMSF005View; }
        }

         ~GSMSDOCSAMSF005Presenter()
        {
            _View = null;
        }

          /// <summary>
          /// The service returns the favourite ports as JSON text, which is deserialized here.
          /// </summary>
          public List<PortCity> GetFavouritePortCityList()
         {
             using (ChannelManager<IGeneralService> cm = new ChannelManager<IGeneralService>())
             {
                 IGeneralService chnl = cm.CreateGeneralChannel();
                 return
                     JsonConvert.DeserializeObject<List<PortCity>>(chnl.PortCity_GetFavouriteListForCombo());
             }
         }

         /// <summary>
         /// The service returns the port as a typed object, so no JSON step is needed here.
         /// </summary>
         public PortCity GetPortByCode(string portCode)
         {
             using (ChannelManager<IGeneralService> cm = new ChannelManager<IGeneralService>())
             {
                 IGeneralService chnl = cm.CreateGeneralChannel();
                 return chnl.PortCity_GetByCodeAndMovingType(portCode, (byte)1, null);
             }
         }

         /// <summary>
         /// Vessel suggestions arrive as JSON and are turned into a plain string array.
         /// </summary>
         public string[] GetSuggestVesselList()
         {
             using (ChannelManager<IGeneralService> cm = new ChannelManager<IGeneralService>())
             {
                 IGeneralService chnl = cm.CreateGeneralChannel();
                 return JsonConvert.DeserializeObject<string[]>(chnl.Vessel_GetSuggestList());
             }
         }

         /// <summary>
         /// Every check adds to listError instead of stopping, so one save attempt reports all bad
         /// fields at once. Each of the six port pairs is checked twice: a missing code with a name
         /// present flags the code box, and a missing name with a code present flags the name box.
         /// Both blank or both filled passes. For example, a blank POLCode with a POLName filled in
         /// adds an error on txtLoadingCode only.
         /// </summary>
         protected override void CheckDataBeforeSave()
         {
             var listError = new List<Libs.Entity.ErrorDetail>();
             Libs.Entity.ErrorDetail error;
             string errorInfo = Libs.Core.Common.Resource.ResManager.GetString(Libs.Core.Common.Resource.ResCategory.Common, "COMMON_FIELD_REQUIRED");

             // First group of checks: code missing while name is given. Whitespace-only counts as
             // missing.
             if (string.IsNullOrWhiteSpace(_View.WorkingAMS.PORCode) && !string.IsNullOrWhiteSpace(_View.WorkingAMS.PORName))
             {
                 listError.Add(new Libs.Entity.ErrorDetail()
                 {
                     ControlCauseError = "txtPORCode",
                     Description = string.Format(errorInfo, Libs.Core.Common.Resource.ResManager.GetString(Libs.Core.Common.Resource.ResCategory.GSMSDocs, "GSMS_AMS_PLACERECIEPTCODE"))
                 });
             }

             if (string.IsNullOrWhiteSpace(_View.WorkingAMS.POLCode) && !string.IsNullOrWhiteSpace(_View.WorkingAMS.POLName))
             {
                 listError.Add(new Libs.Entity.ErrorDetail()
                 {
                     ControlCauseError = "txtLoadingCode",
                     Description = string.Format(errorInfo, Libs.Core.Common.Resource.ResManager.GetString(Libs.Core.Common.Resource.ResCategory.GSMSDocs, "GSMS_AMS_LOADING_CODE"))
                 });
             }

             if (string.IsNullOrWhiteSpace(_View.WorkingAMS.LastPortCode) && !string.IsNullOrWhiteSpace(_View.WorkingAMS.LastPortName))
             {
                 listError.Add(new Libs.Entity.ErrorDetail()
                 {
                     ControlCauseError = "txtLFPCode",
                     Description = string.Format(errorInfo, Libs.Core.Common.Resource.ResManager.GetString(Libs.Core.Common.Resource.ResCategory.GSMSDocs, "GSMS_AMS_LAST_PORTCODE"))
                 });
             }

             if (string.IsNullOrWhiteSpace(_View.WorkingAMS.FirstUSAPortCode) && !string.IsNullOrWhiteSpace(_View.WorkingAMS.FirstUSAPortName))
             {
                 listError.Add(new Libs.Entity.ErrorDetail()
                 {
                     ControlCauseError = "txtFUPCode",
                     Description = string.Format(errorInfo, Libs.Core.Common.Resource.ResManager.GetString(Libs.Core.Common.Resource.ResCategory.GSMSDocs, "GSMS_AMS_FIRSTUSA_PORTCODE"))
                 });
             }

             if (string.IsNullOrWhiteSpace(_View.WorkingAMS.PODCode) && !string.IsNullOrWhiteSpace(_View.WorkingAMS.PODName))
             {
                 listError.Add(new Libs.Entity.ErrorDetail()
                 {
                     ControlCauseError = "txtPODCode",
                     Description = string.Format(errorInfo, Libs.Core.Common.Resource.ResManager.GetString(Libs.Core.Common.Resource.ResCategory.GSMSDocs, "GSMS_AMS_PORTDISCODE"))
                 });
             }

             if (string.IsNullOrWhiteSpace(_View.WorkingAMS.PODlvrCode) && !string.IsNullOrWhiteSpace(_View.WorkingAMS.PodlvrName))
             {
                 listError.Add(new Libs.Entity.ErrorDetail()
                 {
                     ControlCauseError = "txtPODlvrCode",
                     Description = string.Format(errorInfo, Libs.Core.Common.Resource.ResManager.GetString(Libs.Core.Common.Resource.ResCategory.GSMSDocs, "GSMS_AMS_DELIVERY_CODE"))
                 });
             }
             // Second group, mirroring the first: name missing while code is given.
             if (!string.IsNullOrWhiteSpace(_View.WorkingAMS.PORCode) && string.IsNullOrWhiteSpace(_View.WorkingAMS.PORName))
             {
                 listError.Add(new Libs.Entity.ErrorDetail()
                 {
                     ControlCauseError = "txtPORName",
                     Description = string.Format(errorInfo, Libs.Core.Common.Resource.ResManager.GetString(Libs.Core.Common.Resource.ResCategory.GSMSDocs, "GSMS_AMS_PLACERECIEPTNAME"))
                 });
             }

             if (!string.IsNullOrWhiteSpace(_View.WorkingAMS.POLCode) && string.IsNullOrWhiteSpace(_View.WorkingAMS.POLName))
             {
                 listError.Add(new Libs.Entity.ErrorDetail()
                 {
                     ControlCauseError = "txtLoadingName",
                     Description = string.Format(errorInfo, Libs.Core.Common.Resource.ResManager.GetString(Libs.Core.Common.Resource.ResCategory.GSMSDocs, "GSMS_AMS_LOADING_NAME"))
                 });
             }

             if (!string.IsNullOrWhiteSpace(_View.WorkingAMS.LastPortCode) && string.IsNullOrWhiteSpace(_View.WorkingAMS.LastPortName))
             {
                 listError.Add(new Libs.Entity.ErrorDetail()
                 {
                     ControlCauseError = "txtLFPName",
                     Description = string.Format(errorInfo, Libs.Core.Common.Resource.ResManager.GetString(Libs.Core.Common.Resource.ResCategory.GSMSDocs, "GSMS_AMS_LAST_PORTNAME"))
                 });
             }

             if (!string.IsNullOrWhiteSpace(_View.WorkingAMS.FirstUSAPortCode) && string.IsNullOrWhiteSpace(_View.WorkingAMS.FirstUSAPortName))
             {
                 listError.Add(new Libs.Entity.ErrorDetail()
                 {
                     ControlCauseError = "txtFUPName",
                     Description = string.Format(errorInfo, Libs.Core.Common.Resource.ResManager.GetString(Libs.Core.Common.Resource.ResCategory.GSMSDocs, "GSMS_AMS_FIRSTUSA_PORTNAME"))
                 });
             }

             if (!string.IsNullOrWhiteSpace(_View.WorkingAMS.PODCode) && string.IsNullOrWhiteSpace(_View.WorkingAMS.PODName))
             {
                 listError.Add(new Libs.Entity.ErrorDetail()
                 {
                     ControlCauseError = "txtPODName",
                     Description = string.Format(errorInfo, Libs.Core.Common.Resource.ResManager.GetString(Libs.Core.Common.Resource.ResCategory.GSMSDocs, "GSMS_AMS_PORTDISNAME"))
                 });
             }

             if (!string.IsNullOrWhiteSpace(_View.WorkingAMS.PODlvrCode) && string.IsNullOrWhiteSpace(_View.WorkingAMS.PodlvrName))
             {
                 listError.Add(new Libs.Entity.ErrorDetail()
                 {
                     ControlCauseError = "txtPODlvrName",
                     Description = string.Format(errorInfo, Libs.Core.Common.Resource.ResManager.GetString(Libs.Core.Common.Resource.ResCategory.GSMSDocs, "GSMS_AMS_DELIVERY_NAME"))
                 });
             }

             // Since && binds tighter than ||, this is true when exactly one of vessel and ETD is
             // given. It uses IsNullOrEmpty, so a vessel of only spaces counts as given, unlike
             // the port checks.
             if (string.IsNullOrEmpty(_View.WorkingAMS.Vessel) && _View.WorkingAMS.ETD != null || !string.IsNullOrEmpty(_View.WorkingAMS.Vessel) && _View.WorkingAMS.ETD == null)
             {
                 error = new Libs.Entity.ErrorDetail();
                 // If ETD is missing, the vessel must be the one given, so the ETD box is flagged;
                 // otherwise the vessel box is. The ETD label gets "1" appended.
                 if (_View.WorkingAMS.ETD == null)
                 {
                     error.ControlCauseError = "dtETD";
                     error.Description = string.Format(errorInfo, Libs.Core.Common.Resource.ResManager.GetString(Libs.Core.Common.Resource.ResCategory.GSMSDocs, "GSMS_DOC_ETD") + "1");
                 }
                 else
                 {
                     error.ControlCauseError = "txtVessel";
                     error.Description = string.Format(errorInfo,
                     Libs.Core.Common.Resource.ResManager.GetString(Libs.Core.Common.Resource.ResCategory.GSMSDocs, "GSMS_DOC_VESSEL"));
                 }
                 listError.Add(error);
             }

             // Only the calendar dates are compared, so the time of day is ignored. An ETA on the
             // same day as the ETD passes; ETD on the 10th with ETA on the 9th fails.
             if (_View.WorkingAMS.ETD != null && _View.WorkingAMS.ETA != null && _View.WorkingAMS.ETD.Value.Date > _View.WorkingAMS.ETA.Value.Date)
             {
                 // The message is filled with the ETA label and with the ETD date written in the
                 // view's own date format.
                 error = new Libs.Entity.ErrorDetail()
                 {
                     ControlCauseError = "dtETA",
                     Description = string.Format(Libs.Core.Common.Resource.ResManager.GetString(Libs.Core.Common.Resource.ResCategory.Common, "COMMON_FILE_INVALID_ETAETD_MUST_MORE_THAN"),
                     Libs.Core.Common.Resource.ResManager.GetString(Libs.Core.Common.Resource.ResCategory.GSMSDocs, "GSMS_DOCS_TLRL_ETA") + "1",
                     _View.WorkingAMS.ETD.Value.ToString(View.DatetimeInputformat))
                 };
                 listError.Add(error);
             }

             // Throws only when at least one check failed; otherwise the method returns and
             // nothing is reported.
             if (listError.Count > 0)
                 throw new Libs.Core.Common.Exceptions.PelnevikException(new Libs.Entity.TransactionError()
                 {
                     Description = Libs.Core.Common.Resource.ResManager.GetString(Libs.Core.Common.Resource.ResCategory.Common, "COMMON_SAVE_INPUT_MISSING_DATA"),
                     ErrorsList = listError
                 });
         }
    }
}
