/*
 * Adds the field validation that runs at the start of the inherited SaveData for the
 * GSMSDOCSACDP007 view. Every check appends an ErrorDetail naming the control to highlight, and
 * only after all checks have run is a single exception thrown carrying the whole list, so one save
 * attempt reports every problem and the service is never called while any remains.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Document.Acd.Interface;

namespace PELNEVIK.SMS.Console.Presenter.Document.Acd
{
    internal class GSMSDOCSACDP007Presenter : GSMSDOCSACDP000Presenter
    {
        public GSMSDOCSACDP007Presenter(IGSMSDOCSACDP007View view):base(view)
        {
        }

        ~GSMSDOCSACDP007Presenter()
        {
            _View = null;
        }

        protected override void CheckDataBeforeSave()
        {
            var errors = new List<ErrorDetail>();
            // Both format strings are fetched once and reused: checkETA takes the ETD and ETA
            // labels, isRequiredField takes one field label.
            var checkETA = ResManager.GetString(ResCategory.Common, "COMMON_FILE_INVALID_ETAETD_MUST_LESS_THAN");
            var isRequiredField = ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED");
            // Same origin and destination code is reported only when both are non-empty; the
            // comparison is ordinal and case-sensitive, so codes that differ only in letter case
            // pass.
            if (!String.IsNullOrEmpty(_View.WorkingACDP.PORCode) &&
                !String.IsNullOrEmpty(_View.WorkingACDP.PODCode) && _View.WorkingACDP.PODCode == _View.WorkingACDP.PORCode)
            {
                errors.Add(new ErrorDetail
                {
                    ControlCauseError = "txtDestCode",
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_PORTCODE_SAME"),
                        ResManager.GetString(ResCategory.GsmsDocument, "GSMS_DOCS_ACDP_ORIGINCODE"),
                        ResManager.GetString(ResCategory.GsmsDocument, "GSMS_DOCS_ACDP_DESTCODE"))
                });
            }
            // This and the next three checks keep each code paired with its name: a typed name
            // with a blank code flags the code box, a code with a blank name flags the name box,
            // and both blank is accepted.
            if (string.IsNullOrWhiteSpace(_View.WorkingACDP.PORCode) &&
                !string.IsNullOrWhiteSpace(_View.WorkingACDP.PORText))
            {
                errors.Add(new ErrorDetail
                {
                    ControlCauseError = "txtOriginCode",
                    Description =
                        string.Format(isRequiredField,
                            ResManager.GetString(ResCategory.GsmsDocument, "GSMS_DOCS_ACDP_ORIGINCODE"))
                });
            }
            if (string.IsNullOrWhiteSpace(_View.WorkingACDP.PODCode) &&
                !string.IsNullOrWhiteSpace(_View.WorkingACDP.PODText))
            {
                errors.Add(new ErrorDetail
                {
                    ControlCauseError = "txtDestCode",
                    Description =
                        string.Format(isRequiredField,
                            ResManager.GetString(ResCategory.GsmsDocument, "GSMS_DOCS_ACDP_DESTCODE"))
                });
            }
            if (!string.IsNullOrWhiteSpace(_View.WorkingACDP.PORCode) &&
                string.IsNullOrWhiteSpace(_View.WorkingACDP.PORText))
            {
                errors.Add(new ErrorDetail
                {
                    ControlCauseError = "txtOriginName",
                    Description =
                        string.Format(isRequiredField,
                            ResManager.GetString(ResCategory.GsmsDocument, "GSMS_DOCS_ACDP_ORIGINNAME"))
                });
            }
            if (!String.IsNullOrWhiteSpace(_View.WorkingACDP.PODCode) &&
                String.IsNullOrWhiteSpace(_View.WorkingACDP.PODText))
            {
                errors.Add(new ErrorDetail
                {
                    ControlCauseError = "txtDestName",
                    Description =
                        string.Format(isRequiredField,
                            ResManager.GetString(ResCategory.GsmsDocument, "GSMS_DOCS_ACDP_DESTNAME"))
                });
            }
            // Compares calendar dates only, and only when both are set: ETD1 on day 10 at 23:00
            // with ETA1 on day 10 at 01:00 passes, while ETA1 on day 9 is reported against dtETD1.
            if (_View.WorkingACDP.ETA1 != null && (_View.WorkingACDP.ETD1 != null && _View.WorkingACDP.ETA1.Value.Date < _View.WorkingACDP.ETD1.Value.Date))
            {
                errors.Add(new ErrorDetail
                {
                    ControlCauseError = "dtETD1",
                    Description = String.Format(checkETA, "ETD1", "ETA1")

                });
            }
            // With no errors the method returns normally and SaveData goes on to the service.
            if (errors.Count > 0)
            {
                throw new PelnevikException(new TransactionError()
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_INPUT_MISSING_DATA"),
                    ErrorsList = errors
                });
            }
        }
    }
}
