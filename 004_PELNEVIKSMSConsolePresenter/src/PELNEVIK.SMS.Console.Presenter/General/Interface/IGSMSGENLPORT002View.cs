/*
 * Edit state for a PortCity: the working record plus IsCreateNew and DataChanged flags.
 */
using PELNEVIK.SMS.Entity.GSMS;
namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSGENLPORT002View
    {
        PortCity WorkingPortCity { get; set; }
        bool IsCreateNew { get; set; }
        bool DataChanged { get; set; }
    }
}
