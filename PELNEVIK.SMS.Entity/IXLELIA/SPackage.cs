/*
 * Serializable data-contract entity holding a package code and name. Each setter returns early
 * when Equals finds the value unchanged; otherwise it stores the value and calls OnPropertyChanged
 * with the property name.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.IXLELIA
{
    [Serializable]
    [DataContract]
    public class SPackage : EntityBase
    {
        private string _PackageCode;
        [DataMember] public string PackageCode { get { return _PackageCode; } set { if (Equals(_PackageCode, value)) return; _PackageCode = value; OnPropertyChanged("PackageCode"); } }
        private string _PackageName;
        [DataMember] public string PackageName { get { return _PackageName; } set { if (Equals(_PackageName, value)) return; _PackageName = value; OnPropertyChanged("PackageName"); } }
    }
}
