/*
 * Adds routing checks to a file presenter's save path by overriding CheckDataBeforeSave, and reads
 * the working file through the inherited view. Origin and destination codes may not match. The
 * origin and the destination must each have their code and name either both filled or both blank.
 * All problems are gathered into one list and thrown together as a single save-failure exception.
 */
namespace PELNEVIK.SMS.Console.Presenter.Document.File
{
    using PELNEVIK.Libs.Core.Common.Exceptions;
    using PELNEVIK.Libs.Core.Common.Resource;
    using PELNEVIK.Libs.Entity;
    using PELNEVIK.SMS.Console.Presenter.Document.File.Interface;
    using PELNEVIK.SMS.Entity.GSMS;
    using PELNEVIK.SMS.Services.GateWay.Schema;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;

    internal class GSMSDOCSFILE050Presenter : GSMSDOCSFILE000Presenter
    {
        /// <summary>
        /// Typed view of the inherited _View field. The cast throws if the stored view does not
        /// implement this interface, while a null view passes through as null.
        /// </summary>
        private IGSMSDOCSFILE050View View
        {
            get
            {
                return (IGSMSDOCSFILE050View)this._View;
            }
        }

        public GSMSDOCSFILE050Presenter(IGSMSDOCSFILE050View view)
            : base(view)
        {
        }

        ~GSMSDOCSFILE050Presenter()
        {
            this._View = null;
        }

        protected override void CheckDataBeforeSave()
        {
            List<ErrorDetail> errors = new List<ErrorDetail>();
            string FIELD_REQUIRED = ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED");

            // Codes are compared only when both are non-empty, and exactly with case counted, so
            // 'ABC' and 'abc' are not flagged. The error lands on the destination control.
            if (!string.IsNullOrEmpty(this._View.WorkingFile.FdestCode) &&
                !string.IsNullOrEmpty(this._View.WorkingFile.PORCode) &&
                this._View.WorkingFile.FdestCode == this._View.WorkingFile.PORCode)
            {
                errors.Add(new ErrorDetail
                {
                    ControlCauseError = "txtDestCode",
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_PORTCODE_SAME"), ResManager.GetString(ResCategory.Coloader, "GSMS_FILE_ROUTING_ORIGINCODE"), ResManager.GetString(ResCategory.Coloader, "GSMS_FILE_ROUTING_DESTCODE"))
                });
            }

            // A name with no code makes the code required, for the origin here and for the
            // destination next.
            if (string.IsNullOrWhiteSpace(this._View.WorkingFile.PORCode) && !string.IsNullOrWhiteSpace(this._View.WorkingFile.PORName))
            {
                errors.Add(new ErrorDetail
                {
                    ControlCauseError = "txtOriginCode",
                    Description = string.Format(FIELD_REQUIRED, ResManager.GetString(ResCategory.Coloader, "GSMS_FILE_ROUTING_ORIGINCODE"))
                });
            }
            if (string.IsNullOrWhiteSpace(this._View.WorkingFile.FdestCode) && !string.IsNullOrWhiteSpace(this._View.WorkingFile.FdestName))
            {
                errors.Add(new ErrorDetail
                {
                    ControlCauseError = "txtDestCode",
                    Description = string.Format(FIELD_REQUIRED, ResManager.GetString(ResCategory.Coloader, "GSMS_FILE_ROUTING_DESTCODE"))
                });
            }

            // A code with a blank name makes the name required. Whitespace-only values count as
            // blank in these pair checks, unlike in the non-empty test above.
            if (!string.IsNullOrWhiteSpace(this._View.WorkingFile.PORCode) && string.IsNullOrWhiteSpace(this._View.WorkingFile.PORName))
            {
                errors.Add(new ErrorDetail
                {
                    ControlCauseError = "txtOriginName",
                    Description = string.Format(FIELD_REQUIRED, ResManager.GetString(ResCategory.Coloader, "GSMS_FILE_ROUTING_ORIGINNAME"))
                });
            }
            if (!string.IsNullOrWhiteSpace(this._View.WorkingFile.FdestCode) && string.IsNullOrWhiteSpace(this._View.WorkingFile.FdestName))
            {
                errors.Add(new ErrorDetail
                {
                    ControlCauseError = "txtDestName",
                    Description = string.Format(FIELD_REQUIRED, ResManager.GetString(ResCategory.Coloader, "GSMS_FILE_ROUTING_DESTNAME"))
                });
            }

            // Nothing is thrown when the list is empty, so the save can continue.
            if (errors.Count > 0)
            {
                throw new PelnevikException(new TransactionError { Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_FAIL"), ErrorsList = errors });
            }
        }
    }
}
