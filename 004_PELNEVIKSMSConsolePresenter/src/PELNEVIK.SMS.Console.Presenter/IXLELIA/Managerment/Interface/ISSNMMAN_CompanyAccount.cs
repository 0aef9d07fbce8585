/*
 * Keeps a CompanyUser in WorkingAccount along with a DataChanged flag and separate text reasons
 * for status and lock changes, the same shape as ISSNMGENLEMPL005View.
 */
using System;
using PELNEVIK.SMS.Entity.IXLELIA;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface
{
    internal interface ISSNMMAN_CompanyAccount
    {
        CompanyUser WorkingAccount { get; set; }

        bool DataChanged { get; set; }

        string StatusChangeReason { get; set; }

        string LockedChangeReason { get; set; }
    }

}
