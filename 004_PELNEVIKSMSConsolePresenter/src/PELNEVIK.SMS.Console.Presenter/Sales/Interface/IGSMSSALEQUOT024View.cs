/*
 * Lookup view contract: SearchValue is read-only input, and GridDatasource holds a list of
 * SEmployee entries alongside the Quote being edited.
 */
using PELNEVIK.SMS.Entity.GSMS;
using System.Collections.Generic;
using PELNEVIK.SMS.Entity.IXLELIA;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    interface IGSMSSALEQUOT024View
    {
        List<SEmployee> GridDatasource{ get; set; }
        string SearchValue { get; }
        Quote WorkingQuote { get; set; }
    }
}
