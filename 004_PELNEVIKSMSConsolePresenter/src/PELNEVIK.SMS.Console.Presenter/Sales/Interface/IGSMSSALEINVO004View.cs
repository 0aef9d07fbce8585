/*
 * Single-property view giving read-write access to an Invoice; IGSMSSALEINVO001View exposes it as
 * History.
 */
using System;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    interface IGSMSSALEINVO004View
    {
        PELNEVIK.SMS.Entity.GSMS.Invoice WorkingInvoice { get; set; }
    }
}
