/*
 * Backs a product type list screen. The view's code, name and mark-delete filters go to the
 * service, and caller-supplied ID lists are soft-deleted or restored. The service returns typed
 * lists, so there is no JSON step, and each call opens and disposes its own channel.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface;
using PELNEVIK.SMS.Entity.IXLELIA;

using PELNEVIK.Libs.Core.Common.Helper;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.SMS.Services.GateWay.Schema;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General
{
    internal class SSNMGENLPRDT001Presenter
    {
        private ISSNMGENLPRDT001View _View;

        public SSNMGENLPRDT001Presenter(ISSNMGENLPRDT001View view)
        {
            this._View = view;
        }

        /// <summary>
        /// Resets the filters only; the list is not reloaded here.
        /// </summary>
        public void ClearData()
        {
            _View.ProductCode = string.Empty;
            _View.Productname = string.Empty;
            _View.OnlyMarkDelete = false;
        }

        /// <summary>
        /// hasMoreResult is filled by the service call and passed straight back to the caller.
        /// </summary>
        public IList<ProductType> GetProductTypeList(out bool hasMoreResult)
        {
            using (ChannelManager<ISSNMService> cm = new ChannelManager<ISSNMService>())
            {
                ISSNMService channel = cm.CreateGeneralChannel();
                return channel.ProductType_GetListProduct(_View.ProductCode, _View.Productname, _View.OnlyMarkDelete, out hasMoreResult);
            }
        }

        /// <summary>
        /// Forwards the caller's ID list unchanged; UnDeleteProductType below does the same for
        /// restoring.
        /// </summary>
        public void DeleteProductType(List<Guid> objNeedDelete)
        {
            using (ChannelManager<ISSNMService> cm = new ChannelManager<ISSNMService>())
            {
                ISSNMService channel = cm.CreateGeneralChannel();
                channel.ProductType_SoftDelete(objNeedDelete);
            }
        }
        public void UnDeleteProductType(List<Guid> objNeedUnDelete)
        {
            using (ChannelManager<ISSNMService> cm = new ChannelManager<ISSNMService>())
            {
                ISSNMService channel = cm.CreateGeneralChannel();
                channel.ProductType_Undelete(objNeedUnDelete);
            }
        }

        /// <summary>
        /// Takes no filters from the view.
        /// </summary>
        public IList<ProductType> AutoLoad()
        {
            using (ChannelManager<ISSNMService> cm = new ChannelManager<ISSNMService>())
            {
                ISSNMService channel = cm.CreateGeneralChannel();
                return channel.ProductType_AutoLoad();
            }
        }

    }
}
