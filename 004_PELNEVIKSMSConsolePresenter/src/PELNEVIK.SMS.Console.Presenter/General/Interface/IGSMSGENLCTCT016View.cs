/*
 * Holds one settable working Contact and nothing else.
 */
using PELNEVIK.SMS.Entity.GSMS;
namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSGENLCTCT016View
    {
        Contact WorkingContact { get; set; }
    }
}
