/*
 * Backs a VAT edit screen by validating the view's WorkingVAT and then creating, continuing or
 * updating it through IGeneralService, exchanging JSON strings. The service's reply is put back
 * into the view. LoadData turns a null lookup into a not-existed error, and DeleteVAT soft-deletes
 * the current VAT as a one-element ID list.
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
using PELNEVIK.SMS.Console.Presenter.General.Interface;

namespace PELNEVIK.SMS.Console.Presenter.General
{
    class GSMSGENLVATC002Presenter
    {
        private IGSMSGENLVATC002View _View;

        public GSMSGENLVATC002Presenter(IGSMSGENLVATC002View view)
        {
            _View = view;
        }

        ~GSMSGENLVATC002Presenter()
        {
            _View = null;
        }

        public void SaveData()
        {
            CheckDataBeforeSave();
            using (var client = new ChannelManager<IGeneralService>())
            {
                var serviceProxy = client.CreateGeneralChannel();
                var vat = _View.WorkingVAT;
                var obj = JsonConvert.SerializeObject(vat);
                // An empty ID always goes to VAT_CreateNew, whatever IsCreateNew says. With an ID,
                // IsCreateNew true continues a creation and false updates the record.
                if (vat.ID == Guid.Empty)
                {
                    obj = serviceProxy.VAT_CreateNew(obj);
                }
                else if (_View.IsCreateNew)
                {
                    obj = serviceProxy.VAT_ContinueCreate(obj);
                }
                else
                {
                    obj = serviceProxy.VAT_Update(obj);
                }
                // The reply replaces WorkingVAT, so later saves send what the service returned
                // rather than what was typed.
                vat = JsonConvert.DeserializeObject<VAT>(obj);
                _View.WorkingVAT = vat;
            }
        }

        public void DeleteVAT()
        {
            using (var client = new ChannelManager<IGeneralService>())
            {
                var serviceProxy = client.CreateGeneralChannel();
                serviceProxy.VAT_SoftDelete(new List<Guid> {_View.WorkingVAT.ID });
            }
        }

        public VAT LoadData(Guid id)
        {
            using (var client = new ChannelManager<IGeneralService>())
            {
                var serviceProxy = client.CreateGeneralChannel();
                // A reply that deserializes to null is reported as a missing record instead of
                // being returned.
                var vat = JsonConvert.DeserializeObject<VAT>(serviceProxy.VAT_GetById(id));
                if (vat == null)
                {
                    throw new PelnevikException(new TransactionError()
                    {
                        Description = ResManager.GetString(ResCategory.CommonMessage, "COMMON_EDIT_NOT_EXISTED")
                    });
                }
                return vat;
            }
        }

        private void CheckDataBeforeSave()
        {
            // Gathers all failures before throwing, so several controls can be flagged in one
            // pass.
            List<ErrorDetail> errorDetails = new List<ErrorDetail>();
            ErrorDetail errorDetail;            
            // Define is compared as a byte with VATDefine values, and a Define left at Other is
            // reported as the Define field being missing.
            if (_View.WorkingVAT.Define == (byte)PELNEVIK.SMS.Entity.Common.VATDefine.Other)
            {
                errorDetail = new ErrorDetail();
                errorDetail.ControlCauseError = "cboVATDefine";
                errorDetail.Description = string.Format(ResManager.GetString(ResCategory.CommonMessage, "COMMON_FIELD_REQUIRED"),
                    ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_VATCDEFINE"));
                errorDetails.Add(errorDetail);
            }
            // A zero rate is an error only when Define is not NonSetVAT. NonSetVAT with rate 0
            // passes, while any other Define with rate 0 adds the txtVATRate error. With Define
            // Other and rate 0, both this error and the Define error are reported.
            if (_View.WorkingVAT.VatRate == 0 && _View.WorkingVAT.Define != (byte)PELNEVIK.SMS.Entity.Common.VATDefine.NonSetVAT)
            {
                errorDetail = new ErrorDetail();
                errorDetail.ControlCauseError = "txtVATRate";
                errorDetail.Description = string.Format(ResManager.GetString(ResCategory.CommonMessage, "COMMON_FIELD_REQUIRED"),
                    ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_VATCRATE"));
                errorDetails.Add(errorDetail);
            }
            // Only emptiness of VATCode is checked here; its characters are not validated.
            if (string.IsNullOrEmpty(_View.WorkingVAT.VATCode))
            {
                errorDetail = new ErrorDetail();
                errorDetail.ControlCauseError = "txtVATCode";
                errorDetail.Description = string.Format(ResManager.GetString(ResCategory.CommonMessage, "COMMON_FIELD_REQUIRED"),
                    ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_CONTACTVATCODE"));
                errorDetails.Add(errorDetail);
            }
            // A non-empty list aborts SaveData before the service is contacted.
            if (errorDetails.Count > 0)
            {
                throw new PelnevikException(new TransactionError()
                {
                    Description = ResManager.GetString(ResCategory.CommonMessage, "COMMON_SAVE_INPUT_MISSING_DATA"),
                    ErrorsList = errorDetails
                });
            }            
        }
    }
}
