/*
 * Keeps the SContact being edited in WorkingSContact, alongside read-write DataChanged and
 * IsCreateNew flags that the implementing view holds with it.
 */
using System;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Console.Presenter.General;


namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Interface
{
    internal interface ISSNMGENLSCONTACT002View
    {
        SContact WorkingSContact { get; set; }

        bool DataChanged { get; set; }

        bool IsCreateNew { get; set; }
    }
}
