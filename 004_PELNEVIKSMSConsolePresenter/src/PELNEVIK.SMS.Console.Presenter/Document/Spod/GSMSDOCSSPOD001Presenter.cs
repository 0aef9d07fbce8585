#region System namespace
using System;
using System.Collections.Generic;
#endregion

#region Thirt-party namespaces
using Newtonsoft.Json;
#endregion

#region PELNEVIK.Libs namespace
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Resource;
#endregion

#region PELNEVIK.SMS namespace
using PELNEVIK.SMS.Console.Presenter.Document.Spod.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
#endregion

namespace PELNEVIK.SMS.Console.Presenter.Document.Spod
{
    using File = PELNEVIK.SMS.Entity.GSMS.File;
    internal class GSMSDOCSSPOD001Presenter : GSMSDOCSSPOD000Presenter
    {
        #region Properties
        /// <summary>
        /// Gets the view.
        /// </summary>
        private IGSMSDOCSSPOD001View View => _View as IGSMSDOCSSPOD001View;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="GSMSDOCSSPOD001Presenter" /> class.
        /// </summary>
        /// <param name="view">The view.</param>
        public GSMSDOCSSPOD001Presenter(IGSMSDOCSSPOD001View view) : base(view)
        {
        }
        /// <summary> 
        /// Finalizes an instance of the <see cref="GSMSDOCSSPOD001Presenter"/> class. 
        /// </summary>
        ~GSMSDOCSSPOD001Presenter()
        {
            _View = null;
        }
        #endregion

        #region General Methods
        /// <summary>
        /// Loads the cargo.
        /// </summary>
        public void LoadCargo(Guid soID)
        {
            using (ChannelManager<IDocumentService> chanel = new ChannelManager<IDocumentService>())
            {
                IDocumentService documentService = chanel.CreateGeneralChannel();

                string soDetailText;
                string soCargoDetailText;

                // The service returns detail and cargo lists as JSON through out parameters, and
                // both view lists are replaced with them.
                documentService.ShippingOrder_AutoLoadCargo(soID, out soDetailText, out soCargoDetailText);

                View.SODetailList = JsonConvert.DeserializeObject<List<SODetail>>(soDetailText);
                View.SOCargoDetailList = JsonConvert.DeserializeObject<List<SOCargoDetail>>(soCargoDetailText);
            }
        }

        /// <summary>
        /// Gets the port city by port code.
        /// </summary>
        /// <param name="portCode">The port code.</param>
        /// <returns></returns>
        public PortCity GetPortCityByPortCode(string portCode)
        {
            using (ChannelManager<IGeneralService> chanel = new ChannelManager<IGeneralService>())
            {
                IGeneralService generalService = chanel.CreateGeneralChannel();

                return JsonConvert.DeserializeObject<PortCity>(generalService.PortCity_GetByPortCode(portCode));
            }
        }

        /// <summary>
        /// Gets the file of the working shipping order by its file ID.
        /// </summary>
        /// <returns></returns>
        public File GetFileByFileID()
        {
            using (ChannelManager<IDocumentService> chanel = new ChannelManager<IDocumentService>())
            {
                IDocumentService documentService = chanel.CreateGeneralChannel();

                // Without a FileID no service call is made and null is returned.
                return (_View.WorkingShippingOrder.FileID != null) ? documentService.File_GetById(_View.WorkingShippingOrder.FileID.Value) : null;
            }
        }
        #endregion
    }
}
