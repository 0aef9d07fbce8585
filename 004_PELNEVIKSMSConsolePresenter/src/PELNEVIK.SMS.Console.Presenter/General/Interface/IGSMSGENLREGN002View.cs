/*
 * Edit state for a Region: the working record plus IsCreateNew and DataChanged flags.
 */
using PELNEVIK.SMS.Entity.GSMS;
namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSGENLREGN002View
    {
        Region WorkingRegion { get; set; }
        bool IsCreateNew { get; set; }
        bool DataChanged { get; set; }

    }
}
