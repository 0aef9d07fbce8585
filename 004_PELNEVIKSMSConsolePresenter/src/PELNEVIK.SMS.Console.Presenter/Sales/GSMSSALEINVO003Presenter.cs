/*
 * Saves the view's WorkingInvoice and looks up a File by ID through the document service, opening
 * a fresh channel manager for each call.
 */
using System;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;
using PELNEVIK.SMS.Services.GateWay.Schema;

namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    /// <summary>
    /// Class Presenter cho màn hình GSMSSALEINVO003.
    /// </summary>
    public class GSMSSALEINVO003Presenter
    {
        private IGSMSSALEINVO003View _View;

        public GSMSSALEINVO003Presenter(IGSMSSALEINVO003View view)
        {
            _View = view;
        }

        /// <summary>
        /// Lưu thông tin invoice.
        /// </summary>
        public bool SaveInvoiceData()
        {
            using (var channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService channel = channelManager.CreateGeneralChannel();
                
                // Returns the service's bool result as it is; the presenter adds no checks of its
                // own before sending WorkingInvoice.
                return channel.UpdateInvoiceOption(_View.WorkingInvoice);
            }
        }

        /// <summary>
        /// Lấy thông tin file by id.
        /// </summary>
        public File GetFileByID(Guid fileID)
        {
            using (var channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService channel = channelManager.CreateGeneralChannel();
                // Returns whatever File_GetById yields for fileID, without further handling.
                File f =  channel.File_GetById(fileID);
                return f;
            }
        }
    }
}
