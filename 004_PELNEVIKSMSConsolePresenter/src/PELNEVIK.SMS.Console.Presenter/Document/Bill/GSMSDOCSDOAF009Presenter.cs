/*
 * Saves a view's HAWB detail rows and fetches a file record by ID. Each method opens its own
 * document-service channel from a ChannelManager, which is disposed when the call ends. The
 * presenter keeps no state apart from the view reference. SaveData reads the view's IsCreateNew
 * flag, the working HAWB's ID, the detail list and the working HBL container value.
 */
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using System;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill
{
    using File = PELNEVIK.SMS.Entity.GSMS.File;
    internal class GSMSDOCSDOAF009Presenter
    {
        #region Properties And Constructors
        private IGSMSDOCSDOAF009View _View;

        public GSMSDOCSDOAF009Presenter(IGSMSDOCSDOAF009View view)
        {
            _View = view;
        }

        ~GSMSDOCSDOAF009Presenter()
        {
            _View = null;
        }
        #endregion

        #region Advance Method

        public void SaveData()
        {
            using (var channelManager = new ChannelManager<IDocumentService>())
            {
                var channel = channelManager.CreateGeneralChannel();
                // The flag only chooses between two service calls, and both receive the same three
                // values.
                if (_View.IsCreateNew==true)
                    channel.HawbDetail_ContinueCreateNew(_View.WorkingHAWB.ID, _View.HAWBDetailList, _View.WorkingHBLCont);
                else
                    channel.HawbDetail_Update(_View.WorkingHAWB.ID, _View.HAWBDetailList, _View.WorkingHBLCont);
            }
        }

        /// <summary>
        /// The service result is returned as it comes back, with no check for a missing file.
        /// </summary>
        public File GetFileByID(Guid fileID)
        {
            using (var channelManager = new ChannelManager<IDocumentService>())
            {
                var channel = channelManager.CreateGeneralChannel();
                return channel.File_GetById(fileID);
            }
        }
        #endregion
    }
}
