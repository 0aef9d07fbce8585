/*
 * Edit state for a VAT record: the working record plus IsCreateNew and DataChanged flags.
 */
using PELNEVIK.SMS.Entity.GSMS;
namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSGENLVATC002View
    {
        VAT WorkingVAT { get; set; }
        bool IsCreateNew { get; set; }
        bool DataChanged { get; set; }
    }
}
