/*
 * Lets a presenter read and set the mail template being edited, its change and create-new flags,
 * and a nullable email type byte.
 */
using PELNEVIK.SMS.Entity.GSMS;
using System;

namespace PELNEVIK.SMS.Console.Presenter.SystemConfig.Interface
{
    internal interface IGSMSEMAILTEMPLATEDETAIL
    {
        MailTemplate WorkingMailTemplate { get; set; }
        bool DataChanged { get; set; }
        bool IsCreateNew { get; set; }
        byte? EmailType { get; set; }
    }
}
