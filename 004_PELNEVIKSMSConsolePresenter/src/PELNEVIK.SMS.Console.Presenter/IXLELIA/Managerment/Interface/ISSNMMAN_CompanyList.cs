/*
 * Declares company search fields as read-write properties: code, names, tax code, user code, two
 * email strings, telephone, city, country code and product type.
 */
using System;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface
{
    internal interface ISSNMMAN_CompanyList
    {
        string CompanyCode { get; set; }

        string CompanyName { get; set; }

        string ShortName { get; set; }

        string TaxCode { get; set; }

        string UserCode { get; set; }

        string CompanyEmail { get; set; }

        string Email { get; set; }

        string Tel { get; set; }

        string City { get; set; }

        string CountryCode { get; set; }

        string ProductType { get; set; }

        /// <summary>
        /// FromDate and ToDate are nullable so either end can be left without a value, while
        /// UserType and Status below are plain ints that always carry a value.
        /// </summary>
        DateTime? FromDate { get; set; }

        DateTime? ToDate { get; set; }
        int UserType { get; set; }
        int Status { get; set; }
    }

}
