/*
 * Plain search inputs for telex releases, with an issue date range and a nullable Status code; no
 * KeywordAttribute mapping is declared here.
 */
using System;
using PELNEVIK.SMS.Entity.Common;

namespace PELNEVIK.SMS.Console.Presenter.Document.Interface
{
    interface IGSMSDOCSTLRL001View
    {
        string TlxNo { get; set; }
        DateTime? DateIssueFrom { get; set; }
        DateTime? DateIssueTo { get; set; }
        string FileNo { get; set; }
        string HBLNo { get; set; }
        string Receiver { get; set; }
        byte? Status { get; set; }
    }
}
