/*
 * Lets a view edit print formats in bulk. AutoLoadPrintFormat fetches the list from the general
 * service, SaveData sends the view's PrintFormatList back in one update call, and
 * DeletePrintFormat soft-deletes the selected IDs. Each call uses its own short-lived channel.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Console.Presenter.SystemConfig.Interface;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.Libs.Core.Common.Helper;

namespace PELNEVIK.SMS.Console.Presenter.SystemConfig
{
    internal class PrintFormatPresenter
    {
        private IPrintFormatManager _View;

        public PrintFormatPresenter(IPrintFormatManager view)
        {
            _View = view;
        }

        ~PrintFormatPresenter()
        {
            _View = null;
        }
        public void SaveData()
        {
            using (ChannelManager<IGeneralService> proxy = new ChannelManager<IGeneralService>())
            {
                IGeneralService service = proxy.CreateGeneralChannel();
                List<PrintFormat> objsNeedUpdate = _View.PrintFormatList;
                // An empty list makes no service call. The list must not be null, since Count is
                // read directly. Every item is sent, changed or not.
                if (objsNeedUpdate.Count != 0)
                {
                    service.PrintFormat_Update(objsNeedUpdate);
                }
            }
        }
        public void DeletePrintFormat(List<Guid> objsNeedDelete)
        {
            using (ChannelManager<IGeneralService> proxy = new ChannelManager<IGeneralService>())
            {
                IGeneralService service = proxy.CreateGeneralChannel();
                // The IDs go in one list, so one call covers the whole selection.
                service.PrintFormat_SoftDelete(objsNeedDelete);
            }
        }

        public List<PELNEVIK.SMS.Entity.GSMS.PrintFormat> AutoLoadPrintFormat()
        {
            using (ChannelManager<IGeneralService> proxy = new ChannelManager<IGeneralService>())
            {
                IGeneralService service = proxy.CreateGeneralChannel();
                return service.PrintFormat_AutoLoad();
            }
        }
    }
}
