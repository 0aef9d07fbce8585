/*
 * Presenter for a screen that lists the HBL entries attached to one working HBL. It reads its
 * input from the view and sends it to the document and general services as JSON strings, then
 * deserializes the replies. Each remote call opens a ChannelManager in a using block and creates a
 * channel, so the manager is disposed when the call returns or throws. CheckDataBeforeAdd only
 * validates and never calls a service. SaveData and LoadHBLAttachlist both read the view's
 * WorkingHBL.ID, so the view must have a working HBL set before either is called.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Entity.GSMS;
using Newtonsoft.Json;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Exceptions;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill
{
    using File = PELNEVIK.SMS.Entity.GSMS.File;
    class GSMSDOCSHBLS024Presenter
    {
        #region method

        /// <summary>
        /// The view is the presenter's only state; every method reads its input from it, and no
        /// method keeps a result of its own.
        /// </summary>
        private IGSMSDOCSHBLS024View _View;
        public GSMSDOCSHBLS024Presenter(IGSMSDOCSHBLS024View view)
        {
            _View = view;
        }
        ~GSMSDOCSHBLS024Presenter()
        {
            _View = null;
        }
        #endregion

        #region save
        public void SaveData()
        {
            using (ChannelManager<IDocumentService> loader = new ChannelManager<IDocumentService>())
            {
                IDocumentService proxy = loader.CreateGeneralChannel();
                // The whole attached list goes over as one JSON string along with the working
                // HBL's ID, so the service receives the full list rather than single changes.
                proxy.HBLAttachedList_Update(JsonConvert.SerializeObject(_View.HBLAttachedLists), _View.WorkingHBL.ID);
            }
        }
        #endregion

        public List<ServiceCode> LoadCboServiceCode()
        {
            using (ChannelManager<IGeneralService> loader = new ChannelManager<IGeneralService>())
            {
                IGeneralService proxy = loader.CreateGeneralChannel();
                // The service replies with a JSON string, which is turned into a list of
                // ServiceCode entities.
                return JsonConvert.DeserializeObject<List<ServiceCode>>(proxy.ServiceCode_AutoLoad());
            }
        }

        public List<HBLAttachedList> LoadHBLAttachlist()
        {
            using (ChannelManager<IDocumentService> loader = new ChannelManager<IDocumentService>())
            {
                IDocumentService proxy = loader.CreateGeneralChannel();
                // Only the entries attached to the current working HBL are fetched, selected by
                // its ID.
                return JsonConvert.DeserializeObject<List<HBLAttachedList>>(proxy.HBLAttachedList_GetListByHBLId(_View.WorkingHBL.ID));
            }
        }
        public void CheckDataBeforeAdd()
        {
            List<ErrorDetail> errorList = new List<ErrorDetail>();

            // The message is a format string, and the localized caption of the field is put into
            // its placeholder below.
            string textError = ResManager.GetString(ResCategory.Message, "COMMON_FIELD_REQUIRED");
            if (string.IsNullOrEmpty(_View.WorkingHBLAttachedList.AttachedHBLNo))
            {
                // ControlCauseError names the view control, so the screen can point the user at
                // the empty field.
                errorList.Add(new ErrorDetail() { Description = string.Format(textError, ResManager.GetString(ResCategory.DocumentSMS, "GSMS_HBL_ATTACHED_HBLNO")), ControlCauseError = "txtAttachNo" });
            }


            // Errors are collected first and thrown together, so one exception lists every field
            // that failed.
            if (errorList.Count > 0)
            {
                throw new PelnevikException(new TransactionError() { Description = ResManager.GetString(ResCategory.Message, "COMMON_INPUTDATA_INVALID"), ErrorsList = errorList });
            }
        }

        public File GetFileByID(Guid fileID)
        {
            using (ChannelManager<IDocumentService> loader = new ChannelManager<IDocumentService>())
            {
                IDocumentService proxy = loader.CreateGeneralChannel();
                // This call returns a File entity directly, with no JSON step, unlike the other
                // calls in this class.
                File file = proxy.File_GetById(fileID);
                // A missing file becomes a "not existed" exception, so callers never receive null
                // from this method.
                if (file == null)
                {
                    throw new PelnevikException(new TransactionError() { Description = ResManager.GetString(ResCategory.Message, "COMMON_EDIT_NOT_EXISTED") });
                }
                return file;
            }
        }
    }
}
