/*
 * Edits a single marine terminology entry. LoadData fetches it by ID and throws when none exists.
 * SaveData validates the view, sets OnOff from the On radio button, then creates, continues
 * creating or updates the entry. DeleteMarineTerminology soft-deletes the entry by ID. The view's
 * WorkingMarineTerminology is the shared state: SaveData reads it and replaces it with the
 * service's result, and the delete takes its ID from it. Each method that calls the service uses
 * its own ChannelManager in a using block.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay.Schema;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment
{ 
    class SSNMMARINETERMINOLOGYDETAILPresenter
    {
        ISSNMMARINETERMINOLOGYDETAIL _View;

        public SSNMMARINETERMINOLOGYDETAILPresenter(ISSNMMARINETERMINOLOGYDETAIL view)
        {
            _View = view;
        }
        /// <summary>
        /// The finalizer only clears the view reference, at whatever point the garbage collector
        /// finalizes the presenter.
        /// </summary>
        ~SSNMMARINETERMINOLOGYDETAILPresenter()
        {
            _View = null;
        }
        public void SaveData()
        {
            // If validation fails, it throws before any channel is opened or any field of the
            // working entity is changed.
            CheckDataBeforeSave();

            using (ChannelManager<ISSNMService> cm = new ChannelManager<ISSNMService>())
            {
                ISSNMService myService = cm.CreateGeneralChannel();
                MarineTerminology marineTerminology = _View.WorkingMarineTerminology;
                // After validation, On or Off is selected, so the else branch means Off. That
                // branch stores SystemStatus value 2 and the other stores value 1.
                if (_View.On)
                {
                    // The enum value becomes a byte through its hash code text and byte.Parse,
                    // which throws if the text is outside 0–255.
                    marineTerminology.OnOff = byte.Parse(((PELNEVIK.SMS.Entity.Common.SystemStatus)1).GetHashCode().ToString());
                }
                else
                {
                    marineTerminology.OnOff = byte.Parse(((PELNEVIK.SMS.Entity.Common.SystemStatus)2).GetHashCode().ToString());
                }
               
                // An empty ID means the entry was never saved, so CreateNew is used. For example,
                // a new form with Guid.Empty goes there, while a stored ID goes to ContinueCreate
                // or Update depending on IsCreateNew.
                if (marineTerminology.ID == Guid.Empty)
                {
                    marineTerminology = myService.MarineTerminology_CreateNew(marineTerminology);
                }
                else
                {
                    if (_View.IsCreateNew)
                    {
                        marineTerminology = myService.MarineTerminology_ContinueCreate(marineTerminology);
                    }
                    else
                    {
                        marineTerminology = myService.MarineTerminology_Update(marineTerminology);
                    }
                }
                // The returned entity replaces the view's copy, so the next save or delete uses
                // any ID the service assigned.
                _View.WorkingMarineTerminology = marineTerminology;
            }
        }
        public void DeleteMarineTerminology()
        {
            using (ChannelManager<ISSNMService> cm = new ChannelManager<ISSNMService>())
            {
                ISSNMService myService = cm.CreateGeneralChannel();
                // Wraps the working entry's ID in a one-item list because the service deletes by
                // list.
                myService.MarineTerminology_SoftDelete(new List<Guid>() { _View.WorkingMarineTerminology.ID });
            }
        }
        public MarineTerminology LoadData(Guid id)
        {
            using (ChannelManager<ISSNMService> cm = new ChannelManager<ISSNMService>())
            {
                ISSNMService myService = cm.CreateGeneralChannel();
                // A missing record is reported through the exception below instead of returning
                // null.
                MarineTerminology marineTerminology = myService.MarineTerminology_GetById(id);
                if (marineTerminology == null)
                {
                    throw new PelnevikException(new TransactionError()
                    {
                        Description = ResManager.GetString(ResCategory.Common, "COMMON_EDIT_NOT_EXISTED")
                    });
                }

                return marineTerminology;
            }
        }
        /// <summary>
        /// Gathers every missing-field error before throwing, so all problems are shown together.
        /// Each error names the control to mark.
        /// </summary>
        private void CheckDataBeforeSave()
        {
            List<ErrorDetail> listError = new List<ErrorDetail>();
            // Shared variable reused for each error, with a new instance created for every failed
            // check.
            ErrorDetail error = null;
            // check dữ liệu bắt buộc nhập
            if (string.IsNullOrEmpty(_View.WorkingMarineTerminology.Vocabulary))
            {
                // A null or empty vocabulary is reported as required.
                error = new ErrorDetail()
                {
                    ControlCauseError = "txtVocabulary",
                    Description = string.Format(PELNEVIK.Libs.Core.Common.Resource.ResManager.GetString(PELNEVIK.Libs.Core.Common.Resource.ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                                                PELNEVIK.Libs.Core.Common.Resource.ResManager.GetString(PELNEVIK.Libs.Core.Common.Resource.ResCategory.IXLELIA, "IXLELIA_MARINE_VOCABULARY"))
                };
                listError.Add(error);
            }
            // GroupID is compared with null only, so any non-null value passes this check,
            // Guid.Empty included.
            if (_View.WorkingMarineTerminology.GroupID == null)
            {
                error = new ErrorDetail()
                {
                    ControlCauseError = "cboGroupID",
                    Description = string.Format(PELNEVIK.Libs.Core.Common.Resource.ResManager.GetString(PELNEVIK.Libs.Core.Common.Resource.ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                                                PELNEVIK.Libs.Core.Common.Resource.ResManager.GetString(PELNEVIK.Libs.Core.Common.Resource.ResCategory.IXLELIA, "IXLELIA_MARINE_NAME"))
                };
                listError.Add(error);
            }
            // Both radio buttons cleared is an error. SaveData depends on this so that On being
            // false means Off.
            if (_View.On == false && _View.Off == false)
            {
                error = new ErrorDetail()
                {
                    ControlCauseError = "rdOn",
                    Description = string.Format(PELNEVIK.Libs.Core.Common.Resource.ResManager.GetString(PELNEVIK.Libs.Core.Common.Resource.ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                                                PELNEVIK.Libs.Core.Common.Resource.ResManager.GetString(PELNEVIK.Libs.Core.Common.Resource.ResCategory.IXLELIA, "IXLELIA_MARINE_ON_OFF"))
                };
                listError.Add(error);
            }
            // An Access value equal to the BoolStatus.Empty byte counts as not chosen.
            if (_View.Access == (byte)PELNEVIK.SMS.Entity.Common.BoolStatus.Empty)
            {
                error = new ErrorDetail()
                {
                    ControlCauseError = "cboAccess",
                    Description = string.Format(PELNEVIK.Libs.Core.Common.Resource.ResManager.GetString(PELNEVIK.Libs.Core.Common.Resource.ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                                                PELNEVIK.Libs.Core.Common.Resource.ResManager.GetString(PELNEVIK.Libs.Core.Common.Resource.ResCategory.IXLELIA, "IXLELIA_ACCESS"))
                };
                listError.Add(error);
            }
            // kiểm tra dữ liệu truyền vào nếu có lỗi thì trả về mảng lỗi
            if (listError.Count > 0)
            {
                // Throws one PelnevikException holding the whole error list under a general
                // "missing data" message; with no errors the method simply returns.
                throw new PelnevikException(new TransactionError()
                {
                    Description = PELNEVIK.Libs.Core.Common.Resource.ResManager.GetString(PELNEVIK.Libs.Core.Common.Resource.ResCategory.Common, "COMMON_SAVE_INPUT_MISSING_DATA"),
                    ErrorsList = listError
                });
            }
        }
    }
}
