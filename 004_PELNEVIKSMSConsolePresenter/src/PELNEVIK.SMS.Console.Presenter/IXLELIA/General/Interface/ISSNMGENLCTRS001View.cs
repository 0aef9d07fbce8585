/*
 * Declares container size code, name and note strings, plus a byte ContsizeTEU that can only hold
 * 0 to 255 and an OnlyMarkDelete flag.
 */
using System;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface
{
    internal interface ISSNMGENLCTRS001View
    {
        string ContsizeCode { get; set; }

        string ContsizeName { get; set; }

        byte ContsizeTEU { get; set; }

        string ContsizeNote { get; set; }

        bool OnlyMarkDelete { get; set; }
    }
}
