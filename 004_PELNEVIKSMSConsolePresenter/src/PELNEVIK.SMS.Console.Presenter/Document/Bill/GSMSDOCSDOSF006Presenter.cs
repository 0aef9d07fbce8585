/*
 * Validates and saves a house bill of lading record that is edited in a view, and runs two lookups
 * that the same screen needs. Every method reads the working HBL from the view held by the base
 * presenter and opens its own document service channel inside a using block, so no channel stays
 * open between calls. SaveData always calls CheckDataBeforeSave before it serializes anything. Any
 * routing problem therefore becomes one PelnevikException before the service is contacted. The
 * service exchanges HBL records and instant-data lists as JSON strings, and the duplicate check
 * returns a plain bool.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Runtime.Serialization.Json;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.Permission.Entity;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill
{
    class GSMSDOCSDOSF006Presenter : GSMSDOCSDOSF000Presenter
    {
        /// <summary>
        /// Casts the shared _View with as, so this property gives null instead of throwing when the
        /// view does not implement IGSMSDOCSDOSF006View.
        /// </summary>
        private IGSMSDOCSDOSF006View View
        {
            get
            {
                return _View as IGSMSDOCSDOSF006View;
            }
        }

        public GSMSDOCSDOSF006Presenter(IGSMSDOCSDOSF006View view) : base(view)
        {

        }

        /// <summary>
        /// Clears the view reference when the presenter is finalized.
        /// </summary>
        ~GSMSDOCSDOSF006Presenter()
        {
            _View = null;
        }

        /// <summary>
        /// Sends the working HBL as JSON to HBL_UpdateDOAndVessel, passing IsCreateNew so the
        /// service can tell an insert from an update. It returns the HBL that the service sends
        /// back, not the object the view holds.
        /// </summary>
        public override HBL SaveData(Guid? hblIDCopy = null)
        {

            // Runs before the channel is created, so invalid routing never reaches the service.
            CheckDataBeforeSave();
            using (var proxy = new ChannelManager<IDocumentService>())
            {
                var service = proxy.CreateGeneralChannel();
                var temp = JsonConvert.SerializeObject(_View.WorkingHBL);
                var temp1 = JsonConvert.SerializeObject(_View.CurrentRunningNumber);
                // The reply is JSON as well and replaces temp, so the deserialize below reads the
                // service's version of the record.
                temp = service.HBL_UpdateDOAndVessel(temp, _View.IsCreateNew);
                return JsonConvert.DeserializeObject<HBL>(temp);
            }
        }

        /// <summary>
        /// Collects every routing error before throwing anything, so the user sees all of them
        /// together. Each ErrorDetail names the control to highlight through ControlCauseError.
        /// Port codes are compared with ==, which is ordinal and case-sensitive, so "abc" and "ABC"
        /// count as different ports.
        /// </summary>
        protected override void CheckDataBeforeSave()
        {
            List<ErrorDetail> errors = new List<ErrorDetail>();
            var messageInvalidETADTAETA = ResManager.GetString(ResCategory.Common, "COMMON_FILE_INVALID_ETAETD_MUST_LESS_THAN");
            var messageRequiredTemplate = ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED");
            // The same-port checks only fire when both codes are non-empty. For example, POLCode
            // "X", PODCode "X" and PODlvrCode "X" add two errors, one on txtDischCode because
            // loading equals discharge and one on txtLoadingCode because delivery equals loading.
            // POR and POD are empty in that example, so the checks that involve them stay quiet.
            if (!string.IsNullOrEmpty(_View.WorkingHBL.PORCode) && !string.IsNullOrEmpty(_View.WorkingHBL.PODCode)
                && _View.WorkingHBL.PORCode == _View.WorkingHBL.PODCode)
            {
                errors.Add(new PELNEVIK.Libs.Entity.ErrorDetail() { ControlCauseError = "txtOriginCode", Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_PORTCODE_SAME"), ResManager.GetString(ResCategory.DO, "GSMS_DO_ROUTING_ORIGIN_CODE"), ResManager.GetString(ResCategory.DO, "GSMS_DO_ROUTING_DISH_CODE")) });
            }
            if (!string.IsNullOrEmpty(_View.WorkingHBL.POLCode) && !string.IsNullOrEmpty(_View.WorkingHBL.PODCode)
                && _View.WorkingHBL.POLCode == _View.WorkingHBL.PODCode)
            {
                errors.Add(new PELNEVIK.Libs.Entity.ErrorDetail() { ControlCauseError = "txtDischCode", Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_PORTCODE_SAME"), ResManager.GetString(ResCategory.DO, "GSMS_DO_ROUTING_LOADING_CODE"), ResManager.GetString(ResCategory.DO, "GSMS_DO_ROUTING_DISH_CODE")) });
            }
            if (!string.IsNullOrEmpty(_View.WorkingHBL.PODlvrCode) && !string.IsNullOrEmpty(_View.WorkingHBL.PORCode)
                && _View.WorkingHBL.PODlvrCode == _View.WorkingHBL.PORCode)
            {
                errors.Add(new PELNEVIK.Libs.Entity.ErrorDetail() { ControlCauseError = "txtDeliveryCode", Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_PORTCODE_SAME"), ResManager.GetString(ResCategory.DO, "GSMS_DO_ROUTING_DELIVERY_CODE"), ResManager.GetString(ResCategory.DO, "GSMS_DO_ROUTING_ORIGIN_CODE")) });
            }
            if (!string.IsNullOrEmpty(_View.WorkingHBL.PODlvrCode) && !string.IsNullOrEmpty(_View.WorkingHBL.POLCode)
                && _View.WorkingHBL.PODlvrCode == _View.WorkingHBL.POLCode)
            {
                errors.Add(new PELNEVIK.Libs.Entity.ErrorDetail() { ControlCauseError = "txtLoadingCode", Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_PORTCODE_SAME"), ResManager.GetString(ResCategory.DO, "GSMS_DO_ROUTING_DELIVERY_CODE"), ResManager.GetString(ResCategory.DO, "GSMS_DO_ROUTING_LOADING_CODE")) });
            }
            // This check uses IsNullOrEmpty while the ones after it use IsNullOrWhiteSpace, so an
            // origin code made only of spaces counts as present here.
            if (string.IsNullOrEmpty(_View.WorkingHBL.PORCode) && !string.IsNullOrEmpty(_View.WorkingHBL.PORText))
            {
                errors.Add(new PELNEVIK.Libs.Entity.ErrorDetail() { ControlCauseError = "txtOriginCode", Description = string.Format(messageRequiredTemplate, ResManager.GetString(PELNEVIK.Libs.Core.Common.Resource.ResCategory.DO, "GSMS_DO_ROUTING_ORIGIN_CODE")) });
            }
            // The next four checks flag a port whose name text was entered without a code, and
            // each error points at the code field.
            if (string.IsNullOrWhiteSpace(_View.WorkingHBL.POLCode) && !string.IsNullOrWhiteSpace(_View.WorkingHBL.POLText))
            {
                errors.Add(new PELNEVIK.Libs.Entity.ErrorDetail() { ControlCauseError = "txtLoadingCode", Description = string.Format(messageRequiredTemplate, ResManager.GetString(PELNEVIK.Libs.Core.Common.Resource.ResCategory.DO, "GSMS_DO_ROUTING_LOADING_CODE")) });
            }
            if (string.IsNullOrWhiteSpace(_View.WorkingHBL.PODCode) && !string.IsNullOrWhiteSpace(_View.WorkingHBL.PODText))
            {
                errors.Add(new PELNEVIK.Libs.Entity.ErrorDetail() { ControlCauseError = "txtDischCode", Description = string.Format(messageRequiredTemplate, ResManager.GetString(PELNEVIK.Libs.Core.Common.Resource.ResCategory.DO, "GSMS_DO_ROUTING_DISH_CODE")) });
            }
            if (string.IsNullOrWhiteSpace(_View.WorkingHBL.PODlvrCode) && !string.IsNullOrWhiteSpace(_View.WorkingHBL.PODlvrText))
            {
                errors.Add(new PELNEVIK.Libs.Entity.ErrorDetail() { ControlCauseError = "txtDeliveryCode", Description = string.Format(messageRequiredTemplate, ResManager.GetString(PELNEVIK.Libs.Core.Common.Resource.ResCategory.DO, "GSMS_DO_ROUTING_DELIVERY_CODE")) });
            }
            // The reverse case: a code without its name text flags the name control, so one port
            // never gets both the code error and the name error.
            if (!string.IsNullOrWhiteSpace(_View.WorkingHBL.PORCode) && string.IsNullOrWhiteSpace(_View.WorkingHBL.PORText))
            {
                errors.Add(new PELNEVIK.Libs.Entity.ErrorDetail() { ControlCauseError = "txtOriginName", Description =  string.Format(messageRequiredTemplate, ResManager.GetString(PELNEVIK.Libs.Core.Common.Resource.ResCategory.DO, "GSMS_DO_ROUTING_ORIGIN_NAME")) });
            }
            if (!string.IsNullOrWhiteSpace(_View.WorkingHBL.POLCode) && string.IsNullOrWhiteSpace(_View.WorkingHBL.POLText))
            {
                errors.Add(new PELNEVIK.Libs.Entity.ErrorDetail() { ControlCauseError = "txtLoadingName", Description = string.Format(messageRequiredTemplate,ResManager.GetString(PELNEVIK.Libs.Core.Common.Resource.ResCategory.DO, "GSMS_DO_ROUTING_LOADING_NAME")) });
            }
            if (!string.IsNullOrWhiteSpace(_View.WorkingHBL.PODCode) && string.IsNullOrWhiteSpace(_View.WorkingHBL.PODText))
            {
                errors.Add(new PELNEVIK.Libs.Entity.ErrorDetail() { ControlCauseError = "txtDischName", Description = string.Format(messageRequiredTemplate,ResManager.GetString(PELNEVIK.Libs.Core.Common.Resource.ResCategory.DO, "GSMS_DO_ROUTING_DISH_NAME")) });
            }
            if (!string.IsNullOrWhiteSpace(_View.WorkingHBL.PODlvrCode) && string.IsNullOrWhiteSpace(_View.WorkingHBL.PODlvrText))
            {
                errors.Add(new PELNEVIK.Libs.Entity.ErrorDetail() { ControlCauseError = "txtDeliveryName", Description =  string.Format(messageRequiredTemplate, ResManager.GetString(PELNEVIK.Libs.Core.Common.Resource.ResCategory.DO, "GSMS_DO_ROUTING_DELIVERY_NAME")) });
            }
            // Throws a single PelnevikException whose TransactionError carries the full error
            // list; the method returns normally only when the list is empty.
            if (errors.Count > 0)
            {
                throw new PelnevikException(new TransactionError()
                {
                    Description = ResManager.GetString(PELNEVIK.Libs.Core.Common.Resource.ResCategory.Common, "COMMON_SAVE_INPUT_MISSING_DATA"),
                    ErrorsList = errors
                });
            }
        }

        public List<InstantData> LoadTerminalInstantData()
        {
            using (var proxy = new ChannelManager<IDocumentService>())
            {
                var service = proxy.CreateGeneralChannel();
                // For an int-backed enum, GetHashCode gives the underlying value, which is cast to
                // byte to select terminal entries. The JSON reply is then turned into a list.
                return JsonConvert.DeserializeObject<List<InstantData>>(service.InstantData_GetByType((byte)InstantData_InstantType.Terminal.GetHashCode()));
            }
        }

        internal bool CheckDuplicateForDocCode()
        {
            using (var proxy = new ChannelManager<IDocumentService>())
            {
                var service = proxy.CreateGeneralChannel();
                // Sends the record's ID together with the delivery-order document type, HBL number
                // and creation date, so the service can exclude the record itself from the
                // duplicate search. The service's bool is returned unchanged.
                return service.DocumentHeader_CheckDocCodeDuplicate(_View.WorkingHBL.ID, (byte)DocumentType.DeliveryOrder.GetHashCode(), _View.WorkingHBL.HBLNo, _View.WorkingHBL.DateCreate);
            }
        }

    }
}
