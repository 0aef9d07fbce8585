/*
 * Keeps a SupportTicketDetail in WorkingTicketAnswer with a DataChanged flag, and adds Email,
 * EmailCC and AnswerContent strings held outside the entity.
 */
using System;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Console.Presenter.General;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface
{
    internal interface ISSNMSUPPORTTICKETANSWER
    {
        SupportTicketDetail WorkingTicketAnswer { get; set; }

        bool DataChanged { get; set; }
        string Email { get; set; }
        string EmailCC { get; set; }
        string AnswerContent { get; set; }
    }
}
