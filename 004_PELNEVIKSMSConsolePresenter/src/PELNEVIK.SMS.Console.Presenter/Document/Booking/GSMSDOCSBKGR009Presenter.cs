/*
 * Saves the detail and cargo detail lists of a booking request through the document service. The
 * view's IsCreateNew flag decides whether the service continues creating them or updates them.
 */
using PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface;
using PELNEVIK.SMS.Services.GateWay.Schema;

namespace PELNEVIK.SMS.Console.Presenter.Document.Booking
{
    internal class GSMSDOCSBKGR009Presenter
    {
        private IGSMSDOCSBKGR009View _View;

        public GSMSDOCSBKGR009Presenter(IGSMSDOCSBKGR009View view)
        {
            _View = view;
        }

        ~GSMSDOCSBKGR009Presenter()
        {
            _View = null;
        }

        public void SaveData()
        {
            using (ChannelManager<IDocumentService> c = new ChannelManager<IDocumentService>())
            {
                IDocumentService service = c.CreateGeneralChannel();
                // Both paths send the same three values from the view: the request ID and the two
                // lists.
                if (_View.IsCreateNew)
                {
                    service.BookingRequestDetail_ContinueCreateNew(_View.WorkingBookingRequest.ID, _View.BkgRequestDetailList, _View.BkgRequestCargoDetailList);
                    return;
                }
                else
                {
                    service.BookingRequestDetail_Update(_View.WorkingBookingRequest.ID, _View.BkgRequestDetailList, _View.BkgRequestCargoDetailList);
                    return;
                }
            }
        }

    }
}
