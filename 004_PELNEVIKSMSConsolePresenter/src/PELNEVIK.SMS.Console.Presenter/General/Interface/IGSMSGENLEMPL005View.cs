/*
 * Account status editor: the working CompanyUser, a DataChanged flag, and separate reasons for
 * status and lock changes.
 */
using PELNEVIK.SMS.Entity.IXLELIA;

namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSGENLEMPL005View
    {
        CompanyUser WorkingAccount { get; set; }
        bool DataChanged { get; set; }
        string StatusChangeReason { get; set; }
        string LockedChangeReason { get; set; }


    }
}
