/*
 * Presenter for a manifest-style screen that works from a file (job) chosen in the view. It finds
 * files and document headers, loads the HBL or HAWB rows for a pre-alert manifest filtered by the
 * view's container, MBL and vessel, and checks that a file is selected before processing. Most
 * methods read _View.FileReturn, so the file must be picked first. CheckDataBeforeProcess is the
 * guard for that. Each service call opens and disposes its own channel manager.
 */
#region USING DIRECTIVES

#region NET FRAMEWORK
using System;
using System.Collections.Generic;
using System.Text;
#endregion //NET FRAMEWORK

#region 3RD-PARTY ASSEMBLY

#endregion //3RD-PARTY ASSEMBLY

#region PELNEVIK.LIBRARIES

using Newtonsoft.Json;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;

using PELNEVIK.Libs.Entity;


#endregion //PELNEVIK.LIBRARIES

#region PELNEVIK.SMS.COMPONENT

#endregion //PELNEVIK.SMS.COMPONENT
using PELNEVIK.SMS.Console.Presenter.Document.Interface;

#region PELNEVIK.SMS.ENTITY
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.Common;

#endregion //PELNEVIK.SMS.ENTITY
using PELNEVIK.SMS.Services.GateWay.Schema;

#region PELNEVIK.SMS.SERVICE.SCHEMA

#endregion //PELNEVIK.SMS.SERVICE.SCHEMA

#region PELNEVIK.SMS.WEB.SERVICE

#endregion //PELNEVIK.SMS.WEB.SERVICE

#region PELNEVIK.SMS.CONSOLE

#endregion //PELNEVIK.SMS.CONSOLE

#endregion //USING DIRECTIVES

namespace PELNEVIK.SMS.Console.Presenter.Document
{
    /// <summary>
    /// Holds the view and reads both its inputs (file, container, MBL, vessel) and its selected
    /// file from it.
    /// </summary>
    internal class GSMSDOCSOPRS001Presenter
    {

        #region AUTO-INITIALIZE VIEW

        private IGSMSDOCSOPRS001View _View = null;

        public GSMSDOCSOPRS001Presenter(IGSMSDOCSOPRS001View view) 
        {
            this._View = view;
        }

        ~GSMSDOCSOPRS001Presenter()
        {
            this._View = null;
        }
        #endregion

        #region Methods

        /// <summary>
        /// The routing type is fixed to DirectLocal here, so only files with that routing can
        /// match, whatever the id and fileNo given.
        /// </summary>
        public List<Entity.GSMS.File> GetFileBySomeCondition(Guid? id, string fileNo)
        {
            List<Entity.GSMS.File> result = null;
            using (ChannelManager<IDocumentService> objService = new ChannelManager<IDocumentService>())
            {
                var serviceChannel = objService.CreateGeneralChannel();
                result = JsonConvert.DeserializeObject<List<Entity.GSMS.File>>(serviceChannel.File_GetBySomeCondition(
                     id
                    , fileNo
                    , (byte)FileRoutingType.DirectLocal//default
                    ));
            }

            return result;
        }

        public List<DocumentHeader> GetDocIDByDocCode(string fileNo)
        {
            // Only the Import document type is searched. For this type the service takes a single
            // int, not an array.
            var typeIndex = (int)DocumentType.Import;//default is import

            using (ChannelManager<IDocumentService> objService = new ChannelManager<IDocumentService>())
            {
                var serviceChannel = objService.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<List<DocumentHeader>>(serviceChannel.DocumentHeader_GetDocIDByDocCode1(fileNo, typeIndex));
            }
        }

        /// <summary>
        /// Requires _View.FileReturn to be non-null, because its ID is read before the call.
        /// frmType defaults to -1 and is passed to the service unchanged.
        /// </summary>
        public List<DummyPrealertBill> GetHBLForDummyBillData(int frmType= -1)
        {
            using (ChannelManager<IDocumentService> objService = new ChannelManager<IDocumentService>())
            {
                var serviceChannel = objService.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<List<DummyPrealertBill>>(serviceChannel.HBL_GetListForPreAlertManifest(_View.FileReturn.ID, _View.ContainerNo, _View.Mbl, _View.Vessel, frmType));
            }
        }
        /// <summary>
        /// The HAWB version takes no container number. Only the file, MBL and vessel filter the
        /// rows.
        /// </summary>
        public List<DummyPrealertBill> GetHawbForDummyBillData(int frmType = -1)
        {
            using (ChannelManager<IDocumentService> objService = new ChannelManager<IDocumentService>())
            {
                var serviceChannel = objService.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<List<DummyPrealertBill>>(serviceChannel.Hawb_GetHawbForPreAlertManifest(_View.FileReturn.ID, _View.Mbl, _View.Vessel, frmType));
            }
        }

        /// <summary>
        /// Vessel and MBL become empty strings, but ContainerNo becomes null. The two filters
        /// therefore differ after a clear.
        /// </summary>
        public void ClearData()
        {
            _View.Vessel = string.Empty;
            _View.ContainerNo = null;
            _View.Mbl = string.Empty;
          

        }
        /// <summary>
        /// Passes the selected file's ID, movement type and routing type. This needs FileReturn to
        /// be set.
        /// </summary>
        public List<DocumentHeader> GetDocumentHeaderByFile()
        {
            using (ChannelManager<IDocumentService> objService = new ChannelManager<IDocumentService>())
            {
                var serviceChannel = objService.CreateGeneralChannel();
                return serviceChannel.DocumentHeader_GetByFile(_View.FileReturn.ID, _View.FileReturn.MovementType, _View.FileReturn.RoutingType);
            }
        }

        public FileCont GetFileContByFileID()
        {
            using (ChannelManager<IDocumentService> objService = new ChannelManager<IDocumentService>())
            {
                var serviceChannel = objService.CreateGeneralChannel();
                // Returns null when no file is selected instead of failing. The channel is still
                // opened and disposed in that case.
                return _View.FileReturn != null? JsonConvert.DeserializeObject<FileCont>(
                    serviceChannel.FileCont_GetByFileID(_View.FileReturn.ID)) : null;
            }
        }

        /// <summary>
        /// Detail rows for one HBL, deserialized from the service's JSON text.
        /// </summary>
        public List<HBLDetail> GetHBLDetailByHblId(Guid id)
        {
            using (ChannelManager<IDocumentService> objService = new ChannelManager<IDocumentService>())
            {
                var serviceChannel = objService.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<List<HBLDetail>>(serviceChannel.HBLDetailGetListbyHBLID(id));
            }
        }

        /// <summary>
        /// Kiểm tra dữ liệu trước khi thực hiện
        /// </summary>
        public void CheckDataBeforeProcess()
        {

            // The required-field format is read once and reused for each error message.
            List<ErrorDetail> errList = new List<ErrorDetail>();
            string requiredFormat = ResManager.GetString(ResCategory.Message, "COMMON_FIELD_REQUIRED");

            // A missing selected file is the only condition checked. It is reported against the
            // job-number control.
            if (_View.FileReturn == null)
            {
                errList.Add(new ErrorDetail()
                {
                    ControlCauseError = "txtJobNo",
                    Description = string.Format(requiredFormat, ResManager.GetString(ResCategory.Menu, "GSMS_DOC_MANIFES_JOBNO"))
                });
            }
            

            // Throws a single exception with the "process fail" message and all collected errors.
            // If nothing failed, the method returns normally.
            if (errList.Count > 0)
            {
                PelnevikException ex = new PelnevikException(new TransactionError()
                {
                    Description = ResManager.GetString(ResCategory.Message, "COMMON_PROCESS_FAIL"),
                    ErrorsList = errList
                });

                throw ex;
            }



        }



        #endregion
    }
}
