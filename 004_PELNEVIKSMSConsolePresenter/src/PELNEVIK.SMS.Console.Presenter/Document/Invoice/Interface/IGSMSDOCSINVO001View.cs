/*
 * Agent invoice edit view holding the working invoice and its detail list, new-record and changed
 * flags, and the running number in use.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Document.Invoice.Interface
{
    interface IGSMSDOCSINVO001View
    {
        AgentInvoice WorkingAgentInvoice { get; set; }
        bool IsCreateNew { get; set; }
        bool DataChanged { get; set; }

        List<AgentInvoiceDetail> AgentInvoiceDetailList { get; set; }
        RunningNumber CurrentRunningNumber { get; set; }
    }
}
