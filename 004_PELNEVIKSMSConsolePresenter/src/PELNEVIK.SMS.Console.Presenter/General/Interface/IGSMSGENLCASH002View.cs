/*
 * Edit state for a CashBook: the working record plus IsCreateNew and DataChanged flags.
 */
using PELNEVIK.SMS.Entity.GSMS;
namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSGENLCASH002View
    {
        CashBook WorkingCashBook { get; set; }
        bool DataChanged { get; set; }
        bool IsCreateNew { get; set; }
    }

}
