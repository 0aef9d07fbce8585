using System.Collections.Generic;
using PELNEVIK.SMS.Entity.GSMS;


namespace PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface
{
    /// <summary>
    /// Sea Export Cargo
    /// </summary>
    internal interface IGSMSDOCSDOSF008View
    {
        #region properties

        /// <summary>
        /// Danh sách Cargo
        /// </summary>
        List<HBLDetail> HBLDetailList { get; set; }

        /// <summary>
        /// Danh sách Cargo Detail
        /// </summary>
        List<HBLCargoDetail> HBLCargoDetailList { get; set; }
        /// <summary>
        /// HBLCont đang làm việc
        /// </summary>
        HBLCont WorkingHBLCont { get; set; }
        /// <summary>
        /// HBLContDetail đang làm việc
        /// </summary>
        List<HBLContDetail> HBLContDetailList { get; set; }
        /// <summary>
        /// HBLContType đang làm việc
        /// </summary>
        List<HBLContType> HBLContTypeList { get; set; }
        /// <summary>
        /// Cargo đang làm
        /// </summary>
        HBLDetail WorkingHBLDetail { get; set; }

        /// <summary>
        /// Cargo Details đang làm
        /// </summary>
        HBLCargoDetail WorkingHBLCargoDetail { get; set; }
        /// <summary>
        /// HBL đang làm việc
        /// </summary>
        HBL WorkingHBL { get; set; }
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
