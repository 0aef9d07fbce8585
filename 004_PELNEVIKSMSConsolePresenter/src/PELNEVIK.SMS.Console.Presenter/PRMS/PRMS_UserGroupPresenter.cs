/*
 * Loads and edits user-group permission data through IPermissionService, with each method opening
 * its own channel inside a using block. The three load methods serialize what the service returns
 * to JSON, rebuild it as a DataTable, and append an isDelete column. AutoLoadGridUser combines
 * group membership from the permission service with the employee list from ISSNMService. It keeps
 * group members other than the signed-in user who share that user's head and company. The delete
 * and default-data methods pass their arguments straight to the service.
 */
using PELNEVIK.Libs.Core.Common.Helper;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Permission.Entity;
using PELNEVIK.SMS.Console.Presenter.PRMS.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;


namespace PELNEVIK.SMS.Console.Presenter.PRMS
{
    class PRMS_UserGroupPresenter
    {
        private IPRMS_UserGroupView _View;
        public PRMS_UserGroupPresenter(IPRMS_UserGroupView view)
        {
            _View = view;
        }
        /// <summary>
        /// Returns true when at least one membership row has this UserID. Count walks every row, so
        /// the cost grows with the list for each employee tested.
        /// </summary>
        private bool CheckUserIngroup(Guid ID, IEnumerable<UserGroup> listUserGroup)
        {
            
            var ListUserCheck = listUserGroup.Where(u => u.UserID == ID);
            int i = ListUserCheck.Count();
            if (i > 0)
                return true;
            return false;
        }
        
        public DataTable LoadUserGroupByGroupId(Guid id)
        {
            using (var delegateService = new ChannelManager<IPermissionService>())
            {
                var service = delegateService.CreateGeneralChannel();
                var sr = service.UserGroup_LoadUserGroupByGroupID(id);
                // The service result is turned back into JSON so DataTableHelper can rebuild it as
                // a DataTable whose columns come from the JSON fields.
                var ds = JsonConvert.SerializeObject(sr);
                DataTable dt = DataTableHelper.DeserializeToDataTable(ds);
                // The added isDelete column starts as DBNull in every existing row, not false,
                // until a row is set.
                dt.Columns.Add("isDelete", typeof(bool));
                return dt;
            }
        }

        public DataTable AutoLoadGroup()
        {
            using (var delegateService = new ChannelManager<IPermissionService>())
            {
                var service = delegateService.CreateGeneralChannel();

                var sr = service.Group_AutoLoad();
                var ds = JsonConvert.SerializeObject(sr);
                DataTable dt = DataTableHelper.DeserializeToDataTable(ds);
                dt.Columns.Add("isDelete", typeof(bool));
                return dt;
            }
        }

        public DataTable AutoLoadUserGroup()
        {
            using (var delegateService = new ChannelManager<IPermissionService>())
            {
                var service = delegateService.CreateGeneralChannel();

                var sr = service.UserGroup_AutoLoad();
                var ds = JsonConvert.SerializeObject(sr);
                DataTable dt = DataTableHelper.DeserializeToDataTable(ds);
                dt.Columns.Add("isDelete", typeof(bool));
                return dt;
            }
        }

        public void DeleteGroup(List<Guid> listIDNeedDelete)
        {
            using (var delegateService = new ChannelManager<IPermissionService>())
            {
                var service = delegateService.CreateGeneralChannel();
                // Sends the whole ID list in one call; the channel closes right after.
                service.Group_DeleteList(listIDNeedDelete);
                
            }
            
        }
        public void DeleteUserGroup(List<Guid> listIDNeedDelete, Guid idGroup)
        {
            using (var delegateService = new ChannelManager<IPermissionService>())
            {
                var service = delegateService.CreateGeneralChannel();
                // Passes the ID list and the group ID together in a single service call.
                service.UserGroup_DeleteList(listIDNeedDelete, idGroup);

            }
        }

        public List<SEmployee> AutoLoadGridUser(Guid groupID)
        {
            List<UserGroup> dataUserGroup;
            using (var delegateService = new ChannelManager<IPermissionService>())
            {
                var service = delegateService.CreateGeneralChannel();
                // Membership is fetched first and kept after this channel closes, because the
                // filter below needs it while the second service's channel is open.
                dataUserGroup = service.UserGroup_LoadUserGroupByGroupID(groupID);
            }
            using (var delegateService = new ChannelManager<ISSNMService>())
            {
                var service = delegateService.CreateGeneralChannel();
                // Null filters request the search without criteria; the paging value written to
                // the out variable is discarded.
                var lstCarrier = JsonConvert.DeserializeObject<List<SEmployee>>(service.SEmployee_GetListForGeneralSearch(null, null, out var pagging));
                // Keeps employees in the group, excluding the signed-in account, and only those
                // whose HeadID and ComID match the current user's; the current user is fetched
                // again for each comparison. Example: if members A, B and current user C are in
                // the group and B is in another company, only A is returned.
                var lstCarrer = lstCarrier.Where(e => CheckUserIngroup(e.ID, dataUserGroup) && e.ID != UtilityHelper.GetCurrentUser().AccountID && e.HeadID == UtilityHelper.GetCurrentUser().HeadID && e.ComID == UtilityHelper.GetCurrentUser().ComID).ToList();
                return lstCarrer;
            }
        }

        public void InsertDataGroupDefault()
        {
            using (var delegateService = new ChannelManager<IPermissionService>())
            {
                var service = delegateService.CreateGeneralChannel();
                // Takes no arguments; which default data is written is decided by the service.
                service.InsertDataDefault();
            }
        }
    }
    
}
