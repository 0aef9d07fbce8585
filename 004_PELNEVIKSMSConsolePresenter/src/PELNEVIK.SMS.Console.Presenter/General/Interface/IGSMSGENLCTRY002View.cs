/*
 * Edit state for a Country: the working record plus IsCreateNew and DataChanged flags.
 */
using System;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSGENLCTRY002View
    {
        Country WorkingCountry { get; set; }
        bool IsCreateNew { get; set; }
        bool DataChanged { get; set; }

    }
}
