/*
 * Edit state for a ContType: the working record plus IsCreateNew and DataChanged flags.
 */
using PELNEVIK.SMS.Entity.GSMS;
namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSGENLCTRT002View
    {
        ContType WorkingContType { get; set; }
        bool IsCreateNew { get; set; }
        bool DataChanged { get; set; }

    }
}
