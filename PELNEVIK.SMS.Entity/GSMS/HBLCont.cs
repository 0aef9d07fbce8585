/*
 * Declares no members of its own beyond its EntityBase base.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    [Serializable]
    [DataContract]
    public class HBLCont : EntityBase
    {
    }
}
