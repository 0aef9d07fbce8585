/*
 * Drives an announcement detail screen. It validates and saves the view's working announcement,
 * loads one by ID, soft-deletes it, reads an announcement count, and queues a notification email.
 * Each method opens its own service channel and disposes it when done. SaveData copies the view's
 * separate description fields into the working object before it saves. SendMail marks a saved
 * announcement as sent, turns its link into HTML for the mail body, and passes it with a fixed
 * email template to the task presenter.
 */
using PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using System.Collections.Generic;
using System;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment
{
    internal class SSNMANNOUNCEMENTDETAILPresenter
    {
        private ISSNMANNOUNCEMENTDETAIL _View;

        public SSNMANNOUNCEMENTDETAILPresenter(ISSNMANNOUNCEMENTDETAIL view)
        {
            this._View = view;
        }

        ~SSNMANNOUNCEMENTDETAILPresenter()
        {
            _View = null;
        }

        /// <summary>
        /// The short and long descriptions are held on the view apart from WorkingAnnouncement, so
        /// they are copied in here before the save. The branch rule is the same as the vessel
        /// screen: an empty ID creates, a set ID with IsCreateNew continues creation, and otherwise
        /// it updates. The returned object then replaces the view's copy.
        /// </summary>
        public void SaveData()
        {
            CheckDataBeforeSave();

            using (
                ChannelManager<ISSNMService> channel =
                    new ChannelManager<ISSNMService>())
            {
                ISSNMService client = channel.CreateGeneralChannel();

                Announcement workingAnnoun = _View.WorkingAnnouncement;
                workingAnnoun.ShortDesc = _View.ShortDesc;
                workingAnnoun.Descriptions = _View.Descriptions;

                if (workingAnnoun.ID == Guid.Empty)
                {
                    workingAnnoun = client.Announcement_CreateNew(workingAnnoun);
                }
                else if (_View.IsCreateNew)
                {
                    workingAnnoun = client.Announcement_ContinueCreate(workingAnnoun);
                }
                else
                {
                    workingAnnoun = client.Announcement_Update(workingAnnoun);
                }

                _View.WorkingAnnouncement = workingAnnoun;
            }
        }

        public void SendMail()
        {
            using (
                ChannelManager<ISSNMService> channel =
                    new ChannelManager<ISSNMService>())
            {
                ISSNMService client = channel.CreateGeneralChannel();

                Announcement workingAnnoun = _View.WorkingAnnouncement;

                // Only an announcement that already has an ID is flagged as sent and updated. From
                // here on the method uses the object the update returns, and it does not put that
                // object back on the view.
                if (workingAnnoun.ID != Guid.Empty)
                {
                    workingAnnoun.FlagsendEmail = "Sent";

                    workingAnnoun = client.Announcement_Update(workingAnnoun);
                }
                System.Text.StringBuilder stringBuilderUrl = new System.Text.StringBuilder();
                string strURl = "";
                // The link is rewritten as markup for the mail body, so "a.pdf" becomes "attach:
                // <a href=a.pdf>a.pdf</a> <br/>". An empty link is replaced by a single space.
                if (!string.IsNullOrEmpty(workingAnnoun.AnnounLink))
                {
                    stringBuilderUrl.AppendFormat("attach: <a href={0}>{1}</a> <br/>", strURl + workingAnnoun.AnnounLink, workingAnnoun.AnnounLink.ToString());
                    workingAnnoun.AnnounLink = stringBuilderUrl.ToString();
                }
                else
                {
                    workingAnnoun.AnnounLink = " ";
                }

                //Send Mail
                //Cập nhật Task: Thông tin Anoun gửi mail, Template gởi email
                List<Object> objs = new List<Object>();
                objs.Add(workingAnnoun);
                // The template is looked up by a fixed ID. If the service returns no template, no
                // mail task is added and the method ends without an error.
                Guid templateId = new Guid("fd0fc8ec-7341-4494-8f02-20ac01f53f78"); //Announcement template gui mail

                EmailTemplate emailTemplate = client.EmailTemplate_getByID_SendMail(templateId);

                if (emailTemplate != null)
                {
                    SSNMADDTASKPresenter.AddTask_SendMail_Announcement(emailTemplate, workingAnnoun.Title, objs);
                }
            }
        }

        public void DeleteAnnouncement()
        {
            using (
                ChannelManager<ISSNMService> channel =
                    new ChannelManager<ISSNMService>())
            {
                ISSNMService client = channel.CreateGeneralChannel();

                client.Announcement_SoftDelete(new List<Guid> { _View.WorkingAnnouncement.ID });
            }
        }

        public Announcement LoadData(Guid id)
        {
            using (
                ChannelManager<ISSNMService> channel =
                    new ChannelManager<ISSNMService>())
            {
                ISSNMService client = channel.CreateGeneralChannel();

                Announcement Announ = client.Announcement_GetById(id);
                
                if (Announ == null)
                {
                    throw new PelnevikException(new TransactionError
                    {
                        Description = ResManager.GetString(ResCategory.COMMON, "COMMON_EDIT_NOT_EXISTED")
                    });
                }

                return Announ;
            }
        }

        /// <summary>
        /// Returns the count string from the service unchanged and sets nothing on the view.
        /// </summary>
        public string SetCountAnnounOrder()
        {
            using (
                ChannelManager<ISSNMService> channel =
                    new ChannelManager<ISSNMService>())
            {
                ISSNMService client = channel.CreateGeneralChannel();

                return client.Announcement_GetCountAnnoun();
            }
        }

        /// <summary>
        /// Checks the title, date, status and order number. It gathers every missing field before
        /// throwing once, so the view can mark all the offending controls together.
        /// </summary>
        private void CheckDataBeforeSave()
        {
            List<ErrorDetail> errors = new List<ErrorDetail>();

            ErrorDetail error = null;

            if (string.IsNullOrEmpty(_View.WorkingAnnouncement.Title))
            {
                error = new ErrorDetail();
                error.ControlCauseError = "txtTitle";
                error.Description = string.Format(ResManager.GetString(ResCategory.COMMON, "COMMON_FIELD_REQUIRED"),
                    ResManager.GetString(ResCategory.IXLELIA, "IXLELIA_TITLE"));
                errors.Add(error);
            }

            if (_View.WorkingAnnouncement.DateAnnoun == null)
            {
                error = new ErrorDetail();
                error.ControlCauseError = "dtDateAnnoun";
                error.Description = string.Format(ResManager.GetString(ResCategory.COMMON, "COMMON_FIELD_REQUIRED"),
                    ResManager.GetString(ResCategory.IXLELIA, "IXLELIA_ANNOUNCEMENT_DATE_ANNOUNCEMENT"));
                errors.Add(error);
            }

            // OnOff is compared with the integer value of BoolStatus.All, so leaving the status
            // box on All is treated as no status chosen.
            if (_View.WorkingAnnouncement.OnOff == BoolStatus.All.GetHashCode())
                {
                    error = new ErrorDetail();
                    error.ControlCauseError = "cboOnOff";
                    error.Description = string.Format(ResManager.GetString(ResCategory.COMMON, "COMMON_FIELD_REQUIRED"),
                        ResManager.GetString(ResCategory.IXLELIA, "SSN_STATUS"));
                    errors.Add(error);
                }

            if (_View.WorkingAnnouncement.OrderNumber == null)
            {
                error = new ErrorDetail();
                error.ControlCauseError = "txtOrderNumber";
                error.Description = string.Format(ResManager.GetString(ResCategory.COMMON, "COMMON_FIELD_REQUIRED"),
                    ResManager.GetString(ResCategory.IXLELIA, "IXLELIA_ORDERNUMBER"));
                errors.Add(error);
            }

            if (errors.Count > 0)
            {
                throw new PelnevikException(new TransactionError
                {
                    Description = ResManager.GetString(ResCategory.COMMON, "COMMON_SAVE_INPUT_MISSING_DATA"),
                    ErrorsList = errors
                });
            }
        }
    }
}
