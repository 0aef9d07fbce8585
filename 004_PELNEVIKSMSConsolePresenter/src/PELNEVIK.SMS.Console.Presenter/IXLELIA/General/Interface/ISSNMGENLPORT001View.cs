/*
 * Declares port city code, name, info and rule strings and a Guid country, plus IsAir and IsSea as
 * two independent flags, so both can be true at once, and an OnlyMarkDelete flag.
 */
using System;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface
{
    internal interface ISSNMGENLPORT001View
    {
        string PortCityCode { get; set; }

        string PortCityName { get; set; }

        Guid PortCityCountry { get; set; }

        string PortCityInfo { get; set; }

        string PortCityRule { get; set; }

        bool IsAir { get; set; }

        bool IsSea { get; set; }

        bool OnlyMarkDelete { get; set; }
    }
}
