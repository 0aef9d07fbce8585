/*
 * Backs the AMS document entry form: it fills the view's working AMS record from a house bill
 * fetched through the document service, asks that service whether the record's bill code is a
 * duplicate, and validates the record before save. Party codes, names and addresses copied from
 * the bill are cut to fixed lengths by two private helpers, and each address is split over two
 * lines. The view is reached through the base class field, either directly or through a cast
 * property. Every service call opens its own channel inside a using block, so the channel is
 * closed as soon as the call returns. Validation gathers every problem first and then throws a
 * single exception carrying the full list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PELNEVIK.SMS.Console.Presenter.Document.Ams.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.Libs.Entity;
using System.Data;
using Newtonsoft.Json;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.SMS.Services.GateWay.Schema;

namespace PELNEVIK.SMS.Console.Presenter.Document.Ams
{
    /// <summary>
    /// The form for entry document AMS
    /// </summary>
    internal class GSMSDOCSAMSF003Presenter : GSMSDOCSAMSF000Presenter
    {
        #region CONST
        /// <summary>
        /// These are the widths used when copying from the bill: each address line holds at most 35
        /// characters, so an address keeps at most 70 characters across both lines; codes keep 16
        /// characters and names 40.
        /// </summary>
        private const int ADDRESS1_MAX_LENGTH = 35;
        private const int ADDRESS2_MAX_LENGTH = 35;
        private const int CODE_MAX_LENGTH = 16;
        private const int NAME_MAX_LENGTH = 40;

        #endregion

        #region CONSTRUCTORS
        /// <summary>
        /// Default contructor
        /// </summary>
        /// <param name="view"></param>
        public GSMSDOCSAMSF003Presenter(IGSMSDOCSAMSF003View view)
            : base(view)
        {

        }

        /// <summary>
        /// Typed view for the members this presenter reads; it casts the base class field on each
        /// access, so it reflects whatever that field holds at the time.
        /// </summary>
        private IGSMSDOCSAMSF003View View
        {
            get { return (IGSMSDOCSAMSF003View)_View; }
        }
        ~GSMSDOCSAMSF003Presenter()
        {
            _View = null;
        }
        #endregion

        /// <summary>
        /// Get HBL by HBLFCRNo
        /// </summary>
        /// <param name="hblNo"></param>
        /// <returns></returns>
        public List<DocumentHeader> GeHblHeaderByHblfcrNo(string hblNo)
        {
            throw new Exception();
        }

        /// <summary>
        /// Auto fill data from HBL
        /// </summary>
        public void AutoFillDataFromHBL()
        {
            // When no bill is selected (an empty id), the method returns without touching the
            // working record.
            if (View.HBLID != Guid.Empty)
            {
                HBL hbl;
                // The channel is disposed as soon as the bill is read, before any field is copied,
                // so none of the view work below holds an open service connection.
                using (ChannelManager<IDocumentService> chanel = new ChannelManager<IDocumentService>())
                {
                    IDocumentService proxy = chanel.CreateGeneralChannel();
                    hbl = proxy.HBL_GetById(View.HBLID, -1);
                }
                // A missing bill stops the fill with the not-existed message before any field is
                // changed, so this call never leaves the working record half filled.
                if (hbl == null)
                {
                    throw new PelnevikException(new TransactionError()
                    {
                        Description = ResManager.GetString(ResCategory.COMMON, "COMMON_EDIT_NOT_EXISTED"),

                    });
                }

                // Freight term is the only field guarded against null: a null value on the bill
                // keeps what the record already holds, while every other field below is
                // overwritten even with null.
                if (hbl.FreightTerm != null)
                {
                    _View.WorkingAMS.FreightTerm = hbl.FreightTerm;
                }
                // Each port is copied as id, code and display text together, so the three values
                // on the record describe the same port.
                _View.WorkingAMS.PORID = hbl.POR;
                _View.WorkingAMS.PORCode = hbl.PORCode;
                _View.WorkingAMS.PORName = hbl.PORText;

                _View.WorkingAMS.POLID = hbl.POL;
                _View.WorkingAMS.POLCode = hbl.POLCode;
                _View.WorkingAMS.POLName = hbl.POLText;

                _View.WorkingAMS.PODID = hbl.POD;
                _View.WorkingAMS.PODCode = hbl.PODCode;
                _View.WorkingAMS.PODName = hbl.PODText;

                _View.WorkingAMS.PODlvrID = hbl.PODlvr;
                _View.WorkingAMS.PODlvrCode = hbl.PODlvrCode;
                _View.WorkingAMS.PodlvrName = hbl.PODlvrText;

                // Only the first vessel leg is carried over: vessel, voyage, arrival and
                // departure.
                _View.WorkingAMS.Vessel = hbl.Vsl1;
                _View.WorkingAMS.Voy = hbl.Voy1;
                _View.WorkingAMS.ETA = hbl.Eta1;
                _View.WorkingAMS.ETD = hbl.Etd1;
                _View.WorkingAMS.ShipmentType = hbl.ShippmentType;

                /*Shipper information:  ShipperID, ShipperAccCode/ShipperCode, ShipperName, ShipperAddress, 
                 * ShipperAddress1/ShipperAddress2*/
                _View.WorkingAMS.ShipperID = hbl.ShipperID;
                // Codes and names pass through the length helper. A null or empty value becomes an
                // empty string, and a 20-character code, for example, keeps only its first 16
                // characters.
                _View.WorkingAMS.ShipperAccCode = LoadValueOfContactForAMS(hbl.ShipperCode, CODE_MAX_LENGTH);
                _View.WorkingAMS.ShipperName = LoadValueOfContactForAMS(hbl.ShipperName, NAME_MAX_LENGTH);
                //split to ShipperAddress1/ShipperAddress2 from contact.
                string address1 = string.Empty;
                // The address helper only writes its ref outputs when the address is non-empty, so
                // both lines start empty here; a party without an address then ends up with two
                // empty lines.
                string address2 = string.Empty;
                LoadAddressFromContact(hbl.ShipperAddress, ref address1, ref address2);
                _View.WorkingAMS.ShipperAddress1 = address1;
                _View.WorkingAMS.ShipperAddress2 = address2;

                /*Cnee information: CneeID, CneeAccCode/CneeCode, CneeName, CneeAddress,/CneeAddress1/CneeAddress2
                 */
                _View.WorkingAMS.CneeID = hbl.CneeID;
                _View.WorkingAMS.CneeAccCode = LoadValueOfContactForAMS(hbl.CneeCode, CODE_MAX_LENGTH);
                _View.WorkingAMS.CneeName = LoadValueOfContactForAMS(hbl.CneeName, NAME_MAX_LENGTH);
                //split to CneeAddress/CneeAddress1/CneeAddress2
                address1 = address2 = string.Empty;
                LoadAddressFromContact(hbl.CneeAddress, ref address1, ref address2);
                _View.WorkingAMS.CneeAddress1 = address1;
                _View.WorkingAMS.CneeAddress2 = address2;

                /*Deliveryinformation: DlvrId, DlvrAccCode/DeliveryCode, DlvrName/DeliveryName, DlvrAddress1/DlvrAddress2/
                 DeliveryAddress */
                _View.WorkingAMS.DlvrID = hbl.DeliveryAgent;
                _View.WorkingAMS.DlvrAccCode = LoadValueOfContactForAMS(hbl.DeliveryCode, CODE_MAX_LENGTH);
                _View.WorkingAMS.DlvrName = LoadValueOfContactForAMS(hbl.DeliveryName, NAME_MAX_LENGTH);
                //split to DlvrAddress1/DlvrAddress2/DeliveryAddress
                address1 = address2 = string.Empty;
                LoadAddressFromContact(hbl.DeliveryAddress, ref address1, ref address2);
                _View.WorkingAMS.DlvrAddress1 = address1;
                _View.WorkingAMS.DlvrAddress2 = address2;

                /*Notify1: NotifyParty1ID, NotifyParty1AccCode/NotifyPartyCode1, NotifyParty1Name/NotifyPartyName1, 
                NotifyParty1Address1/NotifyParty1Address2/NotifyParty1Address*/
                _View.WorkingAMS.NotifyParty1ID = hbl.NotifyPartyID1;
                _View.WorkingAMS.NotifyParty1AccCode = LoadValueOfContactForAMS(hbl.NotifyPartyCode1, CODE_MAX_LENGTH);
                _View.WorkingAMS.NotifyParty1Name = LoadValueOfContactForAMS(hbl.NotifyPartyName1, NAME_MAX_LENGTH);
                //split to NotifyParty1Address1/NotifyParty1Address2/NotifyParty1Address
                address1 = address2 = string.Empty;
                LoadAddressFromContact(hbl.NotifyPartyAddress1, ref address1, ref address2);
                _View.WorkingAMS.NotifyParty1Address1 = address1;
                _View.WorkingAMS.NotifyParty1Address2 = address2;

                /*Notify2: NotifyParty2ID, NotifyParty2AccCode/NotifyPartyCode2, NotifyParty2Name/NotifyPartyName2, 
                NotifyParty2Address1/NotifyParty2Address2/NotifyParty2Address*/
                _View.WorkingAMS.NotifyParty2ID = hbl.NotifyPartyID2;
                _View.WorkingAMS.NotifyParty2AccCode = LoadValueOfContactForAMS(hbl.NotifyPartyCode2, CODE_MAX_LENGTH);
                _View.WorkingAMS.NotifyParty2Name = LoadValueOfContactForAMS(hbl.NotifyPartyName2, NAME_MAX_LENGTH);
                //split to NotifyPaty2Address1/NotifyPaty2Address2/NotifyPaty2Address
                address1 = address2 = string.Empty;
                LoadAddressFromContact(hbl.NotifyPartyAddress2, ref address1, ref address2);
                _View.WorkingAMS.NotifyParty2Address1 = address1;
                _View.WorkingAMS.NotifyParty2Address2 = address2;
            }
        }


        /// <summary>
        /// Loads the first or secondary address based on the address string from a contact.
        /// </summary>
        /// <param name="contactAddress">Contact address.</param>
        /// <param name="address1">Address1 of the contact.</param>
        /// <param name="address2">Address2 of the contact.</param>
        private void LoadAddressFromContact(string contactAddress, ref string address1, ref string address2)
        {
            // Null or empty input returns without writing either output, so the caller's values
            // are kept.
            if (!string.IsNullOrEmpty(contactAddress))
            {
                int contactAddressLength = contactAddress.Length;
                // Up to 35 characters fit on the first line alone, and the second line is left as
                // passed in.
                if (contactAddressLength <= ADDRESS1_MAX_LENGTH)
                {
                    address1 = contactAddress;
                }
                else
                {
                    // Longer text is cut at 35. With 50 characters, the first line gets characters
                    // 0 to 34 and the second gets the remaining 15; with 80 characters, the second
                    // line gets characters 35 to 69 and the last 10 are dropped.
                    address1 = contactAddress.Substring(0, ADDRESS1_MAX_LENGTH);
                    // The length test picks a Substring form that cannot run past the end: the
                    // open-ended form for text of 70 characters or fewer, and the fixed
                    // 35-character count otherwise.
                    address2 = contactAddressLength <= (ADDRESS1_MAX_LENGTH + ADDRESS2_MAX_LENGTH) ?
                        contactAddress.Substring(ADDRESS1_MAX_LENGTH) :
                        contactAddress.Substring(ADDRESS1_MAX_LENGTH, ADDRESS2_MAX_LENGTH);
                }
            }
        }

        /// <summary>
        /// Load value from contact for AMS
        /// </summary>
        /// <param name="value">Valute to load</param>
        /// <param name="maxlength">Max length</param>
        /// <returns>Value after load</returns>
        private string LoadValueOfContactForAMS(string value, int maxlength)
        {
            // Null and empty both give an empty string, never null, so every field set through
            // this helper is non-null.
            if (!string.IsNullOrEmpty(value))
            {
                // Only values longer than the limit are cut; a value of exactly maxlength comes
                // back unchanged.
                if (value.Length > maxlength)
                {
                    return value.Substring(0, maxlength);
                }
                return value;
            }
            return "";
        }

        #region CheckDuplicate
        /// <summary>
        /// Passes the working record's id, house bill code and creation date to the document
        /// service and returns its answer unchanged; the comparison itself happens in the service.
        /// </summary>
        internal bool CheckDuplicateForDocCode()
        {
            using (ChannelManager<IDocumentService> channel = new ChannelManager<IDocumentService>())
            {
                IDocumentService proxy = channel.CreateGeneralChannel();
                return proxy.AMS_IsDuplicateCode(View.WorkingAMS.ID,
                    View.WorkingAMS.AMSHBL, View.WorkingAMS.DateCreate);
            }
        }
        #endregion
        /// <summary>
        /// Check data before save
        /// </summary>
        protected override void CheckDataBeforeSave()
        {
            // Every rule adds to this list instead of throwing, so one save attempt reports all
            // problems at once; each entry names the control it belongs to in ControlCauseError.
            List<ErrorDetail> errorLst = new List<ErrorDetail>();
            // This string is used as a format pattern, with each field's localized label as its
            // argument.
            string strValidateRequired = ResManager.GetString(ResCategory.COMMON, "COMMON_FIELD_REQUIRED");
            // A file flag counts as unchecked when it is null or equals BoolStatus.No. When AMS
            // and ACI are both unchecked and both texts are empty, one error asks for at least one
            // of them and is pinned to the AMS checkbox.
            if ((View.WorkingAMS.AMSFile == null || View.WorkingAMS.AMSFile == (byte)BoolStatus.No)
                && (View.WorkingAMS.AICFile == null || View.WorkingAMS.AICFile == (byte)BoolStatus.No))
            {
                if (string.IsNullOrEmpty(View.WorkingAMS.AMSText) && string.IsNullOrEmpty(View.WorkingAMS.AICText))
                {
                    errorLst.Add(new ErrorDetail()
                    {
                        ControlCauseError = "chkAMSFile",
                        Description = string.Format(strValidateRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_AMS_AMSFILE_AND_OR_ACIFILE")),
                    });
                }
            }
            // The next pairs keep each checkbox and its text consistent: text without the checkbox
            // flags the checkbox, and a checked box without text flags the text box. For example,
            // AMSFile null with AMSText filled raises the checkbox error here, and also the entry
            // type error further down if no entry type is chosen.
            if (View.WorkingAMS.AMSFile == null || View.WorkingAMS.AMSFile == (byte)BoolStatus.No)
            {
                if (!string.IsNullOrEmpty(View.WorkingAMS.AMSText))
                {
                    errorLst.Add(new ErrorDetail()
                    {
                        ControlCauseError = "chkAMSFile",
                        Description = string.Format(strValidateRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_AMS_FILE")),
                    });
                }
            }

            if (View.WorkingAMS.AMSFile != null && View.WorkingAMS.AMSFile != (byte)BoolStatus.No
                && string.IsNullOrEmpty(View.WorkingAMS.AMSText))
            {
                errorLst.Add(new ErrorDetail()
                {
                    ControlCauseError = "txtAMSFile",
                    Description = string.Format(strValidateRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_AMS_FILE")),
                });
            }
            if (View.WorkingAMS.AICFile == null || View.WorkingAMS.AICFile == (byte)BoolStatus.No)
            {
                if (!string.IsNullOrEmpty(View.WorkingAMS.AICText))
                {
                    errorLst.Add(new ErrorDetail()
                    {
                        ControlCauseError = "chkAICFile",
                        Description = string.Format(strValidateRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_AMS_ACIFILE")),
                    });
                }
            }
            if (View.WorkingAMS.AICFile != null && View.WorkingAMS.AICFile != (byte)BoolStatus.No
              && string.IsNullOrEmpty(View.WorkingAMS.AICText))
            {
                errorLst.Add(new ErrorDetail()
                {
                    ControlCauseError = "txtACIFile",
                    Description = string.Format(strValidateRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_AMS_ACIFILE")),
                });
            }

            // ISF follows the same checkbox-and-text pairing but, unlike AMS and ACI, has no rule
            // requiring it to be present at all.
            if (View.WorkingAMS.ISFFile == null || View.WorkingAMS.ISFFile == (byte)BoolStatus.No)
            {
                if (!string.IsNullOrEmpty(View.WorkingAMS.ISFText))
                {
                    errorLst.Add(new ErrorDetail()
                    {
                        ControlCauseError = "chkIFSFile",
                        Description = string.Format(strValidateRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_AMS_ISFFILE")),
                    });
                }
            }

            if (View.WorkingAMS.ISFFile != null && View.WorkingAMS.ISFFile != (byte)BoolStatus.No
             && string.IsNullOrEmpty(View.WorkingAMS.ISFText))
            {
                errorLst.Add(new ErrorDetail()
                {
                    ControlCauseError = "txtIFSFile",
                    Description = string.Format(strValidateRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_AMS_ISFFILE")),
                });
            }

            if (string.IsNullOrEmpty(View.WorkingAMS.FunctionCode))
            {
                errorLst.Add(new ErrorDetail()
                {
                    ControlCauseError = "cboFunctionCode",
                    Description = string.Format(strValidateRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_AMS_FUNCTIONCODE")),
                });
            }

            // A document type still at NeedToChoose counts as missing, the same as null.
            if (View.WorkingAMS.DocumentType == null
                || View.WorkingAMS.DocumentType == (byte)DocumentAMSType.NeedToChoose)
            {
                errorLst.Add(new ErrorDetail()
                {
                    ControlCauseError = "cboDocumentType",
                    Description = string.Format(strValidateRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_AMS_DOCUMENTTYPE")),
                });
            }

            // A missing document code is reported against the HBL/FCR number box.
            if (string.IsNullOrEmpty(View.WorkingAMS.DocumentCode))
            {
                errorLst.Add(new ErrorDetail()
                {
                    ControlCauseError = "txtHBLFCRNo",
                    Description = string.Format(strValidateRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_AMS_HBLFCRNO")),
                });
            }

            // The regular bill number is required only when the document type is Regular; other
            // types skip this rule.
            if (View.WorkingAMS.DocumentType != null
                && View.WorkingAMS.DocumentType == (byte)DocumentAMSType.Regular
                 && string.IsNullOrEmpty(View.WorkingAMS.BillNo))
            {
                errorLst.Add(new ErrorDetail()
                {
                    ControlCauseError = "txtRegularBillNo",
                    Description = string.Format(strValidateRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_AMS_REGULARBILLNO")),
                });
            }

            if (string.IsNullOrEmpty(View.WorkingAMS.MBLNo))
            {
                errorLst.Add(new ErrorDetail()
                {
                    ControlCauseError = "txtMBLNo",
                    Description = string.Format(strValidateRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_DOCS_TLRL_MBLNO")),
                });
            }

            // Because && binds tighter than ||, this reads as (file checked) or (text present). An
            // entry type is needed as soon as either one signals use of AMS, and an entry type
            // still at NeedToChoose counts as missing.
            if (View.WorkingAMS.AMSFile != null && View.WorkingAMS.AMSFile != (byte)BoolStatus.No
                || !string.IsNullOrEmpty(View.WorkingAMS.AMSText))
            {
                if (View.WorkingAMS.AMSEntryType == null
                    || View.WorkingAMS.AMSEntryType == (byte)SystemCode.NeedToChoose)
                {
                    errorLst.Add(new ErrorDetail()
                    {
                        ControlCauseError = "cboAMSType",
                        Description = string.Format(strValidateRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_AMS_ENTRYTYPE")),
                    });
                }
            }

            // This uses the same grouping as the AMS rule: a checked ACI box or any ACI text makes
            // the ACI entry type required.
            if (View.WorkingAMS.AICFile != null && View.WorkingAMS.AICFile != (byte)BoolStatus.No
                || !string.IsNullOrEmpty(View.WorkingAMS.AICText))
            {
                if (View.WorkingAMS.AICEntryType == null
                  || View.WorkingAMS.AICEntryType == (byte)SystemCode.NeedToChoose)
                {
                    errorLst.Add(new ErrorDetail()
                    {
                        ControlCauseError = "cboACIType",
                        Description = string.Format(strValidateRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_AMS_ACI_ENTRYTYPE")),
                    });
                }
            }

            // This uses the same grouping again: a checked ISF box or any ISF text makes the ISF
            // entry type required.
            if (View.WorkingAMS.ISFFile != null && View.WorkingAMS.ISFFile != (byte)BoolStatus.No
             || !string.IsNullOrEmpty(View.WorkingAMS.ISFText))
            {
                if (View.WorkingAMS.ISFEntryType == null
                  || View.WorkingAMS.ISFEntryType == (byte)SystemCode.NeedToChoose)
                {
                    errorLst.Add(new ErrorDetail()
                    {
                        ControlCauseError = "cboISFType",
                        Description = string.Format(strValidateRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_AMS_ISF_ENTRYTYPE")),
                    });
                }
            }

            // The importer number is required on every save, whatever file flags are set.
            if (string.IsNullOrEmpty(View.WorkingAMS.IFSImporterNo))
            {
                errorLst.Add(new ErrorDetail()
                {
                    ControlCauseError = "txtISFImporterNo",
                    Description = string.Format(strValidateRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_AMS_IMPORTERNO")),
                });
            }

            // Any collected error aborts the save with one exception that holds the generic
            // save-failed message and the full list; with no errors, the method returns normally.
            if (errorLst.Count > 0)
            {
                throw new PelnevikException(new TransactionError()
                {
                    Description = ResManager.GetString(ResCategory.COMMON, "COMMON_SAVE_FAIL"),
                    ErrorsList = errorLst,
                });
            }
        }
    }
}
