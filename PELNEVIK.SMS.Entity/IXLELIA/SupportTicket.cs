/*
 * Serializable data-contract entity for a support ticket: a question id, a status byte and a name.
 * Each setter stores and reports a value through OnPropertyChanged only when Equals finds it
 * changed.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.IXLELIA
{
    [Serializable]
    [DataContract]
    public class SupportTicket : EntityBase
    {
        private Guid _QuesID;
        [DataMember] public Guid QuesID { get { return _QuesID; } set { if (Equals(_QuesID, value)) return; _QuesID = value; OnPropertyChanged("QuesID"); } }
        /// <summary>
        /// Status is a plain byte in the 0 to 255 range and always carries a value.
        /// </summary>
        private byte _Status;
        [DataMember] public byte Status { get { return _Status; } set { if (Equals(_Status, value)) return; _Status = value; OnPropertyChanged("Status"); } }
        private string _TicketName;
        [DataMember] public string TicketName { get { return _TicketName; } set { if (Equals(_TicketName, value)) return; _TicketName = value; OnPropertyChanged("TicketName"); } }
    }
}
