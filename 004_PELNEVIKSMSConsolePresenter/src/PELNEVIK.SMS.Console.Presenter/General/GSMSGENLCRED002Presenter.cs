/*
 * Edits one credit term for the view behind IGSMSGENLCRED002View. LoadData fetches a term by ID
 * and fails if it does not exist. SaveData validates the view's working term, sets its code from
 * its duration, sends it as JSON to create or update, and puts the service's reply back on the
 * view. DeleteCreditTerm soft-deletes whatever term the view currently holds. Each call opens its
 * own general-service channel in a using block, so no channel is kept between calls. Validation
 * failures and missing records reach the caller as a PelnevikException with localized text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using Newtonsoft.Json;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.Common.Exceptions;

namespace PELNEVIK.SMS.Console.Presenter.General
{
    class GSMSGENLCRED002Presenter
    {
        /// <summary>
        /// The view holds the working CreditTerm; every method reads it when called, and SaveData
        /// also writes the result back to it.
        /// </summary>
        private IGSMSGENLCRED002View _View;

        public GSMSGENLCRED002Presenter(IGSMSGENLCRED002View view)
        {
            _View = view;
        }

        #region release resource

        ~GSMSGENLCRED002Presenter()
        {
            _View = null;
        }

        #endregion

        public void SaveData()
        {
            // Validation runs before any channel is opened, so an invalid duration throws and
            // nothing is sent to the service.
            CheckDataBeforeSave();

            using (ChannelManager<IGeneralService> channelManager = new ChannelManager<IGeneralService>())
            {
                IGeneralService proxy = channelManager.CreateGeneralChannel();
                CreditTerm entity = _View.WorkingCreditTerm;
                // The code always mirrors the duration on save; for example, Duration 30 sends
                // CreditTermCode "30" and overwrites whatever code was there.
                entity.CreditTermCode = entity.Duration.ToString();
                string workingEntity = JsonConvert.SerializeObject(entity);
                // An empty ID marks a term that has not been stored, so it goes to create; any
                // other ID is sent to update.
                if (entity.ID == Guid.Empty)
                {
                    workingEntity = proxy.CreditTerm_CreateNew(workingEntity);
                }
                else
                {
                    workingEntity = proxy.CreditTerm_Update(workingEntity);
                }
                // The reply replaces the view's term, so a later SaveData sees the ID the service
                // returned and picks create or update from it.
                entity = JsonConvert.DeserializeObject<CreditTerm>(workingEntity);
                _View.WorkingCreditTerm = entity;
            }
        }

        public void DeleteCreditTerm()
        {
            using (ChannelManager<IGeneralService> channelManager = new ChannelManager<IGeneralService>())
            {
                IGeneralService proxy = channelManager.CreateGeneralChannel();
                // Only the view's current term is deleted, wrapped as a one-item ID list.
                proxy.CreditTerm_SoftDelete(new List<Guid>() { _View.WorkingCreditTerm.ID });
            }
        }

        public CreditTerm LoadData(Guid id)
        {
            using (ChannelManager<IGeneralService> channelManager = new ChannelManager<IGeneralService>())
            {
                IGeneralService proxy = channelManager.CreateGeneralChannel();

                // If the service answers with JSON null, deserializing gives null, which is
                // handled below.
                CreditTerm entity = JsonConvert.DeserializeObject<CreditTerm>(proxy.CreditTerm_GetById(id));

                // Check edit on non existing data
                if (entity == null)
                {
                    throw new PelnevikException(new TransactionError()
                    {
                        Description = ResManager.GetString(ResCategory.Message, "COMMON_EDIT_NOT_EXISTED")
                    });
                }

                return entity;
            }
        }

        /// <summary>
        /// Collects ErrorDetail entries tied to the duration textbox and throws them all at once in
        /// one exception; it returns normally when there are none.
        /// </summary>
        private void CheckDataBeforeSave()
        {
            // Error list
            List<ErrorDetail> errorDetailList = new List<ErrorDetail>();

            // Error detail 
            ErrorDetail detail = null;

            //Credit Duration is null or empty
            if (String.IsNullOrEmpty(_View.WorkingCreditTerm.Duration.ToString()) || _View.WorkingCreditTerm.Duration == 0)
            {
                // Zero counts as missing; for example, Duration 0 gives the "required" message
                // naming the credit duration field.
                detail = new ErrorDetail();
                detail.ControlCauseError = "txtCreditTermDuration";
                detail.Description = string.Format(ResManager.GetString(ResCategory.Message, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.Menu, "GSMS_GENERAL_CREDITDURATION"));
                errorDetailList.Add(detail);
            }
            else if (_View.WorkingCreditTerm.Duration > 120)
            {
                // Values above 120 fail with the maximum-value message, and 120 is passed as a
                // format argument; for example, 121 fails and 120 passes.
                detail = new ErrorDetail();
                detail.ControlCauseError = "txtCreditTermDuration";
                detail.Description = string.Format(ResManager.GetString(ResCategory.Message, "COMMON_VALUE_MAX"), ResManager.GetString(ResCategory.Menu, "GSMS_GENERAL_CREDITDURATION"), 120);
                errorDetailList.Add(detail);
            }

            // If have errors
            if (errorDetailList.Count > 0)
            {
                // The summary message covers the whole save, and the attached list says which
                // control and rule failed.
                throw new PelnevikException(new TransactionError()
                {
                    Description = ResManager.GetString(ResCategory.Message, "COMMON_SAVE_INPUT_MISSING_DATA"),
                    ErrorsList = errorDetailList
                });
            }
        }
    }
}
