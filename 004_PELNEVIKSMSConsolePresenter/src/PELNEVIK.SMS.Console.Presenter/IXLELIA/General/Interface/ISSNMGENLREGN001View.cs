/*
 * Declares read-write strings for a region's code, name and note, plus an OnlyMarkDelete flag, for
 * a view to implement.
 */
using System;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface
{
    internal interface ISSNMGENLREGN001View
    {
        string RegionCode { get; set; }

        string RegionName { get; set; }

        string RegionNote { get; set; }

        bool OnlyMarkDelete { get; set; }
    }
}
