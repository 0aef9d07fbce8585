/*
 * Presenter for creating or editing a permission group. It validates the working group's code and
 * name, saves the group through the permission service, and writes the returned group back to the
 * view. It also loads a single group by ID, and each call opens and disposes its own channel.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PELNEVIK.SMS.Console.Presenter.PRMS.Interface;
using PELNEVIK.Permission.Entity;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Console.Presenter.PRMS
{
    class PRMS_GroupPresenter
    {
        private IPRMS_GroupView _View;

        #region Init Presenter

        /// <summary>
        /// Init Presenter
        /// </summary>
        public PRMS_GroupPresenter(IPRMS_GroupView view)
        {
            _View = view;
        }

        #endregion
        //Nếu id empty thì gọi create new, nếu khác empty thì gọi update.
        public void SaveData()
        {
            // Validation throws before a channel is opened, so a group missing its code or name is
            // never sent.
            CheckClientDataBeforeSave();
            using (var chanel = new ChannelManager<IPermissionService>())
            {
                var returnObject = _View.WorkingGroup;
                returnObject = returnObject.ID == Guid.Empty ? chanel.CreateGeneralChannel().Group_CreateNew(returnObject) : chanel.CreateGeneralChannel().Group_Update(returnObject);
                // The service's result replaces the view's group, so later saves use the ID that
                // result carries.
                _View.WorkingGroup = returnObject;
            }
        }     
        public Group LoadGroupByGroupId(Guid id)
        {
            using (var chanel = new ChannelManager<IPermissionService>())
            {
                var group = chanel.CreateGeneralChannel().Group_LoadGroupByGroupId(id);
                return group;
            }
        }
        private void CheckClientDataBeforeSave()
        {
            List<ErrorDetail> errorsList = new List<ErrorDetail>();
            ErrorDetail errorDetail;

            // Both fields are checked before throwing, so a group missing both gets two errors, on
            // txtGroupCode and txtGroupName, in one COMMON_SAVE_INPUT_MISSING_DATA exception. A
            // value made only of spaces passes, because IsNullOrEmpty does not trim.
            if (string.IsNullOrEmpty(_View.WorkingGroup.GroupCode))
            {                
                errorDetail = new ErrorDetail()
                {
                    ControlCauseError = "txtGroupCode",
                    Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.PRMS, "PERMISSION_GROUPCODE"))
                };
                errorsList.Add(errorDetail);
            }

            if (string.IsNullOrEmpty(_View.WorkingGroup.GroupName))
            {               
                errorDetail = new ErrorDetail()
                {
                    ControlCauseError = "txtGroupName",
                    Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.PRMS, "PERMISSION_GROUPNAME"))
                };
                errorsList.Add(errorDetail);
            }     
            if (errorsList.Count > 0)
            {
                throw new PelnevikException(new TransactionError
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_INPUT_MISSING_DATA"),
                    ErrorsList = errorsList
                });
            }
        }
    }    
}
