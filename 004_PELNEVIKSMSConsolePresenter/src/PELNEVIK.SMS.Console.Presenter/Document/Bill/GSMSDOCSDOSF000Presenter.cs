/*
 * Handles saving, loading and soft-deleting one HBL DO record for a view. Each method opens its
 * own ChannelManager in a using block, so no channel outlives a single call. SaveData runs the
 * overridable CheckDataBeforeSave hook first, then chooses to create, continue creating or update
 * based on the view's state. It returns the saved record rather than writing it back to the view.
 * DeleteDO and GetHBLStatusByHblid act on the view's WorkingHBL ID, while LoadData takes the ID as
 * an argument.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill
{
    /// <summary>
    /// Only a derived class can build this, since its constructor is protected; derived classes add
    /// checks by overriding CheckDataBeforeSave and may override SaveData.
    /// </summary>
    internal class GSMSDOCSDOSF000Presenter
    {
        #region Variables
        protected IGSMSDOCSDOSF000View _View;
        #endregion

        #region Constructor + Destructor
        protected GSMSDOCSDOSF000Presenter(IGSMSDOCSDOSF000View view)
        {
            this._View = view;
        }
        /// <summary>
        /// Drops the view reference on finalization and releases nothing else.
        /// </summary>
        ~GSMSDOCSDOSF000Presenter()
        {
            this._View = null;
        }
        #endregion

        #region Methods

        /// <summary>
        /// hblIDCopy is forwarded only on the create path, when the working HBL ID is empty;
        /// otherwise it is ignored.
        /// </summary>
        public virtual HBL SaveData(Guid? hblIDCopy = null)
        {
            // Validation runs before any channel is opened, so an exception from the hook stops
            // the save without a service call.
            this.CheckDataBeforeSave();
            HBL resultObj;
            using (ChannelManager<IDocumentService> cmService = new ChannelManager<IDocumentService>())
            {
                string strInput = JsonConvert.SerializeObject(_View.WorkingHBL);
                // The running-number object is serialized on every path but sent only when
                // creating.
                string strRunningNumberObj = JsonConvert.SerializeObject(this._View.CurrentRunningNumber);
                IDocumentService service = cmService.CreateGeneralChannel();
                // Guid.Empty means the record has never been stored, so it is created. A stored ID
                // with IsCreateNew set continues a creation, and anything else is an update.
                if (this._View.WorkingHBL.ID == Guid.Empty)
                {
                    strInput = hblIDCopy == null ? service.HBL_CreateNewDO(strInput, strRunningNumberObj) : service.HBL_CreateNewDO(strInput, strRunningNumberObj, hblIDCopy);
                }
                else if (this._View.IsCreateNew)
                {
                    strInput = service.HBL_ContinueCreateDO(strInput);
                }
                else
                {
                    strInput = service.HBL_UpdateDO(strInput);
                }
                // Every branch returns the saved record as JSON, which is turned back into an HBL
                // for the caller.
                resultObj = JsonConvert.DeserializeObject<HBL>(strInput);
            }
            return resultObj;
        }

        public HBL LoadData(Guid id)
        {
            HBL workingObj;
            using (ChannelManager<IDocumentService> cmService = new ChannelManager<IDocumentService>())
            {
                IDocumentService service = cmService.CreateGeneralChannel();
                // This call returns an HBL object directly, unlike the JSON strings used by
                // SaveData.
                workingObj = service.HBL_GetById(id, ObjectType.HBLDO.GetHashCode());
                // A missing record becomes a PelnevikException with the localized not-existed text
                // instead of a null return.
                if (workingObj == null)
                    throw new PelnevikException(new PELNEVIK.Libs.Entity.TransactionError()
                    {
                        Description = ResManager.GetString(ResCategory.Common, "COMMON_EDIT_NOT_EXISTED")
                    });
            }
            return workingObj;
        }

        public void DeleteDO()
        {
            using (ChannelManager<IDocumentService> cmService = new ChannelManager<IDocumentService>())
            {
                IDocumentService service = cmService.CreateGeneralChannel();
                service.DocumentHeader_SoftDelete(new List<Guid>() { this._View.WorkingHBL.ID }, ObjectType.HBLDO.GetHashCode());
                // BackupData is cleared only after the soft delete returns; if the service call
                // throws, it keeps its value.
                this._View.BackupData = string.Empty;
            }
        }

        public PortCity GetPortCityByCode(string portCode)
        {
            PortCity portCity;
            using (ChannelManager<IGeneralService> cmService = new ChannelManager<IGeneralService>())
            {
                IGeneralService service = cmService.CreateGeneralChannel();
                // The lookup is fixed to the ImportAirToAir moving type, and the third argument is
                // passed as null.
                portCity = service.PortCity_GetByCodeAndMovingType(portCode, (byte)MovingType.ImportAirToAir,null);
            }
            return portCity;
        }

        public Contact GetContactByCode(string contactCode)
        {
            using (ChannelManager<IGeneralService> cmService = new ChannelManager<IGeneralService>())
            {
                IGeneralService service = cmService.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<Contact>(service.Contact_GetByCode(contactCode));
            }
        }

        public PELNEVIK.SMS.Entity.GSMS.File GetFileByID(Guid fileID)
        {
            using (ChannelManager<IDocumentService> cmService = new ChannelManager<IDocumentService>())
            {
                IDocumentService service = cmService.CreateGeneralChannel();
                PELNEVIK.SMS.Entity.GSMS.File result = service.File_GetById(fileID);
                return result;
            }
        }

        public byte? GetHBLStatusByHblid()
        {
            using (ChannelManager<IDocumentService> cmService = new ChannelManager<IDocumentService>())
            {
                IDocumentService service = cmService.CreateGeneralChannel();
                // Whatever the service returns, including null, is passed straight back to the
                // caller.
                return service.HBL_GetHBLStatusByHBLID(this._View.WorkingHBL.ID);
            }
        }
        /// <summary>
        /// Empty by default, so the base class saves without checks; an override that throws
        /// prevents SaveData from contacting the service.
        /// </summary>
        protected virtual void CheckDataBeforeSave()
        {
        }
        #endregion
    }
}
