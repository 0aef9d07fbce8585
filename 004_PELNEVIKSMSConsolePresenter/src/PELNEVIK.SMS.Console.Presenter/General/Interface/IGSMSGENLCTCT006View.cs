/*
 * Contact picker: read-only code and name inputs, an ActivedContactList, and settable working and
 * selected contacts.
 */
using System.Collections.Generic;
using PELNEVIK.SMS.Entity.GSMS;
namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSGENLCTCT006View
    {
        string ContactCode { get; }
        string ContactName { get; }
        List<Contact> ActivedContactList { get; set; }
        Contact WorkingContact { get; set; }
        Contact SelectedContact { get; set; }
    }
}
