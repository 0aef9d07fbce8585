/*
 * Presenter for a library-group list screen, built like the other list presenters. Each public
 * method opens its own ISSNMService channel, reads filter values from the view and calls one
 * LibraryGroup_ operation. Filtering uses five view values: GroupCode, GroupName, OnOff,
 * OnlyMarkDelete and Access. Deletion is soft: DeleteLibraryGroup marks groups, and
 * UnDeleteLibraryGroup reverses that for the given IDs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface;
using Newtonsoft.Json;

using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.SMS.Services.GateWay.Schema;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment
{
    class SSNMLIBRARYGROUPLISTPresenter
    {
         private ISSNMLIBRARYGROUPLIST _View;
         public SSNMLIBRARYGROUPLISTPresenter(ISSNMLIBRARYGROUPLIST view)
         {
             _View = view;
         }
         ~SSNMLIBRARYGROUPLISTPresenter()
         {
             _View = null;
         }

         /// <summary>
         /// Resets every filter used by GetLibraryGroupList: the text filters become empty strings,
         /// OnOff and Access become null, and OnlyMarkDelete becomes false.
         /// </summary>
         public void ClearData()
         {
             _View.OnlyMarkDelete = false;
             _View.GroupCode = string.Empty;
             _View.GroupName = string.Empty;
             _View.OnOff = null;
             _View.Access = null;
         }

         /// <summary>
         /// The service call itself fills in hasMoreResult, and the returned list is a copy made
         /// with ToList. Access is passed last, after the out argument, so keep that order if the
         /// signature changes.
         /// </summary>
         public IList<LibraryGroup> GetLibraryGroupList(out bool hasMoreResult)
         {
             using (ChannelManager<ISSNMService> channel = new ChannelManager<ISSNMService>())
             {
                 var serviceCard = channel.CreateGeneralChannel();
                 return serviceCard.LibraryGroup_GetList(_View.GroupCode, _View.GroupName, _View.OnOff,_View.OnlyMarkDelete, out hasMoreResult, _View.Access).ToList();
                 
             }
         }      

         /// <summary>
         /// Calls the soft-delete operation, so the same IDs can later be restored through
         /// UnDeleteLibraryGroup.
         /// </summary>
         public void DeleteLibraryGroup(List<Guid> objsNeedDelete)
         {
             using (ChannelManager<ISSNMService> channel = new ChannelManager<ISSNMService>())
             {
                 var serviceCard = channel.CreateGeneralChannel();
                 serviceCard.LibraryGroup_SoftDelete(objsNeedDelete);            

             }
         }

         public void UnDeleteLibraryGroup(List<Guid> objsNeedUnDelete)
         {
             using (ChannelManager<ISSNMService> channel = new ChannelManager<ISSNMService>())
             {
                 var serviceCard = channel.CreateGeneralChannel();
                 serviceCard.LibraryGroup_Undelete(objsNeedUnDelete);
             }
         }
         public IList<LibraryGroup> AutoLoad()
         {
             using (ChannelManager<ISSNMService> channel = new ChannelManager<ISSNMService>())
             {
                 var service = channel.CreateGeneralChannel();        
                 return service.LibraryGroup_AutoLoad();
             }
         }
    }
}
