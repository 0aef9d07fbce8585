/*
 * Service fault payload whose message and Guid identifier are both serialized as data-contract
 * members.
 */
using System;
using System.Runtime.Serialization;

namespace PELNEVIK.Libs.Entity
{
    [DataContract]
    public class CustomServiceFault
    {
        [DataMember]
        public string FaultMessage { get; set; }
        [DataMember]
        public Guid FaultID { get; set; }
    }
}
