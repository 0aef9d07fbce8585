/*
 * Builds the list of employees that can still be added to a permission group, and adds the chosen
 * ones to it. GetData first reads the group's current members from the permission service. It then
 * searches employees by the code and name in the view and filters the results before filling the
 * grid. SaveData resolves each picked ID to a UserBase and creates the memberships in one call.
 */
using PELNEVIK.Permission.Entity;
using PELNEVIK.SMS.Console.Presenter.PRMS.Interface;
using PELNEVIK.Libs.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Entity.IXLELIA;

namespace PELNEVIK.SMS.Console.Presenter.PRMS
{
    internal class PRMS_EmpListPresenter
    {
        private IPRMS_EmpListView _View;

        public PRMS_EmpListPresenter(IPRMS_EmpListView view)
        {
            _View = view;
        }

        ~PRMS_EmpListPresenter()
        {
            _View = null;
        }

        /// <summary>
        /// Kiểm tra đối tượng User truyền vào có tồn tại trong danh sách UserGroup hay ko.
        /// </summary>
        private bool CheckUserIngroup(Guid ID, IEnumerable<UserGroup> listUserGroup)
        {
            // True when at least one entry has a UserID equal to ID. It runs once per searched
            // employee, so each call scans the group list.
            var r = listUserGroup.Where(u => u.UserID == ID);
            return r.Count() > 0;
        }

        public void GetData(Guid groupID)
        {
            List<UserGroup> dataUserGroup;
            //Load User in UserGroup          
            using (var channelManager = new ChannelManager<IPermissionService>())
            {
                IPermissionService channel = channelManager.CreateGeneralChannel();
                dataUserGroup = channel.UserGroup_LoadUserGroupByGroupID(groupID);
            }

            using (var channelManager = new ChannelManager<ISSNMService>())
            {
                // Stays Guid.Empty when the company has no root user record, so the root filter
                // below then only drops employees whose ID is empty.
                Guid accountAdmin = Guid.Empty;
                ISSNMService channel = channelManager.CreateGeneralChannel();
                //Lấy ra user root
                string jsonRoot = channel.CompanyUser_GetByComID(UtilityHelper.GetCurrentUser().ComID);
                var obj = Newtonsoft.Json.JsonConvert.DeserializeObject<CompanyUser>(jsonRoot);
                if (obj != null)
                {
                    accountAdmin = obj.AccountID;
                }
                bool overLimit;
                string serJsonObjs = channel.SEmployee_GetListForGeneralSearch(_View.EmployeeCode, _View.EmployeeName, out overLimit);//Tìm danh sách user theo mã và tên

                List<SEmployee> objs = Newtonsoft.Json.JsonConvert.DeserializeObject<List<SEmployee>>(serJsonObjs);
                // An employee is kept only if it is not already in the group, is neither the
                // current user nor the company root account, and shares the current user's HeadID
                // and ComID.
                List<SEmployee> data = objs.Where(e =>
                                                  !CheckUserIngroup(e.ID, dataUserGroup) && //Ko tồn tại nhóm         
                                                  e.ID != UtilityHelper.GetCurrentUser().AccountID && // User ko phải là user hiện tại
                                                  e.ID != accountAdmin && // User ko phải là userAdmin
                                                  e.HeadID == UtilityHelper.GetCurrentUser().HeadID &&
                                                  e.ComID == UtilityHelper.GetCurrentUser().ComID
                    ).ToList();

                _View.GridDataSource = data;
            }
        }

        public List<UserGroup> SaveData(List<Guid> objsNeedEmpAdd, Guid groupID)
        {
            using (var channelManager = new ChannelManager<IPermissionService>())
            {
                IPermissionService channel = channelManager.CreateGeneralChannel();

                List<UserBase> data = new List<UserBase>();
                foreach (Guid userID in objsNeedEmpAdd)
                {
                    // One service call per selected ID, in list order. UserGroup_CreateNew then
                    // receives all of them with the group ID, and its returned list is passed back
                    // to the caller.
                    UserBase obj = channel.SEmployee_GetById(userID);
                    data.Add(obj);
                }
                var objResuilt = channel.UserGroup_CreateNew(data, groupID);

                return objResuilt;
            }
        }
    }
}
