/*
 * Currency criteria: code, name, note, a non-nullable byte CurrencyDigit and OnlyMarkDelete.
 */
namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSGENLCURR001View
    {
        string CurrencyCode { get; set; }
        string CurrencyName { get; set; }
        byte CurrencyDigit { get; set; }
        string CurrencyNote { get; set; }
        bool OnlyMarkDelete { get; set; }
    }
}
