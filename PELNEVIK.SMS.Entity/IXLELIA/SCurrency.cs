/*
 * Pairs a currency code with its name. Each setter skips a value that Equals finds unchanged, and
 * otherwise stores it and calls OnPropertyChanged.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.IXLELIA
{
    [Serializable]
    [DataContract]
    public class SCurrency : EntityBase
    {
        private string _CurrencyCode;
        [DataMember] public string CurrencyCode { get { return _CurrencyCode; } set { if (Equals(_CurrencyCode, value)) return; _CurrencyCode = value; OnPropertyChanged("CurrencyCode"); } }
        private string _CurrencyName;
        [DataMember] public string CurrencyName { get { return _CurrencyName; } set { if (Equals(_CurrencyName, value)) return; _CurrencyName = value; OnPropertyChanged("CurrencyName"); } }
    }
}
