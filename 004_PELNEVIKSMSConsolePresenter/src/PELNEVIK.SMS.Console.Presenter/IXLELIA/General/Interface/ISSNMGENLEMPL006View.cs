/*
 * Declares read-write company name, short name, tax code, user code and city strings, plus an int
 * Status, for a view to implement.
 */
using System;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface
{
    internal interface ISSNMGENLEMPL006View
    {
        string CompanyName { get; set; }

        string ShortName { get; set; }

        string TaxCode { get; set; }

        string UserCode { get; set; }

        string City { get; set; }

        int Status { get; set; }
    }
}
