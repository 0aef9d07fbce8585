/*
 * Declares a commodity code and name as read-write strings, plus an OnlyMarkDelete flag, for a
 * view to implement.
 */
using System;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface
{
    internal interface ISSNMGENLCOMM001View
    {
        string CommodityCode { get; set; }

        string CommodityName { get; set; }

        bool OnlyMarkDelete { get; set; }
    }
}
