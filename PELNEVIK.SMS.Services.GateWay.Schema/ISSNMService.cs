/*
 * Declares the main part of the ISSNMService WCF contract, carrying company lookups, company user
 * create and update, profile configs, employee records and user codes. Employee operations exist
 * in two forms: typed SEmployee entities, and variants suffixed 2 that return strings. Filtered
 * lists return an out flag in the same reply. The [ServiceContract] attribute here also covers the
 * methods in this interface's other partial declaration.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using PELNEVIK.SMS.Entity.IXLELIA;

namespace PELNEVIK.SMS.Services.GateWay.Schema
{
    [ServiceContract]
    public partial interface ISSNMService
    {
        [OperationContract] string Company_GetBizUnitListIXLELIA();
        [OperationContract] string Company_GetById(Guid id);

        [OperationContract] string CompanyUser_CreateNew(string json);
        /// <summary>
        /// Both reason strings travel in the same call as the record string.
        /// </summary>
        [OperationContract] string CompanyUser_Update(string json, string statusChangeReason, string lockedChangeReason);

        [OperationContract] List<ProfileConfig> ProfileConfig_GetCurrentUserProfileList();
        [OperationContract] List<ProfileConfig> ProfileConfig_GetSharedProfileList();

        [OperationContract] List<SEmployee> SEmployee_AutoLoad();
        [OperationContract] string SEmployee_AutoLoad2();
        [OperationContract] SEmployee SEmployee_ContinueCreate(SEmployee emp);
        [OperationContract] SEmployee SEmployee_CreateNew(SEmployee emp);
        [OperationContract] SEmployee SEmployee_GetById(Guid id);
        /// <summary>
        /// Returns nothing directly; the three out strings make up the whole reply.
        /// </summary>
        [OperationContract] void SEmployee_GetInfoById(Guid id, out string json, out string account, out string log);
        /// <summary>
        /// Every filter is a non-nullable value or a string, so each int and Guid is always sent.
        /// </summary>
        [OperationContract] List<SEmployee> SEmployee_GetList(string employeeCode, string employeeName, int ageFrom, int ageTo, int gender, int birthdayFrom, int birthdayto, int workingStatus, string employeeMobile, string email, Guid bizUnit, string loginAccount, int loginStatus, Guid nationality, bool onlyMarkDelete, out bool hasMoreResult);
        /// <summary>
        /// Adds a userType filter before onlyMarkDelete and returns a string where
        /// SEmployee_GetList returns typed entities.
        /// </summary>
        [OperationContract] string SEmployee_GetList2(string employeeCode, string employeeName, int ageFrom, int ageTo, int gender, int birthdayFrom, int birthdayto, int workingStatus, string employeeMobile, string email, Guid bizUnit, string loginAccount, int loginStatus, Guid nationality, int userType, bool onlyMarkDelete, out bool hasMoreResult);
        [OperationContract] string SEmployee_GetListForGeneralSearch(string code, string name, out bool isOutOfLimit);
        [OperationContract] List<SystemCode> SEmployee_GetUserTypeList(Guid systemId, string cultureName);
        [OperationContract] void SEmployee_SoftDelete(List<Guid> ids);
        [OperationContract] void SEmployee_Undelete(List<Guid> ids);
        [OperationContract] SEmployee SEmployee_Update(SEmployee emp);

        [OperationContract] string UserCode_GetList(int userCodeType);
    }
}
