/*
 * Declares street, city, state and zip code strings, plus a nullable Guid CountryID that can be
 * left without a value.
 */
using System;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface
{
    internal interface ISSNMGENLEMPL003View
    {
        string Street { get; set; }

        string City { get; set; }

        string State { get; set; }

        string ZipCode { get; set; }

        Guid? CountryID { get; set; }
    }
}
