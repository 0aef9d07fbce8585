/*
 * Keeps a SupportTicketDetail in WorkingTicketDetail with IsCreateNew and DataChanged flags, and
 * adds ticket name, question and answer strings, a Guid QuesID and a non-nullable byte Status.
 */
using System;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Console.Presenter.General;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface
{
    internal interface ISSNMSUPPORTTICKETDETAIL
    {
        SupportTicketDetail WorkingTicketDetail { get; set; }

        bool IsCreateNew { get; set; }

        bool DataChanged { get; set; }

        string TicketName { get; set; }

        string QuesContent { get; set; }

        string AnswerContent { get; set; }

        Guid QuesID { get; set; }

        byte Status { get; set; }
    }
}
