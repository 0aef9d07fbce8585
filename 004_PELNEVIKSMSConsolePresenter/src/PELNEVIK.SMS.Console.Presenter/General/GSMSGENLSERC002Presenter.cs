/*
 * Drives the edit form for a service code. It loads a code by ID, checks the view's ServiceCode,
 * saves it as new or updated, and soft-deletes it through the general service. Each call opens and
 * disposes its own channel in a using block. ServiceCode objects are sent and received as JSON
 * strings, and what the service returns replaces the view's object after a save. SaveData must get
 * past CheckDataBeforeSave, which throws before any channel is opened.
 */
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using System;


namespace PELNEVIK.SMS.Console.Presenter.General
{
    internal class GSMSGENLSERC002Presenter
    {
        private IGSMSGENLSERC002View _View;

        public GSMSGENLSERC002Presenter(IGSMSGENLSERC002View view)
        {
            _View = view;
        }
        ~GSMSGENLSERC002Presenter()
        {
            _View = null;
        }

        /// <summary>
        /// There are only two branches here: an empty ID creates a new service code and any other
        /// ID updates the existing one. The deserialized reply then becomes the view's
        /// WorkingServiceCode.
        /// </summary>
        public void SaveData()
        {
            CheckDataBeforeSave();
            using (var channel = new ChannelManager<IGeneralService>())
            {
                var serviceProxy = channel.CreateGeneralChannel();
                ServiceCode obj = _View.WorkingServiceCode;
                string output = JsonConvert.SerializeObject(obj);
                if (obj.ID == Guid.Empty)
                {
                    output = serviceProxy.ServiceCode_CreateNew(output);
                }
                else
                {
                    output = serviceProxy.ServiceCode_Update(output);
                }
                obj = JsonConvert.DeserializeObject<ServiceCode>(output);
                _View.WorkingServiceCode = obj;
            }
        }

        /// <summary>
        /// The view's current service code ID is sent as a one-element list to the batch
        /// soft-delete, and the returned value is discarded.
        /// </summary>
        public void DeleteCreditTerm()
        {
            using (var channel = new ChannelManager<IGeneralService>())
            {
                var serviceProxy = channel.CreateGeneralChannel();
                serviceProxy.ServiceCode_SoftDelete(new System.Collections.Generic.List<Guid> { _View.WorkingServiceCode.ID });
            }
        }

        public ServiceCode LoadData(Guid id)
        {
            using (var channel = new ChannelManager<IGeneralService>())
            {
                var serviceProxy = channel.CreateGeneralChannel();
                ServiceCode serviceCode = JsonConvert.DeserializeObject<ServiceCode>(serviceProxy.ServiceCode_GetById(id));
                // A reply of JSON null deserializes to null. That is turned into an exception with
                // the COMMON_EDIT_NOT_EXISTED message, so callers never receive null.
                if (serviceCode == null)
                {
                    throw new Libs.Core.Common.Exceptions.PelnevikException(new Libs.Entity.TransactionError
                    {
                        Description = Libs.Core.Common.Resource.ResManager.GetString(Libs.Core.Common.Resource.ResCategory.Message, "COMMON_EDIT_NOT_EXISTED")
                    });
                }
                return serviceCode;
            }
        }

        /// <summary>
        /// Errors are gathered first and thrown together, so the form can mark txtServiceCode and
        /// txtServiceName in a single pass.
        /// </summary>
        private void CheckDataBeforeSave()
        {
            System.Collections.Generic.List<Libs.Entity.ErrorDetail> listError = new System.Collections.Generic.List<Libs.Entity.ErrorDetail>();
            Libs.Entity.ErrorDetail error;
            if (string.IsNullOrEmpty(_View.WorkingServiceCode.SerCode))
            {
                error = new Libs.Entity.ErrorDetail
                {
                    ControlCauseError = "txtServiceCode",
                    Description = string.Format(Libs.Core.Common.Resource.ResManager.GetString(Libs.Core.Common.Resource.ResCategory.Message, "COMMON_FIELD_REQUIRED"),
                        Libs.Core.Common.Resource.ResManager.GetString(Libs.Core.Common.Resource.ResCategory.View, "GSMS_GENERAL_SERVICECODE"))
                };
                listError.Add(error);
            }
            else if (!Libs.Core.Common.Helper.StringHelper.ValidateCode(_View.WorkingServiceCode.SerCode, @"[^a-zA-Z0-9_\-/\\]"))
            {
                // The format is validated only when SerCode is non-empty. The pattern matches any
                // character outside ASCII letters, digits, _, -, / and \, such as the space in "SV
                // 1".
                error = new Libs.Entity.ErrorDetail
                {
                    ControlCauseError = "txtServiceCode",
                    Description = string.Format(Libs.Core.Common.Resource.ResManager.GetString(Libs.Core.Common.Resource.ResCategory.Message, "COMMON_CODE_INVALID"), _View.WorkingServiceCode.SerCode)
                };
                listError.Add(error);
            }

            if (string.IsNullOrEmpty(_View.WorkingServiceCode.SerName))
            {
                error = new Libs.Entity.ErrorDetail
                {
                    ControlCauseError = "txtServiceName",
                    Description = string.Format(Libs.Core.Common.Resource.ResManager.GetString(Libs.Core.Common.Resource.ResCategory.Message, "COMMON_FIELD_REQUIRED"),
                        Libs.Core.Common.Resource.ResManager.GetString(Libs.Core.Common.Resource.ResCategory.View, "GSMS_GENERAL_SERVICENAME"))
                };
                listError.Add(error);
            }

            // An empty SerCode and an empty SerName produce two ErrorDetail entries under one
            // COMMON_SAVE_INPUT_MISSING_DATA exception.
            if (listError.Count > 0)
            {
                throw new Libs.Core.Common.Exceptions.PelnevikException(new Libs.Entity.TransactionError
                {
                    Description = Libs.Core.Common.Resource.ResManager.GetString(Libs.Core.Common.Resource.ResCategory.Message, "COMMON_SAVE_INPUT_MISSING_DATA"),
                    ErrorsList = listError
                });
            }
        }
    }
}
