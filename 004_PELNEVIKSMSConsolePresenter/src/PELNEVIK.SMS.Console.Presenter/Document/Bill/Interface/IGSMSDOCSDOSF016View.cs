using System.Collections.Generic;
using PELNEVIK.SMS.Entity.GSMS;


namespace PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface
{
    /// <summary>
    /// Sea Export Attached List
    /// </summary>
    internal interface IGSMSDOCSDOSF016View
    {
        #region properties

        /// <summary>
        /// Attached List đang làm
        /// </summary>
        HBL WorkingHBL { get; set; }
        /// <summary>
        /// The single attached-list entry being edited. It has its own setter, and nothing in this
        /// interface ties it to an element of ListOfHBLAttachedList or to WorkingHBL.
        /// </summary>
        HBLAttachedList WorkingHBLAttachedList { get; set; }
        /// <summary>
        /// Danh sách HBLAttachedList
        /// </summary>
        List<HBLAttachedList> ListOfHBLAttachedList { get; set; }
        /// <summary>
        /// dữ liệu chưa được save
        /// </summary>
        bool DataNotSaved { get; set; }
        /// <summary>
        /// dữ liệu có thây đổi hay không
        /// </summary>
        bool DataChanged { get; set; }
        /// <summary>
        /// có phải tạo mới không
        /// </summary>
        bool IsCreateNew { get; set; }

        #endregion

    }
}
