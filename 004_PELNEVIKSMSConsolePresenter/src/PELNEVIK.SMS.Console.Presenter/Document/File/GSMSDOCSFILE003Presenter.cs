/*
 * Validates a file record held by the view and queries the services about it. CheckDataBeforeSave
 * collects one ErrorDetail per missing required field, each naming the control at fault. It then
 * throws a single PelnevikException carrying them all, so every missing field is reported in one
 * pass. GetContact and CheckDuplicateForDocCode each open and dispose their own service channel.
 * The duplicate check reads the ID, FileNo and DateCreate of the view's WorkingFile.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.SMS.Console.Presenter.Document.File.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.Libs.Core.Common.Resource;

namespace PELNEVIK.SMS.Console.Presenter.Document.File
{
    class GSMSDOCSFILE003Presenter : GSMSDOCSFILE000Presenter
    {
        #region Properties

            /// <summary>
            /// Exposes the inherited _View field as the file-specific interface; the cast holds for
            /// the view given to the constructor.
            /// </summary>
            private IGSMSDOCSFILE003View View
            {
                get { return (IGSMSDOCSFILE003View)_View; }
            }

        #endregion
        
        #region Constructor

            public GSMSDOCSFILE003Presenter(IGSMSDOCSFILE003View view)
                : base(view)
            {
            }

            ~GSMSDOCSFILE003Presenter()
            {
                _View = null;
            }

        #endregion

        #region Methods

            /// <summary>
            /// Worked case: FileNo empty and RoutingType 255 (byte.MaxValue), with everything else
            /// set, gives two errors, for txtFileNo and cboDirection, and one exception.
            /// </summary>
            protected override void CheckDataBeforeSave()
            {
                List<ErrorDetail> listError = new List<ErrorDetail>();

                // The shared template takes the localized field label as its argument, so each
                // message names the field that is missing.
                string template = ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED");
                if (string.IsNullOrEmpty(_View.WorkingFile.FileNo))
                {
                    listError.Add(new ErrorDetail
                    {
                        ControlCauseError = "txtFileNo",
                        Description = string.Format(template, ResManager.GetString(ResCategory.GSMS, "GSMS_FILE_GENERAL_DIALOG_FILENO"))
                    });
                }

                // byte.MaxValue is treated the same as null, so either counts as no movement type
                // chosen; the routing and handling checks below follow the same rule.
                if (_View.WorkingFile.MovementType == null || _View.WorkingFile.MovementType == byte.MaxValue)
                {
                    listError.Add(new ErrorDetail
                    {
                        ControlCauseError = "cboMovementMode",
                        Description = string.Format(template, ResManager.GetString(ResCategory.GSMS, "GSMS_FILE_GENERAL_DIALOG_MOVINGTYPE"))
                    });
                }
                if (_View.WorkingFile.RoutingType == null || _View.WorkingFile.RoutingType == byte.MaxValue)
                {
                    listError.Add(new ErrorDetail
                    {
                        ControlCauseError = "cboDirection",
                        Description = string.Format(template, ResManager.GetString(ResCategory.GSMS, "GSMS_FILE_GENERAL_DIALOG_DIRECTION"))
                    });
                }
                if (_View.WorkingFile.HandlingTerm == null || _View.WorkingFile.HandlingTerm == byte.MaxValue)
                {
                    listError.Add(new ErrorDetail
                    {
                        ControlCauseError = "cboHandlingTerm",
                        Description = string.Format(template, ResManager.GetString(ResCategory.GSMS, "GSMS_FILE_GENERAL_DIALOG_HANDLINGTERM"))
                    });
                }
                if (_View.WorkingFile.OpenDate == null)
                {
                    listError.Add(new ErrorDetail
                    {
                        ControlCauseError = "dtOpenDate",
                        Description = string.Format(template, ResManager.GetString(ResCategory.GSMS, "GSMS_FILE_GENERAL_DIALOG_OPENDATE"))
                    });
                }
                if (_View.WorkingFile.PostingDate == null)
                {
                    listError.Add(new ErrorDetail
                    {
                        ControlCauseError = "dtPostingDate",
                        Description = string.Format(template, ResManager.GetString(ResCategory.GSMS, "GSMS_FILE_GENERAL_DIALOG_POSTINGDATE"))
                    });
                }

                // Throwing only after all checks keeps the error list complete; with no errors the
                // method returns normally.
                if (listError.Count > 0)
                {
                    throw new PelnevikException(new TransactionError()
                    {
                        Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_INPUT_MISSING_DATA"),
                        ErrorsList = listError
                    });
                }
            }

            public Contact GetContact(string contactCode)
            {
                using (ChannelManager<IGeneralService> channel = new ChannelManager<IGeneralService>())
                {
                    IGeneralService Service = channel.CreateGeneralChannel();
                    // The service returns JSON text, which is deserialized into a Contact here.
                    return JsonConvert.DeserializeObject<Contact>(Service.Contact_GetByCode(contactCode));
                }
            }

            internal bool CheckDuplicateForDocCode()
            {
                using (ChannelManager<IDocumentService> channel = new ChannelManager<IDocumentService>())
                {
                    IDocumentService Service = channel.CreateGeneralChannel();
                    // The enum is cast through int to byte to match the service parameter. The
                    // result is whatever the service reports for this ID, type, number and
                    // creation date.
                    return Service.DocumentHeader_CheckDocCodeDuplicate(_View.WorkingFile.ID, (byte)(int)DocumentType.FILE, _View.WorkingFile.FileNo, _View.WorkingFile.DateCreate);
                }
            }

        #endregion
    }
}
