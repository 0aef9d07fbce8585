/*
 * Cancels the working telex release shown on the view. CancelTelexRelease first requires a date, a
 * cancel-by name and a note, and collects every missing one into a single exception. It then sends
 * the release ID with those three values to the document service and returns the release the
 * service answers with. The view comes from the base presenter's _View field, cast to the 004 view
 * interface.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PELNEVIK.SMS.Services.GateWay.Schema;
using System.ServiceModel;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Resource;

namespace PELNEVIK.SMS.Console.Presenter.Document
{
    internal class GSMSDOCSTLRL004Presenter : GSMSDOCSTLRL000Presenter
    {
        #region Constructor, Destructor

        public GSMSDOCSTLRL004Presenter(Interface.IGSMSDOCSTLRL004View view)
            : base(view)
        {
        }

        private Interface.IGSMSDOCSTLRL004View View
        {
            // This is a direct cast, so a view of another type throws InvalidCastException here
            // rather than returning null.
            get { return (Interface.IGSMSDOCSTLRL004View)_View; }
        }

        ~GSMSDOCSTLRL004Presenter()
        {
            _View = null;
        }

        #endregion Constructor, Destructor

        #region Methods

        public TelexRelease CancelTelexRelease()
        {
            // Throws before a channel is opened, so nothing reaches the service when input is
            // missing.
            CheckDataBeforeCancel();
            using (ChannelManager<IDocumentService> proxy = new ChannelManager<IDocumentService>())
            {
                IDocumentService contract = proxy.CreateGeneralChannel();

                // View.Date always has a value here because the check above rejects null. The ID
                // comes from the release currently held on the view.
                return contract.TelexRelease_CanceledTelexRelease(View.WorkingTelexRelease.ID, View.Date, View.CancelBy, View.Note);
            }
        }

        #endregion Methods

        #region Helper Methods

        private void CheckDataBeforeCancel()
        {
            // Validate Data
            List<ErrorDetail> lst = new List<ErrorDetail>();
            string REQUIRE_FIELD = ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED");
            ErrorDetail errDetail;
            // All three checks run even after an earlier one fails. An empty form therefore yields
            // three errors, one each for dtDate, txtCancelBy and txtNote.
            if (!View.Date.HasValue) // Required Date
            {
                errDetail = new ErrorDetail
                       {
                           ControlCauseError = "dtDate",
                           Description = string.Format(REQUIRE_FIELD, ResManager.GetString(ResCategory.GsmsDocs, "GSMS_DOCS_TLRL_DATE"))
                       };
                lst.Add(errDetail);
            }
            if (string.IsNullOrEmpty(View.CancelBy)) // Required Cancel By
            {
                errDetail = new ErrorDetail
                {
                    ControlCauseError = "txtCancelBy",
                    Description = string.Format(REQUIRE_FIELD, ResManager.GetString(ResCategory.GsmsDocs, "GSMS_DOCS_CANCEL_BY"))
                };
                lst.Add(errDetail);
            }
            // An empty string fails the same way as null, but text made only of spaces passes.
            if (string.IsNullOrEmpty(View.Note)) // Required Reason
            {
                errDetail = new ErrorDetail
                {
                    ControlCauseError = "txtNote",
                    Description = string.Format(REQUIRE_FIELD, ResManager.GetString(ResCategory.GsmsDocs, "GSMS_DOCS_NOTE"))
                };
                lst.Add(errDetail);
            }

            // The summary text marks missing input, and ErrorsList carries one entry for each
            // control.
            if (lst.Count > 0)
            {
                throw new PelnevikException(new TransactionError
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_INPUT_MISSING_DATA"),
                    ErrorsList = lst
                });
            }
        }
        #endregion Helper Methods

    }
}
