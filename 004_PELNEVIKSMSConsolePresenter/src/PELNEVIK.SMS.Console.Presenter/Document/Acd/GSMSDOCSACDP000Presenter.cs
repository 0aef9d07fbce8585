/*
 * Backs the edit screen for one AirCargoDispash record and its detail rows: each method opens a
 * ChannelManager in a using block, creates a document or general service channel, makes one call
 * and disposes the channel on leaving the block. SaveData runs the CheckDataBeforeSave hook before
 * opening any channel, so an exception thrown by a derived presenter's validation stops the save
 * with no service call.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Document.Acd.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.Document.Acd
{
    internal class GSMSDOCSACDP000Presenter
    {
        /// <summary>
        /// Set once by the constructor and read by derived presenters; the working record, running
        /// number and IsCreateNew flag all come from it.
        /// </summary>
        protected IGSMSDOCSACDP000View _View;

        protected GSMSDOCSACDP000Presenter(IGSMSDOCSACDP000View view)
        {
            _View = view;
        }

        ~GSMSDOCSACDP000Presenter()
        {
            _View = null;
        }

        /// <summary>
        /// Three-way choice: a working record whose ID is Guid.Empty goes to CreateNew together
        /// with the view's running number; a record with an ID while IsCreateNew is true goes to
        /// ContinueCreate; any other record goes to Update. The service's record is returned to the
        /// caller and is not written back to the view here.
        /// </summary>
        public virtual AirCargoDispash SaveData(List<AirCargoDispashDetail> airCargoDispashDetailList)
        {
            CheckDataBeforeSave();
            using (var serviceChannel = new ChannelManager<IDocumentService>())
            {
                var result = _View.WorkingACDP;
                var rn = _View.CurrentRunningNumber;
                var documentService = serviceChannel.CreateGeneralChannel();
                if (_View.WorkingACDP.ID == Guid.Empty)
                {
                    result = documentService.AirCargoDispash_CreateNew(result, rn,airCargoDispashDetailList);
                }
                else if (_View.IsCreateNew)
                {
                    result = documentService.AirCargoDispash_ContinueCreate(result, airCargoDispashDetailList);
                }
                else
                {
                    result = documentService.AirCargoDispash_Update(result, airCargoDispashDetailList);
                }
                return result;
            }
        }

        public void DeleteAirCargoDispash()
        {
            using (var serviceChannel = new ChannelManager<IDocumentService>())
            {
                var documentService = serviceChannel.CreateGeneralChannel();
                // The single working ID is wrapped in a one-element list because the soft-delete
                // call takes a list; an unsaved record sends Guid.Empty.
                documentService.AirCargoDispash_SoftDelete(new List<Guid>{_View.WorkingACDP.ID});
            }
        }

        public AirCargoDispash LoadDataByID(Guid id)
        {
            using (var serviceChannel = new ChannelManager<IDocumentService>())
            {
                var documentService = serviceChannel.CreateGeneralChannel();
                var airCargoDispash = documentService.AirCargoDispash_GetByACDPID(id);
                // A null from the service becomes a localized not-existed error, so callers never
                // receive null.
                if (airCargoDispash == null)
                {
                    throw new PelnevikException(new TransactionError
                    {
                        Description = ResManager.GetString(ResCategory.Common, "COMMON_EDIT_NOT_EXISTED")
                    });
                }
                return airCargoDispash;
            }
        }

        public Contact GetContactByContactId(Guid id)
        {
            using (var serviceChannel = new ChannelManager<IGeneralService>())
            {
                var generalService = serviceChannel.CreateGeneralChannel();
                // The general service returns the contact as a JSON string, which Json.NET maps
                // onto Contact.
                return JsonConvert.DeserializeObject<Contact>(generalService.Contact_GetById(id));
            }
        }

        /// <summary>
        /// Empty hook; overrides throw here to reject the save before SaveData opens a channel.
        /// </summary>
        protected virtual void CheckDataBeforeSave()
        {

        }

        public PortCity GetPortCityByCode(string portCode)
        {
            using (var serviceChannel = new ChannelManager<IGeneralService>())
            {
                var generalService = serviceChannel.CreateGeneralChannel();
                // The air moving type is passed as a byte, so only air port cities are looked up;
                // the second filter is left null.
                return generalService.PortCity_GetByCodeAndMovingType(portCode, null, (byte)MovingType.Const_Air);
            }
        }

        public Contact GetContactByCode(string contactCode)
        {
            using (var serviceChannel = new ChannelManager<IGeneralService>())
            {
                var generalService = serviceChannel.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<Contact>(generalService.Contact_GetByCode(contactCode));
            }
        }
    }
}
