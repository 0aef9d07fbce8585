/*
 * Edits a single passbook record. It validates the view's working passbook, then creates,
 * continues creating or updates it through the general ISSNMService channel, and writes the
 * server's copy back to the view. The ID on that copy, together with the view's IsCreateNew flag,
 * decides the branch on the next save. DeletePassBook soft-deletes the passbook on the view, and
 * LoadData fetches one by ID and throws when it is missing. Validation gathers all field errors
 * into one exception before any channel opens.
 */
using System;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General
{
    using System.Collections.Generic;
    using PELNEVIK.Libs.Core.Common;
    using PELNEVIK.Libs.Core.Common.Exceptions;
    using PELNEVIK.Libs.Core.Common.Helper;
    using PELNEVIK.Libs.Core.Common.Resource;
    using PELNEVIK.Libs.Entity;
    using PELNEVIK.SMS.Entity.IXLELIA;
    using PELNEVIK.SMS.Services.GateWay.Schema;

        internal class SSNMGENLPASS002Presenter
        {
            /// <summary>
            /// Holds the working passbook and the IsCreateNew flag that steer SaveData.
            /// </summary>
            private ISSNMGENLPASS002View _View;

            public SSNMGENLPASS002Presenter(ISSNMGENLPASS002View view)
            {
                _View = view;
            }

            /// <summary>
            /// Save data to server with new entity or update old entity
            /// </summary>
            public void SaveData()
            {
                // Throws on missing or invalid fields before a channel is created, so nothing is
                // sent for bad input.
                this.CheckDataBeforeSave();

                // save some reading data
                using (var ixleLiaService = new ChannelManager<ISSNMService>())
                {
                    var service = ixleLiaService.CreateGeneralChannel();

                    // There is no changed-data check here, so every valid SaveData call makes a
                    // service call even if nothing was edited.
                    var phath = this._View.WorkingPassBook;

                    // An empty Guid means the passbook has not been saved yet, so it is created
                    // and returned with its new ID.
                    if (this._View.WorkingPassBook.ID == default(Guid))
                    {
                        phath = service.SPassBook_CreateNew(phath);
                    }
                    else
                    {
                        // A saved ID while the view is still in create mode means a repeat save of
                        // a new record, which goes to ContinueCreate instead of Update.
                        if (this._View.IsCreateNew)
                        {
                            phath = service.SPassBook_ContinueCreate(phath);
                        }
                        else
                        {
                            phath = service.SPassBook_Update(phath);
                        }
                    }
                    // Writing the returned passbook back stores its ID, which moves later saves
                    // out of the CreateNew branch.
                    this._View.WorkingPassBook = phath;
                }
            }

            /// <summary>
            /// Delete passbook when click button on toolbar
            /// </summary>
            public void DeletePassBook()
            {
                using (var ixleLiaService = new ChannelManager<ISSNMService>())
                {
                    var service = ixleLiaService.CreateGeneralChannel();
                    // Soft-deletes only the passbook on the view, wrapping its ID in a one-item
                    // list.
                    service.SPassBook_SoftDelete(new List<Guid> { this._View.WorkingPassBook.ID });
                }
            }

            public SPassBook LoadData(Guid id)
            {
                using (var IXLELIAService = new ChannelManager<ISSNMService>())
                {
                    var service = IXLELIAService.CreateGeneralChannel();
                    var entity = service.SPassBook_GetById(id);
                    // A null result becomes the common not-existed exception, so callers never get
                    // null back; the view is not changed here.
                    if (entity == null)
                    {
                        throw new PelnevikException(
                            new TransactionError
                                {
                                    Description = ResManager.GetString(ResCategory.Common, "COMMON_EDIT_NOT_EXISTED")
                                });
                    }

                    return entity;
                }
            }

            #region Private methods

            /// <summary>
            /// Validate some information before save data
            /// </summary>
            private void CheckDataBeforeSave()
            {                
                var errorsList = new List<ErrorDetail>();
                ErrorDetail item = null;
                              
                // Code and name errors are gathered together, and only then does one exception
                // report them all, e.g. an empty code and an empty name give two entries.
                if (string.IsNullOrEmpty(this._View.WorkingPassBook.PassBookCode)) // need input code
                {
                    item = new ErrorDetail();
                    item.ControlCauseError = "txtPassBookCode";
                    item.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                                                     ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_PASSCODE"));
                    errorsList.Add(item);
                }
                else if (!StringHelper.ValidateCode(this._View.WorkingPassBook.PassBookCode, "[^a-zA-Z0-9_\\-/\\\\]"))
                {
                    item = new ErrorDetail();
                    item.ControlCauseError = "txtPassBookCode";
                    item.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_CODE_INVALID"),
                                                     this._View.WorkingPassBook.PassBookCode);
                    errorsList.Add(item);
                }

                if (string.IsNullOrEmpty(this._View.WorkingPassBook.PassBookName)) // need input name
                {
                    item = new ErrorDetail();
                    item.ControlCauseError = "txtPassBookName";
                    item.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                                                     ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_PASSNAME"));
                    errorsList.Add(item);
                }                               

                // The general missing-data message goes with the per-control list, so the form can
                // highlight txtPassBookCode and txtPassBookName separately.
                if (errorsList.Count > 0)
                {
                    throw new PelnevikException(new TransactionError
                        {
                            Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_INPUT_MISSING_DATA"),
                            ErrorsList = errorsList
                        });
                }
            }        

            #endregion Private methods
        }
    }
