/*
 * Provides the shared save flow for the correction screens. SaveData first runs the
 * CheckDataBeforeSave hook, which is empty here and can be overridden, then picks one of three
 * document-service calls. The result replaces the view's WorkingCorrection, so the view holds
 * whatever the service returned for the next save. The view reference sits in a protected field so
 * derived presenters can cast it to their own interfaces.
 */
#region System namespace
using System;
#endregion

#region Third party Namespace
using Newtonsoft.Json;
#endregion

#region PELNEVIK.Libs namespace
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
#endregion

#region PELNEVIK.SMS namespace
using PELNEVIK.Permission.Entity;
using PELNEVIK.SMS.Console.Presenter.Document.Correction.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
#endregion

namespace PELNEVIK.SMS.Console.Presenter.Document.Correction
{
    using Correction = PELNEVIK.SMS.Entity.GSMS.Correction;
    /// <summary>
    /// Base Presenter For Issue Correction Module
    /// </summary>
    internal class GSMSDOCSCRTN000Presenter
    {
        #region Declare
        protected IGSMSDOCSCRTN000View _View; 
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="GSMSDOCSCRTN000Presenter"/> class.
        /// </summary>
        /// <param name="view">The view.</param>
        protected GSMSDOCSCRTN000Presenter(IGSMSDOCSCRTN000View view)
        {
            _View = view;
        }
        /// <summary> 
        /// Finalizes an instance of the <see cref="GSMSDOCSCRTN000Presenter"/> class. 
        /// </summary>
        ~GSMSDOCSCRTN000Presenter()
        {
            _View = null;
        } 
        #endregion

        #region General methods
        
        /// <summary>
        /// Save data 
        /// </summary>
        public void SaveData()
        {
            // Validation runs before any channel is opened, so an exception from an override ends
            // the save with nothing sent.
            CheckDataBeforeSave();
                                    
            using (ChannelManager<IDocumentService> chanel = new ChannelManager<IDocumentService>())
            {
                IDocumentService documentService = chanel.CreateGeneralChannel();
                Correction currentCorrection = _View.WorkingCorrection;

                // An empty ID selects a first create, which also takes the current running number;
                // otherwise IsCreateNew chooses between continuing the creation and updating.
                if (currentCorrection.ID == Guid.Empty)
                {
                    currentCorrection = documentService.Correction_CreateNew(currentCorrection, _View.CorrectionDetailList, _View.CurrentRunningNo);
                    
                }
                else if (_View.IsCreateNew)
                {
                    currentCorrection = documentService.Correction_ContinueCreate(currentCorrection, _View.CorrectionDetailList);
                }
                else 
                {
                    currentCorrection = documentService.Correction_Update(currentCorrection, _View.CorrectionDetailList);
                }
                // Written back so that, for example, a second save after a first create branches
                // on the ID the service returned.
                _View.WorkingCorrection = currentCorrection;
            }
        }

        /// <summary>
        /// Checks the data before save.
        /// </summary>
        protected virtual void CheckDataBeforeSave()
        { 
        }

        #endregion
    }
}
