using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill
{
    /// <summary>
    /// Presenter for the HAWB document list. It checks the search inputs, builds the filter from
    /// the view, and calls the document service to list, auto-load, soft delete and undelete
    /// headers.
    /// </summary>
    internal class GSMSDOCSHAWB002Presenter
    {
        #region Private Members
        /// <summary>
        /// Initialize a reference to the View interface to present
        /// Như một giao diện trung gian để kết nối View và Controller của Logic. Khi thiết kế giao diện thì IGSMSDOCSHAWB002View cũng được thiết kế (định nghĩa một cách rõ ràng các thành phần và cơ chế tương tác giữa các thành phần đó). Khi khởi tạo thằng Presenter thì giao diện này phải implement tường minh IGSMSDOCSHAWB002View, và đến khi chạy mới xác định thuộc lớp nào, thực thi phần nào.
        /// Code ở IGSMSDOCSHAWB002View là code liên quan đến UI, những code liên quan đến chức năng, scope của class thì ở trong Presenter.
        /// Dữ liệu lấy tất về rồi thì Presenter xử lý xong thì đẩy về View. IGSMSDOCSHAWB002View không xử lý bất cứ logic nào.
        /// </summary>
        private IGSMSDOCSHAWB002View _View;
        /// <summary>
        /// Filter built by the last CheckDataBeforeSearch. The ETD check runs before it is
        /// reassigned, so a search rejected for a missing "from" date leaves the previous filter in
        /// place.
        /// </summary>
        private List<KeywordInfo> _PreviousFilter;
        #endregion

        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="GSMSDOCSHAWB002Presenter"/> class.
        /// </summary>
        /// <param name="view">The view.</param>
        public GSMSDOCSHAWB002Presenter(IGSMSDOCSHAWB002View view)
        {
            this._View = view;
        }

        /// <summary>
        /// Release the reference to the View interface.
        /// dọn rác
        /// </summary>
        ~GSMSDOCSHAWB002Presenter()
        {
            this._View = null;
        }
        #endregion

        #region Public Methods        

        /// <summary>
        /// Validation runs before the channel is opened, so a rejected search never reaches the
        /// service. Results are sorted newest DateCreate first here, whatever order the service
        /// returns.
        /// </summary>
        public IList<DocumentHeader> GetDocumentHeaderList(out bool hasMoreResult)
        {
            CheckDataBeforeSearch();
            using (ChannelManager<IDocumentService> proxy = new ChannelManager<IDocumentService>())
            {
                IDocumentService service = proxy.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<IList<DocumentHeader>>(service.DocumentHeader_GetHAWBList(_PreviousFilter, out hasMoreResult)).OrderByDescending(r => r.DateCreate).ToList();
            }
        }

        /// <summary>
        /// Unlike GetDocumentHeaderList, this skips validation and the view's filter and returns
        /// the list in the service's order.
        /// </summary>
        public IList<DocumentHeader> AutoLoad()
        {
            using (ChannelManager<IDocumentService> proxy = new ChannelManager<IDocumentService>())
            {
                IDocumentService service = proxy.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<IList<DocumentHeader>>(service.DocumentHeaderOfHAWB_AutoLoad());
            }
        }

        public void DeleteDocumentHeader(List<Guid> objsNeedDelete)
        {
            using (ChannelManager<IDocumentService> proxy = new ChannelManager<IDocumentService>())
            {
                IDocumentService service = proxy.CreateGeneralChannel();
                // The object type is passed as the enum's hash code, which for an enum is its
                // underlying integer value.
                service.DocumentHeader_SoftDelete(objsNeedDelete, ObjectType.DocumentHeader.GetHashCode());
            }
        }

        public void UndeleteDocumentHeader(List<Guid> objsNeedUndelete)
        {
            using (ChannelManager<IDocumentService> proxy = new ChannelManager<IDocumentService>())
            {
                IDocumentService service = proxy.CreateGeneralChannel();
                service.DocumentHeader_Undelete(objsNeedUndelete);
            }
        }

        /// <summary>
        /// Resets every search field. Text fields become empty, the ETD range becomes null, the
        /// code fields become SystemCode.None and OnlyMarkDelete becomes BoolStatus.No, each cast
        /// to byte.
        /// </summary>
        public void ClearData()
        {
            _View.Agent = string.Empty;
            _View.BookingNo = string.Empty;
            _View.CargoSource = string.Empty;
            _View.Commodity = string.Empty;
            _View.ContractNo = string.Empty;
            _View.DocCode = string.Empty;
            _View.Etdfrom = null;
            _View.Etdto = null;
            _View.FdestCode = string.Empty;
            _View.FlightNo = string.Empty;
            _View.HAWBName = string.Empty;
            _View.InternetRef = string.Empty;
            _View.JobNo = string.Empty;
            _View.Mbl = string.Empty;
            _View.PoNo = string.Empty;
            _View.PORCode = string.Empty;
            _View.Shipper = string.Empty;
            _View.ShipmentCode = string.Empty;
            _View.HAWBType = (byte)SystemCode.None.GetHashCode();
            _View.PaymentStatus = (byte)SystemCode.None.GetHashCode();
            _View.ShipmentType = (byte)SystemCode.None.GetHashCode();
            _View.DocStatus = (byte)SystemCode.None.GetHashCode();
            _View.FreightTerm = (byte)SystemCode.None.GetHashCode();
            _View.OnlyMarkDelete = (byte)BoolStatus.No.GetHashCode();
        }

        #endregion

        #region Private Methods
        private void CheckDataBeforeSearch()
        {
            List<ErrorDetail> listError = new List<ErrorDetail>();
            string errorMessage = ResManager.GetString(ResCategory.Common, "COMMON_SEARCH_CANNOT_SEARCH_TO");
            // Only an open start is rejected. A "from" date with no "to" date is accepted, and the
            // order of the two dates is not compared here.
            if (_View.Etdfrom == null && _View.Etdto != null)
                listError.Add(new ErrorDetail()
                {
                    ControlCauseError = "dateETDFrom",
                    Description = string.Format(errorMessage, ResManager.GetString(ResCategory.Bill, "GSMS_HAWB_ETD_FROM"))
                });
            if (listError.Count > 0)
                throw new PelnevikException(new TransactionError()
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_PROCESS_FAIL"),
                    ErrorsList = listError
                });
            // The filter is stored before the size check, so a search rejected for too many
            // criteria still replaces the previous filter.
            _PreviousFilter = UtilityHelper.MakeFilter(_View);
            // A filter with 12 or more entries is rejected before any service call.
            if (_PreviousFilter.Count > 11)
                throw new PelnevikException(new TransactionError()
                {
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_SEARCH_LIMITED"), 10)
                });


        }
        #endregion Private Methods
    }
}
