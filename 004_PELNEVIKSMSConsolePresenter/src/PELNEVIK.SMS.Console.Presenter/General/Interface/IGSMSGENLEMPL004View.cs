/*
 * Holds one settable working CompanyUser account.
 */
using PELNEVIK.SMS.Entity.IXLELIA;

namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSGENLEMPL004View
    {
        CompanyUser WorkingAccount { get; set; }
    }
}
