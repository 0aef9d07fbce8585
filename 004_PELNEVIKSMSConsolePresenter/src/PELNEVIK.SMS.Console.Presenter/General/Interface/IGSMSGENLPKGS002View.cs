/*
 * Edit state for a Package: the working record plus IsCreateNew and DataChanged flags.
 */
using PELNEVIK.SMS.Entity.GSMS;
namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSGENLPKGS002View
    {
        Package WorkingPackage { get; set; }
        bool IsCreateNew { get; set; }
        bool DataChanged { get; set; }

    }
}
