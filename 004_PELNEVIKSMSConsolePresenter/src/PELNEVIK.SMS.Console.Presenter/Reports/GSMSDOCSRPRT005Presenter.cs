/*
 * Presenter for a falling-due report screen that fetches contacts by code, currencies for a combo,
 * and the report rows themselves. The report query takes all its filters from the view, casting
 * the due, time and report types to int for the service. It returns the rows together with a flag,
 * set by the service, that tells whether more results exist. Each method opens and closes its own
 * service channel.
 */
using System.Collections.Generic;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.SMS.Console.Presenter.Reports.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.Reports
{
    class GSMSDOCSRPRT005Presenter
    {
        IGSMSDOCSRPRT005View _View;
        public GSMSDOCSRPRT005Presenter(IGSMSDOCSRPRT005View view)
        {
            _View = view;
        }

        #region        List & Field

        #endregion

        #region        Function

        /// <summary>
        /// To get contact list
        /// </summary>
        /// <param name="contactCode">contact code</param>
        /// <returns>contact list</returns>
        public List<Contact> GetContactListByCode(string contactCode)
        {
            using (ChannelManager<IGeneralService> serviceManager = new ChannelManager<IGeneralService>())
            {
                var generalService = serviceManager.CreateGeneralChannel();
                string data = generalService.Contact_GetContactListByCode(contactCode);
                // The contact code is passed as given, and the JSON reply is deserialized into a
                // contact list.
                return JsonConvert.DeserializeObject<List<Contact>>(data);
            }
        }

        #endregion

        #region        Report

        /// <summary>
        /// To get falling due
        /// </summary>
        /// <param name="hasMoreResult">advanced query</param>
        /// <returns>list of fallign due</returns>
        public List<DummyFallingDue> GetListForFallingDueReport(out bool hasMoreResult)
        {
            using (ChannelManager<IDocumentService> serviceManager = new ChannelManager<IDocumentService>())
            {
                var generalService = serviceManager.CreateGeneralChannel();
                // The argument order must match the service signature: due type, report date, due
                // value, time type, BuidToId, partner name, direction, moving type and report
                // type. hasMoreResult is filled by the service and handed back unchanged.
                var taskResult = generalService.FreightBilling_GetListForFallingDueReport((int)_View.DueType, _View.ReportDate, _View.DueValue,
                                                                                            (int)_View.TimeType, _View.BuidToId, _View.PartnerName,
                                                                                            _View.Direction, _View.MovingType, (int)_View.ReportType, out hasMoreResult);
                // Rows arrive as JSON and are deserialized into DummyFallingDue objects.
                return JsonConvert.DeserializeObject<List<DummyFallingDue>>(taskResult);
            }
        }

        #endregion

        #region       Query

        #region            Currency

        /// <summary>
        /// To get the currency list for combo
        /// </summary>
        /// <returns>currency list</returns>
        internal List<Currency> GetListCurrency()
        {
            // This method is internal, so only code in the same assembly can load the currency
            // combo list.
            using (ChannelManager<IGeneralService> serviceManager = new ChannelManager<IGeneralService>())
            {
                var generalService = serviceManager.CreateGeneralChannel();
                string data = generalService.Currency_GetListForCombo();
                return JsonConvert.DeserializeObject<List<Currency>>(data);
            }
        }

        #endregion

        #endregion
    }
}
