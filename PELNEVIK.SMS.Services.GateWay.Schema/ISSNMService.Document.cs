/*
 * Adds the time-zone and system-code lookups, both returned as strings, to the ISSNMService WCF
 * contract.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Services.GateWay.Schema
{
    public partial interface ISSNMService
    {
        [OperationContract] string ProfileConfig_GetTimeZoneId();

        [OperationContract] string SystemCode_GetList(int systemCodeType, Guid systemId, string cultureName);
    }
}
