/*
 * Holds only a non-nullable FreightBillingID, so a new instance reads the Guid default. Assigning
 * that same default counts as no change and raises nothing.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    [Serializable]
    [DataContract]
    public class FreightBillingDetail : EntityBase
    {
        private Guid _FreightBillingID;
        [DataMember] public Guid FreightBillingID { get { return _FreightBillingID; } set { if (Equals(_FreightBillingID, value)) return; _FreightBillingID = value; OnPropertyChanged("FreightBillingID"); } }
    }
}
