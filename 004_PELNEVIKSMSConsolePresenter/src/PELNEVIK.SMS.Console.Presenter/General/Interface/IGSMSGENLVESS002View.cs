/*
 * Edit state for a Vessel: the working record plus IsCreateNew and DataChanged flags.
 */
using PELNEVIK.SMS.Entity.GSMS;
namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSGENLVESS002View
    {
        Vessel WorkingVessel { get; set; }
        bool IsCreateNew { get; set; }
        bool DataChanged { get; set; }

    }
}
