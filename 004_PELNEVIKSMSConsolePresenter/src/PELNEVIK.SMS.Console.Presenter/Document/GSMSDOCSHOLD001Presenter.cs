/*
 * Drives a holding-instruction screen: it looks up the bill (HBL or HAWB) an instruction refers
 * to, validates and saves the instruction, and loads it back. Every method opens its own channel
 * in a using block and disposes it before returning. SaveData and the two DataTable queries read
 * the view's WorkingHolding, so the view must have it populated first. SaveData runs
 * CheckDataBeforeSave before contacting the service. Some service calls return typed objects and
 * others return JSON text that is deserialized here, so the return shapes differ between methods.
 */
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.Common.Helper;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Document.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;

namespace PELNEVIK.SMS.Console.Presenter.Document
{
    class GSMSDOCSHOLD001Presenter
    {
        #region Constructor

        IGSMSDOCSHOLD001View _View;

        public GSMSDOCSHOLD001Presenter(IGSMSDOCSHOLD001View view) { _View = view; }

        ~GSMSDOCSHOLD001Presenter() { _View = null; }
        #endregion

        #region Method
        public CompanyUser GetUserCompany(string username)
        {
            using (var channel = new ChannelManager<IGeneralService>())
            {
                IGeneralService Service = channel.CreateGeneralChannel();
                // The service result is returned as it comes, without deserialization.
                return Service.GetUserCompany(username);
            }
        }

        /// <summary>
        /// Lấy thông tin doc header bằng docID
        /// </summary>
        public DocumentHeader GetDocHeadByIdDoc(Guid id)
        {
            using (var channel = new ChannelManager<IDocumentService>())
            {
                IDocumentService Service = channel.CreateGeneralChannel();
                // DocumentHeader_GetByDocID returns JSON text, which is turned into a
                // DocumentHeader here.
                return JsonConvert.DeserializeObject<DocumentHeader>(Service.DocumentHeader_GetByDocID(id));
            }
        }

        /// <summary>
        /// Lấy thông tin HBL bằng ID
        /// </summary>
        public HBL GetHBLById(Guid id)
        {
            using (var channel = new ChannelManager<IDocumentService>())
            {
                IDocumentService Service = channel.CreateGeneralChannel();
                // Unlike the HAWB lookup below, HBL_GetById returns a typed HBL, so no
                // deserialization is needed; both pass -1 as the second argument.
                return Service.HBL_GetById(id, -1);
            }
        }

        /// <summary>
        /// Lấy thông tin HWAB bằng ID
        /// </summary>
        public Hawb GetHawbById(Guid id)
        {
            using (var channel = new ChannelManager<IDocumentService>())
            {
                IDocumentService Service = channel.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<Hawb>(Service.Hawb_GetById(id, -1));
            }
        }

        public HoldingInstruction SaveData()
        {
            // Validation throws before any channel is opened, so an instruction with missing
            // fields never reaches the service.
            CheckDataBeforeSave();

            using (var channel = new ChannelManager<IDocumentService>())
            {
                IDocumentService Service = channel.CreateGeneralChannel();
                HoldingInstruction item = _View.WorkingHolding;
                // An empty ID marks an instruction not yet saved, and it is created with the
                // view's CurrentRunningNumber; any other ID goes to
                // HoldingInstruction_UpdateReportName. The returned item is the service's result,
                // not the local object.
                if (item.ID == Guid.Empty)
                    item = Service.HoldingInstruction_CreateNew(_View.WorkingHolding, _View.CurrentRunningNumber);
                else
                    item = Service.HoldingInstruction_UpdateReportName(_View.WorkingHolding);
                return item;
            }
        }

        public HoldingInstruction LoadData(Guid id)
        {
            using (var channel = new ChannelManager<IDocumentService>())
            {
                IDocumentService Service = channel.CreateGeneralChannel();
                HoldingInstruction Holding = Service.HoldingInstruction_GetById(id);
                // A missing record becomes a PelnevikException with a localized message instead of
                // a null return, so callers need no null check.
                if (Holding == null)
                {
                    throw new PelnevikException(new TransactionError
                    {
                        Description = ResManager.GetString(ResCategory.Common, "COMMON_EDIT_NOT_EXISTED"),
                    });
                }

                return Holding;
            }
        }

        /// <summary>
        /// Returns the deserialized List&lt;DocumentHeader&gt; typed as object, so callers must
        /// cast it back.
        /// </summary>
        public object GetHblOrHawbByCode(string docCode)
        {
            using (var channel = new ChannelManager<IDocumentService>())
            {
                // Four document-type codes are sent along with the code; the service decides how
                // it uses them.
                int[] excluded = { (int)DocumentType.HB_LSF, (int)DocumentType.HAWB, (int)DocumentType.HB_LSC, (int)DocumentType.HAWB_LOW_VALUE };
                IDocumentService Service = channel.CreateGeneralChannel();
                var result = JsonConvert.DeserializeObject<List<DocumentHeader>>(Service.DocumentHeader_GetDocIDByHblNoOrHawbNo(docCode, excluded));
                return result;
            }
        }

        public DataTable GetHBLForHoldingInstruction()
        {
            using (var channel = new ChannelManager<IDocumentService>())
            {
                IDocumentService Service = channel.CreateGeneralChannel();
                // BillID.Value throws InvalidOperationException when BillID is null, so a bill
                // must be chosen on the instruction before this runs; the same holds for the HAWB
                // query below.
                DataTable dt = DataTableHelper.DeserializeToDataTable(Service.HBL_GetHBLForHoldingInstruction(_View.WorkingHolding.BillID.Value));
                return dt;
            }
        }

        public DataTable GetHAWBForHoldingInstruction()
        {
            using (var channel = new ChannelManager<IDocumentService>())
            {
                IDocumentService Service = channel.CreateGeneralChannel();
                DataTable dt = DataTableHelper.DeserializeToDataTable(Service.Hawb_GetHAWBForHoldingInstruction(_View.WorkingHolding.BillID.Value));
                return dt;
            }
        }

        /// <summary>
        /// Checks instruction number, bill number, requester and hold date, and collects every
        /// failure before throwing once. Example: InstructionNo empty and HoldDate null give two
        /// errors, for txtInstructionNo and dtpDate, in that order.
        /// </summary>
        private void CheckDataBeforeSave()
        {
            List<ErrorDetail> listError = new List<ErrorDetail>();
            ErrorDetail error;

            if (string.IsNullOrEmpty(_View.WorkingHolding.InstructionNo))
            {
                error = new ErrorDetail()
                {
                    ControlCauseError = "txtInstructionNo",
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                        ResManager.GetString(ResCategory.GSMS, "GSMS_DOCS_INSTRUCTION"))
                }; 
                listError.Add(error);
            }

            if (string.IsNullOrEmpty(_View.WorkingHolding.BillNo))
            {
                error = new ErrorDetail()
                {
                    ControlCauseError = "txtHblHwab",
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                        ResManager.GetString(ResCategory.GSMS, "GSMS_DOCS_HBLNO_HAWBNO"))
                };
                listError.Add(error);
            }

            if (string.IsNullOrEmpty(_View.WorkingHolding.RequestBy))
            {
                error = new ErrorDetail()
                {
                    ControlCauseError = "txtRequestBy",
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                        ResManager.GetString(ResCategory.GSMS, "GSMS_DOCS_REQUEST"))
                };
                listError.Add(error);
            }

            if (_View.WorkingHolding.HoldDate == null)
            {
                error = new ErrorDetail()
                {
                    ControlCauseError = "dtpDate",
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                       ResManager.GetString(ResCategory.GSMS, "GSMS_DOCS_TLRL_DATE"))
                };
                listError.Add(error);
            }

            // With no errors the method returns, and SaveData goes on to the service call.
            if (listError.Count > 0)
            {
                throw new PelnevikException(new TransactionError()
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_INPUT_MISSING_DATA"),
                    ErrorsList = listError
                });
            }
        }
        #endregion
    }
}
