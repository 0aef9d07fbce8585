/*
 * Extends the shared booking request presenter with two actions. One clears the report name and
 * web template on the view's WorkingBookingRequest. The other loads a file record by ID through
 * the document service, in a channel that is disposed when the call returns.
 */
using PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;

namespace PELNEVIK.SMS.Console.Presenter.Document.Booking
{
    using File = PELNEVIK.SMS.Entity.GSMS.File;
    class GSMSDOCSBKGR014Presenter : GSMSDOCSBKGR000Presenter
    {
        #region DECLARATION INTERFACE VIEW
        IGSMSDOCSBKGR014View View { get { return (IGSMSDOCSBKGR014View)_View; } }
        #endregion

        #region CONSTRUCTOR
        public GSMSDOCSBKGR014Presenter(IGSMSDOCSBKGR014View view)
            : base(view)
        { }

        ~GSMSDOCSBKGR014Presenter()
        {
            _View = null;
        }
        #endregion

        #region BLOCK METHODS
        public void ClearData()
        {
            // Only these two fields are reset, and the rest of the working request is left as it
            // is. WorkingBookingRequest must not be null here.
            _View.WorkingBookingRequest.ReportName = null;
            _View.WorkingBookingRequest.TemplateWeb = null;
        }

        public File GetFileByID(System.Guid fileID)
        {
            using (ChannelManager<IDocumentService> channelFactory = new ChannelManager<IDocumentService>())
            {
                IDocumentService iDocumentService = channelFactory.CreateGeneralChannel();
                File file = iDocumentService.File_GetById(fileID);
                return file;
            }
        }
        #endregion
    }
}
