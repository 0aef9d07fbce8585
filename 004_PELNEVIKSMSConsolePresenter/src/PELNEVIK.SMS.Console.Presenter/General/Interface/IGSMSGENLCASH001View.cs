/*
 * Search criteria for cash books: code, name and note text plus an OnlyMarkDelete flag.
 */
namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSGENLCASH001View
    {
        string CashBookCode { get; set; }
        string CashBookName { get; set; }
        string CashBookNote { get; set; }
        bool OnlyMarkDelete { get; set; }
    }
}
