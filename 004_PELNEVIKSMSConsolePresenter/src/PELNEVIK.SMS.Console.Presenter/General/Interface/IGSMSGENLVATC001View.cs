/*
 * VAT criteria: a code, a decimal rate, a byte VATDefine value, a note and OnlyMarkDelete.
 */
namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSGENLVATC001View
    {
        string VATCode { get; set; }
        decimal VATRate { get; set; }
        byte VATDefine { get; set; }
        string VATNote { get; set; }
        bool OnlyMarkDelete { get; set; }
    }
}
