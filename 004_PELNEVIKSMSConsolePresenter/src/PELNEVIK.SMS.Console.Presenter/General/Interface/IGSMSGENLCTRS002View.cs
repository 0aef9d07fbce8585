/*
 * Edit state for a Contsize: the working record plus IsCreateNew and DataChanged flags.
 */
using PELNEVIK.SMS.Entity.GSMS;
namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSGENLCTRS002View
    {
        Contsize WorkingContSize { get; set; }
        bool IsCreateNew { get; set; }
        bool DataChanged { get; set; }

    }
}
