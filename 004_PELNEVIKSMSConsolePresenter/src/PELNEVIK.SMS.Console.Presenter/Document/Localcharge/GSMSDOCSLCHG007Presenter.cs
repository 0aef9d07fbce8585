/*
 * Saves a local charge screen through the document service. The working charge, its fee details
 * and the client and agent defined data are each sent as JSON, and IsCreateNew picks create or
 * update. The service's JSON reply is returned as a new LocalCharge object.
 */
using System;
using PELNEVIK.SMS.Console.Presenter.Document.Localcharge.Interface;
using Newtonsoft.Json;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Console.Presenter.Document.Localcharge
{
    /// <summary>
    /// local charge presenter
    /// </summary>
    internal class GSMSDOCSLCHG007Presenter
    {
        #region field & properties

        /// <summary>
        /// referance of local charge view
        /// </summary>
        private IGSMSDOCSLCHG007View _View;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public GSMSDOCSLCHG007Presenter(IGSMSDOCSLCHG007View View)
        {
            this._View = View;
        }

        ~GSMSDOCSLCHG007Presenter()
        {
            this._View = null;
        }

        #endregion

        #region -----------------------------------------------------------------------------------------------------------

        /// <summary>
        /// The view's WorkingLocalCharge is not replaced here, so the caller must take the saved
        /// state from the return value. No input check runs before sending.
        /// </summary>
        public LocalCharge SaveData(Entity.Common.ObjectType frmType)
        {
            using (ChannelManager<IDocumentService> cm = new ChannelManager<IDocumentService>())
            {
                string strLCData = JsonConvert.SerializeObject(_View.WorkingLocalCharge);
                string strFeeData = JsonConvert.SerializeObject(_View.LocalChargeDetailList);

                IDocumentService documentService = cm.CreateGeneralChannel();

                // Both branches send the same five arguments; only the service operation differs.
                if (this._View.IsCreateNew)
                {
                    strLCData = documentService.LocalCharge_ContinueCreateNew(strLCData, strFeeData, JsonConvert.SerializeObject(_View.ClientDefinedData), JsonConvert.SerializeObject(_View.AgentDefinedData), frmType.GetHashCode());
                }
                else
                {
                    strLCData = documentService.LocalCharge_Update(strLCData, strFeeData, JsonConvert.SerializeObject(_View.ClientDefinedData), JsonConvert.SerializeObject(_View.AgentDefinedData), frmType.GetHashCode());
                }
                
                // The reply string is reused from the request variable, so what is deserialized is
                // the service's answer, not the data that was sent.
                LocalCharge lChg = JsonConvert.DeserializeObject<LocalCharge>(strLCData);
                return lChg;
            }
        }

        #endregion
    }
}
