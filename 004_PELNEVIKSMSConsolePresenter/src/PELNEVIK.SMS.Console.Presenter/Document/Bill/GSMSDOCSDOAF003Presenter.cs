/*
 * Presenter for a HAWB document view that works on the view's WorkingHAWB, which it reaches
 * through the base class's _View. AutoFillDataFromFile fetches a File by the HAWB's FileID and
 * copies its routing, flight, agent and carrier fields onto the HAWB. GetFileBySomeCondition looks
 * up export sea files by file number. CheckDataBeforeSave enforces the fields that the chosen
 * HawbType requires. CheckDuplicateForDocCode passes the DO number to the document service for a
 * duplicate check. Each service call opens its own ChannelManager in a using block, so the channel
 * is disposed once that call returns.
 */
namespace PELNEVIK.SMS.Console.Presenter.Document.Bill
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Text;
    using PELNEVIK.Libs.Core.Common;
    using PELNEVIK.Libs.Core.Common.Exceptions;
    using PELNEVIK.Libs.Core.Common.Resource;
    using PELNEVIK.Libs.Entity;
    using PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface;
    using PELNEVIK.SMS.Entity.Common;
    using PELNEVIK.SMS.Entity.GSMS;
    using PELNEVIK.SMS.Services.GateWay.Schema;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    /// <summary>
    /// HAWB List: Chứng từ bill out
    /// </summary>
    class GSMSDOCSDOAF003Presenter : GSMSDOCSDOAF000Presenter
    {
        #region Declare
        /// <summary>
        /// The view
        /// </summary>
        private IGSMSDOCSDOAF003View View { get { return _View as IGSMSDOCSDOAF003View; } }
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="GSMSDOCSDOAF003Presenter" /> class.
        /// </summary>
        /// <param name="view">The view.</param>
        public GSMSDOCSDOAF003Presenter(IGSMSDOCSDOAF003View view) : base(view) { }
        #endregion

        #region Properties
        /// <summary>
        /// Optional second view; when it is set, AutoFillDataFromFile calls ShowRoutingData on it
        /// after copying the routing fields, and when it is null that refresh is skipped.
        /// </summary>
        public IGSMSDOCSDOAF001View RootView { get; set; }
        #endregion

        #region Destructor
        /// <summary>
        /// Finalizes an instance of the <see cref="GSMSDOCSDOAF003Presenter"/> class.
        /// </summary>
        ~GSMSDOCSDOAF003Presenter()
        {
            // Drops the presenter's reference to the view when the presenter is finalized.
            _View = null;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Load số Shipment code khi chưa có mã vận đơn
        /// </summary>
        /// <param name="fileID">The file identifier.</param>
        [Obsolete("Sua loi shipmentcode cho cho nay")]
        public void LoadShipmentCodeNumber(Guid fileID)
        {
            using (var serviceClient = new ChannelManager<IDocumentService>())
            {
                var documentService = serviceClient.CreateGeneralChannel();
            }
        }

        /// <summary>
        /// Lấy các dữ liệu vận chuyển từ file
        /// </summary>
        public void AutoFillDataFromFile()
        {
            // The lookup reads FileID.Value, so the HAWB must already have a FileID, or the
            // nullable read throws InvalidOperationException before any service call.
            File selectedFile;
            using (var serviceClient = new ChannelManager<IDocumentService>())
            {
                var documentService = serviceClient.CreateGeneralChannel();
                selectedFile = documentService.File_GetById(_View.WorkingHAWB.FileID.Value);
            }
            // This check runs before any HAWB field is written, so a missing file leaves the HAWB
            // unchanged and raises a PelnevikException with the not-existed message.
            if (null == selectedFile)
            {
                throw new PelnevikException(new TransactionError { Description = ResManager.GetString(ResCategory.Information, "COMMON_EDIT_NOT_EXISTED") });
            }

            //PortOfDischarge
            _View.WorkingHAWB.PODchgID = _View.WorkingHAWB.PODlvrID = selectedFile.Fdest;
            _View.WorkingHAWB.PODchgCode = _View.WorkingHAWB.PODlvrCode = selectedFile.FdestCode;
            _View.WorkingHAWB.PODchgText = _View.WorkingHAWB.PODlvrText = selectedFile.FdestName;

            //PortOfLoading
            _View.WorkingHAWB.PODID = selectedFile.POR;
            _View.WorkingHAWB.PODCode = selectedFile.PORCode;
            _View.WorkingHAWB.PODText = selectedFile.PORName;
            ////FlightInfo
            _View.WorkingHAWB.Flight1 = selectedFile.Flight1;
            _View.WorkingHAWB.ETA1 = selectedFile.Eta1;
            _View.WorkingHAWB.ETAT1 = selectedFile.Etat1;
            _View.WorkingHAWB.By1 = selectedFile.By1;
            // MawbNo is filled only when it is null or empty, so a number already entered
            // survives. For example, "" becomes the file's MBL, while "ABC" stays "ABC".
            if (string.IsNullOrEmpty(_View.WorkingHAWB.MawbNo))
            {
                _View.WorkingHAWB.MawbNo = selectedFile.MBL;
            }
            // This runs after the routing and flight fields are set but before the agent and
            // carrier fields, so ShowRoutingData already sees the new routing.
            if (RootView != null)
            {
                RootView.ShowRoutingData();
            }

            //HandlingAgent
            _View.WorkingHAWB.HandlingAgentAddress = selectedFile.HandlingAgentAddress;
            _View.WorkingHAWB.HandlingAgent = selectedFile.HandlingAgent;
            _View.WorkingHAWB.HandlingAgentCode = selectedFile.HandlingAgentCode;
            _View.WorkingHAWB.HandlingAgentName = selectedFile.HandlingAgentName;

            //GSA
            _View.WorkingHAWB.NominationAgent = selectedFile.NominationAgent;
            _View.WorkingHAWB.NominationAgentAddress = selectedFile.NominationAgentAddress;
            _View.WorkingHAWB.NominationAgentCode = selectedFile.NominationAgentCode;
            _View.WorkingHAWB.NominationAgentName = selectedFile.NominationAgentName;

            //FreighForwarder
            _View.WorkingHAWB.CarrierID = selectedFile.CarrierID;
            _View.WorkingHAWB.CarrierCode = selectedFile.CarrierCode;
            _View.WorkingHAWB.CarrierName = selectedFile.CarrierName;
            // LastFree is taken from the file's CFSStorageChgFrm.
            _View.WorkingHAWB.LastFree = selectedFile.CFSStorageChgFrm;
        }

        /// <summary>
        /// Lấy dữ liệu File dựa vào điều kiện
        /// </summary>
        /// <param name="fileNo">The file no.</param>
        /// <returns></returns>
        public List<File> GetFileBySomeCondition(string fileNo)
        {
            // Calling GetHashCode on an int-backed enum yields its numeric value, which is then
            // cast to byte for the service filter. The same conversion is applied to
            // FileRoutingType.Export below.
            var selectedMovementType = (byte)FileMovementType.SEA.GetHashCode();
            IDocumentService documentService;
            List<File> list;
            using (var serviceClient = new ChannelManager<IDocumentService>())
            {
                documentService = serviceClient.CreateGeneralChannel();
                // The service returns JSON, which is deserialized into the list while the channel
                // is still open. The first filter argument is passed as null, so only the file
                // number, export routing and sea movement narrow the search.
                list = JsonConvert.DeserializeObject<List<File>>(documentService.File_GetBySomeCondition(null, fileNo, (byte)FileRoutingType.Export.GetHashCode(), selectedMovementType));
            }

            return list;
        }

        /// <summary>
        /// Checks the data before save.
        /// </summary>
        /// <exception cref="PelnevikException">
        /// </exception>
        protected override void CheckDataBeforeSave()
        {
            // Errors are collected rather than thrown one at a time, so a single save attempt
            // reports every missing field at once.
            var errorList = new List<ErrorDetail>();
            // Used as a format string, with each field's label resource passed as the argument.
            var requireMessage = ResManager.GetString(ResCategory.Information, "COMMON_FIELD_REQUIRED");

            // A missing HawbType or the value 255 counts as not chosen, and in that case only the
            // type error is reported because no other field is checked.
            if (!View.WorkingHAWB.HawbType.HasValue || View.WorkingHAWB.HawbType == 255)
            {
                errorList.Add(new ErrorDetail { ControlCauseError = "cboDOType", Description = string.Format(requireMessage, ResManager.GetString(ResCategory.Label, "GSMS_HAWB_DOAF_DO_TYPE")) });
            }
            else if (View.WorkingHAWB.HawbType == (byte)HawbType.DO)
            {
                if (string.IsNullOrWhiteSpace(View.WorkingHAWB.DONo))
                {
                    errorList.Add(new ErrorDetail { ControlCauseError = "txtDONo", Description = string.Format(requireMessage, ResManager.GetString(ResCategory.Label, "GSMS_HAWB_DOAF_DO_NO")) });
                }
                if (string.IsNullOrWhiteSpace(View.WorkingHAWB.HAWBNo))
                {
                    errorList.Add(new ErrorDetail { ControlCauseError = "txtHAWBNo", Description = string.Format(requireMessage, ResManager.GetString(ResCategory.Label, "GSMS_HAWB_NO")) });
                }
                if (string.IsNullOrWhiteSpace(View.WorkingHAWB.ShmtCode))
                {
                    errorList.Add(new ErrorDetail { ControlCauseError = "txtShmtCode", Description = string.Format(requireMessage, ResManager.GetString(ResCategory.Label, "GSMS_HAWB_SHMT_CODE")) });
                }
                if (string.IsNullOrWhiteSpace(View.WorkingHAWB.MawbNo))
                {
                    errorList.Add(new ErrorDetail { ControlCauseError = "txtMawbNo", Description = string.Format(requireMessage, ResManager.GetString(ResCategory.Label, "GSMS_HAWB_MAWB_NO")) });
                }
                // A missing FileNo is reported against the txtJobNo control with the job-number
                // label.
                if (string.IsNullOrWhiteSpace(View.WorkingHAWB.FileNo))
                {
                    errorList.Add(new ErrorDetail { ControlCauseError = "txtJobNo", Description = string.Format(requireMessage, ResManager.GetString(ResCategory.Label, "GSMS_HBL_JOBNO")) });
                }
                if (string.IsNullOrWhiteSpace(View.WorkingHAWB.ServiceCode))
                {
                    errorList.Add(new ErrorDetail { ControlCauseError = "cboServiceCode", Description = string.Format(requireMessage, ResManager.GetString(ResCategory.Label, "GSMS_HAWB_SERVICE_CODE")) });
                }
                // ShipmentType follows the same rule as HawbType: null or 255 counts as not
                // chosen.
                if (View.WorkingHAWB.ShipmentType == null || View.WorkingHAWB.ShipmentType == 255)
                {
                    errorList.Add(new ErrorDetail { ControlCauseError = "cboShmtType", Description = string.Format(requireMessage, ResManager.GetString(ResCategory.Label, "GSMS_HAWB_SHMT_TYPE")) });
                }
                if (!View.WorkingHAWB.PostingDate.HasValue)
                {
                    errorList.Add(new ErrorDetail { ControlCauseError = "dtPostingDate", Description = string.Format(requireMessage, ResManager.GetString(ResCategory.Label, "GSMS_HAWB_POSTING_DATE")) });
                }
            }
            else
            {
                // Any other chosen type requires only the document name.
                if (string.IsNullOrWhiteSpace(View.WorkingHAWB.HAWBName))
                {
                    errorList.Add(new ErrorDetail { ControlCauseError = "txtDocName", Description = string.Format(requireMessage, ResManager.GetString(ResCategory.Label, "GSMS_HAWB_DOC_NAME")) });
                }
            }

            // Each collected error travels inside one exception under the generic save-fail
            // message. For example, a DO entry with an empty DONo and MawbNo throws with two
            // ErrorDetail entries.
            if (errorList.Count > 0)
            {
                throw new PelnevikException(new TransactionError
                {
                    Description = ResManager.GetString(ResCategory.Information, "COMMON_SAVE_FAIL"),
                    ErrorsList = errorList
                });
            }
        }


        /// <summary>
        /// Checks the duplicate for document code.
        /// </summary>
        /// <returns></returns>
        internal bool CheckDuplicateForDocCode()
        {
            using (var serviceClient = new ChannelManager<IDocumentService>())
            {
                var documentService = serviceClient.CreateGeneralChannel();
                // Sends the HAWB's ID, the HBL document type, its DONo and DateCreate, and returns
                // the service's boolean unchanged. Because the return sits inside the using block,
                // the channel is disposed after the call completes.
                return documentService.DocumentHeader_CheckDocCodeDuplicate(_View.WorkingHAWB.ID, (byte)DocumentType.HBL.GetHashCode(), _View.WorkingHAWB.DONo, _View.WorkingHAWB.DateCreate);
            }
        }

        #endregion
    }
}
