/*
 * Edit state for a PassBook: the working record plus IsCreateNew and DataChanged flags.
 */
using PELNEVIK.SMS.Entity.GSMS;
namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSGENLPASS002View
    {
        PassBook WorkingPassBook { get; set; }
        bool IsCreateNew { get; set; }
        bool DataChanged { get; set; }

    }
}
