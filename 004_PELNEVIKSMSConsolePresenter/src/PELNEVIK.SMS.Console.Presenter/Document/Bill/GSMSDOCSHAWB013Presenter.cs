/*
 * Presenter for a HAWB history screen that fetches data through the document service. Each method
 * opens its own ChannelManager for IDocumentService, creates a channel, makes one call and
 * disposes the manager when the using block ends, so no connection is kept between calls. AutoLoad
 * takes the HAWB ID from the view and turns the service's JSON text into a typed list. GetFileByID
 * returns a typed entity directly and turns a missing record into a PelnevikException.
 */
#region USING DIRECTIVES

#region NET FRAMEWORK
using System;
using System.Collections.Generic;
using System.Text;
#endregion //NET FRAMEWORK

#region 3RD-PARTY ASSEMBLY

#endregion //3RD-PARTY ASSEMBLY

#region PELNEVIK.LIBRARIES

using Newtonsoft.Json;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;

using PELNEVIK.Libs.Entity;


#endregion //PELNEVIK.LIBRARIES

#region PELNEVIK.SMS.COMPONENT

#endregion //PELNEVIK.SMS.COMPONENT


#region PELNEVIK.SMS.ENTITY
using PELNEVIK.SMS.Entity.Common;

using PELNEVIK.SMS.Entity.GSMS;//HAWB, File
#endregion //PELNEVIK.SMS.ENTITY


#region PELNEVIK.SMS.SERVICE.SCHEMA
using PELNEVIK.SMS.Services.GateWay.Schema;
#endregion //PELNEVIK.SMS.SERVICE.SCHEMA

#region PELNEVIK.SMS.WEB.SERVICE


#endregion //PELNEVIK.SMS.WEB.SERVICE

#region PELNEVIK.SMS.CONSOLE
using PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface;
#endregion //PELNEVIK.SMS.CONSOLE

#endregion //USING DIRECTIVES

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill
{
    using File = PELNEVIK.SMS.Entity.GSMS.File;
    /// <summary>
    /// Holds only the view reference, and reads the HAWB being worked on from it.
    /// </summary>
    internal class GSMSDOCSHAWB013Presenter
    {
        #region AUTO-INITIALIZE VIEW

        private IGSMSDOCSHAWB013View _View = null;

        public GSMSDOCSHAWB013Presenter(IGSMSDOCSHAWB013View view) 
        {
            this._View = view;
        }

        /// <summary>
        /// The finalizer only drops the view reference and releases nothing else.
        /// </summary>
        ~GSMSDOCSHAWB013Presenter()
        {
            this._View = null;
        }
        #endregion

        #region Methodss
        /// <summary>
        /// Reads _View.WorkingHAWB.ID before calling the service, so the view must already hold a
        /// working HAWB. Otherwise the call fails before any request is sent.
        /// </summary>
        public IList<HawbHistory> AutoLoad()
        {

            using (ChannelManager<IDocumentService> objService = new ChannelManager<IDocumentService>())
            {
                var serviceChannel = objService.CreateGeneralChannel();
                // HawbHistory_AutoLoad returns JSON text rather than entities, so the result is
                // deserialized here. The return inside the using block still disposes the channel
                // manager.
                return JsonConvert.DeserializeObject<IList<HawbHistory>>(
                    serviceChannel.HawbHistory_AutoLoad(_View.WorkingHAWB.ID));

            }

        }

        public File GetFileByID(Guid fileID)
        {
            File result = null;
            using (ChannelManager<IDocumentService> objService = new ChannelManager<IDocumentService>())
            {
                var serviceChannel = objService.CreateGeneralChannel();

                result = serviceChannel.File_GetById(fileID);
                // A null result is the service's signal that no file has this ID. It becomes a
                // PelnevikException with the localized "not existed" message, so callers never get
                // null back.
                if (result == null)
                {
                    PelnevikException ex = new PelnevikException(new TransactionError()
                    {
                        Description = ResManager.GetString(ResCategory.Message, "COMMON_EDIT_NOT_EXISTED")
                    });
                    throw ex;
                }
            }
            return result;
        }



        #endregion
    }
}
