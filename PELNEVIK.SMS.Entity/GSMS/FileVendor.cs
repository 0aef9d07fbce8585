/*
 * Wraps a single nullable VendorID in the shared serializable pattern, where an equal value is
 * skipped and any other value, null included, is stored and announced.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    [Serializable]
    [DataContract]
    public class FileVendor : EntityBase
    {
        private Guid? _VendorID;
        [DataMember] public Guid? VendorID { get { return _VendorID; } set { if (Equals(_VendorID, value)) return; _VendorID = value; OnPropertyChanged("VendorID"); } }
    }
}
