/*
 * Presenter for an email-object list screen. It reads the filter values held by the view
 * (Properties and EmailType) and forwards them to the matching EmailObject_ service operation.
 * Each call opens a fresh ISSNMService channel through ChannelManager, nothing is cached, and the
 * channel is disposed when the using block ends, after the result has been obtained. ClearData
 * resets the view's filters, so a later Search or GetEmailObjectList runs with an empty Properties
 * string and a null EmailType.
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
    class SSNMEMAILOBJECTLISTPresenter
    {
         private ISSNMEMAILOBJECTLIST _View;
         public SSNMEMAILOBJECTLISTPresenter(ISSNMEMAILOBJECTLIST view)
         {
             _View = view;
         }
         ~SSNMEMAILOBJECTLISTPresenter()
         {
             _View = null;
         }
         public IList<EmailObject> AutoLoad()
         {
             using (ChannelManager<ISSNMService> channel = new ChannelManager<ISSNMService>())
             {
                 var service = channel.CreateGeneralChannel();        
                 return service.EmailObject_AutoLoad();             
             }
         }
         /// <summary>
         /// Returns the service's list as received, filtered by the view's current Properties and
         /// EmailType.
         /// </summary>
         public List<EmailObject> Search()
         {
             using (ChannelManager<ISSNMService> channel = new ChannelManager<ISSNMService>())
             {
                 var service = channel.CreateGeneralChannel();
                 return service.EmailObject_GetList(_View.Properties,_View.EmailType);
             }
         }
         /// <summary>
         /// Makes the same service call with the same filters as Search, but copies the result into
         /// a new list with ToList before returning it.
         /// </summary>
         public IList<EmailObject> GetEmailObjectList()
         {
             using (ChannelManager<ISSNMService> channel = new ChannelManager<ISSNMService>())
             {
                 var serviceCard = channel.CreateGeneralChannel();
                 return serviceCard.EmailObject_GetList(_View.Properties, _View.EmailType).ToList();

             }
         }      

         public void ClearData()
         {
             _View.Properties = string.Empty;
             _View.EmailType = null;
         }

         /// <summary>
         /// Passes the selected IDs straight to EmailObject_Delete; an empty list is still sent to
         /// the service.
         /// </summary>
         public void DeleteEmailObject(List<Guid> objsNeedDelete)
         {
             using (ChannelManager<ISSNMService> channel = new ChannelManager<ISSNMService>())
             {
                 var serviceCard = channel.CreateGeneralChannel();
                 serviceCard.EmailObject_Delete(objsNeedDelete);            

             }
         }
    }
}
