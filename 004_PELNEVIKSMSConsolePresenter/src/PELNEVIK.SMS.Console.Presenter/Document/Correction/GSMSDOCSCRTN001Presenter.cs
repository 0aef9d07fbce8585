/*
 * Presenter for a correction screen, built on the shared correction presenter. It loads and
 * soft-deletes corrections and their details, looks up the HBLs, HAWBs, contacts and document
 * headers a correction can refer to, clears the bound fields, and validates before saving. Each
 * method opens and disposes its own ChannelManager. Some service calls return entities directly,
 * while others return JSON text that is deserialized here with Json.NET. DeleteCorrection,
 * ClearData and CheckDataBeforeSave act on the correction held by the view rather than on their
 * arguments.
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

#region PELNEVIK.SMS.ENTITY
using PELNEVIK.SMS.Entity.GSMS;//File, Container
using PELNEVIK.SMS.Entity.Common;
#endregion //PELNEVIK.SMS.ENTITY

#region PELNEVIK.SMS.SERVICE.SCHEMA
using PELNEVIK.SMS.Services.GateWay.Schema;
#endregion //PELNEVIK.SMS.SERVICE.SCHEMA

#region PELNEVIK.SMS.WEB.SERVICE

#endregion //PELNEVIK.SMS.WEB.SERVICE

#region PELNEVIK.SMS.CONSOLE
using PELNEVIK.SMS.Console.Presenter.Document.Correction.Interface;
#endregion //PELNEVIK.SMS.CONSOLE

#endregion //USING DIRECTIVES

namespace PELNEVIK.SMS.Console.Presenter.Document.Correction
{
    using File = PELNEVIK.SMS.Entity.GSMS.File;
    /// <summary>
    /// Reaches the view through the base class field, and adds the correction-specific lookups and
    /// rules.
    /// </summary>
    internal class GSMSDOCSCRTN001Presenter
        : GSMSDOCSCRTN000Presenter
    {
        #region AUTO INIT

        /// <summary>
        /// Casts the base view to this screen's interface. This works because the constructor
        /// passes an IGSMSDOCSCRTN001View to the base.
        /// </summary>
        private IGSMSDOCSCRTN001View View
        {
            get
            {
                return (IGSMSDOCSCRTN001View)base._View;
            }
        }

        public GSMSDOCSCRTN001Presenter(IGSMSDOCSCRTN001View view)
            : base(view) { }

        ~GSMSDOCSCRTN001Presenter()
        {
            this._View = null;
        }
        #endregion


        /// <summary>
        /// Returns the service's entity as is, so a missing file comes back as null here. LoadData,
        /// by contrast, throws in that case.
        /// </summary>
        public File GetFileByFileID(Guid id)
        {
            using (ChannelManager<IDocumentService> objService = new ChannelManager<IDocumentService>())
            {
                var serviceChannel = objService.CreateGeneralChannel();
                return serviceChannel.File_GetById(id);
            }
        }

        /// <summary>
        /// Contact_GetByName returns JSON text, deserialized into a List of Contact; what counts as
        /// a name match is decided by the service.
        /// </summary>
        public List<Contact> LoadContactByContactName(string contactName)
        {
            using (ChannelManager<IGeneralService> objService = new ChannelManager<IGeneralService>())
            {
                var serviceChannel = objService.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<List<Contact>>(serviceChannel.Contact_GetByName(contactName));
            }
        }

        /// <summary>
        /// Looks up the HBL by its number through a JSON-returning call, unlike GetHBLByHBLID,
        /// which gets the entity directly.
        /// </summary>
        public HBL GetHBLByHBLNo(string hblno)
        {
            using (ChannelManager<IDocumentService> objService = new ChannelManager<IDocumentService>())
            {
                var serviceChannel = objService.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<HBL>(serviceChannel.HBL_GetByHBLNo(hblno));
            }
        }

        /// <summary>
        /// Passes -1 as the second argument to HBL_GetById, as LoadDataHBL also does.
        /// </summary>
        public HBL GetHBLByHBLID(Guid hblID)
        {
            using (ChannelManager<IDocumentService> objService = new ChannelManager<IDocumentService>())
            {
                var serviceChannel = objService.CreateGeneralChannel();
                return serviceChannel.HBL_GetById(hblID, -1);
            }
        }

        /// <summary>
        /// Hawb_GetById returns JSON text, with the same -1 second argument as the HBL lookup.
        /// </summary>
        public Hawb GetHawbByHawbID(Guid hawbID)
        {
            using (ChannelManager<IDocumentService> objService = new ChannelManager<IDocumentService>())
            {
                var serviceChannel = objService.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<Hawb>(serviceChannel.Hawb_GetById(hawbID, -1));
            }
        }

        /// <summary>
        /// Detail rows of the HBL, deserialized from the service's JSON text.
        /// </summary>
        public List<HBLDetail> GetHBLDetailListByHBLID(Guid hblID)
        {
            using (ChannelManager<IDocumentService> objService = new ChannelManager<IDocumentService>())
            {
                var serviceChannel = objService.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<List<HBLDetail>>(serviceChannel.HBLDetailGetListbyHBLID(hblID));
            }
        }

        /// <summary>
        /// Cargo detail rows of the HBL, deserialized in the same way as GetHBLDetailListByHBLID.
        /// </summary>
        public List<HBLCargoDetail> GetHBLCargoDetailListByHBLID(Guid hblID)
        {
            using (ChannelManager<IDocumentService> objService = new ChannelManager<IDocumentService>())
            {
                var serviceChannel = objService.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<List<HBLCargoDetail>>(serviceChannel.GetHBLCargoDetailListByHBLID(hblID));
            }
        }

        /// <summary>
        /// Searches the document code across both HBL and Hawb types at once. A correction can
        /// therefore point at either bill type with the same number.
        /// </summary>
        public List<DocumentHeader> GetDocIDByHBLNo(string hblNo)
        {
            var typeIndexArr = new int[2]{
                                            (int)DocumentType.HBL,//3
                                            (int)DocumentType.Hawb//5
                                         };

            using (ChannelManager<IDocumentService> objService = new ChannelManager<IDocumentService>())
            {
                var serviceChannel = objService.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<List<DocumentHeader>>(serviceChannel.DocumentHeader_GetDocIDByDocCode(hblNo, typeIndexArr));
            }
        }

        /// <summary>
        /// Same two-type search as GetDocIDByHBLNo, narrowed by the handling agent's name on the
        /// service side.
        /// </summary>
        public List<DocumentHeader> GetDocIDByHBLNoAndHandlingAgentName(string hblNo, string handlingAgentName)
        {
            var typeIndexArr = new int[2]{
                                            (int)DocumentType.HBL,//3
                                            (int)DocumentType.Hawb//5
                                         };

            using (ChannelManager<IDocumentService> objService = new ChannelManager<IDocumentService>())
            {
                var serviceChannel = objService.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<List<DocumentHeader>>(serviceChannel.DocumentHeader_GetDocIDByDocCodeAndHandlingAgentName(hblNo, handlingAgentName, typeIndexArr));
            }
        }

        #region IBaseDocsPresenter Members

        /// <summary>
        /// Correction_AutoLoad returns typed entities directly, so no deserialization is needed
        /// here.
        /// </summary>
        public IList<Entity.GSMS.Correction> AutoLoad()
        {
            using (ChannelManager<IDocumentService> objService = new ChannelManager<IDocumentService>())
            {
                var serviceChannel = objService.CreateGeneralChannel();

                return serviceChannel.Correction_AutoLoad();
            }
        }

        /// <summary>
        /// Wraps the working correction's ID in a one-item list, because Correction_SoftDelete
        /// takes a list of IDs. View.WorkingCorrection must be set before this is called.
        /// </summary>
        public void DeleteCorrection()
        {
            using (ChannelManager<IDocumentService> objService = new ChannelManager<IDocumentService>())
            {
                var serviceChannel = objService.CreateGeneralChannel();

                serviceChannel.Correction_SoftDelete(new List<Guid> { View.WorkingCorrection.ID });
            }
        }

        /// <summary>
        /// Details of one correction, deserialized from JSON text.
        /// </summary>
        public List<CorrectionDetail> LoadCorrectionDetailByCorrectionID(Guid correctionID)
        {
            using (ChannelManager<IDocumentService> objService = new ChannelManager<IDocumentService>())
            {
                var serviceChannel = objService.CreateGeneralChannel();

                return JsonConvert.DeserializeObject<List<CorrectionDetail>>(serviceChannel.CorrectionDetail_GetListByCorrectionID(correctionID));
            }
        }

        /// <summary>
        /// Xóa dữ liệu trên khung điều khiển đã được View coi là Mapping đối với Entity Correction
        /// </summary>
        public void ClearData()
        {
           
            // Resets the working correction in place, so View.WorkingCorrection must be non-null.
            // CorrectionRef is not cleared here.
            View.WorkingCorrection.CorrectionTo = string.Empty;
            // BillID is a non-nullable Guid, so it is reset to Guid.Empty, which marks that no
            // bill is linked.
            View.WorkingCorrection.BillID = Guid.Empty;
            View.WorkingCorrection.Email = string.Empty;
            View.WorkingCorrection.Pic = string.Empty;
            View.WorkingCorrection.CorrectionDate = null;
            View.WorkingCorrection.BillNo = string.Empty;
            View.WorkingCorrection.RequiredBy = string.Empty;
        }

        /// <summary>
        /// Kiểm tra tính hợp lệ dữ liệu trước khi lưu trữ
        /// </summary>
        protected override void CheckDataBeforeSave()
        {
            // Collects every missing field before failing, so the user sees all errors at once
            // instead of only the first.
            List<ErrorDetail> errList = new List<ErrorDetail>();
            ErrorDetail err = null;

            // Each ErrorDetail carries the name of the control to highlight, and a description
            // built from the "field required" format filled with the field's localized label.
            if (string.IsNullOrEmpty(View.WorkingCorrection.BillNo))
            {
                err = new ErrorDetail();
                err.ControlCauseError = "txtBillNo";
                err.Description = string.Format(ResManager.GetString(ResCategory.Message, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.Menu, "GSMS_DOC_CORRECTION_BLNO"));
                errList.Add(err);
            }
            if (string.IsNullOrEmpty(View.WorkingCorrection.CorrectionRef))
            {
                err = new ErrorDetail();
                err.ControlCauseError = "txtRefno";
                err.Description = string.Format(ResManager.GetString(ResCategory.Message, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.Menu, "GSMS_DOC_CORRECTION_REF"));
                errList.Add(err);
            }
            // Only a null detail collection is rejected. An empty but non-null detail passes this
            // check.
            if (View.WorkingCorrectionDetail == null)
            {
                err = new ErrorDetail();
                err.ControlCauseError = "grdListCorrection";
                err.Description = string.Format(ResManager.GetString(ResCategory.Message, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.Menu, "GSMS_DOC_CORRECTION_DETAIL"));
                errList.Add(err);
            }
            // When at least one check failed, throws a single PelnevikException that carries the
            // whole list. For example, a missing BillNo and a missing CorrectionRef give one
            // exception with two ErrorDetail entries.
            if (errList.Count > 0)
            {
                PelnevikException ex = new PelnevikException(new TransactionError()
                {
                    Description = ResManager.GetString(ResCategory.Message, "COMMON_SAVE_INPUT_MISSING_DATA"),
                    ErrorsList = errList
                });
                throw ex;
            }
        }


        /// <summary>
        /// Lấy dữ liệu từ Database theo ID truyền vào
        /// </summary>
        /// <param name="id">ID của Correction</param>
        /// <returns>Correction Entity</returns>
        public Entity.GSMS.Correction LoadData(Guid id)
        {
            // Loads the correction for editing. A null from the service is treated as a deleted or
            // unknown record.
            Entity.GSMS.Correction result = null;

            using (ChannelManager<IDocumentService> objService = new ChannelManager<IDocumentService>())
            {
                var serviceChannel = objService.CreateGeneralChannel();

                result = serviceChannel.Correction_GetById(id);

                // Throws the localized "not existed" error instead of returning null, so callers
                // can assume a non-null result.
                if (result == null)
                {
                    PelnevikException ex = new PelnevikException(new TransactionError()
                    {
                        Description = ResManager.GetString(ResCategory.Message, "COMMON_EDIT_NOT_EXISTED")
                    });
                    throw ex;
                }
            }

            return result;
        }

        /// <summary>
        /// Lấy dữ liệu từ Database theo ID truyền vào
        /// </summary>
        /// <param name="id">ID của HBL</param>
        /// <returns>HBL Entity</returns>
        public HBL LoadDataHBL(Guid id)
        {
            // Unlike LoadData, this returns null when the HBL does not exist, with no exception.
            HBL result = null;

            using (ChannelManager<IDocumentService> objService = new ChannelManager<IDocumentService>())
            {
                var serviceChannel = objService.CreateGeneralChannel();

                result = serviceChannel.HBL_GetById(id, -1);
            }

            return result;
        }

        #endregion


        /// <summary>
        /// Lists the document headers of one handling agent, deserialized from JSON text.
        /// </summary>
        public List<DocumentHeader> GetDocumentListByHandlingAgentName(string handlingAgentName)
        {
            using (ChannelManager<IDocumentService> objService = new ChannelManager<IDocumentService>())
            {
                var serviceChannel = objService.CreateGeneralChannel();

                return JsonConvert.DeserializeObject<List<DocumentHeader>>(serviceChannel.DocumentHeader_GetListByHandlingAgentName(handlingAgentName));
            }
        }
    }
}
