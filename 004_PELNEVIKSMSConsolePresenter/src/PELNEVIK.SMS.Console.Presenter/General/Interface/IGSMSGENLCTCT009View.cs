/*
 * Contact history state: working and linked contacts, a ContactHistory list and a SystemCode
 * action list, plus read-only ConfirmText, an int ActionType and Notes.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.IXLELIA;

namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSGENLCTCT009View
    {
        Contact WorkingContact { get; set; }
        List<ContactHistory> ContactHistoryList { get; set; }
        List<SystemCode> ActionList { get; set; }
        Contact LinkedContact { get; set; }
        string ConfirmText { get; }
        int ActionType { get; }        
        string Notes { get; }
    }
}
