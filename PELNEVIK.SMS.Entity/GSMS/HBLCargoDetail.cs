/*
 * Describes one cargo line as a data-contract entity: CargoDesc and Marks text, commodity and
 * package codes and names, the UNNumber, FlashPoint, PackingGroup and HazmatIOM text, and nullable
 * PkgQty, Weight and Volumn figures. Every property uses the same setter. It compares the incoming
 * value with the backing field and returns early when they are equal; otherwise it stores the
 * value and calls OnPropertyChanged with the property's own name. HBLID and HBLDetailID are both
 * nullable Guids, so a line can exist before either key is assigned. No property is computed from
 * another; each is stored exactly as set.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    [Serializable]
    [DataContract]
    public class HBLCargoDetail : EntityBase
    {
        private string _CargoDesc;
        /// <summary>
        /// Each setter hard-codes the string it passes to OnPropertyChanged. If a property is
        /// renamed and this string is not, the setter keeps passing the old name.
        /// </summary>
        [DataMember] public string CargoDesc { get { return _CargoDesc; } set { if (Equals(_CargoDesc, value)) return; _CargoDesc = value; OnPropertyChanged("CargoDesc"); } }
        private string _CommodityCode;
        [DataMember] public string CommodityCode { get { return _CommodityCode; } set { if (Equals(_CommodityCode, value)) return; _CommodityCode = value; OnPropertyChanged("CommodityCode"); } }
        private Guid? _CommodityID;
        [DataMember] public Guid? CommodityID { get { return _CommodityID; } set { if (Equals(_CommodityID, value)) return; _CommodityID = value; OnPropertyChanged("CommodityID"); } }
        private string _CommodityName;
        [DataMember] public string CommodityName { get { return _CommodityName; } set { if (Equals(_CommodityName, value)) return; _CommodityName = value; OnPropertyChanged("CommodityName"); } }
        private string _EmergencyContactName;
        [DataMember] public string EmergencyContactName { get { return _EmergencyContactName; } set { if (Equals(_EmergencyContactName, value)) return; _EmergencyContactName = value; OnPropertyChanged("EmergencyContactName"); } }
        private string _FlashPoint;
        [DataMember] public string FlashPoint { get { return _FlashPoint; } set { if (Equals(_FlashPoint, value)) return; _FlashPoint = value; OnPropertyChanged("FlashPoint"); } }
        private string _FortherSpecification;
        /// <summary>
        /// DataMember has no Name here, so the contract member name is the property name as
        /// spelled. Changing FortherSpecification's spelling changes what the other side of the
        /// contract must send and read.
        /// </summary>
        [DataMember] public string FortherSpecification { get { return _FortherSpecification; } set { if (Equals(_FortherSpecification, value)) return; _FortherSpecification = value; OnPropertyChanged("FortherSpecification"); } }
        private Guid? _HBLDetailID;
        [DataMember] public Guid? HBLDetailID { get { return _HBLDetailID; } set { if (Equals(_HBLDetailID, value)) return; _HBLDetailID = value; OnPropertyChanged("HBLDetailID"); } }
        private Guid? _HBLID;
        [DataMember] public Guid? HBLID { get { return _HBLID; } set { if (Equals(_HBLID, value)) return; _HBLID = value; OnPropertyChanged("HBLID"); } }
        private string _HazmatIOM;
        [DataMember] public string HazmatIOM { get { return _HazmatIOM; } set { if (Equals(_HazmatIOM, value)) return; _HazmatIOM = value; OnPropertyChanged("HazmatIOM"); } }
        private string _Marks;
        [DataMember] public string Marks { get { return _Marks; } set { if (Equals(_Marks, value)) return; _Marks = value; OnPropertyChanged("Marks"); } }
        private string _PackageCode;
        [DataMember] public string PackageCode { get { return _PackageCode; } set { if (Equals(_PackageCode, value)) return; _PackageCode = value; OnPropertyChanged("PackageCode"); } }
        private string _PackageName;
        [DataMember] public string PackageName { get { return _PackageName; } set { if (Equals(_PackageName, value)) return; _PackageName = value; OnPropertyChanged("PackageName"); } }
        private DateTime? _PackingDetail;
        /// <summary>
        /// PackingDetail is a DateTime?, and DateTime equality compares ticks only. Assigning the
        /// same instant with a different DateTimeKind therefore counts as equal: the stored Kind
        /// stays unchanged and no notification is raised.
        /// </summary>
        [DataMember] public DateTime? PackingDetail { get { return _PackingDetail; } set { if (Equals(_PackingDetail, value)) return; _PackingDetail = value; OnPropertyChanged("PackingDetail"); } }
        private string _PackingGroup;
        [DataMember] public string PackingGroup { get { return _PackingGroup; } set { if (Equals(_PackingGroup, value)) return; _PackingGroup = value; OnPropertyChanged("PackingGroup"); } }
        private decimal? _PkgQty;
        /// <summary>
        /// Decimal equality ignores scale. With 2.0 stored, assigning 2.00 compares equal, so the
        /// setter returns early and the stored value keeps its original single decimal digit.
        /// </summary>
        [DataMember] public decimal? PkgQty { get { return _PkgQty; } set { if (Equals(_PkgQty, value)) return; _PkgQty = value; OnPropertyChanged("PkgQty"); } }
        private string _PkgType;
        [DataMember] public string PkgType { get { return _PkgType; } set { if (Equals(_PkgType, value)) return; _PkgType = value; OnPropertyChanged("PkgType"); } }
        private string _ProperShippingName;
        [DataMember] public string ProperShippingName { get { return _ProperShippingName; } set { if (Equals(_ProperShippingName, value)) return; _ProperShippingName = value; OnPropertyChanged("ProperShippingName"); } }
        private string _TempType;
        [DataMember] public string TempType { get { return _TempType; } set { if (Equals(_TempType, value)) return; _TempType = value; OnPropertyChanged("TempType"); } }
        private string _UNNumber;
        [DataMember] public string UNNumber { get { return _UNNumber; } set { if (Equals(_UNNumber, value)) return; _UNNumber = value; OnPropertyChanged("UNNumber"); } }
        private int? _UOM;
        /// <summary>
        /// UOM and VolType are plain nullable ints. Nothing in this class limits their range or
        /// links them to Weight or Volumn, so any int, negatives included, is accepted.
        /// </summary>
        [DataMember] public int? UOM { get { return _UOM; } set { if (Equals(_UOM, value)) return; _UOM = value; OnPropertyChanged("UOM"); } }
        private int? _VolType;
        [DataMember] public int? VolType { get { return _VolType; } set { if (Equals(_VolType, value)) return; _VolType = value; OnPropertyChanged("VolType"); } }
        private decimal? _Volumn;
        [DataMember] public decimal? Volumn { get { return _Volumn; } set { if (Equals(_Volumn, value)) return; _Volumn = value; OnPropertyChanged("Volumn"); } }
        private decimal? _Weight;
        /// <summary>
        /// Weight and Volumn are stored independently, with no total or conversion computed here.
        /// Null and 0 are different values, so changing one to the other calls OnPropertyChanged.
        /// </summary>
        [DataMember] public decimal? Weight { get { return _Weight; } set { if (Equals(_Weight, value)) return; _Weight = value; OnPropertyChanged("Weight"); } }
    }
}
