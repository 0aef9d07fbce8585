/*
 * Declares the main part of the IGeneralService WCF contract, which carries the master-data
 * operations for cash books, charge costs, commodities, contacts, container sizes and types,
 * countries, credit terms, currencies, groups, packages, pass books, ports, regions, service
 * codes, transactions, VAT and vessels. Most entities repeat one set of operations: auto-load,
 * create, continue-create, get by id, filtered list, soft delete, undelete and update. Records
 * mostly travel as strings in both directions, so the contract itself fixes no field layout.
 * Filtered lists also return an out flag in the same reply. Because WCF operations cannot be
 * overloaded, each entity's methods carry an entity prefix to keep the names unique.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Services.GateWay.Schema
{
    [ServiceContract]
    public partial interface IGeneralService
    {
        /// <summary>
        /// Takes no arguments and returns a string, like most AutoLoad operations here.
        /// Region_AutoLoad is the exception and returns typed Region entities.
        /// </summary>
        [OperationContract] string CashBook_AutoLoad();
        /// <summary>
        /// CreateNew and ContinueCreate share one signature, so only their names tell the two
        /// operations apart on the wire.
        /// </summary>
        [OperationContract] string CashBook_ContinueCreate(string json);
        [OperationContract] string CashBook_CreateNew(string json);
        [OperationContract] string CashBook_GetById(Guid id);
        /// <summary>
        /// hasMoreResult is an out parameter and travels back in the reply alongside the string.
        /// The caller gets no value for it if the call faults.
        /// </summary>
        [OperationContract] string CashBook_GetList(string cashBookCode, string cashBookName, string cashBookNote, bool onlyMarkDelete, out bool hasMoreResult);
        /// <summary>
        /// Void operations here are still request-reply, because none sets IsOneWay. The caller
        /// waits for completion and receives any service fault.
        /// </summary>
        [OperationContract] void CashBook_SoftDelete(List<Guid> ids);
        [OperationContract] void CashBook_Undelete(List<Guid> ids);
        [OperationContract] string CashBook_Update(string json);

        [OperationContract] string ChargeCost_AutoLoad();
        [OperationContract] string ChargeCost_ContinueCreate(string json);
        [OperationContract] string ChargeCost_CreateNew(string json);
        [OperationContract] string ChargeCost_GetById(Guid id);
        /// <summary>
        /// Parameter names become message element names, so renaming a filter breaks clients built
        /// against the current contract.
        /// </summary>
        [OperationContract] string ChargeCost_GetList(string chargeCostCode, string chargeCostName, string chargeCostLocalName, string chargeCostDesc, string chargeCostShortName, bool onlyMarkDelete, out bool hasMoreResult);
        [OperationContract] void ChargeCost_SoftDelete(List<Guid> ids);
        [OperationContract] void ChargeCost_Undelete(List<Guid> ids);
        [OperationContract] string ChargeCost_Update(string json);

        [OperationContract] string Commodity_AutoLoad();
        [OperationContract] string Commodity_ContinueCreate(string json);
        [OperationContract] string Commodity_CreateNew(string json);
        [OperationContract] string Commodity_GetById(Guid id);
        [OperationContract] string Commodity_GetList(string commodityCode, string commodityName, bool onlyMarkDelete, out bool hasMoreResult);
        [OperationContract] void Commodity_SoftDelete(List<Guid> ids);
        [OperationContract] void Commodity_Undelete(List<Guid> ids);
        [OperationContract] string Commodity_Update(string json);

        /// <summary>
        /// Nothing is returned, so a failed change can reach the caller only as a fault.
        /// </summary>
        [OperationContract] void CompanyUser_ChangePassword(string userName, string oldPassword, string newPassword1);
        [OperationContract] string CompanyUser_SignIn(string userName, string passwords);

        [OperationContract] string Contact_AutoLoad();
        [OperationContract] string Contact_AutoLoadByProcessStatus(int processStatus);
        [OperationContract] string Contact_ContinueCreate(string contactJson, string contactDetailsJson, string groupMembersJson);
        /// <summary>
        /// Unlike Contact_ContinueCreate, this operation also takes a runningNumberJson string.
        /// Callers switching between the two must supply it.
        /// </summary>
        [OperationContract] string Contact_CreateNew(string contactJson, string runningNumberJson, string contactDetailsJson, string groupMembersJson);
        /// <summary>
        /// Takes all contacts in a single string rather than one call per contact.
        /// </summary>
        [OperationContract] string Contact_CreateNewWhenImport(string contactsJson);
        [OperationContract] string Contact_GetActivedList(string contactCode, string contactName);
        [OperationContract] string Contact_GetById(Guid id);
        /// <summary>
        /// KeywordInfo comes from PELNEVIK.Libs.Entity and must be serializable by the contract's
        /// serializer. The eight byte? flags are nullable, so each one can be omitted
        /// independently.
        /// </summary>
        [OperationContract] string Contact_GetContactList(List<KeywordInfo> filters, out bool hasMoreResult, byte? isAgent, byte? isAir, byte? isCarrier, byte? isColoader, byte? isCustomer, byte? isSea, byte? isTranAgent, byte? isVendor);
        /// <summary>
        /// isOutOfLimit is out here. Country_GetListForGeneralSearch and
        /// PortCity_GetListForGeneralSearch use ref, which also sends the caller's value to the
        /// service.
        /// </summary>
        [OperationContract] string Contact_GetContactListForGeneralSearch(string code, string name, out bool isOutOfLimit);
        [OperationContract] string Contact_GetListContactCode();
        /// <summary>
        /// dateCreate is nullable while id is a plain Guid, so an id value is always sent.
        /// </summary>
        [OperationContract] bool Contact_IsDuplicateCode(Guid id, string contactCode, DateTime? dateCreate);
        [OperationContract] void Contact_SoftDelete(List<Guid> ids);
        [OperationContract] void Contact_Undelete(List<Guid> ids);
        [OperationContract] string Contact_Update(string contactJson, string contactDetailsJson, string groupMembersJson);
        /// <summary>
        /// Returns a typed Contact entity rather than a string, unlike the other contact writes.
        /// </summary>
        [OperationContract] Contact Contact_UpdateContactAction(string contactJson, string linkedContactJson, byte actionType, string notes);

        [OperationContract] string ContactDetail_GetByContactID(Guid contactID);

        [OperationContract] string ContactHistory_GetByContactID(Guid contactID);

        [OperationContract] string Contsize_AutoLoad();
        [OperationContract] string Contsize_ContinueCreate(string json);
        [OperationContract] string Contsize_CreateNew(string json);
        [OperationContract] string Contsize_GetById(Guid id);
        /// <summary>
        /// contsizeTEU is a byte, so only values from 0 to 255 can be sent.
        /// </summary>
        [OperationContract] string Contsize_GetList(string contsizeCode, string contsizeName, byte contsizeTEU, string contsizeNote, bool onlyMarkDelete, out bool hasMoreResult);
        [OperationContract] void Contsize_SoftDelete(List<Guid> ids);
        [OperationContract] void Contsize_Undelete(List<Guid> ids);
        [OperationContract] string Contsize_Update(string json);

        [OperationContract] string ContType_AutoLoad();
        [OperationContract] string ContType_ContinueCreate(string json);
        [OperationContract] string ContType_CreateNew(string json);
        [OperationContract] string ContType_GetById(Guid id);
        /// <summary>
        /// The plural name GetLists differs from the other entities' GetList, and clients must call
        /// it by this exact name.
        /// </summary>
        [OperationContract] string ContType_GetLists(string contTypeCode, string contTypeName, string contSizeCode, string contTypeNote, bool onlyMarkDelete, out bool hasMoreResult);
        [OperationContract] void ContType_SoftDelete(List<Guid> ids);
        [OperationContract] void ContType_Undelete(List<Guid> ids);
        [OperationContract] string ContType_Update(string json);

        [OperationContract] string Country_AutoLoad();
        [OperationContract] string Country_ContinueCreate(string json);
        [OperationContract] string Country_CreateNew(string json);
        [OperationContract] string Country_GetById(Guid id);
        /// <summary>
        /// regionID is a non-nullable Guid, so the filter always carries a value. The contract
        /// cannot express a missing region.
        /// </summary>
        [OperationContract] string Country_GetList(string countryCode, string country3DigitCode, string countryName, string shippingRule, string countryTelCode, string countryDesc, Guid regionID, bool onlyMarkDelete, out bool hasMoreResult);
        /// <summary>
        /// With ref, the value the caller passes in reaches the service, and the updated value
        /// returns in the reply.
        /// </summary>
        [OperationContract] string Country_GetListForGeneralSearch(string code, string name, bool onlyMarkDelete, ref bool isOutOfLimit);
        [OperationContract] void Country_SoftDelete(List<Guid> ids);
        [OperationContract] void Country_Undelete(List<Guid> ids);
        [OperationContract] string Country_Update(string json);

        /// <summary>
        /// CreditTerm has no ContinueCreate operation, unlike most entities here.
        /// </summary>
        [OperationContract] string CreditTerm_AutoLoad();
        [OperationContract] string CreditTerm_CreateNew(string json);
        [OperationContract] string CreditTerm_GetById(Guid id);
        [OperationContract] string CreditTerm_GetList(int creditTermDuration, string creditTermNote, bool onlyMarkDelete, out bool hasMoreResult);
        [OperationContract] void CreditTerm_SoftDelete(List<Guid> ids);
        [OperationContract] void CreditTerm_Undelete(List<Guid> ids);
        [OperationContract] string CreditTerm_Update(string json);

        [OperationContract] string Currency_AutoLoad();
        [OperationContract] string Currency_ContinueCreate(string json);
        [OperationContract] string Currency_CreateNew(string json);
        [OperationContract] string Currency_GetById(Guid id);
        /// <summary>
        /// currencyDigit is a byte, so it is limited to the range 0 to 255.
        /// </summary>
        [OperationContract] string Currency_GetList(string currencyCode, string currencyName, string currencyNote, byte currencyDigit, bool onlyMarkDelete, out bool hasMoreResult);
        [OperationContract] void Currency_SoftDelete(List<Guid> ids);
        [OperationContract] void Currency_Undelete(List<Guid> ids);
        [OperationContract] string Currency_Update(string json);

        [OperationContract] string GroupMember_GetByContactID(Guid contactID);

        [OperationContract] string GroupOfContact_AutoLoad();
        [OperationContract] string GroupOfContact_ContinueCreate(string json);
        [OperationContract] string GroupOfContact_CreateNew(string json);
        [OperationContract] string GroupOfContact_GetById(Guid id);
        [OperationContract] string GroupOfContact_GetList(string groupCode, string groupName, string groupNote, bool onlyMarkDelete, out bool hasMoreResult);
        [OperationContract] string GroupOfContact_GetListForCombo();
        [OperationContract] void GroupOfContact_SoftDelete(List<Guid> ids);
        [OperationContract] void GroupOfContact_Undelete(List<Guid> ids);
        [OperationContract] string GroupOfContact_Update(string json);

        [OperationContract] string Package_AutoLoad();
        [OperationContract] string Package_ContinueCreate(string json);
        [OperationContract] string Package_CreateNew(string json);
        [OperationContract] string Package_GetById(Guid id);
        [OperationContract] string Package_GetList(string packageCode, string packageName, string note, bool onlyMarkDelete, out bool hasMoreResult);
        [OperationContract] void Package_SoftDelete(List<Guid> ids);
        [OperationContract] void Package_Undelete(List<Guid> ids);
        [OperationContract] string Package_Update(string json);

        [OperationContract] string PassBook_AutoLoad();
        [OperationContract] string PassBook_ContinueCreate(string json);
        [OperationContract] string PassBook_CreateNew(string json);
        [OperationContract] string PassBook_GetById(Guid id);
        [OperationContract] string PassBook_GetList(string passBookCode, string passBookName, string passBookDesc, bool onlyMarkDelete, out bool hasMoreResult);
        [OperationContract] void PassBook_SoftDelete(List<Guid> ids);
        [OperationContract] void PassBook_Undelete(List<Guid> ids);
        [OperationContract] string PassBook_Update(string json);

        [OperationContract] string PortCity_AutoLoad();
        [OperationContract] string PortCity_ContinueCreate(string json);
        [OperationContract] string PortCity_CreateNew(string json);
        [OperationContract] string PortCity_GetById(Guid id);
        /// <summary>
        /// The nullable flags come in isSea, isAir order here. PortCity_GetListForGeneralSearch
        /// takes them as isAir, isSea, so positional callers must mind the swap.
        /// </summary>
        [OperationContract] string PortCity_GetList(string portCityCode, string portCityName, string portCityInfo, string portCityRule, byte? isSea, byte? isAir, Guid portCityCountry, bool onlyMarkDelete, out bool hasMoreResult);
        [OperationContract] string PortCity_GetListForGeneralSearch(string code, string name, byte? isAir, byte? isSea, bool onlyMarkDelete, ref bool isOutOfLimit);
        /// <summary>
        /// Returns a typed PortCity, whereas PortCity_GetByPortCode in the other part of this
        /// interface returns a string for a port code.
        /// </summary>
        [OperationContract] PortCity PortCity_GetObjectByPortCode(string portCode);
        [OperationContract] void PortCity_SoftDelete(List<Guid> ids);
        [OperationContract] void PortCity_Undelete(List<Guid> ids);
        [OperationContract] string PortCity_Update(string json);

        /// <summary>
        /// Region reads return typed List&lt;Region&gt;, while its create and update operations
        /// still exchange strings.
        /// </summary>
        [OperationContract] List<Region> Region_AutoLoad();
        [OperationContract] string Region_ContinueCreate(string json);
        [OperationContract] string Region_CreateNew(string json);
        [OperationContract] string Region_GetById(Guid id);
        [OperationContract] List<Region> Region_GetList(string regionCode, string regionName, string regionNote, bool onlyMarkDelete, out bool hasMoreResult);
        [OperationContract] void Region_SoftDelete(List<Guid> ids);
        [OperationContract] void Region_Undelete(List<Guid> ids);
        [OperationContract] string Region_Update(string json);

        /// <summary>
        /// Takes no filter, so the whole list comes back in one string.
        /// </summary>
        [OperationContract] string RunningNumber_GetList();

        /// <summary>
        /// ServiceCode, like CreditTerm, has no ContinueCreate operation.
        /// </summary>
        [OperationContract] string ServiceCode_AutoLoad();
        [OperationContract] string ServiceCode_CreateNew(string json);
        [OperationContract] string ServiceCode_GetById(Guid id);
        [OperationContract] string ServiceCode_GetList(string serCode, string serName, string note, bool onlyMarkDelete, out bool hasMoreResult);
        [OperationContract] void ServiceCode_SoftDelete(List<Guid> ids);
        [OperationContract] void ServiceCode_Undelete(List<Guid> ids);
        [OperationContract] string ServiceCode_Update(string json);

        /// <summary>
        /// ISSNMService declares the same signature. Separate contracts keep the names from
        /// clashing.
        /// </summary>
        [OperationContract] string SystemCode_GetList(int systemCodeType, Guid systemId, string cultureName);
        [OperationContract] void SystemCode_UpdateSystemCodeList(string json, int systemCodeType);

        [OperationContract] string Transaction_AutoLoad();
        [OperationContract] string Transaction_ContinueCreate(string json);
        [OperationContract] string Transaction_CreateNew(string json);
        [OperationContract] string Transaction_GetById(Guid id);
        [OperationContract] string Transaction_GetList(string transactionCode, string transactionName, string transactionNote, bool onlyMarkDelete, out bool hasMoreResult);
        [OperationContract] void Transaction_SoftDelete(List<Guid> ids);
        [OperationContract] void Transaction_Undelete(List<Guid> ids);
        [OperationContract] string Transaction_Update(string json);

        /// <summary>
        /// The list goes as one string, with an int choosing the user code type. The contract does
        /// not limit that int's range.
        /// </summary>
        [OperationContract] void UserCode_UpdateList(string userCodeListJson, int userCodeType);

        [OperationContract] string VAT_AutoLoad();
        [OperationContract] string VAT_ContinueCreate(string json);
        [OperationContract] string VAT_CreateNew(string json);
        [OperationContract] string VAT_GetById(Guid id);
        /// <summary>
        /// vatRate is a decimal and vatDefine a byte, so both always carry a value.
        /// </summary>
        [OperationContract] string VAT_GetList(string vatCode, decimal vatRate, byte vatDefine, string vatNote, bool onlyMarkDelete, out bool hasMoreResult);
        [OperationContract] void VAT_SoftDelete(List<Guid> ids);
        [OperationContract] void VAT_Undelete(List<Guid> ids);
        [OperationContract] string VAT_Update(string json);

        [OperationContract] string Vessel_AutoLoad();
        [OperationContract] string Vessel_ContinueCreate(string json);
        [OperationContract] string Vessel_CreateNew(string json);
        [OperationContract] string Vessel_GetById(Guid id);
        /// <summary>
        /// Measurements such as length, tonnage and capacity travel as strings in this filter, not
        /// as numbers.
        /// </summary>
        [OperationContract] string Vessel_GetList(string vesselName, string vesselClass, string flag, string lloydCode, string lengthOA, string grt, string nrt, string containerCapacity, string owner, string vesselOperator, bool onlyMarkDelete, out bool hasMoreResult);
        [OperationContract] void Vessel_SoftDelete(List<Guid> ids);
        [OperationContract] void Vessel_Undelete(List<Guid> ids);
        [OperationContract] string Vessel_Update(string json);
    }
}
