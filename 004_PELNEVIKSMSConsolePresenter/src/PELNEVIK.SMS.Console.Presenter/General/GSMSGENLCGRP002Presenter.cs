/*
 * Drives the edit form for a contact group. It loads a group by ID, checks the view's group, and
 * then creates, continues creating or updates that group through the general service. It can also
 * soft-delete the group. Each call opens its own channel in a using block, so the channel is
 * disposed even when a call throws. Groups travel as JSON strings, and the service's reply is
 * written back to the view. SaveData runs CheckDataBeforeSave before it opens any channel.
 */
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using System;

namespace PELNEVIK.SMS.Console.Presenter.General
{
    internal class GSMSGENLCGRP002Presenter
    {
        private IGSMSGENLCGRP002View _View;

        public GSMSGENLCGRP002Presenter(IGSMSGENLCGRP002View view)
        {
            _View = view;
        }
        ~GSMSGENLCGRP002Presenter()
        {
            _View = null;
        }

        /// <summary>
        /// The ID test comes first, so an empty ID always goes to CreateNew. IsCreateNew is only
        /// consulted for a group that already has an ID: true sends ContinueCreate, false sends
        /// Update.
        /// </summary>
        public void SaveData()
        {
            CheckDataBeforeSave();
            using (var channel = new ChannelManager<IGeneralService>())
            {
                var serviceProxy = channel.CreateGeneralChannel();
                GroupOfContact obj = _View.WorkingGroupOfContact;
                string output = JsonConvert.SerializeObject(obj);
                if (obj.ID == Guid.Empty)
                {
                    output = serviceProxy.GroupOfContact_CreateNew(output);
                }
                else if (_View.IsCreateNew)
                {
                    output = serviceProxy.GroupOfContact_ContinueCreate(output);
                }
                else
                {
                    output = serviceProxy.GroupOfContact_Update(output);
                }
                // The reply replaces the view's object, so later saves and deletes work from what
                // the service returned rather than from what was sent.
                obj = JsonConvert.DeserializeObject<GroupOfContact>(output);
                _View.WorkingGroupOfContact = obj;
            }
        }

        public void DeleteGroupOfContact()
        {
            using (var channel = new ChannelManager<IGeneralService>())
            {
                var serviceProxy = channel.CreateGeneralChannel();
                // The soft-delete call takes a batch, so the one current ID is wrapped in a list,
                // and the call's result is not used.
                serviceProxy.GroupOfContact_SoftDelete(new System.Collections.Generic.List<Guid> { _View.WorkingGroupOfContact.ID });
            }
        }

        public GroupOfContact LoadData(Guid id)
        {
            using (var channel = new ChannelManager<IGeneralService>())
            {
                var serviceProxy = channel.CreateGeneralChannel();
                GroupOfContact groupOfContacts = JsonConvert.DeserializeObject<GroupOfContact>(serviceProxy.GroupOfContact_GetById(id));
                // A JSON reply of null deserializes to null. That case is raised as an exception
                // with the COMMON_EDIT_NOT_EXISTED message instead of returning null.
                if (groupOfContacts == null)
                {
                    throw new Libs.Core.Common.Exceptions.PelnevikException(new Libs.Entity.TransactionError
                    {
                        Description = Libs.Core.Common.Resource.ResManager.GetString(Libs.Core.Common.Resource.ResCategory.Message, "COMMON_EDIT_NOT_EXISTED")
                    });
                }
                return groupOfContacts;
            }
        }

        /// <summary>
        /// Every problem is collected before anything is thrown, so one exception carries an
        /// ErrorDetail per bad field, each naming the control to flag.
        /// </summary>
        private void CheckDataBeforeSave()
        {
            System.Collections.Generic.List<Libs.Entity.ErrorDetail> listError = new System.Collections.Generic.List<Libs.Entity.ErrorDetail>();
            Libs.Entity.ErrorDetail error = null;
            if (string.IsNullOrEmpty(_View.WorkingGroupOfContact.GroupCode))
            {
                error = new Libs.Entity.ErrorDetail();
                error.ControlCauseError = "txtGroupCode";
                error.Description = string.Format(Libs.Core.Common.Resource.ResManager.GetString(Libs.Core.Common.Resource.ResCategory.Message, "COMMON_FIELD_REQUIRED"),
                    Libs.Core.Common.Resource.ResManager.GetString(Libs.Core.Common.Resource.ResCategory.View, "GSMS_GENERAL_CGRPCODE"));
                listError.Add(error);
            }
            else if (!Libs.Core.Common.Helper.StringHelper.ValidateCode(_View.WorkingGroupOfContact.GroupCode, @"[^a-zA-Z0-9_\-/\\]"))
            {
                // The format check runs only when a code is present. The pattern matches any
                // character other than ASCII letters, digits, _, -, / and \, so it matches the
                // space in "AB 01" but nothing in "AB-01/2".
                error = new Libs.Entity.ErrorDetail();
                error.ControlCauseError = "txtGroupCode";
                error.Description = string.Format(Libs.Core.Common.Resource.ResManager.GetString(
                    Libs.Core.Common.Resource.ResCategory.Message, "COMMON_CODE_INVALID"), 
                    _View.WorkingGroupOfContact.GroupCode);
                listError.Add(error);
            }
            if (string.IsNullOrEmpty(_View.WorkingGroupOfContact.GroupName))
            {
                error = new Libs.Entity.ErrorDetail();
                error.ControlCauseError = "txtGroupName";
                error.Description = string.Format(Libs.Core.Common.Resource.ResManager.GetString(Libs.Core.Common.Resource.ResCategory.Message, "COMMON_FIELD_REQUIRED"),
                    Libs.Core.Common.Resource.ResManager.GetString(Libs.Core.Common.Resource.ResCategory.View, "GSMS_GENERAL_CGRPNAME"));
                listError.Add(error);
            }
            // The code and the name are checked independently, so an empty code plus an empty name
            // give two entries in ErrorsList.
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
