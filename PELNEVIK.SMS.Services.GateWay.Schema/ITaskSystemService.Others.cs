/*
 * Declares a partial part of the ITaskSystemService WCF contract: queueing default-data tasks and
 * e-mail tasks, listing tasks, updating an instance's status and deleting tasks. The e-mail
 * operations take a typed EmailTemplate, which must be serializable, and pass user ids as strings
 * rather than Guids.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.IXLELIA;

namespace PELNEVIK.SMS.Services.GateWay.Schema
{
    public partial interface ITaskSystemService
    {
        [OperationContract] void AddTask_AddDataDefault(string companyIDActive, string headID, string userCreate, string descriptions);
        [OperationContract] void AddTask_SendMail(string userID, EmailTemplate emailTemplate, string emailTo, string emailCC, string emailTitle, bool useSubjectMail, string description);
        [OperationContract] void AddTask_SendMail_Announcement(string userID, EmailTemplate emailTemplate, string emailTitle, string subjectMail);
        /// <summary>
        /// The first five filters are nullable, so each can be left out. p5 and p6 are plain ints
        /// and are always sent.
        /// </summary>
        [OperationContract] string GetTaskForList(Guid? taskTypeID1, DateTime? startTime1, DateTime? endTime1, DateTime? schedule1, int? status1, int p5, int p6);
        [OperationContract] void TaskInstance_UpdateStatus(Guid taskDefinitionID);
        [OperationContract] void Task_DeleteList(List<Guid> objsNeedDelete);
    }
}
