/*
 * Validates the routing and arrival data of the view's working file, gathering every failed check
 * into one list and throwing a single exception that carries them all. The presenter reaches its
 * view by casting the base class's _View field. From the view's WorkingFile it checks ETA against
 * the storage charge start date, rejects an identical origin and destination code, and requires
 * each code and name to be filled together. When every check passes, the method returns without
 * throwing.
 */
#region Required Namespaces
using System.Collections.Generic;
using PELNEVIK.SMS.Console.Presenter.Document.File.Interface;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
#endregion

namespace PELNEVIK.SMS.Console.Presenter.Document.File
{
    internal class GSMSDOCSFILE047Presenter : GSMSDOCSFILE000Presenter
    {
        #region View
        /// <summary>
        /// Get View Interface
        /// </summary>
        private IGSMSDOCSFILE047View View
        {
            // The cast assumes _View holds an IGSMSDOCSFILE047View, which the constructor's
            // parameter type ensures when it is passed to the base.
            get { return (IGSMSDOCSFILE047View)_View; }
        }
        #endregion View

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public GSMSDOCSFILE047Presenter(IGSMSDOCSFILE047View view)
            : base(view)
        {

        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~GSMSDOCSFILE047Presenter()
        {
            _View = null;
        }

        #endregion

        /// <summary>
        /// Check data before save
        /// </summary>
        protected override void CheckDataBeforeSave()
        {

            List<ErrorDetail> lstErr = new List<ErrorDetail>();
            // The message takes two placeholders, the field label and the label of the date it
            // must not exceed.
            string strInvalidDateRange = ResManager.GetString(ResCategory.Error, "COMMON_FILE_INVALID_ETAETD_MUST_LESS_THAN");
            // Despite its name, this one-placeholder message is used for every required code and
            // name check below.
            string DateRequired = ResManager.GetString(ResCategory.Error, "COMMON_FIELD_REQUIRED");

            if (View.WorkingFile.Eta1.HasValue)
            {
                // Only the calendar dates are compared, so time of day is ignored and equal dates
                // pass: an ETA of 10 March 23:00 against a start of 10 March 00:00 is accepted,
                // while an ETA of 11 March is rejected.
                if (View.WorkingFile.CFSStorageChgFrm != null && View.WorkingFile.Eta1.Value.Date > View.WorkingFile.CFSStorageChgFrm.Value.Date)
                {
                    lstErr.Add(new ErrorDetail() { ControlCauseError = "dtETA", Description = string.Format(strInvalidDateRange, "ETA",ResManager.GetString(ResCategory.Gsms,"GSMS_FILE_ROUTING_LASTFREEDATE")) });
                }
            }

            // The comparison is exact and case-sensitive, so "abc" and "ABC" are not flagged. Both
            // codes must be non-empty.
            if (!string.IsNullOrEmpty(View.WorkingFile.FdestCode) && !string.IsNullOrEmpty(View.WorkingFile.PORCode)
                && View.WorkingFile.FdestCode == View.WorkingFile.PORCode)
            {
                lstErr.Add(new ErrorDetail() { ControlCauseError = "txtDestCode", Description =
                    string.Format(ResManager.GetString(ResCategory.Error, "COMMON_PORTCODE_SAME"), ResManager.GetString(ResCategory.Gsms, "GSMS_FILE_ROUTING_ORIGINCODE"), ResManager.GetString(ResCategory.Gsms, "GSMS_FILE_ROUTING_DESTCODE"))});
            }

            // The four pair checks treat whitespace-only as empty. A name without a code flags the
            // code control, and a code without a name flags the name control.
            if (string.IsNullOrWhiteSpace(View.WorkingFile.PORCode) && !string.IsNullOrWhiteSpace(View.WorkingFile.PORName))
            {
                lstErr.Add(new ErrorDetail() { ControlCauseError = "txtOriginCode", Description = string.Format(DateRequired, ResManager.GetString(ResCategory.Gsms, "GSMS_FILE_ROUTING_ORIGINCODE")) });
            }

            if (string.IsNullOrWhiteSpace(View.WorkingFile.FdestCode) && !string.IsNullOrWhiteSpace(View.WorkingFile.FdestName))
            {
                lstErr.Add(new ErrorDetail() { ControlCauseError = "txtDestCode", Description = string.Format(DateRequired, ResManager.GetString(ResCategory.Gsms, "GSMS_FILE_ROUTING_DESTCODE")) });
            }
            if (!string.IsNullOrWhiteSpace(View.WorkingFile.PORCode) && string.IsNullOrWhiteSpace(View.WorkingFile.PORName))
            {
                lstErr.Add(new ErrorDetail() { ControlCauseError = "txtOriginName", Description = string.Format(DateRequired, ResManager.GetString(ResCategory.Gsms, "GSMS_FILE_ROUTING_ORIGINNAME")) });
            }

            if (!string.IsNullOrWhiteSpace(View.WorkingFile.FdestCode) && string.IsNullOrWhiteSpace(View.WorkingFile.FdestName))
            {
                lstErr.Add(new ErrorDetail() { ControlCauseError = "txtDestName", Description = string.Format(DateRequired, ResManager.GetString(ResCategory.Gsms, "GSMS_FILE_ROUTING_DESTNAME")) });
            }
            // Every check runs before this point, so one exception reports all failures together,
            // each tagged with its control name.
            if (lstErr.Count > 0)
            {
                TransactionError transErr = new TransactionError()
                {
                    Description = ResManager.GetString(ResCategory.Error, "COMMON_SAVE_FAIL"),
                    ErrorsList = lstErr
                };
                throw new PelnevikException(transErr);
            }
        }
    }
}
