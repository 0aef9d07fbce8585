/*
 * Wraps a single byte EmailType as a serializable entity whose setter notifies only when the value
 * changes.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    [Serializable]
    [DataContract]
    public class MailObject : EntityBase
    {
        private byte _EmailType;
        [DataMember] public byte EmailType { get { return _EmailType; } set { if (Equals(_EmailType, value)) return; _EmailType = value; OnPropertyChanged("EmailType"); } }
    }
}
