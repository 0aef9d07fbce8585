/*
 * Options child view shared by both quote editors, carrying only the Quote and its form type.
 */
using System;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    interface IGSMSSALEQUOT013View
    {
        Quote WorkingQuote { get; set; }
        string FormType { get; set; }
    }
}
