/*
 * Exposes one read-write CompanyUser, WorkingAccount, the same shape as ISSNMGENLEMPL004View.
 */
using System;
using PELNEVIK.SMS.Entity.IXLELIA;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface
{
    internal interface ISSNMMAN_CompanyAccountForm
    {
        CompanyUser WorkingAccount { get; set; }
    }

}
