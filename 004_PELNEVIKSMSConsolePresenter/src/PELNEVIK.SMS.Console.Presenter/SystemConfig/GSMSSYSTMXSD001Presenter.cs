using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Console.Presenter.SystemConfig.Interface;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.SystemConfig
{
    internal class GSMSSYSTMXSD001Presenter
    {
        #region Constructors

        /// <summary>
        /// The view to control
        /// </summary>
        private IGSMSSYSTMXSD001View _View;

        /// <summary>
        /// Initialize presenter
        /// <param name="view">The view which to initialize with this presenter</param>
        /// </summary>
        public GSMSSYSTMXSD001Presenter(IGSMSSYSTMXSD001View view)
        {
            this._View = view;
        }

        #endregion

        #region methods
        /// <summary>
        /// Save data in database
        /// </summary>
        public virtual void SaveData()
        {
            using (ChannelManager<IDocumentService> cm = new ChannelManager<IDocumentService>())
            {
                IDocumentService doc = cm.CreateGeneralChannel();

                doc.XsdSchemaMapping_CreateNew(JsonConvert.SerializeObject(_View.WorkingXsdSchemaList), _View.XsdFileName);
            }
        }

        /// <summary>
        /// Get XsdSchemaMapping list by XSDFileName
        /// </summary>
        /// <returns> a list of XsdSchemaMapping </returns>
        public virtual List<XSDSchemaMapping> GetMapedListByXSDFileName()
        {
            using (ChannelManager<IDocumentService> cm = new ChannelManager<IDocumentService>())
            {
                IDocumentService doc = cm.CreateGeneralChannel();
                // The XSD file name is passed as the only argument to the lookup, and the result
                // is deserialized from JSON.
                return JsonConvert.DeserializeObject<List<XSDSchemaMapping>>(doc.XsdSchemaMapping_GetListByObjectType(_View.XsdFileName));
            }
        }

        #endregion
    }
}
