/*
 * Declares country fields as read-write properties: two code strings, the name, telephone code,
 * shipping rule and description, a RegionID and OnlyMarkDelete. RegionID is a non-nullable Guid,
 * unlike the Guid? CountryID in the employee address view, so it always carries a value.
 */
using System;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface
{
    internal interface ISSNMGENLCTRY001View
    {
        string CountryCode { get; set; }

        string Country3DigitCode { get; set; }

        string CountryName { get; set; }

        Guid RegionID { get; set; }

        string CountryTelCode { get; set; }

        string ShippingRule { get; set; }

        string CountryDesc { get; set; }

        bool OnlyMarkDelete { get; set; }
    }
}
