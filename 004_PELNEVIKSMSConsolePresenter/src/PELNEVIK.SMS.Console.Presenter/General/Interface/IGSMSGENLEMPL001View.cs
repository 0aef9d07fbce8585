/*
 * Employee editor state: the working SEmployee, its CompanyUser account, a HistoryUser
 * LastedAccess record, and IsCreateNew and DataChanged flags.
 */
using PELNEVIK.SMS.Entity.IXLELIA;

namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSGENLEMPL001View
    {
        SEmployee WorkingEmployee { get; set; }
        bool IsCreateNew { get; set; }
        CompanyUser UserAccount { get; set; }
        HistoryUser LastedAccess { get; set; }
        bool DataChanged { get; set; }

    }
}
