/*
 * Exposes a read-write Company, a CompanyUser and a MemberWorkingRange, the last under the
 * lowercase name memberWorkingRange.
 */
using System;
using PELNEVIK.SMS.Entity.IXLELIA;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface
{
    internal interface ISSNMMAN_Company002
    {
        Company WorkingCompany { get; set; }
        CompanyUser WorkingCompanyUser { get; set; }
        MemberWorkingRange memberWorkingRange { get; set; }
    }

}
