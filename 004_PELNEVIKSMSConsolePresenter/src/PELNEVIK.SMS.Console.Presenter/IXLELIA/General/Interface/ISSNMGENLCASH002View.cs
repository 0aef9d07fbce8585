/*
 * Keeps the SCashBook being edited in WorkingCashBook, alongside read-write DataChanged and
 * IsCreateNew flags that the implementing view stores with it.
 */
using System;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Console.Presenter.General;


namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface
{
    internal interface ISSNMGENLCASH002View
    {
        SCashBook WorkingCashBook { get; set; }

        bool DataChanged { get; set; }

        bool IsCreateNew { get; set; }
    }
}
