/*
 * Holds one cargo line. It carries a description, commodity and package references given as codes,
 * nullable Guids and names, and nullable decimal GW, Vol and PkgQty. It also has ShippingMarks,
 * nullable byte UOM and VolType, and nullable Guid SODetailID and ShippingOrderID. Every property
 * is a data member backed by a private field, and its setter raises OnPropertyChanged only when
 * the value changes. Only the properties carry DataMember, so data-contract serialization writes
 * them under their property names, and renaming one changes its serialized name.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    [Serializable]
    [DataContract]
    public class SOCargoDetail : EntityBase
    {
        private string _CargoDesc;
        [DataMember] public string CargoDesc { get { return _CargoDesc; } set { if (Equals(_CargoDesc, value)) return; _CargoDesc = value; OnPropertyChanged("CargoDesc"); } }
        private string _CommodityCode;
        [DataMember] public string CommodityCode { get { return _CommodityCode; } set { if (Equals(_CommodityCode, value)) return; _CommodityCode = value; OnPropertyChanged("CommodityCode"); } }
        private Guid? _CommodityID;
        [DataMember] public Guid? CommodityID { get { return _CommodityID; } set { if (Equals(_CommodityID, value)) return; _CommodityID = value; OnPropertyChanged("CommodityID"); } }
        private string _CommodityName;
        [DataMember] public string CommodityName { get { return _CommodityName; } set { if (Equals(_CommodityName, value)) return; _CommodityName = value; OnPropertyChanged("CommodityName"); } }
        /// <summary>
        /// GW compares decimals by value. Changing 1.0 to 1.00 raises no notification and leaves
        /// the stored 1.0 with its original scale, while going from null to 0 does notify.
        /// </summary>
        private decimal? _GW;
        [DataMember] public decimal? GW { get { return _GW; } set { if (Equals(_GW, value)) return; _GW = value; OnPropertyChanged("GW"); } }
        private Guid? _PackageID;
        [DataMember] public Guid? PackageID { get { return _PackageID; } set { if (Equals(_PackageID, value)) return; _PackageID = value; OnPropertyChanged("PackageID"); } }
        private string _PackageName;
        [DataMember] public string PackageName { get { return _PackageName; } set { if (Equals(_PackageName, value)) return; _PackageName = value; OnPropertyChanged("PackageName"); } }
        private string _PackageType;
        [DataMember] public string PackageType { get { return _PackageType; } set { if (Equals(_PackageType, value)) return; _PackageType = value; OnPropertyChanged("PackageType"); } }
        private decimal? _PkgQty;
        [DataMember] public decimal? PkgQty { get { return _PkgQty; } set { if (Equals(_PkgQty, value)) return; _PkgQty = value; OnPropertyChanged("PkgQty"); } }
        /// <summary>
        /// SODetailID and ShippingOrderID are independent nullable Guids; nothing here checks their
        /// values or their relation to each other.
        /// </summary>
        private Guid? _SODetailID;
        [DataMember] public Guid? SODetailID { get { return _SODetailID; } set { if (Equals(_SODetailID, value)) return; _SODetailID = value; OnPropertyChanged("SODetailID"); } }
        private string _ShippingMarks;
        [DataMember] public string ShippingMarks { get { return _ShippingMarks; } set { if (Equals(_ShippingMarks, value)) return; _ShippingMarks = value; OnPropertyChanged("ShippingMarks"); } }
        private Guid? _ShippingOrderID;
        [DataMember] public Guid? ShippingOrderID { get { return _ShippingOrderID; } set { if (Equals(_ShippingOrderID, value)) return; _ShippingOrderID = value; OnPropertyChanged("ShippingOrderID"); } }
        /// <summary>
        /// UOM and VolType are nullable bytes, so null and 0 are distinct. Assigning 0 to an unset
        /// value raises a notification and stores 0.
        /// </summary>
        private byte? _UOM;
        [DataMember] public byte? UOM { get { return _UOM; } set { if (Equals(_UOM, value)) return; _UOM = value; OnPropertyChanged("UOM"); } }
        private decimal? _Vol;
        [DataMember] public decimal? Vol { get { return _Vol; } set { if (Equals(_Vol, value)) return; _Vol = value; OnPropertyChanged("Vol"); } }
        private byte? _VolType;
        [DataMember] public byte? VolType { get { return _VolType; } set { if (Equals(_VolType, value)) return; _VolType = value; OnPropertyChanged("VolType"); } }
    }
}
