/*
 * Presenter that saves the view's list of area-of-interest codes through the general service,
 * opening and closing one channel per save.
 */
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.General
{
    class AreaOfInterestPresenter
    {
        public AreaOfInterestPresenter(IAreaOfInterest view)
        {
            _View = view;
        }
        ~AreaOfInterestPresenter()
        {
            _View = null;
        }

        #region        List & Field

        private IAreaOfInterest _View;

        #endregion

        #region        Function

        /// <summary>
        /// To save
        /// </summary>
        public void UpdateSystemCodeList()
        {
            using (ChannelManager<IGeneralService> serviceManager = new ChannelManager<IGeneralService>())
            {
                var generalService = serviceManager.CreateGeneralChannel();
                // The whole list is sent as JSON together with the area-of-interest system code
                // category cast to int, so the service knows which category the list replaces or
                // updates.
                generalService.SystemCode_UpdateSystemCodeList(JsonConvert.SerializeObject(_View.SystemCodeList), (int)PELNEVIK.SMS.Entity.Common.SystemCode.MDM_Partner_AreaOfInterest);
            }
        }

        #endregion
    }
}
