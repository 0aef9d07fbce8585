/*
 * Drives a leg sailing schedule search screen. The view holds the filters: ETD range, ports,
 * loading terminal, vessel, voyage and a deleted-only flag. The presenter validates these filters,
 * passes them to IGeneralService and deserializes the JSON list it returns. Other calls load an
 * unfiltered default list, soft-delete or restore schedules by ID, look up a port city by code and
 * reset the filters. Each service call opens its own channel and disposes it when the using block
 * ends.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PELNEVIK.Libs.Core.Common.Exceptions;
using Newtonsoft.Json;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;

namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    class GSMSSALELCLL001Presenter
    {
        IGSMSSALELCLL001View _View;

        public GSMSSALELCLL001Presenter(IGSMSSALELCLL001View view)
        {
            _View = view;
        }

        ~GSMSSALELCLL001Presenter()
        {
            _View = null;
        }

        public List<SailingSchedule> GetLegSailingScheduleList(out bool hasMoreResult)
        {
            // Validation is skipped when only soft-deleted rows are requested, so that search can
            // run with POL, ETD from and POD empty. Any other search must first pass
            // CheckDataBeforeSearch, which throws on a missing field.
            if (!_View.OnlyMarkDelete)
            {
                CheckDataBeforeSearch();
            }
            using (var client = new ChannelManager<IGeneralService>())
            {
                var serviceProxy = client.CreateGeneralChannel();
                // All filters are sent as they stand, including a null ETDTo or ETDFrom.
                // hasMoreResult is filled by this service call, so it is assigned only when the
                // call returns.
                return JsonConvert.DeserializeObject<List<SailingSchedule>>(serviceProxy.LegSailingSchedule_GetList(_View.ETDFrom, _View.ETDTo, _View.POL, _View.POD1, _View.PodNext, _View.LoaddingTerminal,
                    _View.Vessel, _View.Voy, _View.OnlyMarkDelete, out hasMoreResult));
            }
        }

        public IList<SailingSchedule> AutoLoad()
        {
            using (var client = new ChannelManager<IGeneralService>())
            {
                var serviceProxy = client.CreateGeneralChannel();
                // Reads no filters from the view, so no required-field check applies.
                return JsonConvert.DeserializeObject<IList<SailingSchedule>>(serviceProxy.LegSailingSchedule_AutoLoad());
            }
        }

        public void DeleteLegSailingSchedule(List<Guid> objsNeedDelete)
        {
            using (var client = new ChannelManager<IGeneralService>())
            {
                var serviceProxy = client.CreateGeneralChannel();
                // The caller's IDs are passed in one call exactly as given; no empty or duplicate
                // IDs are removed here.
                serviceProxy.LegSailingSchedule_SoftDelete(objsNeedDelete);
            }
        }

        public void UndeleteLegSailingSchedule(List<Guid> objsNeedUndelete)
        {
            using (var client = new ChannelManager<IGeneralService>())
            {
                var serviceProxy = client.CreateGeneralChannel();
                // Mirrors the delete call, sending the given IDs unchanged in one request.
                serviceProxy.LegSailingSchedule_Undelete(objsNeedUndelete);
            }
        }

        public PortCity GetPortCityByPortCode(string portCode)
        {
            using (var client = new ChannelManager<IGeneralService>())
            {
                var serviceProxy = client.CreateGeneralChannel();
                // This service call returns a PortCity object directly, so no JSON conversion is
                // done. The byte and null arguments are fixed values passed as they stand.
                return serviceProxy.PortCity_GetByCodeAndMovingType(portCode, (byte)1, null);
            }
        }

        public void ClearData()
        {
            _View.Vessel = string.Empty;
            _View.Voy = string.Empty;
            _View.ETDFrom = null;
            _View.ETDTo = null;
            _View.LoaddingTerminal = string.Empty;
            _View.POL = string.Empty;
            _View.POD1 = string.Empty;
            _View.PodNext = string.Empty;
            // Resetting OnlyMarkDelete to false means the next search runs the required-field
            // checks again.
            _View.OnlyMarkDelete = false;
        }

        private void CheckDataBeforeSearch()
        {
            // Requires POL, ETDFrom and POD1 and reports every gap at once, while ETDTo and the
            // other filters may stay empty. The POD1 error is tied to the control txtPOD.
            List<ErrorDetail> errorDetails = new List<ErrorDetail>();
            ErrorDetail errorDetail;
            if (string.IsNullOrEmpty(_View.POL))
            {
                errorDetail = new ErrorDetail();
                errorDetail.ControlCauseError = "txtPOL";
                errorDetail.Description = string.Format(ResManager.GetString(ResCategory.CommonMessage, "COMMON_FIELD_REQUIRED"),
                    ResManager.GetString(ResCategory.GSMSSales, "GSMS_SALES_LCL_POL"));
                errorDetails.Add(errorDetail);
            }
            if (!_View.ETDFrom.HasValue)
            {
                errorDetail = new ErrorDetail();
                errorDetail.ControlCauseError = "dETDFrom";
                errorDetail.Description = string.Format(ResManager.GetString(ResCategory.CommonMessage, "COMMON_FIELD_REQUIRED"),
                    ResManager.GetString(ResCategory.GSMSSales, "GSMS_SALES_LCL_ETD"));
                errorDetails.Add(errorDetail);
            }
            if (string.IsNullOrEmpty(_View.POD1))
            {
                errorDetail = new ErrorDetail();
                errorDetail.ControlCauseError = "txtPOD";
                errorDetail.Description = string.Format(ResManager.GetString(ResCategory.CommonMessage, "COMMON_FIELD_REQUIRED"),
                    ResManager.GetString(ResCategory.GSMSSales, "GSMS_SALES_LCL_POD"));
                errorDetails.Add(errorDetail);
            }
            // Uses the search-condition message rather than a save message, with the per-control
            // list attached.
            if (errorDetails.Count > 0)
            {
                throw new PelnevikException(new TransactionError()
                {
                    Description = ResManager.GetString(ResCategory.CommonMessage, "COMMON_SEARCH_CONDITION_NO"),
                    ErrorsList = errorDetails
                });
            }
        }
    }
}
