/*
 * Carries a vessel's descriptive data (name, class, flag, Lloyd code, dimensions, tonnage, build,
 * speed, container capacity, owner and operator), plus a note, an isDelete byte and create/update
 * audit fields. All dimension and capacity values are strings, so the class keeps whatever text it
 * is given and does no parsing, unit handling or range checks. Each setter compares with Equals,
 * returns when nothing changed, and otherwise stores the value and calls OnPropertyChanged with
 * the property's name.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    [Serializable]
    [DataContract]
    public class Vessel : EntityBase
    {
        private string _VesselName;
        [DataMember] public string VesselName { get { return _VesselName; } set { if (Equals(_VesselName, value)) return; _VesselName = value; OnPropertyChanged("VesselName"); } }
        private string _Class;
        [DataMember] public string Class { get { return _Class; } set { if (Equals(_Class, value)) return; _Class = value; OnPropertyChanged("Class"); } }
        private string _Flag;
        [DataMember] public string Flag { get { return _Flag; } set { if (Equals(_Flag, value)) return; _Flag = value; OnPropertyChanged("Flag"); } }
        private string _LloydCode;
        [DataMember] public string LloydCode { get { return _LloydCode; } set { if (Equals(_LloydCode, value)) return; _LloydCode = value; OnPropertyChanged("LloydCode"); } }
        /// <summary>
        /// LengthOA, BreadthMid, Draft, GRT, NRT, Speed and ContainerCapacity are strings, so
        /// comparison is textual. "12.5" and "12.50" count as different, and setting one after the
        /// other calls OnPropertyChanged. Sorting or summing these values needs parsing by the
        /// caller.
        /// </summary>
        private string _LengthOA;
        [DataMember] public string LengthOA { get { return _LengthOA; } set { if (Equals(_LengthOA, value)) return; _LengthOA = value; OnPropertyChanged("LengthOA"); } }
        private string _BreadthMid;
        [DataMember] public string BreadthMid { get { return _BreadthMid; } set { if (Equals(_BreadthMid, value)) return; _BreadthMid = value; OnPropertyChanged("BreadthMid"); } }
        private string _Draft;
        [DataMember] public string Draft { get { return _Draft; } set { if (Equals(_Draft, value)) return; _Draft = value; OnPropertyChanged("Draft"); } }
        private string _GRT;
        [DataMember] public string GRT { get { return _GRT; } set { if (Equals(_GRT, value)) return; _GRT = value; OnPropertyChanged("GRT"); } }
        private string _NRT;
        [DataMember] public string NRT { get { return _NRT; } set { if (Equals(_NRT, value)) return; _NRT = value; OnPropertyChanged("NRT"); } }
        /// <summary>
        /// Built is also a string rather than a date or number, so any format is accepted as it is.
        /// </summary>
        private string _Built;
        [DataMember] public string Built { get { return _Built; } set { if (Equals(_Built, value)) return; _Built = value; OnPropertyChanged("Built"); } }
        private string _Speed;
        [DataMember] public string Speed { get { return _Speed; } set { if (Equals(_Speed, value)) return; _Speed = value; OnPropertyChanged("Speed"); } }
        private string _ContainerCapacity;
        [DataMember] public string ContainerCapacity { get { return _ContainerCapacity; } set { if (Equals(_ContainerCapacity, value)) return; _ContainerCapacity = value; OnPropertyChanged("ContainerCapacity"); } }
        private string _Owner;
        [DataMember] public string Owner { get { return _Owner; } set { if (Equals(_Owner, value)) return; _Owner = value; OnPropertyChanged("Owner"); } }
        private string _Operator;
        [DataMember] public string Operator { get { return _Operator; } set { if (Equals(_Operator, value)) return; _Operator = value; OnPropertyChanged("Operator"); } }
        private string _Note;
        [DataMember] public string Note { get { return _Note; } set { if (Equals(_Note, value)) return; _Note = value; OnPropertyChanged("Note"); } }
        /// <summary>
        /// isDelete is a byte kept on the row itself, and nothing in this class filters on it.
        /// </summary>
        private byte _isDelete;
        [DataMember] public byte isDelete { get { return _isDelete; } set { if (Equals(_isDelete, value)) return; _isDelete = value; OnPropertyChanged("isDelete"); } }
        private string _UserCreate;
        [DataMember] public string UserCreate { get { return _UserCreate; } set { if (Equals(_UserCreate, value)) return; _UserCreate = value; OnPropertyChanged("UserCreate"); } }
        private string _UserUpdate;
        [DataMember] public string UserUpdate { get { return _UserUpdate; } set { if (Equals(_UserUpdate, value)) return; _UserUpdate = value; OnPropertyChanged("UserUpdate"); } }
        /// <summary>
        /// DateCreate and DateUpdate are DateTime? and stay null until set. Equals compares
        /// DateTime values by ticks only, so two values with the same ticks but a different Kind
        /// count as equal, and the setter returns early.
        /// </summary>
        private DateTime? _DateCreate;
        [DataMember] public DateTime? DateCreate { get { return _DateCreate; } set { if (Equals(_DateCreate, value)) return; _DateCreate = value; OnPropertyChanged("DateCreate"); } }
        private DateTime? _DateUpdate;
        [DataMember] public DateTime? DateUpdate { get { return _DateUpdate; } set { if (Equals(_DateUpdate, value)) return; _DateUpdate = value; OnPropertyChanged("DateUpdate"); } }
    }
}
