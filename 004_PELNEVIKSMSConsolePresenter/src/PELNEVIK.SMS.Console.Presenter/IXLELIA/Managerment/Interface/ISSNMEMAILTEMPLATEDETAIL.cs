/*
 * Keeps the EmailTemplate under edit with DataChanged and IsCreateNew flags, and adds a nullable
 * byte EmailType held outside the entity.
 */
using System;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Console.Presenter.General;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface
{
    internal interface ISSNMEMAILTEMPLATEDETAIL
    {
        EmailTemplate WorkingEmailTemplate { get; set; }

        bool DataChanged { get; set; }

        bool IsCreateNew { get; set; }

        byte? EmailType { get; set; }
    }
}
