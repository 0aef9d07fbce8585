/*
 * Helpers for a screen that edits the view's working ACDP object: ClearData blanks its report name
 * and web template, and GetFileByID fetches one file record from the document service.
 */
using System;
using PELNEVIK.SMS.Console.Presenter.Document.Acd.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.Document.Acd
{
    using File = PELNEVIK.SMS.Entity.GSMS.File;
    internal class GSMSDOCSACDP011Presenter : GSMSDOCSACDP000Presenter
    {
        public GSMSDOCSACDP011Presenter(IGSMSDOCSACDP011View view)
            :base(view)
        {
        }

        ~GSMSDOCSACDP011Presenter()
        {
            _View = null;
        }

        public void ClearData()
        {
            _View.WorkingACDP.ReportName = null;
            _View.WorkingACDP.TemplateWeb = null;
        }

        public File GetFileByID(Guid fileID)
        {
            // A channel is opened for each call and disposed when the using block exits; the
            // result is read before disposal and is returned to the caller.
            using (var channel = new ChannelManager<IDocumentService>())
            {
                IDocumentService service = channel.CreateGeneralChannel();
                File result = service.File_GetById(fileID);
                return result;
            }
        }
    }
}
