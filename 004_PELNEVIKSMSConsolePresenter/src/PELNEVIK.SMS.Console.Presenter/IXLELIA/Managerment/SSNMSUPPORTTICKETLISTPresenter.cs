/*
 * Drives the SupportTicket list screen: search filters and the deleted-only flag are read from the
 * view, and soft delete and undelete send the selected IDs. The service answers searches and
 * detail loads with JSON strings that Json.NET turns into DataTable objects, so the columns are
 * whatever the JSON holds rather than the fields of a typed entity.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface;
using PELNEVIK.SMS.Entity.IXLELIA;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment
{
    internal class SSNMSUPPORTTICKETLISTPresenter
    {
        private ISSNMSUPPORTTICKETLIST _View;

        public SSNMSUPPORTTICKETLISTPresenter(ISSNMSUPPORTTICKETLIST view)
        {
            _View = view;
        }

        /// <summary>
        /// Runs only when the garbage collector finalizes the presenter, and only drops the view
        /// reference.
        /// </summary>
        ~SSNMSUPPORTTICKETLISTPresenter()
        {
            _View = null;
        }

        /// <summary>
        /// Clear search data
        /// </summary>
        public void ClearData()
        {
            // Text filters go back to empty, QuesID to Guid.Empty, Status to null and the
            // deleted-only flag to false; QuesDateFrom and QuesDateTo keep their values.
            _View.TicketCode = String.Empty;
            _View.TicketName = String.Empty;
            _View.QuesID = Guid.Empty;
            _View.Status = null;
            _View.OnlyMarkDelete = false;
        }

        public System.Data.DataTable LoadData(Guid ticketID)
        {
            using (var serviceChannel = new ChannelManager<ISSNMService>())
            {
                var sCommonService = serviceChannel.CreateGeneralChannel();
                // The given ID goes first and Guid.Empty second; the JSON result is parsed into a
                // DataTable.
                return JsonConvert.DeserializeObject<System.Data.DataTable>(sCommonService.SupportTicket_JoinSetDetail(ticketID, Guid.Empty));
            }
        }

        public System.Data.DataTable GetSupportTicketList()
        {
            using (var serviceChannel = new ChannelManager<ISSNMService>())
            {
                var sCommonService = serviceChannel.CreateGeneralChannel();
                // Seven view values go in one call, including the date range that ClearData leaves
                // untouched.
                return JsonConvert.DeserializeObject<System.Data.DataTable>(sCommonService.SupportTicket_GetListJoinSet(_View.TicketCode, _View.TicketName,
                    _View.Status, _View.QuesID, _View.QuesDateFrom, _View.QuesDateTo, _View.OnlyMarkDelete));
            }
        }

        /// <summary>
        /// Delete SupportTicket
        /// </summary>
        public void DeleteSupportTicket(List<Guid> objNeedDelete)
        {
            using (var serviceChannel = new ChannelManager<ISSNMService>())
            {
                var sCommonService = serviceChannel.CreateGeneralChannel();
                sCommonService.SupportTicket_SoftDelete(objNeedDelete);
            }
        }

        /// <summary>
        /// Undelete SupportTicket
        /// </summary>
        public void UnDeleteSupportTicket(List<Guid> objNeedUnDelete)
        {
            using (var serviceChannel = new ChannelManager<ISSNMService>())
            {
                var sCommonService = serviceChannel.CreateGeneralChannel();
                sCommonService.SupportTicket_Undelete(objNeedUnDelete);
            }
        }
    }
}
