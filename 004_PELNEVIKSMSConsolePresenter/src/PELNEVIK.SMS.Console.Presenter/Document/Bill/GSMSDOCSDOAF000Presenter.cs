/*
 * Base presenter for a DOAF house-bill form: it holds the view and, per call, opens a document or
 * general service channel, runs one operation keyed by the view's WorkingHAWB or a given code, and
 * returns the result. Saving first runs the overridable CheckDataBeforeSave hook, which is empty
 * here, so a subclass can reject the save before any service call. SaveData picks create,
 * continue-create or update from the working HAWB's ID and the view's IsCreateNew flag. The view
 * reference is the only shared state, and methods that read WorkingHAWB need it set on the view
 * first.
 */
#region Using Directives
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using System;
#endregion

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill
{
    internal class GSMSDOCSDOAF000Presenter
    {
        /// <summary>
        /// Assigned by the constructor; subclasses read it through a property cast to their
        /// narrower view interface.
        /// </summary>
        protected IGSMSDOCSDOAF000View _View;

        protected GSMSDOCSDOAF000Presenter(IGSMSDOCSDOAF000View view)
        { _View = view; }

        #region Deconstructor
        ~GSMSDOCSDOAF000Presenter()
        {
            _View = null;
        }
        #endregion

        /// <summary>
        /// Returns whatever Hawb the service sends back and does not write it into the view, so the
        /// caller must refresh WorkingHAWB itself. hawbIDCopy only matters when the working HAWB is
        /// new.
        /// </summary>
        public virtual Hawb SaveData(Guid? hawbIDCopy = null)
        {
            // Runs before the channel is opened, so an exception from an override stops the save
            // with no service call.
            CheckDataBeforeSave();
            using (var servicesChannel = new ChannelManager<IDocumentService>())
            {
                IDocumentService serviceGeneral = servicesChannel.CreateGeneralChannel();
                // An empty ID marks a HAWB not yet stored. For example, an empty ID with no
                // hawbIDCopy calls Hawb_CreateNewDoaf(hawb, runningNumber); the same with a copy
                // ID adds it as a third argument.
                if (_View.WorkingHAWB.ID == Guid.Empty)
                {
                    return !hawbIDCopy.HasValue ? serviceGeneral.Hawb_CreateNewDoaf(_View.WorkingHAWB, _View.CurrentRunningNumber) :
                                                        serviceGeneral.Hawb_CreateNewDoaf(_View.WorkingHAWB, _View.CurrentRunningNumber, hawbIDCopy);
                }
                else
                {
                    // A stored ID with IsCreateNew still true continues the creation instead of
                    // updating an existing record.
                    if (_View.IsCreateNew)
                        return serviceGeneral.Hawb_ContinueCreateDoaf(_View.WorkingHAWB);
                    else
                        return serviceGeneral.Hawb_UpdateDoaf(_View.WorkingHAWB);
                }
            }
        }

        /// <summary>
        /// The service returns JSON, which is turned into a Hawb here; the DOAF object type scopes
        /// the lookup.
        /// </summary>
        public Hawb LoadData(Guid id)
        {
            Hawb hawb;
            using (var servicesChannel = new ChannelManager<IDocumentService>())
            {
                IDocumentService serviceGeneral = servicesChannel.CreateGeneralChannel();
                hawb = JsonConvert.DeserializeObject<Hawb>(serviceGeneral.Hawb_GetById(id, (int)ObjectType.DOAF));
                // A result that deserializes to null is reported with the shared not-existed
                // message rather than returned.
                if (hawb == null)
                    throw new PelnevikException(new TransactionError() { Description = ResManager.GetString(ResCategory.Common, "COMMON_EDIT_NOT_EXISTED") });
            }
            return hawb;
        }

        public void DeleteHAWB()
        {
            using (var servicesChannel = new ChannelManager<IDocumentService>())
            {
                IDocumentService serviceGeneral = servicesChannel.CreateGeneralChannel();
                // Soft-deletes a one-element list holding only the working HAWB's ID.
                serviceGeneral.DocumentHeader_SoftDelete(new System.Collections.Generic.List<Guid>() { _View.WorkingHAWB.ID }, -1);
                // Cleared only after the delete call returns, so an exception from the service
                // leaves BackupData as it was.
                _View.BackupData = string.Empty;
            }
        }

        public PortCity GetPortCityByCode(string portCode)
        {
            using (var servicesChannel = new ChannelManager<IGeneralService>())
            {
                var service = servicesChannel.CreateGeneralChannel();
                // This call returns a PortCity directly, with no JSON step.
                return service.PortCity_GetByCodeAndMovingType(portCode, null, 1);
            }
        }
        public Contact GetContactByCode(string contactCode)
        {
            using (var servicesChannel = new ChannelManager<IGeneralService>())
            {
                IGeneralService generalSrv = servicesChannel.CreateGeneralChannel();
                // Unlike the port lookup, the contact comes back as JSON and is deserialized.
                return JsonConvert.DeserializeObject<Contact>(generalSrv.Contact_GetByCode(contactCode));
            }
        }

        public byte? GetHawbStatusByHawbID()
        {
            using (var servicesChannel = new ChannelManager<IDocumentService>())
            {
                var service = servicesChannel.CreateGeneralChannel();
                // Returns the nullable status exactly as the service reports it for the working
                // HAWB's ID.
                return service.Hawb_GetHawbStatusByHawbID(_View.WorkingHAWB.ID);
            }
        }

        /// <summary>
        /// Hook called first by SaveData; a subclass throws from it to block the save.
        /// </summary>
        protected virtual void CheckDataBeforeSave()
        { }
    }
}
