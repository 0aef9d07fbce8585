/*
 * Presenter that saves a booking's detail lines, cargo details and HBL container data in one
 * document service call. It chooses between creating and updating by the view's IsCreateNew flag.
 * It keeps its own view reference rather than deriving from a base presenter.
 */
using System;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface;

namespace PELNEVIK.SMS.Console.Presenter.Document.Booking
{
    class GSMSDOCSBKGA009Presenter
    {
        private IGSMSDOCSBKGA009View _View;

        #region Construction
        /// <summary>
        /// In case of pass to constructor
        /// </summary>
        /// <param name="view">the GSMSDOCSBKGA009Presenter instance</param>
        public GSMSDOCSBKGA009Presenter(IGSMSDOCSBKGA009View view)
        {
            this._View = view;
        }

        /// <summary>
        /// For release resource
        /// </summary>
        ~GSMSDOCSBKGA009Presenter()
        {
            _View = null;
        }
        #endregion

        #region SaveData
        /// <summary>
        /// Save Data
        /// </summary>
        public void SaveData()
        {
            using (ChannelManager<IDocumentService> channel = new ChannelManager<IDocumentService>())
            {
                var proxy = channel.CreateGeneralChannel();
                // Both branches send the same arguments: the booking ID, both detail lists, the
                // HBL container record and the booking object type code as an int. Only the
                // service operation differs.
                if (_View.IsCreateNew)
                {
                    proxy.BookingDetail_ContinueCreateNew(_View.WorkingBooking.ID, _View.BkgDetailList, _View.BkgCargoDetailList, _View.WorkingHBLCont, (int)PELNEVIK.SMS.Entity.Common.ObjectType.Booking.GetHashCode());
                }
                else
                {
                    proxy.BookingDetail_Update(_View.WorkingBooking.ID, _View.BkgDetailList, _View.BkgCargoDetailList, _View.WorkingHBLCont, (int)PELNEVIK.SMS.Entity.Common.ObjectType.Booking.GetHashCode());
                }
            }
        }
        #endregion
    }
}
