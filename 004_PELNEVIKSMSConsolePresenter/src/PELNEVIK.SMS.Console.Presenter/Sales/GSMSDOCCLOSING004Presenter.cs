/*
 * Saves a closing document and a currency report through the document service. Each method opens
 * and disposes its own channel and reads its input from the view.
 */
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using System;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.Libs.Core.Common;

namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    class GSMSDOCCLOSING004Presenter
    {
        #region propertys
        IGSMSDOCCLOSING004View _View;
        #endregion
        public GSMSDOCCLOSING004Presenter(IGSMSDOCCLOSING004View view)
        {
            _View = view;
        }
        /// <summary>
        /// chuc nang luu thong tin cua form closing document
        /// </summary>
        public void SaveDataClosingDoucment()
        {
            using (var channel = new ChannelManager<IDocumentService>())
            {
                IDocumentService Service = channel.CreateGeneralChannel();

                // ClosingDate is nullable, and .Value throws InvalidOperationException when the
                // view has no date, so the date must be set before saving.
                Service.ClosingDocument_CreateNewClosingDocument(_View.ClosingDate.Value);
            }
        }
        /// <summary>
        /// ham luu thong tin closing report theo closing document
        /// </summary>
        public void SaveDataCurrencyReport()
        {
            using (var channel = new ChannelManager<IDocumentService>())
            {
                IDocumentService Service = channel.CreateGeneralChannel();
                // The view's WorkingCurrencyReport is sent whole, with no validation here first.
                Service.CurrencyReport_CreateNew(_View.WorkingCurrencyReport);
            }
        }
    }
}
