/*
 * Backs an allocation screen for freight billing lines. It lists billing lines by the view's file
 * and schedule criteria, sends deletions and updated fees, and lists candidate files. The list,
 * delete and save calls get typed lists from the service and return them as they are, while the
 * file-number lookup builds its own keyword filter and deserializes JSON. Each method reads the
 * view when it is called and opens a fresh channel, so the view must be filled first.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Resource;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    internal class GSMSLOCATION003Presenter
    {
        private IGSMSLOCATION003View _View;
        public GSMSLOCATION003Presenter(IGSMSLOCATION003View view)
        {
            _View = view;
        }
        #region
        internal List<FreightBilling> GetListForAllocation()
        {
            using (ChannelManager<IDocumentService> factory = new ChannelManager<IDocumentService>())
            {

                IDocumentService proxy = factory.CreateGeneralChannel();
                // All five criteria come straight from the view without validation, and the
                // service result is already typed, so there is no JSON step.
                return proxy.FreightBilling_GetListForAllocation(_View.FileID, _View.FileNo, _View.Etd, _View.Eta, _View.VslFlight); 
            }
        }

        internal List<FreightBilling> DeleteData()
        {
            using (ChannelManager<IDocumentService> factory = new ChannelManager<IDocumentService>())
            {
                IDocumentService proxy = factory.CreateGeneralChannel();

                // The caller gets back the list the service returns after the delete, rather than
                // a separate reload.
                return proxy.Alllocation_DeleteAllocate(_View.ListId);
                
            }

        }

        internal List<FreightBilling> SaveData()
        {
            using (ChannelManager<IDocumentService> factory = new ChannelManager<IDocumentService>())
            {
                IDocumentService proxy = factory.CreateGeneralChannel();

                // The view's whole fee list is sent in one call, and the service's returned list
                // is passed to the caller.
                return proxy.Alllocation_UpdateAllocate(_View.ListFee);
            }
            
        }
         /// <summary>
        /// Loc
        /// </summary>
        /// <returns></returns>
        internal List<DocumentHeader> GetListFileForAllocation ()
        {
            using (ChannelManager<IDocumentService> factory = new ChannelManager<IDocumentService>())
            {
                IDocumentService proxy = factory.CreateGeneralChannel();
                return proxy.DocumentHeader_GetListFileForAllocation();
            }
        }
     /// <summary>
        /// Load File No
        /// </summary>
        internal List<DocumentHeader> GetDocListOfFile()
        {
            bool hasMoreResult = false;
            List<KeywordInfo> filter = new List<KeywordInfo>();
            // Matches the document code exactly against the file number typed in the view.
            filter.Add(new KeywordInfo { Name = "DocCode", TypeName = typeof(string).ToString(), Operator = Libs.Entity.Enums.KeyOperator.Equal, Value = _View.FileNo });
            // ComID and HeadID both come from the current user, and GetCurrentUser is called once
            // for each of the two keywords.
            filter.Add(new KeywordInfo { Name = "ComID", TypeName = typeof(Guid).ToString(), Operator = Libs.Entity.Enums.KeyOperator.Equal, Value = UtilityHelper.GetCurrentUser().ComID });
            filter.Add(new KeywordInfo { Name = "HeadID", TypeName = typeof(Guid).ToString(), Operator = Libs.Entity.Enums.KeyOperator.Equal, Value = UtilityHelper.GetCurrentUser().HeadID });
            // Only records whose delete flag equals BoolStatus.False are matched.
            filter.Add(new KeywordInfo { Name = "isDelete", TypeName = typeof(byte).ToString(), Operator = Libs.Entity.Enums.KeyOperator.Equal, Value = (byte)BoolStatus.False });
            filter.Add(new KeywordInfo { Name = "JobNo", TypeName = typeof(string).ToString(), Operator = Libs.Entity.Enums.KeyOperator.Equal, Value = null });
            using (ChannelManager<IDocumentService> factory = new ChannelManager<IDocumentService>())
            {
                IDocumentService proxy = factory.CreateGeneralChannel();
                // hasMoreResult is set by the call but never read here, so the caller gets only
                // the returned list.
                return JsonConvert.DeserializeObject<List<DocumentHeader>>(proxy.DocumentHeader_GetFileList(filter, out hasMoreResult));
            }
        }
        #endregion
    }
}
