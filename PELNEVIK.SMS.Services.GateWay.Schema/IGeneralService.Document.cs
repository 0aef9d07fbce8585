/*
 * Declares more operations of the IGeneralService WCF contract: lookups by code, name or reference
 * id, lists for combo boxes, and the ROE and ROE report record operations. The interface is
 * partial, so the [ServiceContract] attribute on its other declaration covers these methods too.
 * Every operation name must stay unique across both parts, because WCF rejects two operations with
 * the same name in one contract. Most lookups return a string the client has to parse. The ROE
 * reads return typed GSMS entities, while the ROE writes take and return strings.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Services.GateWay.Schema
{
    public partial interface IGeneralService
    {
        [OperationContract] string ChargeCost_GetListForCombo();

        [OperationContract] string Contact_GetByCode(string contactCode);
        [OperationContract] string Contact_GetByName(string contactName);
        /// <summary>
        /// Only the ids travel in the request, and the pairs come back in the response. The two int
        /// arguments are sent as they are; the contract gives them no range.
        /// </summary>
        [OperationContract] List<Tuple<Guid, string>> Contact_GetEmailByContactIDList(List<Guid> ids, int movementType, int routingType);
        /// <summary>
        /// WCF uses parameter names as message element names, so renaming any of the argN
        /// parameters changes the wire contract. isHeadQuarter comes back in the same response as
        /// the returned string.
        /// </summary>
        [OperationContract] string Contact_GetList(string contactCode, string contactName, string arg2, string arg3, string arg4, Guid arg5, byte workingStatus, byte arg7, bool arg8, bool arg9, bool arg10, bool arg11, bool arg12, bool arg13, bool arg14, bool arg15, string arg16, byte arg17, string arg18, string arg19, bool arg20, out bool isHeadQuarter);

        [OperationContract] string Country_GetByRefId(Guid countryID);

        [OperationContract] string Currency_GetListForCombo();

        /// <summary>
        /// The type is qualified with its namespace because this file imports only the GSMS entity
        /// namespace.
        /// </summary>
        [OperationContract] Entity.IXLELIA.CompanyUser GetUserCompany(string username);

        /// <summary>
        /// Both byte? filters are nullable, so a caller can send no value for either of them.
        /// </summary>
        [OperationContract] PortCity PortCity_GetByCodeAndMovingType(string portCode, byte? porType, byte? movingType);
        [OperationContract] string PortCity_GetByPortCode(string portCode);
        [OperationContract] string PortCity_GetFavouriteListForCombo();

        [OperationContract] List<ROEReportCurrency> RoeReport_AutoLoad();
        [OperationContract] string RoeReport_ContinueCreate(string serializedRoe);
        [OperationContract] string RoeReport_CreateNew(string serializedRoe);
        [OperationContract] ROEReportCurrency RoeReport_GetByID(Guid id);
        /// <summary>
        /// The response carries the typed list and hasMoreResult together. The client gets both or,
        /// on a fault, neither.
        /// </summary>
        [OperationContract] List<ROEReportCurrency> RoeReport_GetList(DateTime? rateDateFrom, DateTime? rateDateTo, bool onlyMarkDelete, out bool hasMoreResult);
        [OperationContract] void RoeReport_SoftDelete(List<Guid> ids);
        [OperationContract] void RoeReport_Undelete(List<Guid> ids);
        [OperationContract] string RoeReport_Update(string serializedRoe);

        [OperationContract] List<ROE> Roe_AutoLoad();
        [OperationContract] string Roe_ContinueCreate(string entityJson);
        [OperationContract] string Roe_CreateNew(string entityJson);
        [OperationContract] ROE Roe_GetByID(Guid id);
        [OperationContract] List<ROE> Roe_GetList(DateTime? rateDateFrom, DateTime? rateDateTo, bool onlyMarkDelete, out bool hasMoreResult);
        [OperationContract] List<ROE> Roe_GetROEList(bool checkPermission);
        [OperationContract] void Roe_SoftDelete(List<Guid> ids);
        [OperationContract] void Roe_Undelete(List<Guid> ids);
        [OperationContract] string Roe_Update(string entityJson);

        [OperationContract] string Transaction_GetByCode(string transCode);

        [OperationContract] string VAT_GetListForCombo();

        [OperationContract] string Vessel_GetSuggestList();
    }
}
