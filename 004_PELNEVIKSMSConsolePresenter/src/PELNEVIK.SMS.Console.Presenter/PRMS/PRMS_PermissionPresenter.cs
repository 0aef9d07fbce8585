using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.Permission.Entity;
using PELNEVIK.SMS.Console.Presenter.PRMS.Interface;
using PELNEVIK.SMS.Entity.Common;

namespace PELNEVIK.SMS.Console.Presenter.PRMS
{
    /// <summary>
    /// Presenter for the permission screen. Every method opens its own IPermissionService channel
    /// and disposes it before returning, so no channel outlives a single call.
    /// </summary>
    internal class PRMS_PermissionPresenter
    {
        #region Declare Variable
        /// <summary>
        /// Get and set view
        /// </summary>
        IPRMS_PermissionView _View;
        #endregion Declare Variable

        #region RefreshData
        /// <summary>
        /// Contructor set current array
        /// </summary>
        /// <param name="view"></param>
        public PRMS_PermissionPresenter(IPRMS_PermissionView view)
        {
            _View = view;
        }

        /// <summary>
        /// Clean data when close UC
        /// </summary>
        ~PRMS_PermissionPresenter()
        {
            _View = null;
        }
        #endregion RefreshData

        #region Load Data
        /// <summary>
        /// Phương thức Load thông tin GroupObject
        /// </summary>
        /// <returns>Trả về danh sách GroupObject</returns>
        public List<GroupObjectCust> AutoLoadGroupObjectCust()
        {
            // The service result is obtained inside the using block, so the channel is disposed
            // only after the call has completed and the value is ready to return.
            using (ChannelManager<IPermissionService> channelManager = new ChannelManager<IPermissionService>())
            {
                IPermissionService service = channelManager.CreateGeneralChannel();
                return service.GroupObjectCust_AutoLoadGroupObjectCust();
            }
        }

        /// <summary>
        /// Phương thức Load thông tin chức năng bằng GroupObjectID
        /// </summary>
        /// <param name="id">Load chức năng id</param>
        /// <returns>Trả về thông tin chức bằng GroupObjectID</returns>
        public List<ObjectInfo> LoadObjectInfoByGroupObjectId(Guid id)
        {
            using (ChannelManager<IPermissionService> channelManager = new ChannelManager<IPermissionService>())
            {
                IPermissionService service = channelManager.CreateGeneralChannel();
                // The id is forwarded as given; no check for Guid.Empty is made here.
                return service.ObjectInfo_LoadObjectInfoByGroupObjectID(id);
            }
        }

        /// <summary>
        /// Phương thức Load thông tin Group
        /// </summary>
        /// <returns>Trả về list Group</returns>
        public List<Group> AutoLoadGroup()
        {
            using (ChannelManager<IPermissionService> channelManager = new ChannelManager<IPermissionService>())
            {
                IPermissionService service = channelManager.CreateGeneralChannel();
                List<Group> list = service.Group_AutoLoad();
                return list;
            }
        }

        /// <summary>
        /// Phương thức Group Permission
        /// </summary>
        /// <param name="idGroup">group id</param>
        /// <param name="idObject">object id</param>
        /// <returns>Trả về UserGroupPermission</returns>
        public UserGroupPermission LoadUserGroupPermissionByGroupIDObjectID(Guid idGroup, Guid idObject)
        {
            using (ChannelManager<IPermissionService> channelManager = new ChannelManager<IPermissionService>())
            {
                IPermissionService service = channelManager.CreateGeneralChannel();
                // Both ids are passed straight to the service; the result is whatever it returns
                // for that group and object pair.
                return service.UserGroupPermission_LoadUserGroupPermissionByGroupIDObjectID(idGroup, idObject);
            }
        }
        #endregion Load Data

        #region Update
        /// <summary>
        /// Phương thức lưu thông tin quyền user group
        /// </summary>
        /// <param name="userGroupPermission">userGroupPermissionObj</param>
        /// <returns>Trả về userGroupPermissionObj</returns>
        public UserGroupPermission SaveData(UserGroupPermission userGroupPermission)
        {
            using (ChannelManager<IPermissionService> channelManager = new ChannelManager<IPermissionService>())
            {
                IPermissionService service = channelManager.CreateGeneralChannel();
                // The instance returned by the service is handed back, not the argument, so
                // callers should keep using the returned object.
                return service.UserGroupPermission_CreateNewUserGroupPermission(userGroupPermission);
            }
        }

        /// <summary>
        /// Phương thức cập nhật thông tin quyền user group
        /// </summary>
        /// <param name="userGroupPermission">userGroupPermission</param>
        public void UpdateData(UserGroupPermission userGroupPermission)
        {
            using (ChannelManager<IPermissionService> channelManager = new ChannelManager<IPermissionService>())
            {
                IPermissionService service = channelManager.CreateGeneralChannel();
                // Nothing is returned; a failed update surfaces only as an exception from the
                // service call.
                service.UserGroupPermission_UpdateUserGroupPermission(userGroupPermission);
            }
        }
        #endregion Update
    }
}
