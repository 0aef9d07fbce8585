/*
 * Wraps the document service calls that create, delete and read allocations for the fee in the
 * view's WorkingObject, and the call that loads the HBLCont units that fee can be allocated over.
 * Each method opens its own channel manager for a single call and returns the service result
 * unchanged. Three of the four methods return a pair of FreightBilling and its Allocation list.
 */
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;
using PELNEVIK.SMS.Services.GateWay.Schema;
using System.Collections.Generic;
using PELNEVIK.SMS.Entity.GSMS;
using System;
using PELNEVIK.Permission.Entity;

namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    internal class GSMSLOCATION001Presenter
    {
        // Properties
        #region Properties

        private IGSMSLOCATION001View _View;
        #endregion

        //Construtor
        #region Constructor

        public GSMSLOCATION001Presenter(IGSMSLOCATION001View view)
        {
            _View = view;
        }
        #endregion

        #region Method
        internal Tuple<FreightBilling, List<Allocation>> SaveData()
        {
            using (var channelManager = new ChannelManager<IDocumentService>())
            {
                // Sends the whole WorkingObject together with the view's AllocationList in one
                // call.
                IDocumentService channel = channelManager.CreateGeneralChannel();
                //Call new allocate
                var data = channel.Alllocation_CreateNewAllocation(_View.WorkingObject, _View.AllocationList);
                return data;
            }
        }

        internal Tuple<FreightBilling, List<Allocation>> DeleteData()
        {
            using (var channelManager = new ChannelManager<IDocumentService>())
            {
                // Deletion is keyed on WorkingObject.ID alone; the AllocationList is not sent.
                IDocumentService channel = channelManager.CreateGeneralChannel();
                var data = channel.Alllocation_DeleteAllocationByFeeId(_View.WorkingObject.ID);
                return data;
            }
        }
        internal Tuple<FreightBilling, List<Allocation>> ViewData(Guid feeID)
        {
            using (var channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService channel = channelManager.CreateGeneralChannel();
                var data = channel.Alllocation_GetByFeeId(feeID);
                return data;
            }
        }
        internal List<HBLCont> GetUnitForAllocate()
        {
            using (var channelManager = new ChannelManager<IDocumentService>())
            {
                // WorkingObject.FileID is nullable and read with .Value. It must be set before
                // this is called, or an InvalidOperationException is thrown.
                IDocumentService channel = channelManager.CreateGeneralChannel();
                //Call load
                var data = channel.HBLCont_GetListForAllocationReport(_View.WorkingObject.FileID.Value);
                return data;
            }
        }
        #endregion
    }
}
