/*
 * Pairs a working local charge with defined and undefined DataTables, an IsAgent flag, and a
 * read-only contact code and name.
 */
using PELNEVIK.SMS.Entity.GSMS;
using System.Data;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Entity.Common;

namespace PELNEVIK.SMS.Console.Presenter.Document.Localcharge.Interface
{
    internal interface IGSMSDOCSLCHG004View
    {
       LocalCharge WorkingLocalCharge { get; set; }
       DataTable DefinedData { get; set; }
       DataTable UnDefinedData { get; set; }
       bool IsAgent { get; set; }
       string ContactCode { get; }
       string ContactName { get; }
    }
}
