/*
 * Holds one container type record together with a container size reference, given as a Guid, a
 * code and a name, plus a TEU count, a note, a byte delete marker and audit data. Each setter
 * stores the value in its backing field and then calls the inherited OnPropertyChanged with the
 * property name, but returns first when Equals finds no change. The size Guid, code and name are
 * stored as three independent properties.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    [Serializable]
    [DataContract]
    public class ContType : EntityBase
    {
        private string _ContTypeCode;
        [DataMember] public string ContTypeCode { get { return _ContTypeCode; } set { if (Equals(_ContTypeCode, value)) return; _ContTypeCode = value; OnPropertyChanged("ContTypeCode"); } }
        private string _ContTypeName;
        [DataMember] public string ContTypeName { get { return _ContTypeName; } set { if (Equals(_ContTypeName, value)) return; _ContTypeName = value; OnPropertyChanged("ContTypeName"); } }
        /// <summary>
        /// Setting ContSizeID does not fill or clear ContSizeCode or ContSizeName. Callers must set
        /// all three themselves to keep them consistent.
        /// </summary>
        private Guid? _ContSizeID;
        [DataMember] public Guid? ContSizeID { get { return _ContSizeID; } set { if (Equals(_ContSizeID, value)) return; _ContSizeID = value; OnPropertyChanged("ContSizeID"); } }
        private string _ContSizeCode;
        [DataMember] public string ContSizeCode { get { return _ContSizeCode; } set { if (Equals(_ContSizeCode, value)) return; _ContSizeCode = value; OnPropertyChanged("ContSizeCode"); } }
        private string _ContSizeName;
        [DataMember] public string ContSizeName { get { return _ContSizeName; } set { if (Equals(_ContSizeName, value)) return; _ContSizeName = value; OnPropertyChanged("ContSizeName"); } }
        private byte? _TEU;
        /// <summary>
        /// TEU is a nullable byte, so it holds null or 0 through 255. Assigning 0 where null is
        /// stored counts as a change and notifies.
        /// </summary>
        [DataMember] public byte? TEU { get { return _TEU; } set { if (Equals(_TEU, value)) return; _TEU = value; OnPropertyChanged("TEU"); } }
        private string _Note;
        [DataMember] public string Note { get { return _Note; } set { if (Equals(_Note, value)) return; _Note = value; OnPropertyChanged("Note"); } }
        private byte _isDelete;
        [DataMember] public byte isDelete { get { return _isDelete; } set { if (Equals(_isDelete, value)) return; _isDelete = value; OnPropertyChanged("isDelete"); } }
        private string _UserCreate;
        [DataMember] public string UserCreate { get { return _UserCreate; } set { if (Equals(_UserCreate, value)) return; _UserCreate = value; OnPropertyChanged("UserCreate"); } }
        private string _UserUpdate;
        [DataMember] public string UserUpdate { get { return _UserUpdate; } set { if (Equals(_UserUpdate, value)) return; _UserUpdate = value; OnPropertyChanged("UserUpdate"); } }
        private DateTime? _DateCreate;
        [DataMember] public DateTime? DateCreate { get { return _DateCreate; } set { if (Equals(_DateCreate, value)) return; _DateCreate = value; OnPropertyChanged("DateCreate"); } }
        private DateTime? _DateUpdate;
        /// <summary>
        /// DateUpdate is compared by ticks only, so a value that differs only in Kind is not
        /// stored.
        /// </summary>
        [DataMember] public DateTime? DateUpdate { get { return _DateUpdate; } set { if (Equals(_DateUpdate, value)) return; _DateUpdate = value; OnPropertyChanged("DateUpdate"); } }
    }
}
