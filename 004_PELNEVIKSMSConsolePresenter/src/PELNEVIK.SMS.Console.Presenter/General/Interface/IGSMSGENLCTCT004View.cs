/*
 * Holds one settable working ContactDetail and nothing else.
 */
using PELNEVIK.SMS.Entity.GSMS;
namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSGENLCTCT004View
    {
        ContactDetail WorkingContactDetail { get; set; }
    }
}
