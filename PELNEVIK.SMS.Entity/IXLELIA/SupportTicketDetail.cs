/*
 * Serializable data-contract entity for one ticket entry holding question and answer text, email
 * fields and the ticket's id. Each setter compares with Equals, returns on no change, and
 * otherwise stores the value and calls OnPropertyChanged with the property name.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.IXLELIA
{
    [Serializable]
    [DataContract]
    public class SupportTicketDetail : EntityBase
    {
        private string _AnswerContent;
        [DataMember] public string AnswerContent { get { return _AnswerContent; } set { if (Equals(_AnswerContent, value)) return; _AnswerContent = value; OnPropertyChanged("AnswerContent"); } }
        private string _Email;
        [DataMember] public string Email { get { return _Email; } set { if (Equals(_Email, value)) return; _Email = value; OnPropertyChanged("Email"); } }
        private string _EmailCC;
        [DataMember] public string EmailCC { get { return _EmailCC; } set { if (Equals(_EmailCC, value)) return; _EmailCC = value; OnPropertyChanged("EmailCC"); } }
        private string _QuesContent;
        [DataMember] public string QuesContent { get { return _QuesContent; } set { if (Equals(_QuesContent, value)) return; _QuesContent = value; OnPropertyChanged("QuesContent"); } }
        private Guid _TicketID;
        /// <summary>
        /// TicketID is a plain Guid set by the caller, and the entity holds no reference to a
        /// SupportTicket object. Keeping the two consistent is left to the code that fills them.
        /// </summary>
        [DataMember] public Guid TicketID { get { return _TicketID; } set { if (Equals(_TicketID, value)) return; _TicketID = value; OnPropertyChanged("TicketID"); } }
    }
}
