/*
 * Transaction criteria: code, name, note and an OnlyMarkDelete flag.
 */
namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSGENLTRXN001View
    {
        string TransactionCode { get; set; }
        string TransactionName { get; set; }
        string TransactionNote { get; set; }
        bool OnlyMarkDelete { get; set; }
    }
}
