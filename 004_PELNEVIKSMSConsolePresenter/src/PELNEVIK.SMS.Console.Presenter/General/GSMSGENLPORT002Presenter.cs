/*
 * Creates, updates, soft-deletes and loads a single port/city for an edit view through the general
 * gateway service, with the record sent and received as JSON strings. SaveData validates the
 * view's working port/city first and throws one exception listing every problem. It then calls
 * create, continue-create or update, and stores the returned record back in the view. That
 * returned record's ID decides the branch on the next save. Each method opens its own channel
 * manager and disposes it afterwards.
 */
#region Using

using System;
using System.Collections.Generic;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Helper;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.Common;
using Newtonsoft.Json;

#endregion

namespace PELNEVIK.SMS.Console.Presenter.General
{
    internal class GSMSGENLPORT002Presenter
    {
        #region Variable

        private IGSMSGENLPORT002View _View;

        #endregion

        #region Contructor

        public GSMSGENLPORT002Presenter(IGSMSGENLPORT002View view) {
            _View = view;
        }

        ~GSMSGENLPORT002Presenter() {
            _View = null;
        }

        #endregion

        #region Business Methods

        public void SaveData() {
            CheckDataBeforeSave();
            using (var service = new ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IGeneralService>()) {
                var channel = service.CreateGeneralChannel();
                var portCity = _View.WorkingPortCity;
                string objPortCity = JsonConvert.SerializeObject(portCity);
                // The branch works like this. An empty ID calls PortCity_CreateNew. A non-empty ID
                // with IsCreateNew set calls PortCity_ContinueCreate. Any other non-empty ID calls
                // PortCity_Update.
                if (portCity.ID == Guid.Empty) {
                    objPortCity = channel.PortCity_CreateNew(objPortCity);
                }
                else {
                    if (_View.IsCreateNew)
                        objPortCity = channel.PortCity_ContinueCreate(objPortCity);
                    else
                        objPortCity = channel.PortCity_Update(objPortCity);
                }

                portCity = JsonConvert.DeserializeObject<PortCity>(objPortCity);
                // The deserialized reply replaces the view's object whole, so any values the
                // service set are what the view holds afterwards.
                _View.WorkingPortCity = portCity;
            }
        }

        public void DeletePortCity() {
            using (var service = new ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IGeneralService>()) {
                var channel = service.CreateGeneralChannel();
                // Sends a one-element list holding the working record's ID to the list-based
                // soft-delete call.
                channel.PortCity_SoftDelete(new List<Guid> {_View.WorkingPortCity.ID});
            }
        }

        public PortCity LoadData(Guid id) {
            using (var service = new ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IGeneralService>()) {
                var channel = service.CreateGeneralChannel();
                var portCity = JsonConvert.DeserializeObject<PortCity>(channel.PortCity_GetById(id));
                // When the JSON reply deserializes to null, LoadData throws the not-existed error
                // instead of returning null.
                if (portCity == null) {
                    throw new PelnevikException(new TransactionError {Description = ResManager.GetString(ResCategory.Core, "COMMON_EDIT_NOT_EXISTED")});
                }
                return portCity;
            }
        }

        /// <summary>
        /// Every failing check adds an ErrorDetail naming its control, and a single exception is
        /// thrown at the end if the list is not empty.
        /// </summary>
        private void CheckDataBeforeSave() {
            var listError = new List<ErrorDetail>();
            ErrorDetail error = null;

            if (string.IsNullOrEmpty(_View.WorkingPortCity.PortCode)) {
                error = new ErrorDetail {
                    ControlCauseError = "txtPortCityCode",
                    Description = string.Format(ResManager.GetString(ResCategory.Core, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.IXLELIA, "GSMS_GENERAL_PORTCODE"))
                };
                listError.Add(error);
            }
            else if (!_View.WorkingPortCity.PortCode.ValidateCode(@"[^a-zA-Z0-9_\-/\\]")) {
                error = new ErrorDetail {
                    ControlCauseError = "txtPortCityCode",
                    Description = string.Format(ResManager.GetString(ResCategory.Core, "COMMON_CODE_INVALID"), _View.WorkingPortCity.PortCode)
                };
                listError.Add(error);
            }

            if (string.IsNullOrEmpty(_View.WorkingPortCity.PortName)) {
                error = new ErrorDetail {
                    ControlCauseError = "txtPortCityName",
                    Description = string.Format(ResManager.GetString(ResCategory.Core, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.IXLELIA, "GSMS_GENERAL_PORTNAME"))
                };
                listError.Add(error);
            }

            // The country is checked through the record's CountryName, although the error is
            // attached to the country combo box.
            if (string.IsNullOrEmpty(_View.WorkingPortCity.CountryName))
            {
                error = new ErrorDetail {
                    ControlCauseError = "cbPortCityCountry",
                    Description = string.Format(ResManager.GetString(ResCategory.Core, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.IXLELIA, "GSMS_GENERAL_PORTCOUNTRY"))
                };
                listError.Add(error);
            }

            // At least one of IsAir and IsSea must hold a value other than No, and a null value
            // counts the same as No. For example, IsAir null with IsSea set to No adds the error
            // on chkIsSea, while IsAir set to No with IsSea set to any other value passes.
            if ((!_View.WorkingPortCity.IsAir.HasValue || _View.WorkingPortCity.IsAir == (byte) BoolStatus.No) && (!_View.WorkingPortCity.IsSea.HasValue || _View.WorkingPortCity.IsSea == (byte) BoolStatus.No)) {
                error = new ErrorDetail {
                    ControlCauseError = "chkIsSea",
                    Description = ResManager.GetString(ResCategory.Core, "COMMON_PORTCITY_SELECT_PORT")
                };
                listError.Add(error);
            }
            // All the collected errors, possibly from several fields at once, go out in one
            // exception under the shared missing-data description.
            if (listError.Count > 0) {
                throw new PelnevikException(new TransactionError {Description = ResManager.GetString(ResCategory.Core, "COMMON_SAVE_INPUT_MISSING_DATA"), ErrorsList = listError});
            }
        }

        #endregion
    }
}
