/*
 * Holds one detail row carrying a nullable BkgID Guid, Cont/Ctr size and type text, cargo and
 * goods descriptions, a byte EmptyCtr and decimal quantities. Its setters follow the shared
 * pattern: an object.Equals check, an early return on a match, then OnPropertyChanged with the
 * property name.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    [Serializable]
    [DataContract]
    public class BookingDetail : EntityBase
    {
        /// <summary>
        /// BkgID is nullable and unchecked here, so a row can exist with no value. Nothing in this
        /// class looks the Guid up.
        /// </summary>
        private Guid? _BkgID;
        [DataMember] public Guid? BkgID { get { return _BkgID; } set { if (Equals(_BkgID, value)) return; _BkgID = value; OnPropertyChanged("BkgID"); } }
        private string _Cargo;
        [DataMember] public string Cargo { get { return _Cargo; } set { if (Equals(_Cargo, value)) return; _Cargo = value; OnPropertyChanged("Cargo"); } }
        private string _ContSize;
        [DataMember] public string ContSize { get { return _ContSize; } set { if (Equals(_ContSize, value)) return; _ContSize = value; OnPropertyChanged("ContSize"); } }
        private string _ContTypeName;
        [DataMember] public string ContTypeName { get { return _ContTypeName; } set { if (Equals(_ContTypeName, value)) return; _ContTypeName = value; OnPropertyChanged("ContTypeName"); } }
        private string _CtrType;
        [DataMember] public string CtrType { get { return _CtrType; } set { if (Equals(_CtrType, value)) return; _CtrType = value; OnPropertyChanged("CtrType"); } }
        private string _DescOfGood;
        [DataMember] public string DescOfGood { get { return _DescOfGood; } set { if (Equals(_DescOfGood, value)) return; _DescOfGood = value; OnPropertyChanged("DescOfGood"); } }
        /// <summary>
        /// EmptyCtr is a non-nullable byte starting at 0. Unlike the nullable members, it cannot be
        /// null, and assigning 0 to a new instance raises nothing.
        /// </summary>
        private byte _EmptyCtr;
        [DataMember] public byte EmptyCtr { get { return _EmptyCtr; } set { if (Equals(_EmptyCtr, value)) return; _EmptyCtr = value; OnPropertyChanged("EmptyCtr"); } }
        /// <summary>
        /// QtyOfCtr and TotalPkg are decimal?, so fractional values are accepted. Because 2 and 2.0
        /// compare equal, switching between them keeps whichever scale was stored first.
        /// </summary>
        private decimal? _QtyOfCtr;
        [DataMember] public decimal? QtyOfCtr { get { return _QtyOfCtr; } set { if (Equals(_QtyOfCtr, value)) return; _QtyOfCtr = value; OnPropertyChanged("QtyOfCtr"); } }
        private string _ServiceCode;
        [DataMember] public string ServiceCode { get { return _ServiceCode; } set { if (Equals(_ServiceCode, value)) return; _ServiceCode = value; OnPropertyChanged("ServiceCode"); } }
        private decimal? _TotalPkg;
        [DataMember] public decimal? TotalPkg { get { return _TotalPkg; } set { if (Equals(_TotalPkg, value)) return; _TotalPkg = value; OnPropertyChanged("TotalPkg"); } }
    }
}
