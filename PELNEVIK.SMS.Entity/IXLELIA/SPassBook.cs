/*
 * Serializable data-contract entity holding a pass book code and name. Each setter skips the
 * assignment when Equals finds no change; otherwise it stores the value and raises
 * OnPropertyChanged under the property's name.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.IXLELIA
{
    [Serializable]
    [DataContract]
    public class SPassBook : EntityBase
    {
        private string _PassBookCode;
        [DataMember] public string PassBookCode { get { return _PassBookCode; } set { if (Equals(_PassBookCode, value)) return; _PassBookCode = value; OnPropertyChanged("PassBookCode"); } }
        private string _PassBookName;
        [DataMember] public string PassBookName { get { return _PassBookName; } set { if (Equals(_PassBookName, value)) return; _PassBookName = value; OnPropertyChanged("PassBookName"); } }
    }
}
