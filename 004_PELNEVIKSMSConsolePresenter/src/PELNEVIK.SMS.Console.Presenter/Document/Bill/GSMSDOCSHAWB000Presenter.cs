/*
 * Reads and writes Hawb records for a view, which shares its WorkingHAWB with every method here
 * and supplies the running number and IsCreateNew flag for saving. Each method opens its own
 * IDocumentService or IGeneralService channel through a ChannelManager and disposes it before
 * returning. SaveData first runs the virtual CheckDataBeforeSave hook, which subclasses override
 * to throw on invalid input. It then picks create, continue-create or update from the WorkingHAWB
 * ID and the IsCreateNew flag. Several service replies arrive as JSON strings and are turned into
 * entities with Json.NET.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ServiceModel;
using PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.SMS.Entity.Common;
using Newtonsoft.Json;
using System.Data;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill
{
    using File = PELNEVIK.SMS.Entity.GSMS.File;

    class GSMSDOCSHAWB000Presenter
    {
        /// <summary>
        /// Subclasses keep using this field and cast it to their own view interfaces to reach extra
        /// members.
        /// </summary>
        protected IGSMSDOCSHAWB000View _View;

        /// <summary>
        /// Protected, so only subclasses can build this presenter.
        /// </summary>
        protected GSMSDOCSHAWB000Presenter(IGSMSDOCSHAWB000View view)
        {
            _View = view;
        }

        ~GSMSDOCSHAWB000Presenter()
        {
            _View = null;
        }

        #region Public Methods

        public virtual Hawb SaveData(Guid? hawbIDCopy = null, bool checkData = true)
        {
            // Passing checkData as false skips the hook entirely, so no validation exception can
            // stop the save.
            if (checkData)
            {
                CheckDataBeforeSave();
            }
            

            using (ChannelManager<IDocumentService> svcManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService svc = svcManager.CreateGeneralChannel();

                // An empty ID means the record has never been stored. It is created with the
                // view's CurrentRunningNumber and, when one is given, the ID of the Hawb to copy
                // from.
                if (_View.WorkingHAWB.ID == Guid.Empty) //Tao moi
                {
                    if (hawbIDCopy==null)
                        return svc.Hawb_CreateNewHawb(_View.WorkingHAWB, _View.CurrentRunningNumber, null);
                    else
                        return svc.Hawb_CreateNewHawb(_View.WorkingHAWB, _View.CurrentRunningNumber,hawbIDCopy);
                }
                else    // Update
                {
                    // With an ID set, IsCreateNew true sends the record to
                    // Hawb_ContinueCreateHawb. Otherwise it goes to Hawb_UpdateHawb.
                    return _View.IsCreateNew ? svc.Hawb_ContinueCreateHawb(_View.WorkingHAWB) : svc.Hawb_UpdateHawb(_View.WorkingHAWB);
                }
            }


            
        }

        public Hawb LoadData(Guid id)
        {
            Hawb result;

            using (ChannelManager<IDocumentService> svcManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService svc = svcManager.CreateGeneralChannel();

                // The service returns JSON text. The object type is passed as its int value.
                result = JsonConvert.DeserializeObject<Hawb>(svc.Hawb_GetById(id, (int)ObjectType.HAWB));
                // A null deserialized result becomes a PelnevikException with the localized "not
                // existed" message, so callers never get null back.
                if (result == null)
                {
                    throw new Libs.Core.Common.Exceptions.PelnevikException(new TransactionError() { Description = ResManager.GetString(ResCategory.COMMON, "COMMON_EDIT_NOT_EXISTED") });
                }
            }

            return result;
        }

        public void DeleteHAWB()
        {
            using (ChannelManager<IDocumentService> svcManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService svc = svcManager.CreateGeneralChannel();

                // The soft delete takes a list of IDs, so the single current ID is wrapped in one.
                List<Guid> lIdDel = new List<Guid>();
                lIdDel.Add(_View.WorkingHAWB.ID);
                svc.DocumentHeader_SoftDelete(lIdDel, (int)ObjectType.HAWB);

            }
        }

        public string GetCountryCode(Guid countryID)
        {
            string countryCode = "";

            using (ChannelManager<IGeneralService> svcManager = new ChannelManager<IGeneralService>())
            {
                IGeneralService svc = svcManager.CreateGeneralChannel();

                // The country comes back as JSON, and only its CountryCode is kept.
                countryCode = JsonConvert.DeserializeObject<Country>(svc.Country_GetById(countryID)).CountryCode;
            }

            return countryCode;
        }

        public PortCity GetPortCityByCode(string portCode)
        {
            using (ChannelManager<IGeneralService> svcManager = new ChannelManager<IGeneralService>())
            {
                IGeneralService svc = svcManager.CreateGeneralChannel();
                // The lookup always uses the Seaway movement type and a null second argument. A
                // code is resolved only among ports of that type.
                return svc.PortCity_GetByCodeAndMovingType(portCode, null, (byte?)FileMovementType.Seaway);
            };
        }

        public Contact GetContactByCode(string contactCode)
        {
            using (ChannelManager<IGeneralService> svcManager = new ChannelManager<IGeneralService>())
            {
                IGeneralService svc = svcManager.CreateGeneralChannel();
                // The contact comes back as JSON and is deserialized as it is, with no check on
                // the result.
                return JsonConvert.DeserializeObject<Contact>(svc.Contact_GetByCode(contactCode));
            }

        }

        public File GetFileByID(Guid fileID)
        {
            using (ChannelManager<IDocumentService> svcManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService svc = svcManager.CreateGeneralChannel();
                File result = svc.File_GetById(fileID);
                return result;
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// The default hook does nothing. Overrides throw a PelnevikException to stop SaveData
        /// before any service call.
        /// </summary>
        protected virtual void CheckDataBeforeSave()
        {
        }

        #endregion
  }
}
