/*
 * Declares ticket code and name strings, a Guid QuesID, a nullable byte Status, nullable from and
 * to question dates, and an OnlyMarkDelete flag.
 */
using System;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface
{
    internal interface ISSNMSUPPORTTICKETLIST
    {
        string TicketCode { get; set; }
        string TicketName { get; set; }
        Guid QuesID { get; set; }
        byte? Status { get; set; }
        DateTime? QuesDateFrom { get; set; }
        DateTime? QuesDateTo { get; set; }
        bool OnlyMarkDelete { get; set; }
    }
}
