/*
 * Describes a library file with a download count, a file name, a GroupID Guid and an OnOff byte.
 * Setters store changed values and call OnPropertyChanged.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.IXLELIA
{
    [Serializable]
    [DataContract]
    public class Library : EntityBase
    {
        /// <summary>
        /// DownNumber is an int with no increment logic here. Callers update it by setting a new
        /// value, and setting the same count calls nothing.
        /// </summary>
        private int _DownNumber;
        [DataMember] public int DownNumber { get { return _DownNumber; } set { if (Equals(_DownNumber, value)) return; _DownNumber = value; OnPropertyChanged("DownNumber"); } }
        private string _FileName;
        [DataMember] public string FileName { get { return _FileName; } set { if (Equals(_FileName, value)) return; _FileName = value; OnPropertyChanged("FileName"); } }
        private Guid _GroupID;
        [DataMember] public Guid GroupID { get { return _GroupID; } set { if (Equals(_GroupID, value)) return; _GroupID = value; OnPropertyChanged("GroupID"); } }
        private byte _OnOff;
        [DataMember] public byte OnOff { get { return _OnOff; } set { if (Equals(_OnOff, value)) return; _OnOff = value; OnPropertyChanged("OnOff"); } }
    }
}
