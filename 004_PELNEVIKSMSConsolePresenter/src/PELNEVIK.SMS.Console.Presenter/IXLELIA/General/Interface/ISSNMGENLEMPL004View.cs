/*
 * Exposes a single read-write CompanyUser, WorkingAccount, for a view to implement.
 */
using System;
using PELNEVIK.SMS.Entity.IXLELIA;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface
{
    internal interface ISSNMGENLEMPL004View
    {
        CompanyUser WorkingAccount { get; set; }
    }
}
