/*
 * Three presenters for document screens, each bound to a view interface that it reads its inputs
 * from. The telex-release base saves the view's working release together with its detail list,
 * creating or updating it according to its ID, and stores the result back on the view. The 003
 * variant only binds its own view to that base. The OBMF001 presenter looks up bills, hawbs,
 * files, document headers and bill details for a manifest screen, using the file, ContainerNo, Mbl
 * and Vessel filters held by the view. It can also reset those filters or reject processing when
 * no file is chosen.
 */
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Document.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace PELNEVIK.SMS.Console.Presenter.Document
{
    class GSMSDOCSTLRL000Presenter
    {
        protected IGSMSDOCSTLRL000View _View;

        #region        Construction
        /// <summary>
        /// The constructor is protected, so only derived presenters such as
        /// GSMSDOCSTLRL003Presenter can construct this class.
        /// </summary>
        protected GSMSDOCSTLRL000Presenter(IGSMSDOCSTLRL000View view)
        {
            _View = view;
        }
        #endregion
        ~GSMSDOCSTLRL000Presenter()
        {
            _View = null;
        }
        #region        Funtions

        #region            Save Data
        /// <summary>
        /// To save data
        /// </summary>
        /// <param name="isIssued">flag</param>
        public virtual TelexRelease SaveData(bool isIssued)
        {
            // This is called before the channel opens, so a derived check that throws aborts the
            // save before any service call; the base version is empty.
            CheckDataBeforeSave();
            using (ChannelManager<IDocumentService> serviceManager = new ChannelManager<IDocumentService>())
            {
                var documentService = serviceManager.CreateGeneralChannel();
                var workingTelex = _View.WorkingTelexRelease;
                // An empty ID marks an unsaved release. Only creation takes the view's current
                // running number, while an update sends just the release, its details and the
                // isIssued flag.
                if (workingTelex.ID == Guid.Empty)
                {
                    workingTelex = documentService.TelexRelease_CreateNew(workingTelex, _View.TelexReleaseDetailList, _View.CurrentRunningNumber, isIssued);
                }
                else
                {
                    workingTelex = documentService.TelexRelease_UpdateTelexRelease(workingTelex, _View.TelexReleaseDetailList, isIssued);
                }
                // The service result replaces the view's working release, so the screen shows what
                // was stored and any later save works from the returned object.
                _View.WorkingTelexRelease = workingTelex;
                return workingTelex;
            }
        }

        #region Check data

        /// <summary>
        /// To check data before save
        /// </summary>
        protected virtual void CheckDataBeforeSave()
        {

        }


        #endregion

        #endregion

        #region            Load Data
        #endregion

        #region            Check Data
        #endregion

        #endregion

    }

    class GSMSDOCSTLRL003Presenter : GSMSDOCSTLRL000Presenter
    {

        /// <summary>
        /// The view is handed to the base constructor, so IGSMSDOCSTLRL003View must be usable as
        /// IGSMSDOCSTLRL000View; all save behaviour comes from the base class.
        /// </summary>
        public GSMSDOCSTLRL003Presenter(IGSMSDOCSTLRL003View view)
            : base(view)
        {
        }
        ~GSMSDOCSTLRL003Presenter()
        {
            _View = null;
        }
    }

    class GSMSDOCSOBMF001Presenter
    {
        ~GSMSDOCSOBMF001Presenter()
        {
            _View = null;
        }
        #region        Construction

        public GSMSDOCSOBMF001Presenter(IGSMSDOCSOBMF001View view)
        {
            _View = view;
        }

        #endregion

        #region        CssForContentPlace

        #region            List And Field

        private IGSMSDOCSOBMF001View _View;
        #endregion

        #region            Query

        #region                Cargo

        /// <summary>
        /// To get cargo list
        /// </summary>
        /// <param name="frmType">from type</param>
        /// <returns>cargo list</returns>
        public List<DummyManifestBill> GetHBLList(int frmType = -1)
        {
            // This filters by the view's FileReturn ID, ContainerNo, Mbl and Vessel, so FileReturn
            // must be non-null, which CheckDataBeforeProcess enforces. frmType is -1 when the
            // caller gives none and is forwarded as is.
            using (ChannelManager<IDocumentService> serviceManager = new ChannelManager<IDocumentService>())
            {
                var documentService = serviceManager.CreateGeneralChannel();
                var data = documentService.HBL_GetListForPreAlertManifest(_View.FileReturn.ID, _View.ContainerNo, _View.Mbl, _View.Vessel, frmType);
                return JsonConvert.DeserializeObject<List<DummyManifestBill>>(data);
            }
        }

        #endregion

        #region                Cargo

        /// <summary>
        /// To get hawb list for manifest
        /// </summary>
        /// <param name="frmType">from type</param>
        /// <returns>hawb list</returns>
        public List<DummyManifestBill> GetHawbList(int frmType = -1)
        {
            using (ChannelManager<IDocumentService> serviceManager = new ChannelManager<IDocumentService>())
            {
                var documentService = serviceManager.CreateGeneralChannel();
                // This uses the same filters as GetHBLList except ContainerNo, which this service
                // call does not take.
                var data = documentService.Hawb_GetHawbForPreAlertManifest(_View.FileReturn.ID, _View.Mbl, _View.Vessel, frmType);
                return JsonConvert.DeserializeObject<List<DummyManifestBill>>(data);
            }
        }

        #endregion
        #region                File

        /// <summary>
        /// To get file just by Id or fileNo
        /// </summary>
        /// <param name="id">id</param>
        /// <param name="fileNo">file no</param>
        /// <returns>file list</returns>
        public List<PELNEVIK.SMS.Entity.GSMS.File> GetFileBySomeCondition(Guid? id, string fileNo)
        {
            using (ChannelManager<IDocumentService> serviceManager = new ChannelManager<IDocumentService>())
            {
                var DocumentService = serviceManager.CreateGeneralChannel();
                // This method uses only its arguments and not the view; id and fileNo are
                // forwarded exactly as given, null included.
                return JsonConvert.DeserializeObject<List<PELNEVIK.SMS.Entity.GSMS.File>>(DocumentService.File_GetBySomeCondition(id, fileNo));
            }
        }

        #endregion

        #region                Document Header

        /// <summary>
        /// To get document header by file
        /// </summary>
        /// <returns>document header list</returns>
        public List<DocumentHeader> GetDocumentHeaderByFile()
        {
            using (ChannelManager<IDocumentService> serviceManager = new ChannelManager<IDocumentService>())
            {
                var documentService = serviceManager.CreateGeneralChannel();
                // The service returns typed headers, so no JSON step is needed here; the ID,
                // MovementType and RoutingType all come from FileReturn, which must be non-null.
                return documentService.DocumentHeader_GetByFile(_View.FileReturn.ID, _View.FileReturn.MovementType, _View.FileReturn.RoutingType);
            }
        }

        #endregion
        #region                HBLDetail

        public List<HBLDetail> GetHBLDetailByHblId(Guid id)
        {
            using (ChannelManager<IDocumentService> serviceManager = new ChannelManager<IDocumentService>())
            {
                var documentService = serviceManager.CreateGeneralChannel();
                // The bill ID comes from the caller, and the service's JSON is deserialized into
                // detail rows.
                return JsonConvert.DeserializeObject<List<HBLDetail>>(documentService.HBLDetailGetListbyHBLID(id));
            }
        }

        #endregion

        #endregion

        #endregion


        /// <summary>
        /// Clear data 
        /// </summary>
        public void ClearData()
        {
            // This resets the three filters used by the bill and hawb queries: ContainerNo becomes
            // null, while Vessel and Mbl become empty strings.
            _View.Vessel = string.Empty;
            _View.ContainerNo = null;
            _View.Mbl = string.Empty;
        }

        #region        Check data

        /// <summary>
        /// To check data before process
        /// </summary>
        public void CheckDataBeforeProcess()
        {
            var errors = new List<ErrorDetail>();
            string objCheck = ResManager.GetString(ResCategory.IXLELIAMessage, "COMMON_FIELD_REQUIRED");
            // A missing FileReturn is the only check made. It adds an error tied to the control
            // named txtJobNo, using the required-field message formatted with the job number
            // label.
            if (this._View.FileReturn == null)
            {
                errors.Add(new ErrorDetail { ControlCauseError = "txtJobNo", Description = string.Format(objCheck, ResManager.GetString(ResCategory.MenuItem, "GSMS_DOC_MANIFES_JOBNO")) });
            }            
            // Errors are collected first and thrown together in one PelnevikException, so the
            // caller gets the full list alongside the generic process-fail message.
            if (errors.Count > 0)
            {
                throw new PelnevikException(new TransactionError() { Description = ResManager.GetString(ResCategory.IXLELIAMessage, "COMMON_PROCESS_FAIL"), ErrorsList = errors });
            }
        }
        #endregion
    }
}
