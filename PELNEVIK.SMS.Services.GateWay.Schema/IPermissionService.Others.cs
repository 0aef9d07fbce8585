/*
 * Declares a partial part of the IPermissionService WCF contract covering groups, group objects,
 * object info, user groups and user-group permissions. Unlike most gateway operations, these
 * exchange typed entities from PELNEVIK.Permission.Entity and related namespaces, so every such
 * type must be serializable by the contract's serializer. Callers usually pass Guids to load
 * records and get back entities they can edit and send to the update operations.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.Permission.Entity;

namespace PELNEVIK.SMS.Services.GateWay.Schema
{
    public partial interface IPermissionService
    {
        [OperationContract] List<GroupObjectCust> GroupObjectCust_AutoLoadGroupObjectCust();
        [OperationContract] GroupObjectCust GroupObjectCust_LoadGroupObjectCustById(Guid id);
        [OperationContract] GroupObjectCust GroupObjectCust_Update(GroupObjectCust currentEntity);
        [OperationContract] List<Group> Group_AutoLoad();
        [OperationContract] Group Group_CreateNew(Group returnObject);
        /// <summary>
        /// Takes only the list of ids and returns nothing, so a failure reaches the caller only as
        /// a fault.
        /// </summary>
        [OperationContract] void Group_DeleteList(List<Guid> listIDNeedDelete);
        [OperationContract] Group Group_LoadGroupByGroupId(Guid id);
        [OperationContract] Group Group_Update(Group returnObject);
        [OperationContract] void InsertDataDefault();
        [OperationContract] List<ObjectInfo> ObjectInfo_LoadObjectInfoByGroupObjectID(Guid id);
        [OperationContract] UserBase SEmployee_GetById(Guid userID);
        [OperationContract] UserGroupPermission UserGroupPermission_CreateNewUserGroupPermission(UserGroupPermission userGroupPermission);
        [OperationContract] UserGroupPermission UserGroupPermission_LoadUserGroupPermissionByGroupIDObjectID(Guid idGroup, Guid idObject);
        [OperationContract] void UserGroupPermission_UpdateUserGroupPermission(UserGroupPermission userGroupPermission);
        /// <summary>
        /// The only read in this part that returns a string instead of typed entities.
        /// </summary>
        [OperationContract] string UserGroup_AutoLoad();
        /// <summary>
        /// Turns a list of UserBase entries plus one group id into the returned UserGroup list.
        /// </summary>
        [OperationContract] List<UserGroup> UserGroup_CreateNew(List<UserBase> data, Guid groupID);
        [OperationContract] void UserGroup_DeleteList(List<Guid> listIDNeedDelete, Guid idGroup);
        [OperationContract] List<UserGroup> UserGroup_LoadUserGroupByGroupID(Guid groupID);
    }
}
