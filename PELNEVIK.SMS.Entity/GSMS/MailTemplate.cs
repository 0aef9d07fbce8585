/*
 * Describes an email template by code, type, display name and subject, using change-notifying data
 * members.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    [Serializable]
    [DataContract]
    public class MailTemplate : EntityBase
    {
        private string _EmailCode;
        [DataMember] public string EmailCode { get { return _EmailCode; } set { if (Equals(_EmailCode, value)) return; _EmailCode = value; OnPropertyChanged("EmailCode"); } }
        /// <summary>
        /// EmailType is an int here but a byte in MailObject, so copying from this class to that
        /// one needs an explicit cast. An unchecked cast wraps values above 255, so 300 becomes 44.
        /// </summary>
        private int _EmailType;
        [DataMember] public int EmailType { get { return _EmailType; } set { if (Equals(_EmailType, value)) return; _EmailType = value; OnPropertyChanged("EmailType"); } }
        private string _NameEmail;
        [DataMember] public string NameEmail { get { return _NameEmail; } set { if (Equals(_NameEmail, value)) return; _NameEmail = value; OnPropertyChanged("NameEmail"); } }
        private string _SubjectMail;
        [DataMember] public string SubjectMail { get { return _SubjectMail; } set { if (Equals(_SubjectMail, value)) return; _SubjectMail = value; OnPropertyChanged("SubjectMail"); } }
    }
}
