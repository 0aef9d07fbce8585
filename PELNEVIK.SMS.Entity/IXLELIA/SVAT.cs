/*
 * Serializable data-contract entity for a VAT entry: a byte Define, a code and a rate. Each setter
 * reports only real changes through OnPropertyChanged.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.IXLELIA
{
    [Serializable]
    [DataContract]
    public class SVAT : EntityBase
    {
        private byte _Define;
        [DataMember] public byte Define { get { return _Define; } set { if (Equals(_Define, value)) return; _Define = value; OnPropertyChanged("Define"); } }
        private string _VATCode;
        [DataMember] public string VATCode { get { return _VATCode; } set { if (Equals(_VATCode, value)) return; _VATCode = value; OnPropertyChanged("VATCode"); } }
        private int _VatRate;
        /// <summary>
        /// VatRate is an int, so it holds whole numbers only; a rate such as 7.5 cannot be stored
        /// here.
        /// </summary>
        [DataMember] public int VatRate { get { return _VatRate; } set { if (Equals(_VatRate, value)) return; _VatRate = value; OnPropertyChanged("VatRate"); } }
    }
}
