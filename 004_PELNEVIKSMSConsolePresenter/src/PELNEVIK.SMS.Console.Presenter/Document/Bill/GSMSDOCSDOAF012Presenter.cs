/*
 * Loads one File record through the document service for the GSMSDOCSDOAF012 screen. View handling
 * comes from GSMSDOCSDOAF000Presenter, which also holds the _View field that the finalizer here
 * clears.
 */
using System;
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using File = PELNEVIK.SMS.Entity.GSMS.File;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill
{
    using File = PELNEVIK.SMS.Entity.GSMS.File;
    internal class GSMSDOCSDOAF012Presenter : GSMSDOCSDOAF000Presenter
    {
        public GSMSDOCSDOAF012Presenter(IGSMSDOCSDOAF012View view)
            : base(view)
        {
        }

        /// <summary>
        /// The finalizer drops the view reference that this class inherits from the base presenter.
        /// </summary>
        ~GSMSDOCSDOAF012Presenter()
        {
            _View = null;
        }

        public File GetFileByID(Guid fileID)
        {
            using (ChannelManager<IDocumentService> c = new ChannelManager<IDocumentService>())
            {
                IDocumentService service = c.CreateGeneralChannel();
                File f = service.File_GetById(fileID);
                // A null result from File_GetById is turned into a PelnevikException with the
                // common not-existed message, so callers never receive a null File.
                if (f == null)
                {
                    throw new PelnevikException(new TransactionError
                    {
                        Description = ResManager.GetString(ResCategory.Common,
                          "COMMON_EDIT_NOT_EXISTED")
                    });
                }
                return f;
            }
        }
    }
}
