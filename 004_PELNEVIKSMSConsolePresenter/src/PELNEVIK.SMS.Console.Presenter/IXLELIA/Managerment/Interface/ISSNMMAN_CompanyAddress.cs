/*
 * Declares street, city, state and zip code strings, and identifies the country by a CountryCode
 * string rather than by a Guid.
 */
using System;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface
{
    internal interface ISSNMMAN_CompanyAddress
    {
        string Street { get; set; }

        string City { get; set; }

        string State { get; set; }

        string ZipCode { get; set; }

        string CountryCode { get; set; }
    }
}
