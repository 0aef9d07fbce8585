/*
 * Holds one SOA record with an AccountCode, a nullable DateCreate, a Direction and an SOANo, each
 * exposed as a data-contract property that notifies only on a real change.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    [Serializable]
    [DataContract]
    public class SOA : EntityBase
    {
        private string _AccountCode;
        [DataMember] public string AccountCode { get { return _AccountCode; } set { if (Equals(_AccountCode, value)) return; _AccountCode = value; OnPropertyChanged("AccountCode"); } }
        private DateTime? _DateCreate;
        [DataMember] public DateTime? DateCreate { get { return _DateCreate; } set { if (Equals(_DateCreate, value)) return; _DateCreate = value; OnPropertyChanged("DateCreate"); } }
        /// <summary>
        /// Direction is a string here, so equality is ordinal and case-sensitive. Changing "e" to
        /// "E" raises a notification, while reassigning identical text does not.
        /// </summary>
        private string _Direction;
        [DataMember] public string Direction { get { return _Direction; } set { if (Equals(_Direction, value)) return; _Direction = value; OnPropertyChanged("Direction"); } }
        private string _SOANo;
        [DataMember] public string SOANo { get { return _SOANo; } set { if (Equals(_SOANo, value)) return; _SOANo = value; OnPropertyChanged("SOANo"); } }
    }
}
