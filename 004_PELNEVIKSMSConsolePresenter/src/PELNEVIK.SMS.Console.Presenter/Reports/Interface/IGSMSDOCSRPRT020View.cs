/*
 * Declares a partner as a nullable Guid id together with code and name strings, all of them
 * read-write.
 */
using System;
using PELNEVIK.SMS.Console.Presenter.General;

namespace PELNEVIK.SMS.Console.Presenter.Reports.Interface
{
    internal interface IGSMSDOCSRPRT020View
    {
        Guid? PartnerId { get; set; }
        string PartnerCode { get; set; }
        string PartnerName { get; set; }
    }
}
