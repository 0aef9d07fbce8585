/*
 * Search presenter for the HBL list. It validates the ETD range, builds a keyword filter from the
 * view, and sends it to the document service, then sorts the returned rows newest first. The
 * filter is kept in _PreviousFilter, which CheckDataBeforeSearch rebuilds on every GetHBLList call
 * before the service sees it. The presenter also loads the default list, soft-deletes and restores
 * rows by ID, and resets the search fields, using a separate channel for each service call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Console.Presenter;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.Common.Exceptions;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill
{
    class GSMSDOCSHBLS028Presenter
    {
        private IGSMSDOCSHBLS028View _View;        
        /// <summary>
        /// Holds the filter built by the last search check. It stays null until the first search
        /// and is overwritten before every later one.
        /// </summary>
        private List<KeywordInfo> _PreviousFilter;

        #region Init Presenter

        public GSMSDOCSHBLS028Presenter(IGSMSDOCSHBLS028View view)
        {
            _View = view;
        }

        ~GSMSDOCSHBLS028Presenter()
        {
            _View = null;
        }

        #endregion

        /// <summary>
        /// Lấy danh sách HBL theo điều kiện search
        /// </summary>
        public List<DocumentHeader> GetHBLList(out bool hasMoreResult)
        {
            // This must run first, because it throws on bad input and sets _PreviousFilter, which
            // the next call sends.
            CheckDataBeforeSearch();

            using (var chanel = new ChannelManager<IDocumentService>())
            {       
                var json = chanel.CreateGeneralChannel().DocumentHeader_GetHBLList(_PreviousFilter, out hasMoreResult);
                // Sorting happens on the client after deserialization, newest DateCreate first.
                // hasMoreResult comes straight from the service.
                return JsonConvert.DeserializeObject<List<DocumentHeader>>(json).OrderByDescending(r => r.DateCreate).ToList();                                
            }
        }

        /// <summary>
        /// Auto load
        /// </summary>
        public List<DocumentHeader> Autoload()
        {
            using (var chanel = new ChannelManager<IDocumentService>())
            {
                var json = chanel.CreateGeneralChannel().DocumentHeaderOfHBL_AutoLoad();
                // Unlike GetHBLList, this sends no filter and keeps the order the service returns.
                return JsonConvert.DeserializeObject<List<DocumentHeader>>(json);
            }
        }

        /// <summary>
        /// Xóa mềm các dòng được chọn
        /// </summary>
        public void DeleteDocumentHeader(List<Guid> objsNeedDelete)
        {
            using (var chanel = new ChannelManager<IDocumentService>())
            {
                // The soft delete passes the HBL object type together with the IDs, while the
                // undelete below passes only the IDs.
                chanel.CreateGeneralChannel().DocumentHeader_SoftDelete(objsNeedDelete, (ObjectType.HBL.GetHashCode()));
            }
        }

        /// <summary>
        /// Undelete các dòng đã xóa
        /// </summary>
        public void UndeleteDocumentHeader(List<Guid> objsNeedUndelete)
        {
            using (var chanel = new ChannelManager<IDocumentService>())
            {
                chanel.CreateGeneralChannel().DocumentHeader_Undelete(objsNeedUndelete);
            }
        }

        /// <summary>
        /// Xóa dữ liệu đã nhập trên form
        /// </summary>
        public void ClearData()
        {
            // Selection fields are set to the NoValue code, text fields to empty strings, the ETD
            // dates to null, and OnlyMarkDelete to No.
            _View.PaymentStatus = (byte?)SystemCode.NoValue.GetHashCode();
            _View.Shipper = String.Empty;
            _View.BookingNo = String.Empty;
            _View.ContactNo = String.Empty;
            _View.DocCode = String.Empty;
            _View.HBLName = String.Empty;
            _View.Etdfrom = null;
            _View.Etdto = null;
            _View.HBLType = (byte?)SystemCode.NoValue.GetHashCode();
            _View.JobNo = String.Empty;
            _View.FdestCode = String.Empty;
            _View.PODCode = String.Empty;
            _View.PODCode = String.Empty;
            _View.POLCode = String.Empty;
            _View.PoNo = String.Empty;
            _View.PORCode = String.Empty;
            _View.ShipmentType = (byte?)SystemCode.NoValue.GetHashCode();
            _View.DocStatus = (byte?)SystemCode.NoValue.GetHashCode();
            _View.Vessel = String.Empty;
            _View.Voy = String.Empty;
            _View.CargoSource = String.Empty;
            _View.FreightTerm = (byte?)SystemCode.NoValue.GetHashCode();
            _View.Commodity = String.Empty;
            _View.InternetRef = String.Empty;
            _View.Mbl = String.Empty;
            _View.ShipmentCode = String.Empty;
            _View.OnlyMarkDelete = (byte)BoolStatus.No.GetHashCode();
        }

        private void CheckDataBeforeSearch()
        {
            // An ETD end date without a start date is rejected, but a start date without an end
            // date passes. Example: Etdfrom null with Etdto set throws, with the error placed on
            // dateETDFrom.
            if(_View.Etdfrom == null)
            {
                if(_View.Etdto != null)
                {
                    throw new PelnevikException(new TransactionError()
                    {
                        Description = ResManager.GetString(ResCategory.Common, "COMMON_PROCESS_FAIL"),
                        ErrorsList = new List<ErrorDetail>() 
                        { 
                            new ErrorDetail() { ControlCauseError = "dateETDFrom", Description = String.Format(ResManager.GetString(ResCategory.Common,"COMMON_SEARCH_CANNOT_SEARCH_TO"), ResManager.GetString(ResCategory.GSMS,"GSMS_HBL_SEARCH_ETD_FROM"))}
                        }
                    });
                }
            }

            // The filter is built only after the date check, so an invalid range never replaces
            // the previous filter.
            _PreviousFilter = UtilityHelper.MakeFilter<IGSMSDOCSHBLS028View>(_View);

            // A filter with more than 11 entries is refused, and the limit 11 is also formatted
            // into the message.
            if (_PreviousFilter.Count > 11)
                throw new PelnevikException(new TransactionError()
                {
                    Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_SEARCH_LIMITED"), 11)
                });
        }
    }
}
