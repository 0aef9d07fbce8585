/*
 * Describes what a local charge editing view exposes: the working charge, its detail list, client
 * and agent DataTables, and flags, of which only IsImport is read-only.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Entity.GSMS;
using System.Data;

namespace PELNEVIK.SMS.Console.Presenter.Document.Localcharge.Interface
{
    interface IGSMSDOCSLCHG007View
    {
        LocalCharge WorkingLocalCharge { get; set; }
        List<LocalChargeDetail> LocalChargeDetailList { get; set; }
        DataTable ClientDefinedData { get; set; }
        DataTable AgentDefinedData { get; set; }
        bool DataChanged { get; set; }
        bool IsCreateNew { get; set; }
        bool IsImport { get; }

    }
}
