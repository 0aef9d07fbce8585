/*
 * Declares a VAT code and note as strings, a decimal VATRate, a byte VATDefine limited to 0 to
 * 255, and an OnlyMarkDelete flag.
 */
using System;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface
{
    internal interface ISSNMGENLVATC001View
    {
        string VATCode { get; set; }

        decimal VATRate { get; set; }

        byte VATDefine { get; set; }

        string VATNote { get; set; }

        bool OnlyMarkDelete { get; set; }
    }
}
