/*
 * Declares read-write strings for a charge cost's code, name, short name, local name and
 * description, plus an OnlyMarkDelete flag, for a view to implement.
 */
using System;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface
{
    internal interface ISSNMGENLCHRG001View
    {
        string ChargeCostCode { get; set; }

        string ChargeCostName { get; set; }

        string ChargeCostShortName { get; set; }

        string ChargeCostLocalName { get; set; }

        string ChargeCostDesc { get; set; }

        bool OnlyMarkDelete { get; set; }
    }
}
