/*
 * Pairs a cash book code with its name, both strings. Each setter stores a changed value and calls
 * OnPropertyChanged with the property name.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.IXLELIA
{
    [Serializable]
    [DataContract]
    public class SCashBook : EntityBase
    {
        private string _CashBookCode;
        [DataMember] public string CashBookCode { get { return _CashBookCode; } set { if (Equals(_CashBookCode, value)) return; _CashBookCode = value; OnPropertyChanged("CashBookCode"); } }
        private string _CashBookName;
        [DataMember] public string CashBookName { get { return _CashBookName; } set { if (Equals(_CashBookName, value)) return; _CashBookName = value; OnPropertyChanged("CashBookName"); } }
    }
}
