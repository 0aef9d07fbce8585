/*
 * Edit state for a ChargeCost: the working record plus IsCreateNew and DataChanged flags.
 */
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSGENLCHRG002View
    {
        ChargeCost WorkingChargeCost { get; set; }
        bool IsCreateNew { get; set; }
        bool DataChanged { get; set; }

    }
}
