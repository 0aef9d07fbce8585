/*
 * Edit state for a CreditTerm: the working record plus IsCreateNew and DataChanged flags.
 */
using PELNEVIK.SMS.Entity.GSMS;
namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSGENLCRED002View
    {
        CreditTerm WorkingCreditTerm { get; set; }
        bool DataChanged { get; set; }
        bool IsCreateNew { get; set; }
    }
}
