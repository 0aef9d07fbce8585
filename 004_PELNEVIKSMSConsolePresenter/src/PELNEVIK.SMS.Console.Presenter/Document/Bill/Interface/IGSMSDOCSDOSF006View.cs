using System;
using PELNEVIK.SMS.Entity.GSMS;
namespace PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface
{
    /// <summary>
    /// FavPortDisch and FavPortDelivery are set-only. The presenter can push values to the view but
    /// cannot read them back.
    /// </summary>
    internal interface IGSMSDOCSDOSF006View : IGSMSDOCSDOSF000View
    {
        #region property

        /// <summary>
        /// Cảng đi
        /// </summary>
        string FavPortDisch { set; }
        /// <summary>
        /// Cảng đến
        /// </summary>
        string FavPortDelivery { set; }
        /// <summary>
        /// tên tàu
        /// </summary>
        string Vessel1 { get; set; }
        #endregion property
    }
}
