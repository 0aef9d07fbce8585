using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.IXLELIA
{
    [Serializable]
    [DataContract]
    public class Company : EntityBase
    {
        private string _CompanyName;
        [DataMember] public string CompanyName { get { return _CompanyName; } set { if (Equals(_CompanyName, value)) return; _CompanyName = value; OnPropertyChanged("CompanyName"); } }
    }
}
