/*
 * Saves the HAWB detail rows of the view's working HAWB through the document service, and looks up
 * a file by its ID. SaveData reads IsCreateNew to choose between the continue-create call and the
 * update call, and sends the same three values from the view to either one. Each method opens its
 * channel from a ChannelManager that is disposed when its using block ends.
 */
using System;
using PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill
{
    internal class GSMSDOCSHAWB009Presenter
    {
        IGSMSDOCSHAWB009View _View;

        public GSMSDOCSHAWB009Presenter(IGSMSDOCSHAWB009View view)
        {
            this._View = view;
        }

        ~GSMSDOCSHAWB009Presenter() { _View = null; }

        public void SaveData()
        {
            using (var cm = new ChannelManager<IDocumentService>())
            {
                IDocumentService c = cm.CreateGeneralChannel();
                if (_View.IsCreateNew)
                {
                    c.HawbDetail_ContinueCreateNew(_View.WorkingHAWB.ID, _View.HAWBDetailList, _View.WorkingHBLCont);
                }
                else
                {
                    c.HawbDetail_Update(_View.WorkingHAWB.ID, _View.HAWBDetailList, _View.WorkingHBLCont);
                }
            }
        }
        public PELNEVIK.SMS.Entity.GSMS.File GetFileByID(Guid fileID)
        {
            using (var cm = new ChannelManager<IDocumentService>())
            {
                IDocumentService c = cm.CreateGeneralChannel();
                try
                {
                    // Any exception from the service call is caught and turned into a null result,
                    // so a caller sees the same null for a missing file and for a failed call.
                    return c.File_GetById(fileID);
                }
                catch
                {
                    return null;
                }
            }
        }
    }
}
