/*
 * Keeps the SCurrency being edited in WorkingCurrency, alongside read-write IsCreateNew and
 * DataChanged flags that the implementing view holds with it.
 */
using System;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Console.Presenter.General;


namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface
{
    internal interface ISSNMGENLCURR002View
    {
        SCurrency WorkingCurrency { get; set; }

        bool IsCreateNew { get; set; }

        bool DataChanged { get; set; }
    }
}
