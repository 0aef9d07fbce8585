// SSNMSUPPORTTICKETDETAILPresenter.cs
// SSNMSUPPORTTICKETDETAIL presenter.
#region Using Directives
using System;
using System.Collections.Generic;
using System.Data;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using Newtonsoft.Json;
using PELNEVIK.SMS.Entity.Common;
#endregion

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment
{
    /// <summary>
    /// Presenter for a support ticket detail. It reads field values from the injected view,
    /// validates them and calls the ISSNMService gateway to load, save and delete. Each public
    /// method opens its own ChannelManager in a using block, so a channel lasts only for that one
    /// call.
    /// </summary>
    internal class SSNMSUPPORTTICKETDETAILPresenter
    {
        #region Initialize Instances

        /// <summary>
        /// Initializes a new instance of <see cref="SSNMSUPPORTTICKETDETAILPresenter"/> class.
        /// </summary>
        /// <param name="view">The View.</param>
        public SSNMSUPPORTTICKETDETAILPresenter(ISSNMSUPPORTTICKETDETAIL view)
        {
            // The view is kept for the presenter's lifetime. SaveData, DeleteSupportDetail and
            // CheckDataBeforeSave read from it and SaveData writes back to it, so a null view
            // makes those calls throw NullReferenceException.
            _View = view;
        }
        
        /// <summary>
        /// Finalizes an instance of the <see cref="SSNMSUPPORTTICKETDETAILPresenter"/> class.
        /// </summary>
        ~SSNMSUPPORTTICKETDETAILPresenter()
        {
            _View = null;
        }
        #endregion

        #region Interfaces Views
        /// <summary>
        /// Get or set the view.
        /// </summary>
        private ISSNMSUPPORTTICKETDETAIL _View;
        #endregion
        #region Public Methods

        /// <summary>
        /// Returns the service's SupportTicketDetail list as received, with no filter by ticket.
        /// </summary>
        public IList<SupportTicketDetail> AutoLoad()
        {
            using (var channel = new ChannelManager<ISSNMService>())
            {
                ISSNMService svc = channel.CreateGeneralChannel();
                return svc.SupportTicketDetail_AutoLoad();
            }
        }

        public DataTable  AutoLoadJoinSet(Guid TicketID)
        {
            using (var channel = new ChannelManager<ISSNMService>())
            {
                ISSNMService svc = channel.CreateGeneralChannel();
                // Passes Guid.Empty as the detail id, where LoadData passes the caller's values.
                // Json.NET parses the returned JSON string into a DataTable whose columns come
                // from the JSON property names.
                return JsonConvert.DeserializeObject<DataTable>(svc.SupportTicket_JoinSetDetail(TicketID, Guid.Empty));
            }
        }

        public void SaveData()
        {
            // Validation runs before any channel opens, so a failed check throws and nothing is
            // sent to the service.
            CheckDataBeforeSave();
            using (var channel = new ChannelManager<ISSNMService>())
            {
                ISSNMService svc = channel.CreateGeneralChannel();
                // The ticket header is built from the view's header fields and the TicketID of the
                // working detail. It is sent to the service only on the update path.
                SupportTicket objSupportTicket = new SupportTicket {
                    ID = _View.WorkingTicketDetail.TicketID,
                    TicketName = _View.TicketName,
                    QuesID = _View.QuesID,
                    Status = _View.Status
                };
                // workingEntity refers to the same object as the view's detail, so the two content
                // assignments below change the view's object before any service call.
                SupportTicketDetail workingEntity = _View.WorkingTicketDetail;
                workingEntity.QuesContent = _View.QuesContent;
                workingEntity.AnswerContent = _View.AnswerContent;
                // New details go through ContinueCreate. Edits update the detail first and then
                // the ticket header, in that order.
                if (_View.IsCreateNew)
                {
                    workingEntity = svc.SupportTicketDetail_ContinueCreate(workingEntity);
                }
                else
                {
                    workingEntity = svc.SupportTicketDetail_Update(workingEntity);
                    objSupportTicket = svc.SupportTicket_UpdateToDetail(objSupportTicket);
                }
                // Replaces the view's detail with the entity the service returned, so values the
                // server sets, such as IDs, appear in the view.
                _View.WorkingTicketDetail = workingEntity;
            }
        }

        public void DeleteSupportDetail()
        {
            using (var channel = new ChannelManager<ISSNMService>())
            {
                ISSNMService svc = channel.CreateGeneralChannel();
                // Soft-deletes a one-item list that holds the current detail's ID. The view's
                // WorkingTicketDetail must not be null here.
                svc.SupportTicketDetail_SoftDelete(new List<Guid>() { _View.WorkingTicketDetail.ID });
            }
        }

        /// <summary>
        /// Gets the data.
        /// </summary>
        /// <param name="ticketID">The ticket id.</param>
        /// <param name="ticketDetailID">The ticket detail id.</param>
        /// <returns></returns>
        public DataTable LoadData(Guid? ticketID, Guid? ticketDetailID)
        {
            using (var channel = new ChannelManager<ISSNMService>())
            {
                ISSNMService svc = channel.CreateGeneralChannel();
                // Either id may be null, and both are passed to the join call unchanged. The
                // service's JSON result is parsed into a DataTable, as in AutoLoadJoinSet.
                return JsonConvert.DeserializeObject<DataTable>(svc.SupportTicket_JoinSetDetail(ticketID, ticketDetailID));
            }
        }

        public SupportTicketDetail LoadDataByID(Guid id)
        {
            using (var channel = new ChannelManager<ISSNMService>())
            {
                ISSNMService svc = channel.CreateGeneralChannel();
                SupportTicketDetail workingEntity = svc.SupportTicketDetail_GetById(id);
                // A missing record raises a PelnevikException with the COMMON_EDIT_NOT_EXISTED
                // text instead of returning null, so callers get a non-null entity or an
                // exception.
                if (workingEntity == null)
                {
                    throw new PelnevikException(new TransactionError
                    {
                        Description = ResManager.GetString(ResCategory.Common, "COMMON_EDIT_NOT_EXISTED")
                    });
                }
                return workingEntity;
            } 
        }

        #endregion
        #region Private methods

        /// <summary>
        /// Checks the data before save.        
        /// </summary>        
        private void CheckDataBeforeSave()
        {
            // Errors are collected across all three checks, so one save attempt reports every
            // missing field together. ControlCauseError names the control the error refers to.
            var errorsList = new List<ErrorDetail>();
            ErrorDetail error = null;
            //check txtTicketName
            if (string.IsNullOrEmpty(_View.TicketName))
            {
                error = new ErrorDetail
                {
                    ControlCauseError = "txtTicketName",
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                                                ResManager.GetString(ResCategory.Managerment, "IXLELIA_SUPPORTTICKET_TICKETNAME"))
                };
                errorsList.Add(error);
            }
            
            //check cbo Type
            if (_View.QuesID == Guid.Empty)
            {
                error = new ErrorDetail
                {
                    ControlCauseError = "cboType",
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                                                ResManager.GetString(ResCategory.Managerment, "IXLELIA_SUPPORTTICKET_TYPE"))
                };
                errorsList.Add(error);
            }
            //check cbo Status
            if (_View.Status == (byte)BoolStatus.Default.GetHashCode())
            {
                error = new ErrorDetail
                {
                    ControlCauseError = "cboStatus",
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                                                ResManager.GetString(ResCategory.Managerment, "IXLELIA_SUPPORTTICKET_STATUS"))
                };
                errorsList.Add(error);
            }

            // Throws only when at least one check failed. The exception carries the whole list
            // together with the COMMON_SAVE_INPUT_MISSING_DATA summary text.
            if (errorsList.Count > 0)
            {
                throw new PelnevikException(new TransactionError()
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_INPUT_MISSING_DATA"),
                    ErrorsList = errorsList
                });
            }
        }
        #endregion
    }
}
