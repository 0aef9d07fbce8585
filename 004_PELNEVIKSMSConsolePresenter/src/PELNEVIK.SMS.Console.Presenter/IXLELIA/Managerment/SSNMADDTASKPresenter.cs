/*
 * Queues background jobs on the task system service: two kinds of email sending and a default-data
 * setup for a company. Each static method opens its own channel. The email methods first merge
 * listObj into the template body through EmailHelper, then send the task under a fixed user ID
 * string.
 */
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.Libs.Core.Common.Email;
using System.Collections.Generic;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment
{
    internal class SSNMADDTASKPresenter
    {
        public static void AddTask_SendMail(EmailTemplate emailTemplate, string EmailTo, string EmailCC, string emailTitle, bool UseSubjectMail, List<object> listObj, string description)
        {
            using (ChannelManager<ITaskSystemService> channelManager = new ChannelManager<ITaskSystemService>())
            {
                ITaskSystemService svc = channelManager.CreateGeneralChannel();
                // The merge replaces ContainEmail on the passed template before it is sent, so the
                // task carries the filled body rather than the raw template.
                emailTemplate.ContainEmail = EmailHelper.ParseObjectToEmailTemplate(emailTemplate.ContainEmail, listObj);
                string userID = "d85b7863-aeff-40f3-8b47-80a6476f4d27";
                svc.AddTask_SendMail(userID, emailTemplate, EmailTo, EmailCC, emailTitle, UseSubjectMail, description);
            }
        }

        public static void AddTask_SendMail_Announcement(EmailTemplate emailTemplate, string emailTitle, List<object> listObj)
        {
            using (ChannelManager<ITaskSystemService> channelManager = new ChannelManager<ITaskSystemService>())
            {
                ITaskSystemService svc = channelManager.CreateGeneralChannel();
                emailTemplate.ContainEmail = EmailHelper.ParseObjectToEmailTemplate(emailTemplate.ContainEmail, listObj);
                string userID = "d85b7863-aeff-40f3-8b47-80a6476f4d27";
                // The announcement task takes its subject from the template's SubjectMail and
                // passes no recipient arguments.
                svc.AddTask_SendMail_Announcement(userID, emailTemplate, emailTitle, emailTemplate.SubjectMail);
            }
        }

        public static void AddTask_AddDataDefault(string companyIDActive, string headID, string userCreate, string descriptions)
        {
            using (ChannelManager<ITaskSystemService> channelManager = new ChannelManager<ITaskSystemService>())
            {
                ITaskSystemService svc = channelManager.CreateGeneralChannel();
                svc.AddTask_AddDataDefault(companyIDActive, headID, userCreate, descriptions);
            }
        }
    }
}
