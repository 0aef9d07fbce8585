/*
 * Defines AMS search criteria. Each property carries a Keyword attribute that pairs a key string
 * with an operator. Equals is used for byte codes such as file flags, document, service, shipment
 * type and freight term. Contains is used for text fields. GreatThanOrEqual and LessThanOrEqual
 * form the ETD range. The key string, not the property name, is what the attribute records.
 */
using System;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Entity.Enums;
using PELNEVIK.SMS.Entity.Common;


namespace PELNEVIK.SMS.Console.Presenter.Document.Ams.Interface
{
    internal interface IGSMSDOCSAMSF002View
    {

        #region ---property---

        [Keyword("AMSFile", KeyOperator.Equals)]
        byte? AMSFile { get; set; }

        /// <summary>
        /// The key is AICFile while the property is AciFile. Likewise, AciFileName maps to AICText.
        /// </summary>
        [Keyword("AICFile", KeyOperator.Equals)]
        byte? AciFile { get; set; }

        /// <summary>
        /// The IfsFile, IfsFileName and IfsTransaction properties map to keys spelled ISF….
        /// IsfImporterNo maps to IFSImporterNo the other way round.
        /// </summary>
        [Keyword("ISFFile", KeyOperator.Equals)]
        byte? IfsFile { get; set; }

        [Keyword("AMSText", KeyOperator.Contains)]
        string AMSFileName { get; set; }

        [Keyword("AICText", KeyOperator.Contains)]
        string AciFileName { get; set; }

        [Keyword("ISFText", KeyOperator.Contains)]
        string IfsFileName { get; set; }

        /// <summary>
        /// The four byte code filters, DocType, ServiceType, ShipmentType and FreightTerm, each
        /// also carry IgnoreValue with SystemCode.All.
        /// </summary>
        [Keyword("DocumentType", KeyOperator.Equals)]
        [IgnoreValue(true, SystemCode.All)]
        byte? DocType { get; set; }

        [Keyword("PORCode", KeyOperator.Contains)]
        string POR { get; set; }

        [Keyword("Vessel", KeyOperator.Contains)]
        string VSLName { get; set; }

        /// <summary>
        /// HBLFcrNo is keyed as DocumentCode, SimpleBillNo as BillNo and BondRef as RefNo.
        /// </summary>
        [Keyword("DocumentCode", KeyOperator.Contains)]
        string HBLFcrNo { get; set; }

        [Keyword("BillNo", KeyOperator.Contains)]
        string SimpleBillNo { get; set; }

        [Keyword("MBLNo", KeyOperator.Contains)]
        string MblNo { get; set; }

        [Keyword("ServiceType", KeyOperator.Equals)]
        [IgnoreValue(true, SystemCode.All)]
        byte? ServiceType { get; set; }

        [Keyword("POLCode", KeyOperator.Contains)]
        string POL { get; set; }

        [Keyword("Voy", KeyOperator.Contains)]
        string Voy { get; set; }

        [Keyword("ShipmentType", KeyOperator.Equals)]
        [IgnoreValue(true, SystemCode.All)]
        byte? ShipmentType { get; set; }

        [Keyword("CarrierSCACCode", KeyOperator.Contains)]
        string CarrierScacCode { get; set; }

        [Keyword("FreightTerm", KeyOperator.Equals)]
        [IgnoreValue(true, SystemCode.All)]
        byte? FreightTerm { get; set; }

        /// <summary>
        /// ETDFrom and ETDTo share the key ETD: one is a lower bound (&gt;=) and the other an upper
        /// bound (&lt;=) on the same value.
        /// </summary>
        [Keyword("ETD", KeyOperator.GreatThanOrEqual)]
        DateTime? ETDFrom { get; set; }

        [Keyword("ETD", KeyOperator.LessThanOrEqual)]
        DateTime? ETDTo { get; set; }

        [Keyword("RefNo", KeyOperator.Contains)]
        string BondRef { get; set; }


        [Keyword("AMSHBL", KeyOperator.Contains)]
        string AmsHbl { get; set; }

        [Keyword("IFSImporterNo", KeyOperator.Contains)]
        string IsfImporterNo { get; set; }

        [Keyword("ISFTransaction", KeyOperator.Contains)]
        string IfsTransaction { get; set; }

        [Keyword("ACICarrierCode", KeyOperator.Contains)]
        string AciCarrierCode { get; set; }

        /// <summary>
        /// This is a non-nullable byte, unlike the nullable byte filters above, so it always
        /// carries a value.
        /// </summary>
        [Keyword("isDelete", KeyOperator.Equals)]
        byte OnlyMarkDelete { get; set; }

        #endregion
    }
}
