/*
 * Local charge edit view holding the working charge, its detail list, client and agent DataTables,
 * change and new-record flags, and the running number. It also exposes a read-only import flag,
 * the detail being edited and an option view.
 */
using System.Collections.Generic;
using System.Data;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Document.Localcharge.Interface
{
    internal interface IGSMSDOCSLCHG002View
    {
        LocalCharge WorkingLocalCharge { get; set; }
        RunningNumber CurrentRunningNumber { get; set; }
        DataTable ClientDefinedData { get; set; }
        DataTable AgentDefinedData { get; set; }
        List<LocalChargeDetail> LocalChargeDetailList { get; set; }
        bool DataChanged { get; set; }
        bool IsCreateNew { get; set; }

        bool IsImport { get; }

        LocalChargeDetail EditingLocalChargeDetail { get;  }

        IGSMSDOCSLCHG007View OptionView { get; }
    }
}
