/*
 * Edit state for a Currency: the working record plus IsCreateNew and DataChanged flags.
 */
using PELNEVIK.SMS.Entity.GSMS;


namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSGENLCURR002View
    {
        Currency WorkingCurrency { get; set; }
        bool IsCreateNew { get; set; }
        bool DataChanged { get; set; }
    }
}
