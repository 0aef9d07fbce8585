/*
 * Saves an answer to a support ticket and then queues a notification email built from a fixed
 * template. It also loads a ticket joined with its detail rows as a DataTable, and a single detail
 * by ID. Each call opens its own channel inside a using block.
 */
using PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using PELNEVIK.Libs.Core.Common.Helper;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.Common.Exceptions;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment
{
    internal class SSNMSUPPORTTICKETANSWERPresenter
    {
        private ISSNMSUPPORTTICKETANSWER _View;

        public SSNMSUPPORTTICKETANSWERPresenter(ISSNMSUPPORTTICKETANSWER view)
        {
            this._View = view;
        }
        ~SSNMSUPPORTTICKETANSWERPresenter()
        {
            _View = null;
        }

        /// <summary>
        /// The ticket sent to the service is a new object that carries only the ID taken from the
        /// answer's TicketID. The answer object gets the view's AnswerContent copied in before
        /// saving, and is then assigned back to the view.
        /// </summary>
        public void SaveData()
        {
            using (ChannelManager<ISSNMService> cm = new ChannelManager<ISSNMService>())
            {
                ISSNMService channel = cm.CreateGeneralChannel();

                SupportTicket tmpTicket = new SupportTicket();
                tmpTicket.ID = _View.WorkingTicketAnswer.TicketID;

                SupportTicketDetail tmpAnswer = _View.WorkingTicketAnswer;
                tmpAnswer.AnswerContent = _View.AnswerContent;
                Dictionary<string, object> result = new Dictionary<string, object>();
                // The reply dictionary supplies TicketCode and TicketName for the mail subject
                // below, and the indexer lookups there expect both keys to be present.
                result = channel.SupportTicket_Anwser(tmpTicket, tmpAnswer);
                _View.WorkingTicketAnswer = tmpAnswer;

                //Send mail
                List<object> lstParentObjects = new List<object>();
                // The ticket stub and the answer are handed to AddTask_SendMail as parent objects.
                lstParentObjects.Add(tmpTicket);
                lstParentObjects.Add(tmpAnswer);

                Guid templateTypeID = new Guid("4C16EDDF-DCD3-492C-A8CA-6CB84049F88B"); // Guid email tempate: Answer Ticket
                PELNEVIK.SMS.Entity.IXLELIA.EmailTemplate emailTemplate = channel.EmailTemplate_getByID_SendMail(templateTypeID);
                // When no template is found, the answer stays saved and no mail task is added.
                if (emailTemplate != null)
                {
                    // The subject is the localized ticket-code label, a dot, the code, a dash and
                    // the name. For label L, code 001 and name X it reads L.001 - X, and the task
                    // subject puts the template's own subject in front of that.
                    string ticketMailSubject = ResManager.GetString(ResCategory.IXLELIA, "IXLELIA_SUPPORT_DETAILS_TICKETCODE") + "." + result["TicketCode"] + " - " + result["TicketName"];
                    string TaskMailSubject = emailTemplate.SubjectMail + ticketMailSubject;

                    // Recipients come from the answer's Email and EmailCC.
                    SSNMADDTASKPresenter.AddTask_SendMail(emailTemplate, tmpAnswer.Email, tmpAnswer.EmailCC, ticketMailSubject, false, lstParentObjects, TaskMailSubject);
                }

            }
        }

        /// <summary>
        /// Asks for the ticket joined with its details, passing Guid.Empty as the second ID, and
        /// deserializes the JSON reply into a DataTable.
        /// </summary>
        public DataTable LoadData(Guid ticketID)
        {
            using (ChannelManager<ISSNMService> cm = new ChannelManager<ISSNMService>())
            {
                ISSNMService channel = cm.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<DataTable>(channel.SupportTicket_JoinSetDetail(ticketID, Guid.Empty));
            }
        }

        /// <summary>
        /// A null reply becomes the localized not-existed error.
        /// </summary>
        public SupportTicketDetail LoadDataByID(Guid id)
        {
            using (ChannelManager<ISSNMService> cm = new ChannelManager<ISSNMService>())
            {
                ISSNMService channel = cm.CreateGeneralChannel();
                SupportTicketDetail ticket = (channel.SupportTicketDetail_GetById(id));
                if (ticket == null)
                {
                    throw new PelnevikException(new TransactionError() { Description = ResManager.GetString(ResCategory.Common, "COMMON_EDIT_NOT_EXISTED") });
                }
                return ticket;
            }
        }

        private void CheckDataBeforeSave()
        {
            List<ErrorDetail> lstError = new List<ErrorDetail>();
            ErrorDetail errorDetail = null;

            if (String.IsNullOrEmpty(_View.WorkingTicketAnswer.EmailCC))
            {
                errorDetail = new ErrorDetail();
                errorDetail.ControlCauseError = "txtCC";
                errorDetail.Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.IXLELIA, "IXLELIA_SUPPORTTICKET_EMAILCC"));
                lstError.Add(errorDetail);
            }

            if (lstError.Count > 0)
            {
                throw new PelnevikException(new TransactionError() { Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_INPUT_MISSING_DATA"), ErrorsList = lstError });
            }
        }

    }
}
