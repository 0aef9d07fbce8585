/*
 * Holds one ROE record as data-contract properties: Currency and ForeignCurrency strings, a
 * nullable int RateValue, an isDelete byte, and user and date fields for creation and update.
 * Every setter compares the new value with its private field and leaves it untouched when they are
 * equal. Otherwise it stores the value and calls OnPropertyChanged with a name literal that must
 * match the property name.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    [Serializable]
    [DataContract]
    public class ROE : EntityBase
    {
        private string _Currency;
        [DataMember] public string Currency { get { return _Currency; } set { if (Equals(_Currency, value)) return; _Currency = value; OnPropertyChanged("Currency"); } }
        private string _ForeignCurrency;
        [DataMember] public string ForeignCurrency { get { return _ForeignCurrency; } set { if (Equals(_ForeignCurrency, value)) return; _ForeignCurrency = value; OnPropertyChanged("ForeignCurrency"); } }
        /// <summary>
        /// RateValue is a nullable int. Going from a number to null raises a notification, but
        /// assigning null again does not, since two nulls compare equal.
        /// </summary>
        private int? _RateValue;
        [DataMember] public int? RateValue { get { return _RateValue; } set { if (Equals(_RateValue, value)) return; _RateValue = value; OnPropertyChanged("RateValue"); } }
        /// <summary>
        /// isDelete is a plain byte, so it defaults to 0 and can never be null. The lower-camel
        /// name is also the serialized member name and the notification string.
        /// </summary>
        private byte _isDelete;
        [DataMember] public byte isDelete { get { return _isDelete; } set { if (Equals(_isDelete, value)) return; _isDelete = value; OnPropertyChanged("isDelete"); } }
        private string _UserCreate;
        [DataMember] public string UserCreate { get { return _UserCreate; } set { if (Equals(_UserCreate, value)) return; _UserCreate = value; OnPropertyChanged("UserCreate"); } }
        private string _UserUpdate;
        [DataMember] public string UserUpdate { get { return _UserUpdate; } set { if (Equals(_UserUpdate, value)) return; _UserUpdate = value; OnPropertyChanged("UserUpdate"); } }
        private DateTime? _DateCreate;
        [DataMember] public DateTime? DateCreate { get { return _DateCreate; } set { if (Equals(_DateCreate, value)) return; _DateCreate = value; OnPropertyChanged("DateCreate"); } }
        private DateTime? _DateUpdate;
        [DataMember] public DateTime? DateUpdate { get { return _DateUpdate; } set { if (Equals(_DateUpdate, value)) return; _DateUpdate = value; OnPropertyChanged("DateUpdate"); } }
    }
}
