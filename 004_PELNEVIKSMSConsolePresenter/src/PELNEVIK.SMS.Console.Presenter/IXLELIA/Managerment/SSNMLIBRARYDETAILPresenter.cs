/*
 * Edits a single library entry. LoadData fetches it by ID and rejects a missing record. SaveData
 * validates the view, sets OnOff from the radio buttons and DownNumber to zero, then creates,
 * continues creating or updates the entry. DeleteLibrary soft-deletes the entry by ID. The view's
 * WorkingLibrary is the shared state: SaveData reads and overwrites it, and DeleteLibrary takes
 * its ID from it. Each method that calls the service opens and disposes its own ChannelManager.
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
    class SSNMLIBRARYDETAILPresenter
    {
        ISSNMLIBRARYDETAIL _View;

        public SSNMLIBRARYDETAILPresenter(ISSNMLIBRARYDETAIL view)
        {
            _View = view;
        }
        /// <summary>
        /// The finalizer only drops the view reference. It runs when the garbage collector
        /// finalizes the presenter, not at a fixed point.
        /// </summary>
        ~SSNMLIBRARYDETAILPresenter()
        {
            _View = null;
        }
        public void SaveData()
        {
            // Validation throws before any channel is opened, so invalid input never reaches the
            // service and WorkingLibrary is left unchanged.
            CheckDataBeforeSave();

            using (ChannelManager<ISSNMService> cm = new ChannelManager<ISSNMService>())
            {
                ISSNMService myService = cm.CreateGeneralChannel();
                Library library = _View.WorkingLibrary;
                // CheckDataBeforeSave guarantees that On or Off is selected, so reaching the else
                // branch means Off was chosen.
                if (_View.On)
                {
                    // The SystemStatus value's hash code is turned into text and parsed back as a
                    // byte. byte.Parse throws if that text falls outside 0–255.
                    library.OnOff = byte.Parse(((PELNEVIK.SMS.Entity.Common.SystemStatus)1).GetHashCode().ToString());
                }
                else
                {
                    library.OnOff = byte.Parse(((PELNEVIK.SMS.Entity.Common.SystemStatus)2).GetHashCode().ToString());
                }
                // DownNumber is reset to 0 on every save, whether the entry is being created or
                // updated.
                library.DownNumber = 0;
                // An empty ID means the entry was never saved, so CreateNew is used. Otherwise the
                // view's IsCreateNew flag selects ContinueCreate over Update.
                if (library.ID == Guid.Empty)
                {
                    library = myService.Library_CreateNew(library);
                }
                else
                {
                    if (_View.IsCreateNew)
                    {
                        library = myService.Library_ContinueCreate(library);
                    }
                    else
                    {
                        library = myService.Library_Update(library);
                    }
                }
                // The service's returned entity replaces the view's copy, so any ID it carries is
                // used by the next save or delete.
                _View.WorkingLibrary = library;
            }
        }
        public void DeleteLibrary()
        {
            using (ChannelManager<ISSNMService> cm = new ChannelManager<ISSNMService>())
            {
                ISSNMService myService = cm.CreateGeneralChannel();
                // The single working ID is wrapped in a list because the service's soft-delete
                // takes a list.
                myService.Library_SoftDelete(new List<Guid>() { _View.WorkingLibrary.ID });
            }
        }
        public Library LoadData(Guid id)
        {
            using (ChannelManager<ISSNMService> cm = new ChannelManager<ISSNMService>())
            {
                ISSNMService myService = cm.CreateGeneralChannel();
                Library library = myService.Library_GetById(id);
                // A null result is turned into a PelnevikException with the "edit not existed"
                // message, so callers never get null back.
                if (library == null)
                {
                    throw new PelnevikException(new TransactionError()
                    {
                        Description = ResManager.GetString(ResCategory.Common, "COMMON_EDIT_NOT_EXISTED")
                    });
                }

                return library;
            }
        }
        /// <summary>
        /// Collects all missing-field errors before throwing, so the user sees every problem at
        /// once. ControlCauseError names the control to mark.
        /// </summary>
        private void CheckDataBeforeSave()
        {
            List<ErrorDetail> listError = new List<ErrorDetail>();
            ErrorDetail error = null;
            // check dữ liệu bắt buộc nhập
            if (_View.WorkingLibrary.GroupID == Guid.Empty)
            {
                // A group of Guid.Empty counts as not chosen.
                error = new ErrorDetail()
                {
                    ControlCauseError = "cboGroupID",
                    Description = string.Format(PELNEVIK.Libs.Core.Common.Resource.ResManager.GetString(PELNEVIK.Libs.Core.Common.Resource.ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                                                PELNEVIK.Libs.Core.Common.Resource.ResManager.GetString(PELNEVIK.Libs.Core.Common.Resource.ResCategory.IXLELIA, "IXLELIA_LIBRARY_GROUP"))
                };
                listError.Add(error);
            }
            // A null or empty file name is reported as required.
            if (string.IsNullOrEmpty(_View.WorkingLibrary.FileName))
            {
                error = new ErrorDetail()
                {
                    ControlCauseError = "txtFileName",
                    Description = string.Format(PELNEVIK.Libs.Core.Common.Resource.ResManager.GetString(PELNEVIK.Libs.Core.Common.Resource.ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                                                PELNEVIK.Libs.Core.Common.Resource.ResManager.GetString(PELNEVIK.Libs.Core.Common.Resource.ResCategory.IXLELIA, "IXLELIA_LIBRARY_FILENAME"))
                };
                listError.Add(error);
            }
            // Neither radio button selected is an error. SaveData relies on this so that On being
            // false implies Off.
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
                // One exception carries the full error list under a general "missing data"
                // message.
                throw new PelnevikException(new TransactionError()
                {
                    Description = PELNEVIK.Libs.Core.Common.Resource.ResManager.GetString(PELNEVIK.Libs.Core.Common.Resource.ResCategory.Common, "COMMON_SAVE_INPUT_MISSING_DATA"),
                    ErrorsList = listError
                });
            }
        }
    }
}
