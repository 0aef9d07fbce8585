/*
 * Grid contract: a GridID and an untyped IList data source, with ReturnObject exposed read-only to
 * presenters.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    interface IGSMSSALERECP005View
    {
        string GridID { get; set; }
        IList DataSource { get; set; }
        Object ReturnObject { get; }
    }
}
