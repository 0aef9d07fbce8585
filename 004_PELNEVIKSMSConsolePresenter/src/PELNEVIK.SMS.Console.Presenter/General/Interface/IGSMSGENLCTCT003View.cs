/*
 * Holds one settable working Contact and nothing else.
 */
using System;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSGENLCTCT003View
    {
        Contact WorkingContact { get; set; }
    }
}
