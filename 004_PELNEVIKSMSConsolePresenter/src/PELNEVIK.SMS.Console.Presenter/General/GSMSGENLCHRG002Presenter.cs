/*
 * Validates, saves, loads and soft-deletes one charge cost record for an edit view, calling the
 * general service through a channel opened and disposed inside each method. The view's
 * WorkingChargeCost is the shared state: SaveData reads it, serializes it to JSON, sends it to one
 * of three service operations and writes the deserialized reply back. Validation runs first and
 * throws before any channel is opened, and LoadData throws when the service returns no record.
 */
using System;
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Helper;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.General
{
    class GSMSGENLCHRG002Presenter
    {
        #region Init

        /// <summary>
        /// View that supplies input and receives results; every public method dereferences it, so
        /// it must be set by the constructor.
        /// </summary>
        IGSMSGENLCHRG002View _View;
        public GSMSGENLCHRG002Presenter(IGSMSGENLCHRG002View view)
        {
            _View = view;
        }

        ~GSMSGENLCHRG002Presenter()
        {
            _View = null;
        }

        #endregion

        #region Public Events

        public void SaveData()
        {
            // Throws with every field error collected when input is incomplete, so nothing reaches
            // the service in that case.
            CheckDataBeforeSave();
            using (ChannelManager<IGeneralService> chnlMng = new ChannelManager<IGeneralService>())
            {
                IGeneralService channel = chnlMng.CreateGeneralChannel();
                ChargeCost obj = _View.WorkingChargeCost;
                var result = JsonConvert.SerializeObject(obj);
                // An empty ID selects creation; a record that already has an ID goes to
                // ContinueCreate while the view reports create mode, and to Update otherwise.
                if (obj.ID == Guid.Empty)
                    result = channel.ChargeCost_CreateNew(result);
                else
                {
                    if (_View.IsCreateNew)
                        result = channel.ChargeCost_ContinueCreate(result);
                    else
                        result = channel.ChargeCost_Update(result);
                }
                // Replacing the view's object with the reply lets later saves see values the
                // service set, such as an assigned ID, which sends the next save away from
                // CreateNew.
                obj = JsonConvert.DeserializeObject<ChargeCost>(result);
                _View.WorkingChargeCost = obj;
            }
        }


        public void DeleteChargeCost()
        {
            using (ChannelManager<IGeneralService> chnlMng = new ChannelManager<IGeneralService>())
            {
                IGeneralService channel = chnlMng.CreateGeneralChannel();
                // The service takes a list, so the current record's ID is wrapped in a one-element
                // list.
                channel.ChargeCost_SoftDelete(new System.Collections.Generic.List<Guid> { _View.WorkingChargeCost.ID });
            }
        }

        public ChargeCost LoadData(Guid id)
        {
            using (ChannelManager<IGeneralService> chnlMng = new ChannelManager<IGeneralService>())
            {
                IGeneralService channel = chnlMng.CreateGeneralChannel();
                ChargeCost chargeCost = JsonConvert.DeserializeObject<ChargeCost>(channel.ChargeCost_GetById(id));
                // A reply that deserializes to null, such as the JSON text null, is reported as a
                // missing record instead of being returned.
                if (chargeCost == null)
                {
                    throw new PelnevikException(new TransactionError()
                    {
                        Description = ResManager.GetString(ResCategory.Message, "COMMON_EDIT_NOT_EXISTED")
                    });
                }
                return chargeCost;
            }
        }

        #endregion

        #region Private Function

        void CheckDataBeforeSave()
        {
            // Errors are gathered rather than thrown one at a time, so a single exception can
            // report every invalid field together.
            var ls = new System.Collections.Generic.List<ErrorDetail>();
            ErrorDetail ed = null;
            if (string.IsNullOrEmpty(_View.WorkingChargeCost.ChargeCode))
            {
                ed = new ErrorDetail();
                ed.ControlCauseError = "txtChargeCostCode";
                ed.Description = string.Format(ResManager.GetString(ResCategory.Message, "COMMON_FIELD_REQUIRED"),
                                               ResManager.GetString(ResCategory.Label, "GSMS_GENERAL_CHARGECODE"));
                ls.Add(ed);
            }
            else if (!StringHelper.ValidateCode(_View.WorkingChargeCost.ChargeCode, @"[^a-zA-Z0-9_\-/\\]"))
            {
                // Reached only for a non-empty code. The pattern matches any character other than
                // letters, digits, underscore, hyphen, slash and backslash; a code such as "AB 01"
                // contains a match at its space. This error is added when ValidateCode returns
                // false.
                ed = new ErrorDetail();
                ed.ControlCauseError = "txtChargeCostCode";
                ed.Description = string.Format(ResManager.GetString(ResCategory.Message, "COMMON_CODE_INVALID"),
                                                _View.WorkingChargeCost.ChargeCode);
                ls.Add(ed);
            }

            if (string.IsNullOrEmpty(_View.WorkingChargeCost.ChargeName))
            {
                ed = new ErrorDetail();
                ed.ControlCauseError = "txtChargeCostName";
                ed.Description = string.Format(ResManager.GetString(ResCategory.Message, "COMMON_FIELD_REQUIRED"),
                                               ResManager.GetString(ResCategory.Label, "GSMS_GENERAL_CHARGENAME"));
                ls.Add(ed);
            }

            if (string.IsNullOrEmpty(_View.WorkingChargeCost.ShortName))
            {
                ed = new ErrorDetail();
                ed.ControlCauseError = "txtChargeCostShortName";
                ed.Description =
                    string.Format(ResManager.GetString(ResCategory.Message, "COMMON_FIELD_REQUIRED"),
                                  ResManager.GetString(ResCategory.Label, "GSMS_GENERAL_CHARGESHORTNAME"));
                ls.Add(ed);
            }

            // With no errors the method returns and saving continues; otherwise all collected
            // details travel in one TransactionError.
            if (ls.Count > 0)
            {
                var trans = new TransactionError
                {
                    Description = ResManager.GetString(ResCategory.Message, "COMMON_SAVE_INPUT_MISSING_DATA"),
                    ErrorsList = ls
                };
                throw new PelnevikException(trans);
            }
        }

        #endregion
    }
}
