/*
 * Declares a serializable data-contract entity adding no members to EntityBase.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.IXLELIA
{
    [Serializable]
    [DataContract]
    public class XSDSchemaMapping : EntityBase
    {
    }
}
