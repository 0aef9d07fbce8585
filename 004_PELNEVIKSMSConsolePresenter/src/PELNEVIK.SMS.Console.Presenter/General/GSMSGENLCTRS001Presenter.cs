/*
 * Presenter for the container-size screen: it reads filter values from the view, sends them to the
 * general service and writes default filter values back to the view. Each service call opens its
 * own ChannelManager in a using block, so no channel is held between calls.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.Common;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.General
{
    class GSMSGENLCTRS001Presenter
    {
        private IGSMSGENLCTRS001View _View;
        public GSMSGENLCTRS001Presenter(IGSMSGENLCTRS001View view)
        {
            _View = view;
        }
        ~GSMSGENLCTRS001Presenter()
        {
            _View = null;
        }

        public IList<Contsize> GetContSizeList(out bool hasMoreResult)
        {
            using (var cm = new ChannelManager<IGeneralService>())
            {
                var proxy = cm.CreateGeneralChannel();
                // The service returns JSON text, which Json.NET turns into the list before the
                // channel manager is disposed; hasMoreResult is set by the service call itself.
                return JsonConvert.DeserializeObject<IList<Contsize>>(proxy.Contsize_GetList(_View.ContsizeCode, _View.ContsizeName, _View.ContsizeTEU, _View.ContsizeNote, _View.OnlyMarkDelete, out hasMoreResult));
            }
        }
        public void DeleteContSize(List<Guid> objsNeedDelete)
        {
            using (var cm = new ChannelManager<IGeneralService>())
            {
                var proxy = cm.CreateGeneralChannel();
                proxy.Contsize_SoftDelete(objsNeedDelete);
            }
        }
        public void UndeleteContSize(List<Guid> objsNeedUndelete)
        {
            using (var cm = new ChannelManager<IGeneralService>())
            {
                var proxy = cm.CreateGeneralChannel();
                proxy.Contsize_Undelete(objsNeedUndelete);
            }
        }
        public void ClearData()
        {
            _View.ContsizeCode = string.Empty;
            _View.ContsizeName = string.Empty;
            // TEU is reset to the byte of SystemCode.Common, the same value the freight-billing
            // presenter sends as the TEU filter when it loads every container size.
            _View.ContsizeTEU = (byte)SystemCode.Common;
            _View.ContsizeNote = string.Empty;
            _View.OnlyMarkDelete = false;
        }
        public List<Contsize> AutoLoad()
        {
            using (var cm = new ChannelManager<IGeneralService>())
            {
                var proxy = cm.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<List<Contsize>>(proxy.Contsize_AutoLoad());
            }
        }
    }
}
