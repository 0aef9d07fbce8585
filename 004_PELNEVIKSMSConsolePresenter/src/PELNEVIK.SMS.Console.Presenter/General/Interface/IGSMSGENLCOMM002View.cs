/*
 * Edit state for a Commodity: the working record plus IsCreateNew and DataChanged flags.
 */
using PELNEVIK.SMS.Entity.GSMS;
namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSGENLCOMM002View
    {
        Commodity WorkingCommodity { get; set; }
        bool IsCreateNew { get; set; }
        bool DataChanged { get; set; }

    }
}
