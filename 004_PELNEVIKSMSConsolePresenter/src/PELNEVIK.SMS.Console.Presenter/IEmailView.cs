/*
 * Declares what an email screen exposes: the sending history record being edited, the list of
 * contacts and a default contact.
 */
using System.Collections.Generic;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter
{
    interface IEmailView
    {
        #region properties

        SendingHistory WorkingSending { get; set; }

        List<Contact> ContactList { get; set; }

        Contact ContactDefault { get; set; }
        #endregion
    }
}
