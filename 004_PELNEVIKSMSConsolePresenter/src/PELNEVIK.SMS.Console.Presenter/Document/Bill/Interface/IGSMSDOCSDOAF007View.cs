namespace PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface
{
    /// <summary>
    /// Delivery Order air export Freight & Route view interface
    /// </summary>
    internal interface IGSMSDOCSDOAF007View : IGSMSDOCSDOAF000View 
    {
        #region property

        /// <summary>
        /// Cảng đi
        /// </summary>
        string FavPort { set; }


        #endregion property
    }
}
