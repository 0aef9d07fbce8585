/*
 * Backs a through-sailing-schedule search screen over the IGeneralService channel.
 * GetThruSailingScheduleList validates the view's search fields, sends them to the service and
 * deserializes the JSON reply into SailingSchedule objects. AutoLoad does the same without filters
 * for the first grid fill. Delete and undelete forward ID lists, GetPortCityByPortCode resolves a
 * port from its code, and ClearData resets every field the search reads. Validation is skipped for
 * a deleted-only search, so that mode can run with blank filters.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    /// <summary>
    /// IGSMSSALELCLT001View  presenter
    /// </summary>
    internal class GSMSSALELCLT001Presenter
    {
        private IGSMSSALELCLT001View _View;

        /// <summary>
        /// Contruct
        /// </summary>
        /// <param name="view">interface view</param>
        public GSMSSALELCLT001Presenter(IGSMSSALELCLT001View view)
        {
            _View = view;
        }

        ~GSMSSALELCLT001Presenter()
        {
            _View = null;
        }
        /// <summary>
        /// Get ThruSail list
        /// </summary>
        /// <param name="hasMoreResult"></param>
        /// <returns></returns>
        public List<SailingSchedule> GetThruSailingScheduleList(out bool hasMoreResult)
        {
            // Only normal searches require ETD from, POL and destination port. With OnlyMarkDelete
            // true, the service is called with whatever the fields hold, even null or empty
            // values.
            if (_View.OnlyMarkDelete == false)
            {
                CheckDataBeforeSearch();
            }
          
            using (ChannelManager<IGeneralService> helper = new ChannelManager<IGeneralService>())
            {
                IGeneralService chanel = helper.CreateGeneralChannel();

                // Eight view fields are passed in order, and ETDto, NextPort and DischargePort1st
                // are never validated. The service's JSON string becomes a List<SailingSchedule>,
                // and the service sets hasMoreResult.
                return JsonConvert.DeserializeObject<List<SailingSchedule>>(chanel.ThruSailingSchedule_GetList(_View.ETDfro, _View.ETDto, _View.POL, _View.NextPort, _View.DischargePort1st, 
                    _View.DestinationPort, _View.OnlyMarkDelete, out hasMoreResult));
            }
            
          
        }
        /// <summary>
        /// Load first data in grid
        /// </summary>
        /// <returns></returns>
        public IList<SailingSchedule> AutoLoad()
        {
            using (ChannelManager<IGeneralService> helper = new ChannelManager<IGeneralService>())
            {
                IGeneralService chanel = helper.CreateGeneralChannel();

                // Json.NET builds a List for the IList<SailingSchedule> target.
                return JsonConvert.DeserializeObject<IList<SailingSchedule>>(chanel.ThruSailingSchedule_AutoLoad());
            }
        }

        /// <summary>
        /// Delete thru sail
        /// </summary>
        public void DeleteThruSailingSchedule(List<Guid> objsNeedDelete)
        {
            using (ChannelManager<IGeneralService> helper = new ChannelManager<IGeneralService>())
            {
                IGeneralService chanel = helper.CreateGeneralChannel();
                chanel.ThruSailingSchedule_SoftDelete(objsNeedDelete);
            }
        }
        /// <summary>
        /// Undelete thru sail
        /// </summary>
        public void UndeleteThruSailingSchedule(List<Guid> objsNeedUndelete)
        {
            using (ChannelManager<IGeneralService> helper = new ChannelManager<IGeneralService>())
            {
                IGeneralService chanel = helper.CreateGeneralChannel();
                chanel.ThruSailingSchedule_Undelete(objsNeedUndelete);
            }
        }
        /// <summary>
        /// Clear data
        /// </summary>
        public void ClearData()
        {
            // After this, a normal search fails validation with three errors (ETD from, POL,
            // destination port), because OnlyMarkDelete is also set back to false.
            _View.ETDfro = null;
            _View.ETDto = null;
            _View.POL = string.Empty;
            _View.NextPort = string.Empty;
            _View.DischargePort1st=string.Empty;
            _View.DestinationPort = string.Empty;
            _View.OnlyMarkDelete = false;
        }

        /// <summary>
        /// The service returns JSON, which is deserialized into a PortCity; no null check is done
        /// here.
        /// </summary>
        public PortCity GetPortCityByPortCode(string portCode)
        {
            using (ChannelManager<IGeneralService> helper = new ChannelManager<IGeneralService>())
            {
                IGeneralService chanel = helper.CreateGeneralChannel();

                return JsonConvert.DeserializeObject<PortCity>(chanel.PortCity_GetByPortCode(portCode));
            }
        }

        /// <summary>
        /// check data before search
        /// </summary>
        private void CheckDataBeforeSearch()
        {
            List<ErrorDetail> errors = new List<ErrorDetail>();

            ErrorDetail error = null;

            // Each check adds its own ErrorDetail tied to a control name (dFrom, txtPOL,
            // txtDesport), so one exception can flag every missing field.
            if (false == _View.ETDfro.HasValue)
            {
                error = new ErrorDetail();
                error.ControlCauseError = "dFrom";
                error.Description = string.Format(ResManager.GetString(ResCategory.COMMON, "COMMON_FIELD_REQUIRED"),
                                                  ResManager.GetString(ResCategory.SALES, "GSMS_SALES_LCL_ETD"));
                errors.Add(error);
            }

            // POL and destination port count as missing only when null or empty; whitespace
            // passes.
            if (string.IsNullOrEmpty(_View.POL))
            {
                error = new ErrorDetail();
                error.ControlCauseError = "txtPOL";
                error.Description = string.Format(ResManager.GetString(ResCategory.COMMON, "COMMON_FIELD_REQUIRED"),
                                                  ResManager.GetString(ResCategory.SALES, "GSMS_SALES_LCL_POL"));
                errors.Add(error);
            }
            if (string.IsNullOrEmpty(_View.DestinationPort))
            {
                error = new ErrorDetail();
                error.ControlCauseError = "txtDesport";
                error.Description = string.Format(ResManager.GetString(ResCategory.COMMON, "COMMON_FIELD_REQUIRED"),
                                                  ResManager.GetString(ResCategory.SALES, "GSMS_SALES_LCL_DESTINATION_PORT"));
                errors.Add(error);
            }
            if (errors.Count > 0)
            {
                // Uses the no-search-condition message rather than the save-missing-data message
                // used by the detail screens.
                throw new PelnevikException(new TransactionError
                {
                    Description = ResManager.GetString(ResCategory.COMMON, "COMMON_SEARCH_CONDITION_NO"),
                    ErrorsList = errors
                });
            }
        }

    }
}
