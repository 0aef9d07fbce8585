/*
 * Presenter for a delivery-order form that works on the view's WorkingHBL record. It looks up
 * export general-cargo files by number, reads the document header of the record's file, and copies
 * route, vessel, agent and carrier data from a linked file into the record. It also checks
 * required fields before saving and asks the document service whether the DO number is already
 * used. Each service call opens an IDocumentService channel in a using block, so the proxy is only
 * valid inside that block and the channel is released once the call returns. CheckDataBeforeSave
 * overrides the base presenter's hook and reports problems only by throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface;
using PELNEVIK.SMS.Entity.Common;
using Newtonsoft.Json;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using System.Data;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill
{
    using File = PELNEVIK.SMS.Entity.GSMS.File;
    /// <summary>
    /// Receives its view through the base constructor and reads it back through the View property
    /// below, which narrows it to the delivery-order view interface.
    /// </summary>
    class GSMSDOCSDOSF002Presenter : GSMSDOCSDOSF000Presenter
    {
        #region Construction
        /// <summary>
        /// In case of pass to constructor
        /// </summary>
        /// <param name="view">the instance of GSMSDOCSDOSF002Presenter class</param>
        public GSMSDOCSDOSF002Presenter(IGSMSDOCSDOSF002View view)
            : base(view)
        {
        }

        /// <summary>
        /// For release resource
        /// </summary>
        ~GSMSDOCSDOSF002Presenter()
        {
            // Drops the view reference when the finalizer runs, which happens only on garbage
            // collection and not at a predictable time.
            _View = null;
        }

        /// <summary>
        /// Cast _view to IGSMSDOCSDOSF002View
        /// </summary>
        private new IGSMSDOCSDOSF002View View
        {
            get
            {
                // The as cast yields null when _View does not implement IGSMSDOCSDOSF002View, so
                // any member below that reads View would then fail with a NullReferenceException
                // rather than an invalid cast.
                return _View as IGSMSDOCSDOSF002View;
            }
        }

        /// <summary>
        /// Get Shipment code from SMS and automatic add it to txt Shipment code textbox
        /// </summary>
        /// <param name="fileID"></param>
        [Obsolete("Sua loi shipmentcode cho cho nay")]
        public void LoadShipmentCodeNumber(Guid fileID)
        {
            using (ChannelManager<IDocumentService> channel = new ChannelManager<IDocumentService>())
            {
                var proxy = channel.CreateGeneralChannel();
            }
        }

        /// <summary>
        /// Get File by FileNo
        /// File must be Export file
        /// </summary>
        /// <param name="fileNo"></param>
        /// <returns></returns>
        public List<File> GetFileBySomeCondition(string fileNo)
        {
            // Limits the search to export files: the movement and routing enums are converted to
            // byte codes with GetHashCode and sent with the file number, while the first filter is
            // passed as null.
            var fileDirection = (byte)FileMovementType.Export.GetHashCode();
            using (ChannelManager<IDocumentService> channel = new ChannelManager<IDocumentService>())
            {
                var proxy = channel.CreateGeneralChannel();
                // The service answers with JSON, which is deserialized here into a list of File.
                return JsonConvert.DeserializeObject<List<File>>(proxy.File_GetBySomeCondition(null, fileNo,
                    (byte)FileRoutingType.GeneralCargo.GetHashCode(), fileDirection));
            }
        }

        /// <summary>
        /// Get document header by the file ID of the working HBL
        /// </summary>
        /// <returns></returns>
        public DocumentHeader GetDocHeaderByFileID()
        {
            using (ChannelManager<IDocumentService> channel = new ChannelManager<IDocumentService>())
            {
                var proxy = channel.CreateGeneralChannel();
                // FileID is nullable, so this cast throws InvalidOperationException when the
                // working record has no file yet; call this only after a file is linked.
                return JsonConvert.DeserializeObject<DocumentHeader>(proxy.DocumentHeader_GetByDocID((Guid)View.WorkingHBL.FileID));
            }
        }

        /// <summary>
        /// Autofill to HBL from File
        /// </summary>
        public void AutoFillDataFromFile()
        {
            // With no linked file the method returns without changing any field.
            if (View.WorkingHBL.FileID != null)
            {
                File file;
                using (ChannelManager<IDocumentService> channel = new ChannelManager<IDocumentService>())
                {
                    var proxy = channel.CreateGeneralChannel();
                    // Unlike the other lookups, this proxy call returns a File object and not
                    // JSON; it is read inside the using block, so the channel is already closed
                    // while the fields below are copied.
                    file = proxy.File_GetById((Guid)View.WorkingHBL.FileID);
                }
                // A linked ID whose file no longer exists is reported as an edit-not-existed
                // error, and no field of the record is overwritten.
                if (file == null)
                {
                    throw new PelnevikException(new TransactionError()
                    {
                        Description = ResManager.GetString(ResCategory.Common, "COMMON_EDIT_NOT_EXISTED")
                    });
                }
                // Port fields come from only two file fields: POR fills both POR and POL, and
                // Fdest fills FDest, POD and PODlvr, each as ID, code and display text.
                View.WorkingHBL.POR = file.POR;
                View.WorkingHBL.PORCode = file.PORCode;
                View.WorkingHBL.PORText = file.PORName;
                View.WorkingHBL.POL = file.POR;
                View.WorkingHBL.POLCode = file.PORCode;
                View.WorkingHBL.POLText = file.PORName;
                View.WorkingHBL.FDest = file.Fdest;
                View.WorkingHBL.FDestCode = file.FdestCode;
                View.WorkingHBL.FDestText = file.FdestName;
                View.WorkingHBL.POD = file.Fdest;
                View.WorkingHBL.PODCode = file.FdestCode;
                View.WorkingHBL.PODText = file.FdestName;
                View.WorkingHBL.PODlvr = file.Fdest;
                View.WorkingHBL.PODlvrCode = file.FdestCode;
                View.WorkingHBL.PODlvrText = file.FdestName;
                // Vessel, voyage, ETA and ETD are copied for both legs and replace whatever the
                // record held before.
                View.WorkingHBL.Vsl1 = file.VSL1;
                View.WorkingHBL.Vsl2 = file.VSL2;
                View.WorkingHBL.Voy1 = file.VslVoy1;
                View.WorkingHBL.Voy2 = file.VslVoy2;
                View.WorkingHBL.Eta1 = file.VslEta1;
                View.WorkingHBL.Eta2 = file.VslEta2;
                View.WorkingHBL.Etd1 = file.VslEtd1;
                View.WorkingHBL.Etd2 = file.VslEtd2;
                // The record's Lastfree value is taken from the file's CFSStorageChgFrm.
                View.WorkingHBL.Lastfree = file.CFSStorageChgFrm;
                // Handling and nomination agent data are copied in full (ID, address, code and
                // name), overwriting any agent already on the record.
                View.WorkingHBL.HandlingAgent = file.HandlingAgent;
                View.WorkingHBL.HandlingAgentAddress = file.HandlingAgentAddress;
                View.WorkingHBL.HandlingAgentCode = file.HandlingAgentCode;
                View.WorkingHBL.HandlingAgentName = file.HandlingAgentName;
                View.WorkingHBL.NominationAgent = file.NominationAgent;
                View.WorkingHBL.NominationAgentAddress = file.NominationAgentAddress;
                View.WorkingHBL.NominationAgentCode = file.NominationAgentCode;
                View.WorkingHBL.NominationAgentName = file.NominationAgentName;
                //Update Mawb number
                if (string.IsNullOrEmpty(View.WorkingHBL.MBL)) View.WorkingHBL.MBL = file.MBL;
                //Update Carrier
                View.WorkingHBL.CarrierID = file.CarrierID;
                View.WorkingHBL.CarrierCode = file.CarrierCode;
                View.WorkingHBL.CarrierName = file.CarrierName;

            }
        }
        /// <summary>
        /// Check neccessary field before save
        /// </summary>
        protected override void CheckDataBeforeSave()
        {
            // Errors are gathered first and thrown together at the end, so the user sees every
            // missing field at once, each tied to the control named in ControlCauseError.
            List<ErrorDetail> listErrorDetail = new List<ErrorDetail>();
            string strFmtMsg = ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED");
            // The DO type decides which fields are required. An unset or NULL type flags only the
            // type combo. The DO type demands number, HBL number, job number, shipment code,
            // service code, shipment type, original requirement and posting date. Any other type
            // needs only HBLName.
            if (View.WorkingHBL.HBLType == null || View.WorkingHBL.HBLType == (byte)DOType.NULL.GetHashCode())
            {
                listErrorDetail.Add(new ErrorDetail()
                {
                    ControlCauseError = "cboDOType",
                    Description = string.Format(strFmtMsg, ResManager.GetString(ResCategory.SMS_Document, "GSMS_DO_NUMBER_DO_TYPE"))
                });
            }
            else if (View.WorkingHBL.HBLType == (byte)DOType.DO.GetHashCode())
            {
                if (string.IsNullOrEmpty(View.WorkingHBL.DONo))
                {
                    listErrorDetail.Add(new ErrorDetail()
                    {
                        ControlCauseError = "txtDONumber",
                        Description = string.Format(strFmtMsg, ResManager.GetString(ResCategory.SMS_Document, "GSMS_DO_NUMBER"))
                    });
                }
                if (string.IsNullOrEmpty(View.WorkingHBL.HBLNo))
                {
                    listErrorDetail.Add(new ErrorDetail()
                    {
                        ControlCauseError = "txtHBLNo",
                        Description = string.Format(strFmtMsg, ResManager.GetString(ResCategory.SMS_Document, "GSMS_HBL_NO"))
                    });
                }
                if (string.IsNullOrEmpty(View.WorkingHBL.FileNo))
                {
                    listErrorDetail.Add(new ErrorDetail()
                    {
                        ControlCauseError = "txtJobNo",
                        Description = string.Format(strFmtMsg, ResManager.GetString(ResCategory.SMS_Document, "GSMS_HBL_JOBNO"))
                    });
                }
                if (string.IsNullOrEmpty(View.WorkingHBL.ShmtCode))
                {
                    listErrorDetail.Add(new ErrorDetail()
                    {
                        ControlCauseError = "txtShmtCode",
                        Description = string.Format(strFmtMsg, ResManager.GetString(ResCategory.SMS_Document, "GSMS_HBL_NUMBER_SHMTCODE"))
                    });
                }
                if (string.IsNullOrEmpty(View.WorkingHBL.ServiceCode))
                {
                    listErrorDetail.Add(new ErrorDetail()
                    {
                        ControlCauseError = "cboServiceCode",
                        Description = string.Format(strFmtMsg, ResManager.GetString(ResCategory.SMS_Document, "GSMS_HBL_NUMBER_SERVICECODE"))
                    });
                }
                // For shipment type and for the original-HBL requirement, a value of 255 is
                // rejected the same way as null.
                if (View.WorkingHBL.ShippmentType == null || View.WorkingHBL.ShippmentType == 255)
                {
                    listErrorDetail.Add(new ErrorDetail()
                    {
                        ControlCauseError = "cboShipmentType",
                        Description = string.Format(strFmtMsg, ResManager.GetString(ResCategory.SMS_Document, "GSMS_HBL_SHMTTYPE"))
                    });
                }
                if (View.WorkingHBL.HBLRequiredOriginal == null || View.WorkingHBL.HBLRequiredOriginal == 255)
                {
                    listErrorDetail.Add(new ErrorDetail()
                    {
                        ControlCauseError = "cboHBLRequireOrigin",
                        Description = string.Format(strFmtMsg, ResManager.GetString(ResCategory.SMS_Document, "GSMS_DO_NUMBER_HBL_REQUIRE"))
                    });
                }
                // A missing posting date is flagged against the date picker control.
                if (!View.WorkingHBL.PostingDate.HasValue || !View.WorkingHBL.PostingDate.HasValue)
                {
                    listErrorDetail.Add(new ErrorDetail()
                    {
                        ControlCauseError = "dtPostingDate",
                        Description = string.Format(strFmtMsg, ResManager.GetString(ResCategory.SMS_Document, "GSMS_HBL_NUMBER_POSTINGDATE"))
                    });
                }
            }
            //Doesn't have job code:
            else
            {
                // Every type other than NULL and DO lands here and only requires a document name.
                if (string.IsNullOrEmpty(View.WorkingHBL.HBLName))
                {
                    listErrorDetail.Add(new ErrorDetail()
                    {
                        ControlCauseError = "txtHBLName",
                        Description = string.Format(strFmtMsg, ResManager.GetString(ResCategory.SMS_Document, "GSMS_HBL_NUMBER_DOCNAME"))
                    });
                }
            }

            if (listErrorDetail.Count > 0)
            {
                // All collected messages leave in one PelnevikException whose description is the
                // common save-failed text.
                throw new PelnevikException(new TransactionError() { Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_FAIL"), ErrorsList = listErrorDetail });
            }
        }
        #endregion

        #region CheckDuplicateForDocCode
            /// <summary>
            /// Sends the record's ID, the delivery-order document type code, the DO number and the
            /// creation date to the service, and returns the service's boolean unchanged.
            /// </summary>
            internal bool CheckDuplicateForDocCode()
        {
            using (ChannelManager<IDocumentService> channel = new ChannelManager<IDocumentService>())
            {
                var proxy = channel.CreateGeneralChannel();
                return proxy.DocumentHeader_CheckDocCodeDuplicate(
                    View.WorkingHBL.ID, 
                    (byte)DocumentType.DeliveryOrder.GetHashCode(),
                    View.WorkingHBL.DONo,
                    View.WorkingHBL.DateCreate);
            }
        } 
        #endregion
    }
}
