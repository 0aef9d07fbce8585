/*
 * Serializable data-contract entity for a port: its code, name, detail text and two flags. Each
 * setter stores and reports a value through OnPropertyChanged only when Equals finds it differs
 * from the current one.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.IXLELIA
{
    [Serializable]
    [DataContract]
    public class SPortCity : EntityBase
    {
        /// <summary>
        /// IsAir and IsSea are separate nullable bytes, so a port can carry neither, either or both
        /// of them. Null stays distinct from 0, and setting null over null raises no notification.
        /// </summary>
        private byte? _IsAir;
        [DataMember] public byte? IsAir { get { return _IsAir; } set { if (Equals(_IsAir, value)) return; _IsAir = value; OnPropertyChanged("IsAir"); } }
        private byte? _IsSea;
        [DataMember] public byte? IsSea { get { return _IsSea; } set { if (Equals(_IsSea, value)) return; _IsSea = value; OnPropertyChanged("IsSea"); } }
        private string _PortCode;
        [DataMember] public string PortCode { get { return _PortCode; } set { if (Equals(_PortCode, value)) return; _PortCode = value; OnPropertyChanged("PortCode"); } }
        private string _PortDetail;
        [DataMember] public string PortDetail { get { return _PortDetail; } set { if (Equals(_PortDetail, value)) return; _PortDetail = value; OnPropertyChanged("PortDetail"); } }
        private string _PortName;
        [DataMember] public string PortName { get { return _PortName; } set { if (Equals(_PortName, value)) return; _PortName = value; OnPropertyChanged("PortName"); } }
    }
}
