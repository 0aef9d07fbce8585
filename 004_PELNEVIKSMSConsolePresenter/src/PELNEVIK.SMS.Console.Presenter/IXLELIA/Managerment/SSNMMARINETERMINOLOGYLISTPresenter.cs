/*
 * Presenter for a marine terminology list screen. It reads filters from the view, fetches the
 * joined list as JSON and turns it into a DataTable. It also soft-deletes and restores terms by ID
 * list, resets the filters and fetches the auto-load list. Each call opens and disposes its own
 * channel manager.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Entity.IXLELIA;
using System.Data;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment
{
    internal class SSNMMARINETERMINOLOGYLISTPresenter
    {
        private ISSNMMARINETERMINOLOGYLIST _View;

        public SSNMMARINETERMINOLOGYLISTPresenter(ISSNMMARINETERMINOLOGYLIST view)
        {
            this._View = view;
        }

        /// <summary>
        /// This only clears the view reference at garbage collection.
        /// </summary>
        ~SSNMMARINETERMINOLOGYLISTPresenter()
        {
            _View = null;
        }

        public void ClearData()
        {
            // OnOff and Access are reset to null rather than to a value, and
            // GetListMarineTerminology passes them to the service unchanged.
            this._View.OnlyMarkDelete = false;
            this._View.Vocabulary = string.Empty;
            this._View.GroupID = Guid.Empty;
            this._View.OnOff = null;
            this._View.Access = null;
        }

        public void DeleteMarineTerminology(List<Guid> objsNeedDelete)
        {
            using (ChannelManager<ISSNMService> manager = new ChannelManager<ISSNMService>())
            {
                ISSNMService svc = manager.CreateGeneralChannel();
                svc.MarineTerminology_SoftDelete(objsNeedDelete);
            }
        }

        public void UnDeleteMarineTerminology(List<Guid> objsNeedUnDelete)
        {
            using (ChannelManager<ISSNMService> manager = new ChannelManager<ISSNMService>())
            {
                ISSNMService svc = manager.CreateGeneralChannel();
                svc.MarineTerminology_Undelete(objsNeedUnDelete);
            }
        }

        public IList<MarineTerminology> AutoLoad()
        {
            using (ChannelManager<ISSNMService> manager = new ChannelManager<ISSNMService>())
            {
                ISSNMService svc = manager.CreateGeneralChannel();
                return svc.MarineTerminology_AutoLoad();
            }
        }

        public DataTable GetListMarineTerminology()
        {
            using (ChannelManager<ISSNMService> manager = new ChannelManager<ISSNMService>())
            {
                ISSNMService svc = manager.CreateGeneralChannel();
                // The service returns JSON text. The table's columns and rows come from whatever
                // that JSON contains.
                return JsonConvert.DeserializeObject<DataTable>(svc.MarineTerminology_GetListJoinSet(_View.Vocabulary, _View.GroupID,
                    _View.OnOff, _View.OnlyMarkDelete, _View.Access));
            }
        }
    }
}
