/*
 * Edit state for a Transaction: the working record plus IsCreateNew and DataChanged flags.
 */
using PELNEVIK.SMS.Entity.GSMS;
namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSGENLTRXN002View
    {
        Transaction WorkingTransaction { get; set; }
        bool IsCreateNew { get; set; }
        bool DataChanged { get; set; }

    }
}
