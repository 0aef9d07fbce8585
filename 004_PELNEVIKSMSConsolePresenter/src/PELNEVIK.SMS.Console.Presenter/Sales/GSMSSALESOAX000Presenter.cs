/*
 * Base presenter for SOA screens that saves the working SOA and its detail lines through the
 * document service. The view's IsCreateNew flag picks the service call. Creation sends a running
 * number and the two invoice ID lists, while an update sends the invoice ID lists plus the two
 * delete ID lists. The constructor is protected, so only derived presenters such as
 * GSMSSALESOAX003Presenter create it.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Console.Presenter;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.Libs.Core.Common;

namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    class GSMSSALESOAX000Presenter
    {
        protected IGSMSSALESOAX000View _View;

        #region Init Presenter
        /// <summary>
        /// khởi tạo các tham số giao tiếp từ View tới Presenter hiện tại
        /// </summary>
        protected GSMSSALESOAX000Presenter(IGSMSSALESOAX000View view)
        {
            _View = view;
        }
        #endregion

        /// <summary>
        /// The ID lists default to null, so callers pass only the lists they have. The running
        /// number is used only when creating, and the delete lists only when updating.
        /// </summary>
        public SOA SaveData(RunningNumber runningNumber,
                            List<Guid> invoiceIDList = null,
                            List<Guid> agentInvoiceIDList = null,
                            List<Guid> invoiceDeleteIDList = null,
                            List<Guid> agentInvoiceDeleteIDList = null)
        {
            using (ChannelManager<IDocumentService> cm = new ChannelManager<IDocumentService>())
            {
                if (_View.IsCreateNew)
                {
                    // Creation returns JSON that is converted to SOA here, while the update call
                    // returns an SOA directly. Neither result is written back to the view.
                    return JsonConvert.DeserializeObject<SOA>(cm.CreateGeneralChannel().SOA_CreateNewSOA(runningNumber, 
                                                                                                        _View.WorkingSOA, 
                                                                                                        invoiceIDList, 
                                                                                                        agentInvoiceIDList, 
                                                                                                        _View.WorkingSOADetailList));
                }
                else
                {
                    return cm.CreateGeneralChannel().SOA_UpdateSOA(_View.WorkingSOA,
                                                                   invoiceIDList,
                                                                   agentInvoiceIDList,
                                                                   invoiceDeleteIDList,
                                                                   agentInvoiceDeleteIDList,
                                                                   _View.WorkingSOADetailList);
                }
            }
        }
    }
}
