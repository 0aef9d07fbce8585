/*
 * Serializable data-contract entity holding a transaction code and name. Each setter compares with
 * Equals, returns when nothing changed, and otherwise stores the value and calls OnPropertyChanged
 * with the property's name.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.IXLELIA
{
    [Serializable]
    [DataContract]
    public class STransaction : EntityBase
    {
        private string _TransactionCode;
        [DataMember] public string TransactionCode { get { return _TransactionCode; } set { if (Equals(_TransactionCode, value)) return; _TransactionCode = value; OnPropertyChanged("TransactionCode"); } }
        private string _TransactionName;
        [DataMember] public string TransactionName { get { return _TransactionName; } set { if (Equals(_TransactionName, value)) return; _TransactionName = value; OnPropertyChanged("TransactionName"); } }
    }
}
