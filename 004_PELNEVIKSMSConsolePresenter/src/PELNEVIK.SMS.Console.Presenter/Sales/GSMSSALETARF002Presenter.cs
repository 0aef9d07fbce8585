/*
 * Saves, loads, soft-deletes and looks up transshipment tariffs through the general service,
 * passing tariff objects directly rather than as JSON, and also looks up ports by code. The view's
 * working tariff is the shared state read by SaveData and DeleteData.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Entity.Common;
using Newtonsoft.Json;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;


namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    internal class GSMSSALETARF002Presenter
    {
        private IGSMSSALETARF002View _View;

        public GSMSSALETARF002Presenter(IGSMSSALETARF002View view)
        {
            _View = view;
        }
        ~GSMSSALETARF002Presenter()
        {
            _View = null;
        }

        public TransshipmentTariff SaveData()
        {
            using (var db = new ChannelManager<IGeneralService>())
            {
                var serviceChannel = db.CreateGeneralChannel();
                var work = _View.WorkingTariff;

                // An empty ID means a new tariff, so it is created. A stored tariff is continued
                // while the view is in create mode and updated otherwise.
                if (work.ID == Guid.Empty)
                {
                    work = serviceChannel.TransshipmentTariff_CreateNew(work);
                }
                else if (_View.IsCreateNew)
                {
                    work = serviceChannel.TransshipmentTariff_ContinueCreate(work);
                }
                else
                {
                    work = serviceChannel.TransshipmentTariff_Update(work);
                }
                // The service's reply is returned but not written back to the view, so the caller
                // has to store it for the next save to take the right branch.
                return work;
            }
        }

        public void DeleteData()
        {
            using (var db = new ChannelManager<IGeneralService>())
            {
                var serviceChannel = db.CreateGeneralChannel();
                // Only the working tariff's ID is sent, wrapped in a one-item list.
                serviceChannel.TransshipmentTariff_SoftDelete(new List<Guid> { _View.WorkingTariff.ID });
            }
        }

        public TransshipmentTariff GetById(Guid id)
        {
            using (var db = new ChannelManager<IGeneralService>())
            {
                var serviceChannel = db.CreateGeneralChannel();
                return serviceChannel.TransshipmentTariff_GetByID(id);
            }
        }

        public TransshipmentTariff GetForViaPort(string chargeCode, string agentCode, string originPort, string viaPort)
        {
            using (var db = new ChannelManager<IGeneralService>())
            {
                var serviceChannel = db.CreateGeneralChannel();
                // The charge, agent, origin port and via port codes are passed unchanged to select
                // one tariff.
                return serviceChannel.TransshipmentTariff_GetForViaPort(chargeCode, agentCode, originPort, viaPort);
            }
        }
        public PortCity GetPortByCode(string portCode)
        {
            using (var db = new ChannelManager<IGeneralService>())
            {
                IGeneralService serviceChannel = db.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<PortCity>(serviceChannel.PortCity_GetByPortCode(portCode));
            }
        }
    }
}
