/*
 * Saves and loads one AMS record through the document service, working from the AMS the view
 * currently holds. SaveData first calls the CheckDataBeforeSave hook. The hook is empty here, so
 * an override can throw to stop the save before any service call. SaveData then sends the working
 * AMS as JSON to one of three service calls, chosen by its ID and the view's IsCreateNew flag, and
 * reads the reply back as an AMS. LoadData fetches an AMS by ID and turns a missing record into a
 * PelnevikException. Each call opens its own channel and disposes it when the call returns.
 */
using System;
using Newtonsoft.Json;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.SMS.Console.Presenter.Document.Ams.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay.Schema;


namespace PELNEVIK.SMS.Console.Presenter.Document.Ams
{
    class GSMSDOCSAMSF000Presenter
    {
        /// <summary>
        /// Protected so that subclasses share the same view reference; the constructor is protected
        /// too, so only a subclass can create this presenter.
        /// </summary>
        protected IGSMSDOCSAMSF000View _View;

        protected GSMSDOCSAMSF000Presenter(IGSMSDOCSAMSF000View view)
        {
            _View = view;
        }

        /// <summary>
        /// Drops the view reference when the presenter is finalized.
        /// </summary>
        ~GSMSDOCSAMSF000Presenter()
        {
            _View = null;
        }

        public virtual AMS SaveData(Guid? amsIDCopy = null)
        {
            // Runs before the channel is opened, so a validation exception leaves the service
            // untouched.
            CheckDataBeforeSave();
            using (ChannelManager<IDocumentService> chanel = new ChannelManager<IDocumentService>())
            {
                // Holds the request JSON first and is then overwritten with the service's reply,
                // which the method deserializes.
                string errAms = JsonConvert.SerializeObject(_View.WorkingAMS);
                IDocumentService channelClient = chanel.CreateGeneralChannel();
                // An empty ID marks a record the service has not stored yet, so it goes to
                // AMS_CreateNew; amsIDCopy is passed on only in that case and is ignored for an
                // AMS that already has an ID.
                if (_View.WorkingAMS.ID == Guid.Empty)
                {
                    errAms =  amsIDCopy == null ? channelClient.AMS_CreateNew(errAms, null) : channelClient.AMS_CreateNew(errAms, amsIDCopy);
                }
                else if (_View.IsCreateNew)
                    errAms = channelClient.AMS_ContinueCreate(errAms);
                else
                    errAms =channelClient.AMS_Update(errAms);

                // The returned AMS comes from the service's reply, not from the view's WorkingAMS,
                // so the caller must take any service-set values from it.
                AMS item = JsonConvert.DeserializeObject<AMS>(errAms);
                return item;
            }

        }

        public virtual AMS LoadData(Guid id)
        {
            using (ChannelManager<IDocumentService> chanel = new ChannelManager<IDocumentService>())
            {
                IDocumentService _ChannelClient = chanel.CreateGeneralChannel();
                AMS item = _ChannelClient.AMS_GetByAMSID(id);
                // A null result becomes a PelnevikException whose message is the localized
                // COMMON_EDIT_NOT_EXISTED text, so callers never receive null.
                if (item == null)
                    throw new Libs.Core.Common.Exceptions.PelnevikException(
                                   new TransactionError
                                   {
                                       Description = ResManager.GetString(ResCategory.Common, "COMMON_EDIT_NOT_EXISTED"),
                                   });

                return item;
            }

        }

        protected virtual void CheckDataBeforeSave()
        {
        }
    }
}
