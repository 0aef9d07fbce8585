/*
 * Base presenter for HBL screens that moves the working HBL and its cargo and container details
 * between the view and the document service. Each method opens its own document-service channel in
 * a using block, so the channel is disposed when the method returns or throws. The working HBL's
 * ID and the view's IsCreateNew flag choose between the create, continue-create and update service
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Resource;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill
{
    class GSMSDOCSHBLS000Presenter
    {
        protected IGSMSDOCSHBLS000View _View;
        protected GSMSDOCSHBLS000Presenter(IGSMSDOCSHBLS000View view)
        {
            _View = view;
        }
        /// <summary>
        /// The finalizer only drops the view reference, and it runs only when the garbage collector
        /// finalizes the presenter.
        /// </summary>
        ~GSMSDOCSHBLS000Presenter()
        {
            _View = null;
        }

        #region cargo
        public virtual void SaveCargo(List<HBLDetail> hblDetailList, List<HBLCargoDetail> hblCargoDetailList, HBLCont hblCont,
            List<HBLContDetail> hblContDetailList, List<HBLContType> hblContTypeList )
        {
            using (ChannelManager<IDocumentService> loader = new ChannelManager<IDocumentService>())
            {
                IDocumentService proxy = loader.CreateGeneralChannel();
                // There is no empty-ID branch here, unlike in SaveData. IsCreateNew alone chooses
                // between continuing a new HBL and updating one, and both calls key all five
                // collections to WorkingHBL.ID.
                if (_View.IsCreateNew)
                {
                    proxy.HBLDetail_ContinueCreateNew(_View.WorkingHBL.ID, hblDetailList, hblCargoDetailList, hblCont, hblContDetailList, hblContTypeList);
                }
                else
                {
                    proxy.HBLDetail_Update(_View.WorkingHBL.ID, hblDetailList, hblCargoDetailList, hblCont, hblContDetailList, hblContTypeList);
                }
            }
        }
        #endregion
        public virtual HBL SaveData(Guid? hblIDCopy = null)
        {
            CheckBeforeSave();
            HBL newHBL;
            using (ChannelManager<IDocumentService> loader = new ChannelManager<IDocumentService>())
            {
                string hblDTO = JsonConvert.SerializeObject(_View.WorkingHBL);
                // The running number is serialized on every path but is sent only in the
                // create-new branch.
                string hblRunningNumberDTO = JsonConvert.SerializeObject(_View.CurrentRunningNumber);
                IDocumentService proxy = loader.CreateGeneralChannel();
                // Example: an empty ID with a null hblIDCopy gives a plain create, and an empty ID
                // with a copy ID uses the longer overload. A set ID with IsCreateNew true
                // continues creation, and a set ID with IsCreateNew false updates.
                if (_View.WorkingHBL.ID == Guid.Empty)
                {
                    if (hblIDCopy == null)
                    {
                        hblDTO = proxy.HBL_CreateNewHBL(hblDTO, hblRunningNumberDTO, _View.SaveClause1AsTemplate, _View.SaveClause2AsTemplate);
                    }
                    else
                    {
                        hblDTO = proxy.HBL_CreateNewHBL(hblDTO, hblRunningNumberDTO, _View.SaveClause1AsTemplate, _View.SaveClause2AsTemplate,
                                                        hblIDCopy);
                    }
                }
                else if (_View.IsCreateNew)
                {
                    hblDTO = proxy.HBL_ContinueCreateHBL(hblDTO, _View.SaveClause1AsTemplate, _View.SaveClause2AsTemplate);
                }
                else
                {
                    hblDTO = proxy.HBL_UpdateHBL(hblDTO, _View.SaveClause1AsTemplate, _View.SaveClause2AsTemplate);
                }
                // Each branch gets the saved HBL back as JSON. The converted HBL is returned to
                // the caller and is not written back to _View.WorkingHBL.
                newHBL = JsonConvert.DeserializeObject<HBL>(hblDTO);
            }
            return newHBL;
        }

        public virtual HBL LoadData(Guid id)
        {
            HBL hbl;
            using (ChannelManager<IDocumentService> loader = new ChannelManager<IDocumentService>())
            {
                IDocumentService proxy = loader.CreateGeneralChannel();
                hbl = proxy.HBL_GetById(id, ObjectType.HBL.GetHashCode());
                if (hbl == null)
                {
                    throw new PelnevikException(new TransactionError() { Description = ResManager.GetString(ResCategory.Message, "COMMON_EDIT_NOT_EXISTED") });
                }
                // Only HBLs of type OLD are checked against their file header. FileID must have a
                // value here, because the (Guid) cast throws on null.
                if (hbl.HBLType == (byte)HBLType.OLD)
                {
                    // The header is stored on the view before the null check, so the view is given
                    // null when the exception below is thrown.
                    _View.SelectedFile = JsonConvert.DeserializeObject<DocumentHeader>(proxy.DocumentHeader_GetByDocID((Guid)hbl.FileID));
                    if (_View.SelectedFile == null)
                    {
                        throw new PelnevikException(new TransactionError() { Description = ResManager.GetString(ResCategory.Message, "COMMON_FILE_MARKED_DELETE") });
                    }
                }
            }
            return hbl;
        }

        /// <summary>
        /// Empty here. An override can throw to stop SaveData before any channel is opened.
        /// </summary>
        protected virtual void CheckBeforeSave()
        {
        }
    }
}
