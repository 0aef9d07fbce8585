namespace PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface
{
    /// <summary>
    /// Quản lý màn hình HAWB Freight & Route
    /// </summary>
    internal interface IGSMSDOCSHAWB007View : IGSMSDOCSHAWB000View
    {
        #region property
        /// <summary>
        /// Cảng đi
        /// </summary>
        string FavPort { set; }
        #endregion property
    }
}
