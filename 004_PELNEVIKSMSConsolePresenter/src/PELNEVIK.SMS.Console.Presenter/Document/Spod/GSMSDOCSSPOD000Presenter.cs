/*
 * Provides shared shipping-order operations for the SPOD screens: saving, saving plus detail rows,
 * loading by ID, soft deleting and contact lookup. SaveData runs the overridable
 * CheckDataBeforeSave hook and serializes the view's WorkingShippingOrder and CurrentRunningNumber
 * to JSON. It then picks a create, continue-create or update call from the order's ID and the
 * view's IsCreateNew flag. The saved order is deserialized from the returned JSON and handed back
 * to the caller rather than stored on the view. Each operation opens its own ChannelManager in a
 * using block, disposed when the call returns or throws.
 */
#region System namespace
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
#endregion

#region Third party Namespace
using Newtonsoft.Json;
#endregion

#region PELNEVIK.Libs namespace
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
#endregion

#region PELNEVIK.SMS namespace
using PELNEVIK.SMS.Console.Presenter.Document.Spod.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
#endregion

namespace PELNEVIK.SMS.Console.Presenter.Document.Spod
{
    /// <summary>
    /// Its constructor is protected, so instances come from derived presenters.
    /// </summary>
    internal class GSMSDOCSSPOD000Presenter
    {
        #region Declare
        /// <summary>
        /// Khai báo interface
        /// </summary>
        protected IGSMSDOCSSPOD000View _View;
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="GSMSDOCSSPOD000Presenter"/> class.
        /// </summary>
        /// <param name="view">The view.</param>
        protected GSMSDOCSSPOD000Presenter(IGSMSDOCSSPOD000View view)
        {
            _View = view;
        }
        /// <summary> 
        /// Finalizes an instance of the <see cref="GSMSDOCSSPOD000Presenter"/> class. 
        /// </summary>
        ~GSMSDOCSSPOD000Presenter()
        {
            _View = null;
        }
        #endregion

        #region General methods

        /// <summary>
        /// Saves the shipping order data.
        /// </summary>
        /// <param name="soIDCopy">The so ID copy.</param>
        /// <returns></returns>
        public virtual ShippingOrder SaveData(Guid? soIDCopy = null)
        {
            // The hook runs before serialization, so an override can reject the save before any
            // service call.
            CheckDataBeforeSave();

            string soText;
            string curRunningNumText;
            ShippingOrder shippingOrder;

            using (ChannelManager<IDocumentService> chanel = new ChannelManager<IDocumentService>())
            {
                // Both values travel as JSON text; the running number is only passed in the create
                // branch but is serialized on every save.
                soText = JsonConvert.SerializeObject(_View.WorkingShippingOrder);
                curRunningNumText = JsonConvert.SerializeObject(_View.CurrentRunningNumber);              

                IDocumentService documentService = chanel.CreateGeneralChannel();
                // An empty ID means the order has not been saved yet. Example: a new order with
                // soIDCopy set calls the three-argument CreateNew with that ID; without soIDCopy
                // the two-argument overload is used.
                if (_View.WorkingShippingOrder.ID == Guid.Empty)
                {
                    if (!soIDCopy.HasValue)
                    {
                        soText = documentService.ShippingOrder_CreateNew(soText, curRunningNumText);
                    }
                    else
                    {
                        soText = documentService.ShippingOrder_CreateNew(soText, curRunningNumText, soIDCopy);
                    }
                }
                else if (_View.IsCreateNew)
                {
                    // An existing ID with IsCreateNew set continues the creation; otherwise the
                    // order is updated.
                    soText = documentService.ShippingOrder_ContinueCreate(soText);
                }
                else
                {
                    soText = documentService.ShippingOrder_Update(soText);
                }

                // The reply replaces soText, so the returned object reflects the service's copy of
                // the order, not the view's.
                shippingOrder = JsonConvert.DeserializeObject<ShippingOrder>(soText);
            }

            return shippingOrder;
        }

        /// <summary>
        /// Saves the data and fill data from HBL.
        /// </summary>
        /// <returns></returns>
        /// 
        public virtual ShippingOrder SaveDataAndFillDataFromHBL(List<SODetail> SODetailList, List<SOCargoDetail> SOCargoDetailList)
        {
            // Calls SaveData without soIDCopy, so the copy overload is never used here; overrides
            // of SaveData and CheckDataBeforeSave still apply because the call is virtual.
            ShippingOrder shippingOrder = SaveData();

            using (ChannelManager<IDocumentService> chanel = new ChannelManager<IDocumentService>())
            {
                IDocumentService documentService = chanel.CreateGeneralChannel();

                // A second channel writes the detail and cargo rows, serialized to JSON, under the
                // ID of the order just returned by SaveData.
                documentService.ShippingOrderDetail_CreateNew(shippingOrder.ID, JsonConvert.SerializeObject(SODetailList), JsonConvert.SerializeObject(SOCargoDetailList));
            }

            return shippingOrder;
        }

        /// <summary>
        /// Loads the data.
        /// </summary>
        /// <param name="id">The id.</param>
        public ShippingOrder LoadData(Guid id)
        {
            ShippingOrder data;

            using (ChannelManager<IDocumentService> chanel = new ChannelManager<IDocumentService>())
            {
                IDocumentService documentService = chanel.CreateGeneralChannel();

                data = documentService.ShippingOrder_GetByShippingOrderID(id);

                // A null result becomes a PelnevikException with COMMON_EDIT_NOT_EXISTED; the
                // throw is inside the using block, so the channel is still disposed.
                if (data is null)
                {
                    throw new PelnevikException(new TransactionError() { Description = ResManager.GetString(ResCategory.COMMON, "COMMON_EDIT_NOT_EXISTED") });
                }
            }

            return data;
        }

        /// <summary>
        /// Deletes the shipping order.
        /// </summary>
        public void DeleteShippingOrder()
        {
            using (ChannelManager<IDocumentService> chanel = new ChannelManager<IDocumentService>())
            {
                IDocumentService documentService = chanel.CreateGeneralChannel();
                // The soft-delete call takes a list, so the single working order ID is wrapped in
                // one.
                documentService.ShippingOrder_SoftDelete(new List<Guid>() {_View.WorkingShippingOrder.ID });
            }
        }

        /// <summary>
        /// Gets the contact by code.
        /// </summary>
        /// <param name="contactCode">The contact code.</param>
        /// <returns></returns>
        public Contact GetContactByCode(string contactCode)
        {
            using (ChannelManager<IGeneralService> chanel = new ChannelManager<IGeneralService>())
            {
                IGeneralService generalService = chanel.CreateGeneralChannel();

                // The contact arrives as JSON and is deserialized here.
                return JsonConvert.DeserializeObject<Contact>(generalService.Contact_GetByCode(contactCode));
            }
        }

        /// <summary>
        /// Checks the data before save.
        /// </summary>
        protected virtual void CheckDataBeforeSave()
        {
        }

        #endregion

    }
}
