/*
 * Backs a VAT search screen: ClearData resets the view's filters, and GetVATList sends those
 * filter values to the general service and deserializes the JSON reply into VAT objects. Soft
 * delete and undelete forward id lists unchanged. AutoLoad fetches a list with no filters. Every
 * call creates its own channel inside a using block, so it is disposed after each call.
 */
using System.Collections.Generic;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.General
{
    internal class GSMSGENLVATC001Presenter
    {
        private IGSMSGENLVATC001View _View;
        public GSMSGENLVATC001Presenter(IGSMSGENLVATC001View view)
        {
            _View = view;
        }
        ~GSMSGENLVATC001Presenter()
        {
            _View = null;
        }
        /// <summary>
        /// VATRate is reset to -1 and VATDefine to VATDefine.Unknown, while the text fields become
        /// empty strings.
        /// </summary>
        public void ClearData()
        {
            _View.VATCode = string.Empty;
            _View.VATDefine = (byte)Entity.Common.VATDefine.Unknown;
            _View.VATNote = string.Empty;
            _View.VATRate = -1;
            _View.OnlyMarkDelete = false;
        }

        /// <summary>
        /// The view's VATRate is sent as read, so after ClearData the search goes out with -1
        /// unless the screen changes it. hasMoreResult comes from the service.
        /// </summary>
        public IList<VAT> GetVATList(out bool hasMoreResult)
        {
            using (ChannelManager<IGeneralService> cm = new ChannelManager<IGeneralService>())
            {
                IGeneralService chnl = cm.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<IList<VAT>>(chnl.VAT_GetList(_View.VATCode, _View.VATRate, _View.VATDefine, _View.VATNote, _View.OnlyMarkDelete, out hasMoreResult));
            }
        }

        public void DeleteVAT(List<System.Guid> objNeedDelete)
        {
            using (ChannelManager<IGeneralService> cm = new ChannelManager<IGeneralService>())
            {
                IGeneralService chnl = cm.CreateGeneralChannel();
                chnl.VAT_SoftDelete(objNeedDelete);
            }
        }

        public void UnDeleteVAT(List<System.Guid> objNeedUnDelete)
        {
            using (ChannelManager<IGeneralService> cm = new ChannelManager<IGeneralService>())
            {
                IGeneralService chnl = cm.CreateGeneralChannel();
                chnl.VAT_Undelete(objNeedUnDelete);
            }
        }
        /// <summary>
        /// Same JSON step as the search, without filter arguments.
        /// </summary>
        public IList<VAT> AutoLoad()
        {
            using (ChannelManager<IGeneralService> cm = new ChannelManager<IGeneralService>())
            {
                IGeneralService chnl = cm.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<IList<VAT>>(chnl.VAT_AutoLoad());
            }
        }

    }
}
