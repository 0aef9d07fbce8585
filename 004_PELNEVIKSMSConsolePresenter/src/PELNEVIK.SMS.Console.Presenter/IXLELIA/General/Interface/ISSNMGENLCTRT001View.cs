/*
 * Declares read-write container type code, name and note strings, a ContSizeCode string, and an
 * OnlyMarkDelete flag, for a view to implement.
 */
using System;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface
{
    internal interface ISSNMGENLCTRT001View
    {
        string ContTypeCode { get; set; }

        string ContTypeName { get; set; }

        string ContTypeNote { get; set; }

        string ContSizeCode { get; set; }

        bool OnlyMarkDelete { get; set; }
    }
}
