/*
 * Sends a bill's detail edits to the document service and fetches File records. Each call opens a
 * fresh IDocumentService channel inside a using block, so the channel is disposed when the call
 * returns. SaveData reads every argument from the view: the working HBL's ID, four lists and the
 * working container. The view's IsCreateNew flag alone decides whether the service continues
 * creating a new detail set or updates the existing one.
 */
using PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using System;
using PELNEVIK.Libs.Core.Common;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill
{
    class GSMSDOCSDOSF008Presenter
    {
        #region contructor
        private IGSMSDOCSDOSF008View _View;
        public GSMSDOCSDOSF008Presenter(IGSMSDOCSDOSF008View view)
        {
            _View = view;
        }

        ~GSMSDOCSDOSF008Presenter()
        {
            _View = null;
        }
        #endregion

        #region methods
        public void SaveData()
        {
            using (var channel = new ChannelManager<IDocumentService>())
            {
                IDocumentService Service = channel.CreateGeneralChannel();
                // Both branches send identical arguments, so the view must have WorkingHBL set
                // (its ID is read) and the lists filled before either call.
                if (_View.IsCreateNew)
                {
                    Service.HBLDetail_ContinueCreateNew(_View.WorkingHBL.ID,
                    _View.HBLDetailList, _View.HBLCargoDetailList,
                    _View.WorkingHBLCont, _View.HBLContDetailList, _View.HBLContTypeList);
                }
                else
                {
                    Service.HBLDetail_Update(_View.WorkingHBL.ID,
                      _View.HBLDetailList, _View.HBLCargoDetailList,
                      _View.WorkingHBLCont, _View.HBLContDetailList, _View.HBLContTypeList);
                }
                
            }
        }
        public PELNEVIK.SMS.Entity.GSMS.File GetFileByID(Guid fileID)
        {
            using (var channel = new ChannelManager<IDocumentService>())
            {
                IDocumentService Service = channel.CreateGeneralChannel();
                return Service.File_GetById(fileID);
            }
        }
        #endregion
    }
}
