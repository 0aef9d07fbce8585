/*
 * Edits a TransshipmentTariff with a DataChanged flag; IsCreateNew has no setter, so presenters
 * can only read it.
 */
using PELNEVIK.SMS.Entity.GSMS;
using System;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    interface IGSMSSALETARF002View
    {
        TransshipmentTariff WorkingTariff { get; set; }

        bool DataChanged { get; set; }

        bool IsCreateNew { get; }
    }
}
