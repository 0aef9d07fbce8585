/*
 * Keeps a CompanyUser in WorkingAccount along with a DataChanged flag and two free-text reasons,
 * one for status changes and one for lock changes.
 */
using PELNEVIK.SMS.Entity.IXLELIA;
using System;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface
{
    internal interface ISSNMGENLEMPL005View
    {
        CompanyUser WorkingAccount { get; set; }

        bool DataChanged { get; set; }

        string StatusChangeReason { get; set; }

        string LockedChangeReason { get; set; }
    }
}
