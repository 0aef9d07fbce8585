/*
 * Declares currency code, name and note strings, a byte CurrencyDigit limited to 0 to 255, and an
 * OnlyMarkDelete flag.
 */
using System;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface
{
    internal interface ISSNMGENLCURR001View
    {
        string CurrencyCode { get; set; }

        string CurrencyName { get; set; }

        byte CurrencyDigit { get; set; }

        string CurrencyNote { get; set; }

        bool OnlyMarkDelete { get; set; }
    }
}
