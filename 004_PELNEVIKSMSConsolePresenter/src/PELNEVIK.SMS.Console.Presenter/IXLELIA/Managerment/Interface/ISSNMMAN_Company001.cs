/*
 * Exposes a read-write Company and CompanyUser, plus a getter-only SubProfile that returns an
 * ISSNMMAN_Company002, which carries the same two entity types.
 */
using System;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Console.Presenter.General;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface
{
    internal interface ISSNMMAN_Company001
    {
        Company WorkingCompany { get; set; }
        CompanyUser WorkingCompanyUser { get; set; }
        ISSNMMAN_Company002 SubProfile { get; }
    }
}
