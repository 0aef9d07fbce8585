/*
 * Keeps the EmailType being edited in WorkingEmailType, alongside read-write DataChanged and
 * IsCreateNew flags that the implementing view holds with it.
 */
using System;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Console.Presenter.General;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface
{
    internal interface ISSNMEMAILTYPEDETAIL
    {
        EmailType WorkingEmailType { get; set; }

        bool DataChanged { get; set; }

        bool IsCreateNew { get; set; }

    }
}
