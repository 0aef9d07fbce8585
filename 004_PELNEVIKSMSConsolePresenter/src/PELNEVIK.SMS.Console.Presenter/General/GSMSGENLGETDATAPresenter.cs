/*
 * Refreshes standard reference data, such as VAT, currencies, packages and ports, from the server
 * for a list of menu-link names. It reports progress and builds a result message.
 * SyncDataFromServer opens one channel with a longer timeout and, for each name, asks
 * UpdateStandardData which service call to make. It appends a localized result line for each name
 * the service handles, and then ends the sync session on the same channel. The view supplies
 * cancellation and receives progress, and ResultMessageBuilder keeps the text for the caller to
 * read after the sync.
 */
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using System.Collections.Generic;
using System.Text;
using PELNEVIK.SMS.Services.GateWay.Schema;

namespace PELNEVIK.SMS.Console.Presenter.General
{
    #region VIEW INTERFACE
    /// <summary>
    /// Shares the view and the message builder across calls, so one sync's text stays readable
    /// until the next sync clears it.
    /// </summary>
    internal class GSMSGENLGETDATAPresenter
    {
        IGSMSGENLGETDATAView _View = null;

        public GSMSGENLGETDATAPresenter(IGSMSGENLGETDATAView view)
        {
            _View = view;
            ResultMessageBuilder = new StringBuilder();
        }
        ~GSMSGENLGETDATAPresenter()
        {
            _View = null;
        }

        #region Members

        /// <summary>
        /// Public and reused: it is created in the constructor, cleared at the start of each sync,
        /// then filled with a header and one line for each synchronized item.
        /// </summary>
        public StringBuilder ResultMessageBuilder;

        #endregion


        #region Methods
        /// <summary>
        /// Synchronize the standard data to the lastest version on DB
        /// </summary>
        /// <param name="resourceList">The list that representing all Menu Link names that will be refreshed </param>
        public void SyncDataFromServer(IEnumerable<string> resourceList)
        {
            ResultMessageBuilder.Clear();
            //Khởi tạo Res Builder
            ResultMessageBuilder.AppendLine(ResManager.GetString(ResCategory.Form, "GSMS_GETDATA_PROCESSMSG"));
            // Resets progress to 0 before any request, so a cancelled or empty run still shows 0.
            _View.ReportProgressPercentage = 0;

            using (var objService = new ChannelManager<IGeneralService>())
            {
                int percentage = -1;
                // The timeout is set before the channel is created, and the one channel is then
                // shared by every item and by the final end-of-sync call.
                objService.SetTimeout(180);
                var serviceChannel = objService.CreateGeneralChannel();
                foreach (string formResourceID in resourceList)
                {
                    // Cancellation skips each remaining item but does not break the loop, so the
                    // end-of-sync call below is still made.
                    if (!_View.CancellationPending)
                    {
                        percentage = UpdateStandardData(formResourceID, serviceChannel);
                        //Nếu số lượng bản ghi trả về khi gọi vào Dialog là khác null
                        if ((int)percentage>-1)
                        {
                            ResultMessageBuilder.AppendLine();
                            ResultMessageBuilder.AppendFormat(ResManager.GetString(ResCategory.Form, "GSMS_GETDATA_RESULTMSG"),
                                ResManager.GetString(ResCategory.MenuLink, formResourceID), percentage);
                            _View.ReportProgressPercentage = percentage;
                        }
                    }
                }
                // Made once after all items, even when some were skipped or cancelled. It is not
                // reached if a service call throws first.
                serviceChannel.EndClientSyncStandardData();

            }
        }

        /// <summary>
        /// Maps a menu-link resource name to its service update call. Any name without a case
        /// leaves the result at -1, which the caller treats as skipped.
        /// </summary>
        private int UpdateStandardData(string formResourceID, IGeneralService generalService)
        {
            int result = -1;

            switch (formResourceID)
            {
                case "GSMS_MENU_VAT":
                    result = generalService.VAT_UpdateStandardData();
                    break;

                case "GSMS_MENU_COMMODITY":
                    result = generalService.Commodity_UpdateStandardData();
                    break;
                case "GSMS_MENU_CURRENCY":
                    result = generalService.Currency_UpdateStandardData();
                    break;
                
                case "GSMS_MENU_PACKAGE":
                    result = generalService.Package_UpdateStandardData();
                    break;

                case "GSMS_MENU_CONTTYPE":
                    result = generalService.ContType_UpdateStandardData();
                    break;

                case "GSMS_MENU_CONTSIZE":
                    result = generalService.Contsize_UpdateStandardData();
                    break;

                case "GSMS_MENU_PORTCITY":
                    result = generalService.PortCity_UpdateStandardData();
                    break;

                case "GSMS_MENU_COUNTRY":
                    result = generalService.Country_UpdateStandardData();
                    break;

                case "GSMS_MENU_REGION":
                    result = generalService.Region_UpdateStandardData();
                    break;

                case "GSMS_MENU_CREDITTERM":
                    result = generalService.CreditTerm_UpdateStandardData();
                    break;
            }

            return result;
        }

        #endregion
    }
    #endregion
}
