/*
 * Sends the air cargo dispatch detail rows held by the view to the document service, keyed by the
 * ID of the dispatch the view is working on, and hands back the list the service returns. The
 * presenter keeps no state besides the view it was given, and the service channel lives only for
 * the call.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Console.Presenter.Document.Acd.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using Newtonsoft.Json;
using PELNEVIK.SMS.Services.GateWay.Schema;

namespace PELNEVIK.SMS.Console.Presenter.Document.Acd
{
    class GSMSDOCSACDP009Presenter
    {
        #region DECLARATION INTERFACE VIEW
        IGSMSDOCSACDP009View _View;
        #endregion

        #region CONSTRUCTOR
        public GSMSDOCSACDP009Presenter(IGSMSDOCSACDP009View view)
        {
            this._View = view;
        } 
        #endregion

        #region BLOCK METHODS
        public List<AirCargoDispashDetail> SaveData()
        {
            using (ChannelManager<IDocumentService> channelFactory = new ChannelManager<IDocumentService>())
            {
                IDocumentService iDocumentService = channelFactory.CreateGeneralChannel();
                return iDocumentService.AirCargoDispashDetail_CreateNew(_View.WorkingAirCargoDispash.ID, _View.AirCargoDispashDetailList);
            }
        }
        #endregion
    }
}
