/*
 * Loads, validates and saves local charges and their detail lines for a view, using the general
 * and document services through a channel that each method opens and disposes within one call.
 * LoadChargeperList must run before GetChargePerList, because it fills the three charge-per lists
 * that GetChargePerList returns by shipment type. CheckLocalchargeDetailData checks a detail line.
 * SaveData checks the header, clears the defined-client and defined-agent rows that the chosen
 * types do not keep, and then picks create, continue-create or update from the charge's ID and the
 * view's IsCreateNew flag. Validation failures come out as one PelnevikException that lists every
 * missing field at once.
 */
namespace PELNEVIK.SMS.Console.Presenter.Document.Localcharge
{
    /// <summary>
    /// GSMSDOCSLCHG002Presenter using for all business logic relate to GSMSDOCSLCHG002View
    /// </summary>
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using PELNEVIK.Libs.Core.Common;
    using PELNEVIK.Libs.Core.Common.Exceptions;
    using PELNEVIK.Libs.Core.Common.Resource;
    using PELNEVIK.Libs.Entity;
    using PELNEVIK.SMS.Console.Presenter.Document.Localcharge.Interface;
    using PELNEVIK.SMS.Entity.Common;
    using PELNEVIK.SMS.Entity.GSMS;
    using SystemCode = PELNEVIK.SMS.Entity.IXLELIA.SystemCode;
    using PELNEVIK.SMS.Services.GateWay.Schema;
    using Newtonsoft.Json;
    using System;

    internal class GSMSDOCSLCHG002Presenter
    {
        #region Variable

        private IGSMSDOCSLCHG002View _View;
        /// <summary>
        /// Charge-per options for sea LCL and the A shipment type, taken by LoadChargeperList from
        /// system codes 1 to 20; null until that method runs.
        /// </summary>
        private List<SystemCode> _ChargePerForLCL;
        /// <summary>
        /// Options for sea FCL: system codes 41 to 60 followed by one entry per container size;
        /// left as it was when container sizes could not be read.
        /// </summary>
        private List<SystemCode> _ChargePerForFCL;
        /// <summary>
        /// Options for every other shipment type, taken from system codes 21 to 40.
        /// </summary>
        private List<SystemCode> _ChargePerForSAE;

        #endregion
        #region Contructor and Destructor

        /// <summary>
        /// This contructor using for create new object <seealso cref="GSMSDOCSLCHG002Presenter"/> from view
        /// </summary>
        /// <param name="view">Instance interface of <seealso cref="IGSMSDOCSLCHG002View"/></param>
        public GSMSDOCSLCHG002Presenter(IGSMSDOCSLCHG002View view)
        {
            _View = view;
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~GSMSDOCSLCHG002Presenter()
        {
            _View = null;
            // Each list is cleared only if it was built, since LoadChargeperList may never have
            // run or may have left the FCL list unset.
            if (_ChargePerForLCL != null)
            {
                _ChargePerForLCL.Clear();
            }
            _ChargePerForLCL = null;

            if (_ChargePerForFCL != null)
            {
                _ChargePerForFCL.Clear();
            }
            _ChargePerForFCL = null;

            if (_ChargePerForSAE != null)
            {
                _ChargePerForSAE.Clear();
            }
            _ChargePerForSAE = null;
        }
        #endregion

        #region Public variable

        /// <summary>
        /// Reads the import or export charge-per codes, chosen by the view's IsImport flag, for the
        /// current system and culture. It splits them by Code: 1–20 go to LCL, 21–40 to SAE and
        /// 41–60 to FCL, and codes outside 1–60 go to no list. For example, a code of 25 ends up
        /// only in the SAE list.
        /// </summary>
        public void LoadChargeperList()
        {
            using (ChannelManager<IGeneralService> service = new ChannelManager<IGeneralService>())
            {
                IGeneralService client = service.CreateGeneralChannel();
                List<SystemCode> list = JsonConvert.DeserializeObject<List<SystemCode>>(client.SystemCode_GetList((Int32)(_View.IsImport ? PELNEVIK.SMS.Entity.Common.SystemCode.CHARTGEPERFORIMPORT : PELNEVIK.SMS.Entity.Common.SystemCode.CHARTGEPERFOREXPORT ), UtilityHelper.SystemId, UtilityHelper.CurrentCulture.Name));
                _ChargePerForLCL = list.Where(r => r.Code > 0 && r.Code < 21).ToList();
                _ChargePerForSAE = list.Where(r => r.Code > 20 && r.Code < 41).ToList();
                bool hasMoreResult;
                List<Contsize> conts;
                try
                {
                    // A failure here is caught and treated as no container sizes, so the LCL and
                    // SAE lists already built are kept.
                    conts = JsonConvert.DeserializeObject<List<Contsize>>(client.Contsize_GetList(null, null, (byte)255, null, false, out hasMoreResult));
                }
                catch (Exception)
                {
                    conts = null;
                }
                if (conts != null)
                {
                    // Container sizes are appended after the fixed FCL codes, ordered by
                    // ContSizeCode. Each becomes a code entry whose Name is the size code and
                    // whose ID is a new random Guid, so these IDs differ on every load.
                    _ChargePerForFCL = list.Where(r => r.Code > 40 && r.Code < 61).
                        Concat(conts.OrderBy(c => c.ContSizeCode).Select(c => new PELNEVIK.SMS.Entity.IXLELIA.SystemCode { Name = c.ContSizeCode, ID = Guid.NewGuid() })).ToList();
                }
            }
        }

        /// <summary>
        /// Enum values are compared through GetHashCode, which for an enum gives its underlying
        /// numeric value, so shmtType is that number. SeaLCL and A share the LCL list, SeaFCL gets
        /// the FCL list, and any other number, unknown ones included, falls through to the SAE
        /// list. The result is null if the matching list was never built.
        /// </summary>
        public object GetChargePerList(int shmtType)
        {
            if (shmtType == DocumentShipmentType.SeaLCL.GetHashCode() || shmtType == DocumentShipmentType.A.GetHashCode())
            {
                return _ChargePerForLCL;
            }
            if(shmtType == DocumentShipmentType.SeaFCL.GetHashCode())
            {
                return _ChargePerForFCL;
            }
            return _ChargePerForSAE;
        }

        public List<SMS.Entity.GSMS.VAT> GetVATCodeList()
        {
            using (ChannelManager<IGeneralService> service = new ChannelManager<IGeneralService>())
            {
                IGeneralService client = service.CreateGeneralChannel();
                List<SMS.Entity.GSMS.VAT> list = JsonConvert.DeserializeObject<List<SMS.Entity.GSMS.VAT>>(client.VAT_GetListForCombo());
                // Sorted by Define so the VAT codes come back in the same order whatever order the
                // service returns them in.
                return list.OrderBy(r => r.Define).ToList();
            }
        }

        /// <summary>
        /// Checks the detail line being edited in the view. Every missing field adds an error
        /// naming the control to highlight, and all the errors are thrown together so the user sees
        /// each problem in one pass.
        /// </summary>
        public void CheckLocalchargeDetailData()
        {
            List<ErrorDetail> errorsList = new List<ErrorDetail>();
            string errorRequire = ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED");
            // A shipment type of All is treated as no selection and reported as required.
            if (_View.EditingLocalChargeDetail.ShipmentType == ((byte)DocumentShipmentType.All.GetHashCode()))
            {

                errorsList.Add(new ErrorDetail
                {
                    Description = string.Format(errorRequire, ResManager.GetString(ResCategory.Document, "GSMS_DOCS_SHIPMENTTYPE")),
                    ControlCauseError = "cboShipmentType"
                });
            }
            if (_View.EditingLocalChargeDetail.ChargeID == Guid.Empty)
            {
                errorsList.Add(new ErrorDetail
                {
                    Description = string.Format(errorRequire, ResManager.GetString(ResCategory.Document, "GSMS_DOCS_DESCRIPTION")),
                    ControlCauseError = "cboDescription"
                });
            }
            // A unit price of exactly zero is reported as missing, while a negative price passes
            // this check.
            if (_View.EditingLocalChargeDetail.UnitPrice == 0)
            {
                errorsList.Add(new ErrorDetail
                {
                    Description = string.Format(errorRequire, ResManager.GetString(ResCategory.Document, "GSMS_DOCS_UNITPRICE")),
                    ControlCauseError = "txtUnitPrice"
                });
            }
            if (string.IsNullOrEmpty(_View.EditingLocalChargeDetail.Currency))
            {
                errorsList.Add(new ErrorDetail
                {
                    Description = string.Format(errorRequire, ResManager.GetString(ResCategory.Document, "GSMS_DOCS_CURRENCY")),
                    ControlCauseError = "cboCurrency"
                });
            }
            if (string.IsNullOrEmpty(_View.EditingLocalChargeDetail.ChargePer))
            {
                errorsList.Add(new ErrorDetail
                {
                    Description = string.Format(errorRequire, ResManager.GetString(ResCategory.Document, "GSMS_DOCS_CHARGEPER")),
                    ControlCauseError = "cboChargeper"
                });
            }
            if (string.IsNullOrEmpty(_View.EditingLocalChargeDetail.VATCode))
            {
                errorsList.Add(new ErrorDetail
                {
                    Description = string.Format(errorRequire, ResManager.GetString(ResCategory.Document, "GSMS_DOCS_VATCODE")),
                    ControlCauseError = "cboVATCode"
                });
            }
            if (errorsList.Count > 0)
            {
                throw new PelnevikException(new TransactionError()
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_INPUTDATA_INVALID"),
                    ErrorsList = errorsList
                });
            }
        }

        public List<LocalChargeDefined> GetLocalChargeDefinedListByLocalChargeID(Guid localChargeID)
        {
            using (ChannelManager<IDocumentService> service = new ChannelManager<IDocumentService>())
            {
                IDocumentService client = service.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<List<LocalChargeDefined>>(client.LocalChargeDefined_GetListOfLocalCharge(localChargeID));
            }
        }

        public void DeleteLocalCharge(PELNEVIK.SMS.Entity.Common.ObjectType frmType)
        {
            using (ChannelManager<IDocumentService> service = new ChannelManager<IDocumentService>())
            {
                IDocumentService client = service.CreateGeneralChannel();
                // The working charge ID is wrapped in a one-element list because the service
                // soft-deletes a list of IDs; frmType is sent as its numeric value.
                client.LocalCharge_SoftDelete(new List<Guid> { _View.WorkingLocalCharge.ID }, frmType.GetHashCode());
            }
        }

        public LocalCharge LoadLocalcharge(Guid id, PELNEVIK.SMS.Entity.Common.ObjectType frmType)
        {
            using (ChannelManager<IDocumentService> service = new ChannelManager<IDocumentService>())
            {
                IDocumentService client = service.CreateGeneralChannel();
                LocalCharge result = JsonConvert.DeserializeObject<LocalCharge>(client.LocalCharge_GetById(id, frmType.GetHashCode()));
                // A null result means no charge exists for this ID and form type, and it is
                // reported as an edit-not-existed error instead of being returned.
                if (result == null)
                {
                    throw new PelnevikException(new TransactionError() { Description = ResManager.GetString(ResCategory.Common, "COMMON_EDIT_NOT_EXISTED") });
                }
                return result;
            }
        }

        public List<LocalChargeDetail> LoadLocalChargeDetailList()
        {
            using (ChannelManager<IDocumentService> service = new ChannelManager<IDocumentService>())
            {
                IDocumentService client = service.CreateGeneralChannel();
                // Detail lines are read for the view's current working charge, so
                // WorkingLocalCharge must be set first.
                return JsonConvert.DeserializeObject<List<LocalChargeDetail>>(client.LocalchargeDetail_GetList(_View.WorkingLocalCharge.ID));
            }
        }

        public LocalCharge SaveData(PELNEVIK.SMS.Entity.Common.ObjectType frmType)
        {
            // Header validation runs first, so invalid input throws before any defined-client or
            // defined-agent rows are cleared.
            CheckDataBeforeSave();
            // dt holds the same table object as ClientDefinedData, so the Clear below also empties
            // dt; dt is replaced only for a new charge.
            System.Data.DataTable dt = _View.ClientDefinedData;
            // Agent-defined rows are kept only when the agent type is LOCALCHARGE; for any other
            // type they are cleared before saving.
            if (_View.WorkingLocalCharge.AgentType != ((byte)LocalChargeAgentType.LOCALCHARGE.GetHashCode()) &&
                _View.AgentDefinedData != null)
            {
                _View.AgentDefinedData.Clear();
            }

            // Client-defined rows are kept only when the client type is ALL; otherwise they are
            // cleared.
            if (_View.WorkingLocalCharge.ClientType != ((byte)LocalChargeClientType.ALL.GetHashCode()) &&
                _View.ClientDefinedData != null)
            {
                _View.ClientDefinedData.Clear();
            }

            using (ChannelManager<IDocumentService> service = new ChannelManager<IDocumentService>())
            {
                IDocumentService client = service.CreateGeneralChannel();

                string localchargeResult = JsonConvert.SerializeObject(_View.WorkingLocalCharge);
                string localchargeDetailListResult = JsonConvert.SerializeObject(_View.LocalChargeDetailList);

                string currentRunningNumber = JsonConvert.SerializeObject(_View.CurrentRunningNumber);

                // An empty ID marks a charge that was never saved, and it goes through CreateNew
                // together with the running number. A saved charge either continues creation or is
                // updated, depending on IsCreateNew.
                if (_View.WorkingLocalCharge.ID == Guid.Empty)
                {
                    // For a new charge, client and agent rows go to the service as one table.
                    // CopyToDataTable throws on a sequence with no rows, so when both tables are
                    // empty an empty clone of the client table's columns is sent instead. If only
                    // agent data exists it is sent alone; otherwise dt stays the client table,
                    // which may be null.
                    if (_View.ClientDefinedData != null && _View.AgentDefinedData != null)
                    {
                        IEnumerable<DataRow> definedRows = _View.ClientDefinedData.AsEnumerable().Concat(_View.AgentDefinedData.AsEnumerable());
                        dt = definedRows.Any() ? definedRows.CopyToDataTable() : _View.ClientDefinedData.Clone();
                    }
                    else if (_View.AgentDefinedData != null)
                    {
                        dt = _View.AgentDefinedData;
                    }
                    localchargeResult = client.LocalCharge_CreateNew(localchargeResult, localchargeDetailListResult,
                        JsonConvert.SerializeObject(dt), currentRunningNumber, frmType.GetHashCode());
                }
                else
                {
                    if (_View.IsCreateNew)
                    {
                        // ContinueCreateNew and Update receive the client and agent rows as two
                        // separately serialized tables rather than one merged table.
                        localchargeResult = client.LocalCharge_ContinueCreateNew(localchargeResult, localchargeDetailListResult,
                            JsonConvert.SerializeObject(_View.ClientDefinedData),
                            JsonConvert.SerializeObject(_View.AgentDefinedData), frmType.GetHashCode());
                    }
                    else
                    {
                        localchargeResult = client.LocalCharge_Update(localchargeResult, localchargeDetailListResult,
                            JsonConvert.SerializeObject(_View.ClientDefinedData),
                            JsonConvert.SerializeObject(_View.AgentDefinedData), frmType.GetHashCode());
                    }
                }

                // The service returns the saved charge as JSON, and the caller gets it back as the
                // service stored it.
                return JsonConvert.DeserializeObject<LocalCharge>(localchargeResult);
            }
        }

        /// <summary>
        /// Only a saved charge with a non-empty ID is sent. The flag is true when isDefault equals
        /// BoolStatus.Yes, so false is sent for any other value.
        /// </summary>
        public void SetAsDefault(PELNEVIK.SMS.Entity.Common.ObjectType frmType)
        {
            if (_View.WorkingLocalCharge.ID != Guid.Empty)
            {
                using (ChannelManager<IDocumentService> service = new ChannelManager<IDocumentService>())
                {
                    IDocumentService client = service.CreateGeneralChannel();
                    client.LocalCharge_SetAsDefault(_View.WorkingLocalCharge.ID, _View.WorkingLocalCharge.isDefault == ((byte)BoolStatus.Yes.GetHashCode()), frmType.GetHashCode());
                }
            }
        }


        #endregion

        #region Private variable
        /// <summary>
        /// Checks the local-charge header before saving: RefNo, DateApplied, client type, agent
        /// type and UOM. Each of the last three counts as missing when it equals its None value.
        /// All gaps are thrown together under the save-missing-data message.
        /// </summary>
        private void CheckDataBeforeSave()
        {
            List<ErrorDetail> errorsList = new List<ErrorDetail>();
            string errorRequire = ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED");
            if (string.IsNullOrEmpty(_View.WorkingLocalCharge.RefNo))
            {
                errorsList.Add(new ErrorDetail
                {
                    Description = string.Format(errorRequire, ResManager.GetString(ResCategory.Document, "GSMS_DOCS_REFNO")),
                    ControlCauseError = "txtRefNo"
                });
            }
            if (_View.WorkingLocalCharge.DateApplied == null)
            {
                errorsList.Add(new ErrorDetail
                {
                    Description = string.Format(errorRequire, ResManager.GetString(ResCategory.Document, "GSMS_DOCS_DATEAPPLIED")),
                    ControlCauseError = "dtDateApplied"
                });
            }
            if (_View.WorkingLocalCharge.ClientType == ((byte)LocalChargeClientType.None.GetHashCode()))
            {
                errorsList.Add(new ErrorDetail
                {
                    Description = string.Format(errorRequire, ResManager.GetString(ResCategory.Document, "GSMS_DOCS_CLIENTTYPE")),
                    ControlCauseError = "cboClientType"
                });
            }
            if (_View.WorkingLocalCharge.AgentType == ((byte)LocalChargeAgentType.None.GetHashCode()))
            {

                errorsList.Add(new ErrorDetail
                {
                    Description = string.Format(errorRequire, ResManager.GetString(ResCategory.Document, "GSMS_DOCS_AGENTTYPE")),
                    ControlCauseError = "cboAgentType"
                });
            }
            if (_View.WorkingLocalCharge.UOM == ((byte)LocalChargeUOM.None.GetHashCode()))
            {
                errorsList.Add(new ErrorDetail
                {
                    Description = string.Format(errorRequire, ResManager.GetString(ResCategory.Document, "GSMS_DOCS_UMO")),
                    ControlCauseError = "cboUOM"
                });
            }

            if (errorsList.Count > 0)
            {
                throw new PelnevikException(new TransactionError()
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_INPUT_MISSING_DATA"),
                    ErrorsList = errorsList
                });
            }
        }
        #endregion
    }
}
