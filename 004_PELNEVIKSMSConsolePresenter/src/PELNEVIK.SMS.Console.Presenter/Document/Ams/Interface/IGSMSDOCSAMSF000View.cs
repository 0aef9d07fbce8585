using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Document.Ams.Interface
{
    /// <summary>
    /// Base state for the 001 and 003 AMS views.
    /// </summary>
    internal interface IGSMSDOCSAMSF000View
    {
        #region Properties

        AMS WorkingAMS { get; set; }


        bool IsCreateNew { get; set; }


        /// <summary>
        /// Gets or sets a value indicating whether data changed.
        /// </summary>
        bool DataChanged { get; set; }

        #endregion
    }
}
