/*
 * Releases a holding instruction by sending its ID, together with the requester, reason and
 * description typed into the view, to the document service. CheckDataBeforeSave is a separate
 * required-field check that UpdateIsReleaseHoldingInstruction does not call, so the order of the
 * two calls is up to the caller. The constructor sets the view, and each call reads it.
 */
using System;
using System.Collections.Generic;

using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.SMS.Console.Presenter.Document.Interface;

namespace PELNEVIK.SMS.Console.Presenter.Document
{
    class GSMSDOCSHOLD002Presenter
    {

        private IGSMSDOCSHOLD002View _View;

        public GSMSDOCSHOLD002Presenter(IGSMSDOCSHOLD002View view)
        {
            _View = view;
        }

        ~GSMSDOCSHOLD002Presenter()
        {
            _View = null;
        }

        public void UpdateIsReleaseHoldingInstruction(Guid holdingInstructionID)
        {
            using (ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IDocumentService> channel = new ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IDocumentService>())
            {
                PELNEVIK.SMS.Services.GateWay.Schema.IDocumentService service = channel.CreateGeneralChannel();
                // The view's current text is sent as it stands, including an empty description.
                service.HoldingInstruction_Update(holdingInstructionID, _View.RequestBy, _View.Reason, _View.Description);
            }

        }

        /// <summary>
        /// Requester and reason are required, but description is not. When both are missing, both
        /// are reported together in one exception carrying the missing-data message.
        /// </summary>
        public void CheckDataBeforeSave()
        {
            var listOfErrorDetail = new List<Libs.Entity.ErrorDetail>();
            if (string.IsNullOrEmpty(_View.RequestBy))
            {
                Libs.Entity.ErrorDetail e = new Libs.Entity.ErrorDetail()
                {
                    ControlCauseError = "txtRequestBy",
                    Description = string.Format(ResManager.GetString(ResCategory.Message, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.LblText, "GSMS_DOCS_REQUEST"))
                };
                listOfErrorDetail.Add(e);
            }
            if (string.IsNullOrEmpty(_View.Reason))
            {
                Libs.Entity.ErrorDetail e = new Libs.Entity.ErrorDetail()
                {
                    ControlCauseError = "txtReason",
                    Description = string.Format(ResManager.GetString(ResCategory.Message, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.LblText, "GSMS_DOCS_REASON"))
                };
                listOfErrorDetail.Add(e);
            }

            if (listOfErrorDetail.Count > 0)
            {
                throw new PelnevikException(new Libs.Entity.TransactionError()
                {
                    Description = ResManager.GetString(ResCategory.Message, "COMMON_SAVE_INPUT_MISSING_DATA"),
                    ErrorsList = listOfErrorDetail
                });
            }
        }

    }
}
