/*
 * Holds a settable list of working Contact records.
 */
using System.Collections.Generic;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSGENLCTCT015View
    {
        List<Contact> WorkingContactList { get; set; }
    }
}
