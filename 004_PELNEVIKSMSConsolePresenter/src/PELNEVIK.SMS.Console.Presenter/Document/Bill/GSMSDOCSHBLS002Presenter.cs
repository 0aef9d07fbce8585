/*
 * Saves and reads the detail section of a working HBL through the document service. SaveData sends
 * the HBL ID with the view's detail, cargo, container and container-type data. It chooses a
 * continue-create or an update call from the view's IsCreateNew flag. GetFileOnDocHeader looks up
 * the document header of the file the HBL belongs to. Both methods open a ChannelManager in a
 * using block, so the channel is disposed after the call.
 */
#region System Namespace
using System;
#endregion

#region Third party Namespace
using Newtonsoft.Json;
#endregion

#region PELNEVIK.SMS Namespace
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface;
#endregion


namespace PELNEVIK.SMS.Console.Presenter.Document.Bill
{
    /// <summary>
    /// HBL Detail Presenter
    /// </summary>
    internal class GSMSDOCSHBLS002Presenter
    {
        #region Declare
        private IGSMSDOCSHBLS002View _View;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="GSMSDOCSHBLS002Presenter"/> class.
        /// </summary>
        /// <param name="view">The view.</param>
        public GSMSDOCSHBLS002Presenter(IGSMSDOCSHBLS002View view)
        {
            _View = view;
        }
        /// <summary> 
        /// Finalizes an instance of the <see cref="GSMSDOCSHBLS002Presenter"/> class. 
        /// </summary>
        ~GSMSDOCSHBLS002Presenter()
        {
            _View = null;
        }
        #endregion


        #region Methods
        /// <summary>
        /// Save data 
        /// </summary>
        public void SaveData()
        {
            using (ChannelManager<IDocumentService> chanel = new ChannelManager<IDocumentService>())
            {
                IDocumentService documentService = chanel.CreateGeneralChannel();

                // Both branches send the same six arguments; only IsCreateNew decides which
                // service method receives them.
                if (_View.IsCreateNew)
                {
                    documentService.HBLDetail_ContinueCreateNew(_View.WorkingHBL.ID, _View.HBLDetailList, _View.HBLCargoDetailList, _View.WorkingHBLCont, _View.HBLContDetailList, _View.HBLContTypeList);
                }
                else
                {
                    documentService.HBLDetail_Update(_View.WorkingHBL.ID, _View.HBLDetailList, _View.HBLCargoDetailList, _View.WorkingHBLCont, _View.HBLContDetailList, _View.HBLContTypeList);
                }
            }
        }

        /// <summary>
        /// Get file on doc header
        /// </summary>
        /// <returns></returns>
        public DocumentHeader GetFileOnDocHeader()
        {
            using (ChannelManager<IDocumentService> chanel = new ChannelManager<IDocumentService>())
            {
                IDocumentService documentService = chanel.CreateGeneralChannel();

                // FileID.Value throws InvalidOperationException when the HBL has no FileID, so
                // callers need a file-linked HBL; the header comes back as JSON and is
                // deserialized here.
                return JsonConvert.DeserializeObject<DocumentHeader>(documentService.DocumentHeader_GetByDocID(_View.WorkingHBL.FileID.Value));
            }
        }

        #endregion
    }
}
