/*
 * Edits one vessel record for a view by calling a general service, with each method opening and
 * disposing its own channel. Saving validates the view's working vessel, sends it as JSON, and
 * writes the service's returned vessel back to the view. Loading fetches a vessel by ID and throws
 * a localized error when the service returns nothing. Deleting soft-deletes the view's current
 * vessel.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.General
{
    internal class GSMSGENLVESS002Presenter
    {
        private IGSMSGENLVESS002View _View;

        public GSMSGENLVESS002Presenter(IGSMSGENLVESS002View view)
        {
            _View = view;
        }
        ~GSMSGENLVESS002Presenter()
        {
            _View = null;
        }
        /// <summary>
        /// Validation runs first, so no channel is opened for invalid input. The service call then
        /// depends on two things: an empty ID goes to Vessel_CreateNew, a set ID while the view
        /// still reports IsCreateNew goes to Vessel_ContinueCreate, and anything else goes to
        /// Vessel_Update.
        /// </summary>
        public void SaveData()
        {
            CheckDataBeforeSave();

            using (ChannelManager<IGeneralService> channel = new ChannelManager<IGeneralService>())
            {
                IGeneralService client = channel.CreateGeneralChannel();

                Vessel vesel = _View.WorkingVessel;
                string strVessel = JsonConvert.SerializeObject(vesel);

                if (vesel.ID == Guid.Empty)
                {
                    strVessel = client.Vessel_CreateNew(strVessel);
                }
                else if (_View.IsCreateNew)
                {
                    strVessel = client.Vessel_ContinueCreate(strVessel);
                }
                else
                {
                    strVessel = client.Vessel_Update(strVessel);
                }
                // The returned vessel replaces the view's copy and carries any ID the server
                // assigned, so a second save of a new record no longer takes the create branch.
                vesel = JsonConvert.DeserializeObject<Vessel>(strVessel);
                _View.WorkingVessel = vesel;
            }
        }

        public void DeleteVessel()
        {
            using (ChannelManager<IGeneralService> channel =
                       new ChannelManager<IGeneralService>())
            {
                IGeneralService client = channel.CreateGeneralChannel();

                // The soft-delete call takes a batch of IDs, so the single ID is wrapped in a
                // list.
                client.Vessel_SoftDelete(new List<Guid>() { _View.WorkingVessel.ID });
            }
        }

        public Vessel LoadData(Guid id)
        {
            using (ChannelManager<IGeneralService> channel = new ChannelManager<IGeneralService>())
            {
                IGeneralService client = channel.CreateGeneralChannel();

                Vessel vesselInfo = JsonConvert.DeserializeObject<Vessel>(client.Vessel_GetById(id));
                // Class is trimmed before it reaches the view, so a padded value such as "A1  "
                // comes back as "A1".
                if (vesselInfo != null && !string.IsNullOrEmpty(vesselInfo.Class))
                {
                    vesselInfo.Class = vesselInfo.Class.Trim();
                }
                if (vesselInfo == null)
                {
                    throw new PelnevikException(new TransactionError
                    {
                        Description = ResManager.GetString(ResCategory.COMMON, "COMMON_EDIT_NOT_EXISTED")
                    });
                }

                return vesselInfo;
            }
        }


        /// <summary>
        /// Each error is tagged with the name of the control to highlight, and all errors are
        /// thrown together. A name made only of spaces counts as empty after trimming.
        /// </summary>
        private void CheckDataBeforeSave()
        {
            List<ErrorDetail> errors = new List<ErrorDetail>();

            if (string.IsNullOrEmpty(_View.WorkingVessel.VesselName.Trim()))
            {
                ErrorDetail error = new ErrorDetail()
                {
                    ControlCauseError = "txtVesselName",
                    Description = string.Format(ResManager.GetString(ResCategory.COMMON, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_VESSELNAME"))
                };
                errors.Add(error);
            }

            if (errors.Count > 0)
            {
                throw new PelnevikException(new TransactionError
                {
                    Description = ResManager.GetString(ResCategory.COMMON, "COMMON_SAVE_INPUT_MISSING_DATA"),
                    ErrorsList = errors
                });
            }
        }

    }
}
