/*
 * Holds a vocabulary entry with an optional GroupID and an OnOff byte. Setters call
 * OnPropertyChanged only when the new value differs.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.IXLELIA
{
    [Serializable]
    [DataContract]
    public class MarineTerminology : EntityBase
    {
        /// <summary>
        /// GroupID is Guid? here but Guid in Library, so an entry may exist with no group.
        /// </summary>
        private Guid? _GroupID;
        [DataMember] public Guid? GroupID { get { return _GroupID; } set { if (Equals(_GroupID, value)) return; _GroupID = value; OnPropertyChanged("GroupID"); } }
        private byte _OnOff;
        [DataMember] public byte OnOff { get { return _OnOff; } set { if (Equals(_OnOff, value)) return; _OnOff = value; OnPropertyChanged("OnOff"); } }
        private string _Vocabulary;
        [DataMember] public string Vocabulary { get { return _Vocabulary; } set { if (Equals(_Vocabulary, value)) return; _Vocabulary = value; OnPropertyChanged("Vocabulary"); } }
    }
}
