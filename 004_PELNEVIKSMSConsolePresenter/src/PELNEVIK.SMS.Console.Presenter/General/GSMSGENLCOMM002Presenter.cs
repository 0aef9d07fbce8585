/*
 * Drives a commodity edit form: it loads one commodity by ID, validates and saves the view's
 * working commodity, and soft-deletes it. Commodities travel to and from the general service as
 * JSON strings, serialized here and deserialized from the reply. SaveData must pass
 * CheckDataBeforeSave before any service call. It writes the returned commodity back into the
 * view, so later saves and deletes work on that object.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.Libs.Core.Common.Helper;
using PELNEVIK.SMS.Entity.GSMS;
using Newtonsoft.Json;


namespace PELNEVIK.SMS.Console.Presenter.General
{
    internal class GSMSGENLCOMM002Presenter
    {
        private IGSMSGENLCOMM002View _View = null;
        public GSMSGENLCOMM002Presenter(IGSMSGENLCOMM002View view)
        {
            _View = view;
        }

        ~GSMSGENLCOMM002Presenter()
        {
            _View = null;
        }

        /// <summary>
        /// Picks the service call from the object's state: an empty ID goes to CreateNew, a set ID
        /// with IsCreateNew true goes to ContinueCreate, and anything else goes to Update. For
        /// example, a new item is sent with Guid.Empty. If the reply holds a non-empty ID and
        /// IsCreateNew is still set, the next save takes the ContinueCreate branch.
        /// </summary>
        public void SaveData()
        {
            CheckDataBeforeSave();
            using (ChannelManager<IGeneralService> channelManager = new ChannelManager<IGeneralService>())
            {
                IGeneralService svc = channelManager.CreateGeneralChannel();
                Commodity com = _View.WorkingCommodity;
                string json = JsonConvert.SerializeObject(com);
                if (com.ID == Guid.Empty)
                {
                    json = svc.Commodity_CreateNew(json);
                }
                else if (_View.IsCreateNew)
                {
                    json = svc.Commodity_ContinueCreate(json);
                }
                else
                {
                    json = svc.Commodity_Update(json);
                }
                // The deserialized reply replaces the view's object, so the ID in the reply
                // decides the branch on the next SaveData and the target of DeleteCommodity.
                com = JsonConvert.DeserializeObject<Commodity>(json);
                _View.WorkingCommodity = com;
            }
        }

        public void DeleteCommodity()
        {
            using (ChannelManager<IGeneralService> channelManager = new ChannelManager<IGeneralService>())
            {
                IGeneralService svc = channelManager.CreateGeneralChannel();
                // Deletes only the current commodity, wrapped in a one-item list for the
                // list-based soft-delete call.
                svc.Commodity_SoftDelete(new List<Guid>() { _View.WorkingCommodity.ID });
            }
        }

        public Commodity LoadData(Guid id)
        {
            using (ChannelManager<IGeneralService> channelManager = new ChannelManager<IGeneralService>())
            {
                IGeneralService svc = channelManager.CreateGeneralChannel();
                Commodity result = JsonConvert.DeserializeObject<Commodity>(svc.Commodity_GetById(id));
                // A null result, such as from a JSON reply of null, becomes a PelnevikException
                // carrying the edit-not-existed message instead of being returned.
                if (result == null)
                {
                    // xử lý trong trường hợp sửa mà không tìm thấy đối tượng
                    throw new PelnevikException(new Libs.Entity.TransactionError()
                    {
                        Description = ResManager.GetString(ResCategory.COMMON, "COMMON_EDIT_NOT_EXISTED")
                    });
                }

                return result;
            }
        }

        /// <summary>
        /// Collects every problem before throwing once, so the form can mark all bad controls. An
        /// empty code gets only the required error, and the format check runs only on a non-empty
        /// code. For example, an empty code and an empty name give two ErrorDetails in one
        /// exception.
        /// </summary>
        private void CheckDataBeforeSave()
        {
            var errorsList = new List<Libs.Entity.ErrorDetail>();

            Libs.Entity.ErrorDetail item = null;
            if (string.IsNullOrEmpty(_View.WorkingCommodity.CommodityCode))
            {
                item = new Libs.Entity.ErrorDetail();
                item.ControlCauseError = "txtCommodityCode";
                item.Description = string.Format(ResManager.GetString(ResCategory.COMMON, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_COMMCODE"));
                errorsList.Add(item);
            }
            else if (!StringHelper.ValidateCode(_View.WorkingCommodity.CommodityCode))
            {
                item = new Libs.Entity.ErrorDetail();
                item.ControlCauseError = "txtCommodityCode";
                item.Description = string.Format(ResManager.GetString(ResCategory.COMMON, "COMMON_CODE_INVALID"), _View.WorkingCommodity.CommodityCode);
                errorsList.Add(item);
            }

            if (string.IsNullOrEmpty(_View.WorkingCommodity.CommodityName))
            {
                item = new Libs.Entity.ErrorDetail();
                item.ControlCauseError = "txtCommodityName";
                item.Description = string.Format(ResManager.GetString(ResCategory.COMMON, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_COMMNAME"));
                errorsList.Add(item);
            }

            if (errorsList.Count > 0)
            {
                var tranEr = new Libs.Entity.TransactionError();
                tranEr.Description = ResManager.GetString(ResCategory.COMMON, "COMMON_SAVE_INPUT_MISSING_DATA");
                tranEr.ErrorsList = errorsList;

                throw new PelnevikException(tranEr);
            }
        }
    }
}
