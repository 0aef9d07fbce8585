/*
 * Employee lookup for a contact: name, code, the chosen SEmployee and the working Contact, all
 * read-only.
 */
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.IXLELIA;
namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSGENLCTCT007View
    {
        string EmployeeName { get; }
        string EmpleeCode { get; }
        SEmployee SelectedEmployee { get; }
        Contact WorkingContact { get; }
    }
}
