/*
 * Address inputs: street, city, state and zip strings plus an optional country ID.
 */
using System;

namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSGENLEMPL003View
    {
        string Street { get; set; }
        string City { get; set; }
        string State { get; set; }
        string ZipCode { get; set; }
        Guid? CountryID { get; set; }
    }
}
