/*
 * Drives the delivery-order bill search screen. It validates the view's filter fields, turns them
 * into a keyword filter, and asks the document service for matching headers, newest first. It also
 * loads the default list, soft-deletes and restores headers by ID, and resets the filter fields.
 * Every service call opens its own channel inside a using block, so the channel is disposed as
 * soon as the call returns or throws. The filter is kept in a field between the check and the
 * query, so GetDOList runs CheckDataBeforeSearch before it reads that field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface;
using Newtonsoft.Json;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill
{
    internal class GSMSDOCSDOSF010Presenter
    {
        #region Private Field

        /// <summary>
        /// View that supplies the search fields and receives the reset values; it is set once by
        /// the constructor.
        /// </summary>
        private IGSMSDOCSDOSF010View _View;

        #endregion

        #region Contructor

        public GSMSDOCSDOSF010Presenter(IGSMSDOCSDOSF010View view)
        {
            _View = view;
        }

        #endregion

        #region Destructor

        /// <summary>
        /// The finalizer only drops the view reference and releases nothing else.
        /// </summary>
        ~GSMSDOCSDOSF010Presenter()
        {
            _View = null;
        }

        #endregion

        #region Properties
        /// <summary>
        /// Keyword filter built from the view by the last CheckDataBeforeSearch. It is stored
        /// before the size check, so it can hold a filter that the check then rejects, but
        /// GetDOList rebuilds it before each use.
        /// </summary>
        private List<KeywordInfo> _PreviousFilter;
        public List<DocumentHeader> GetDOList(out bool hasMoreResult)
        {
            // Validation comes first because it both throws on bad input and refreshes
            // _PreviousFilter, which the service call below reads.
            CheckDataBeforeSearch();

            using (ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IDocumentService> channel = new ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IDocumentService>())
            {

                PELNEVIK.SMS.Services.GateWay.Schema.IDocumentService service = channel.CreateGeneralChannel();
                // The service returns JSON plus a flag telling whether more rows exist than were
                // sent. The deserialized list is re-sorted by DateCreate descending, so the newest
                // header comes first.
                return JsonConvert.DeserializeObject<List<DocumentHeader>>(service.DocumentHeader_GetDOSFList(_PreviousFilter, out hasMoreResult)).OrderByDescending(r => r.DateCreate).ToList();
            }
        }

        #endregion


        #region Method
        /// <summary>
        /// Loads the default header list with no filter and returns it unsorted, in the order the
        /// service sends it.
        /// </summary>
        public List<DocumentHeader> Autoload()
        {
            using (ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IDocumentService> channel = new ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IDocumentService>())
            {

                PELNEVIK.SMS.Services.GateWay.Schema.IDocumentService service = channel.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<List<DocumentHeader>>(service.DocumentHeaderOfDO_AutoLoad());
            }
        }

        public void DeleteDocumentHeader(List<Guid> objsNeedDelete)
        {
            using (ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IDocumentService> channel = new ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IDocumentService>())
            {

                PELNEVIK.SMS.Services.GateWay.Schema.IDocumentService service = channel.CreateGeneralChannel();
                // The object type is passed as the numeric value of ObjectType.DeliveryOrderBill,
                // obtained through GetHashCode.
                service.DocumentHeader_SoftDelete(objsNeedDelete, (int)ObjectType.DeliveryOrderBill.GetHashCode());
            }
        }

        public void UndeleteDocumentHeader(List<Guid> objsNeedUndelete)
        {
            using (ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IDocumentService> channel = new ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IDocumentService>())
            {

                PELNEVIK.SMS.Services.GateWay.Schema.IDocumentService service = channel.CreateGeneralChannel();
                // Restore takes only the IDs and no object type, unlike the soft delete above.
                service.DocumentHeader_Undelete(objsNeedUndelete);
            }
        }

        #endregion

        /// <summary>
        /// Resets every filter field: text to empty, ETA dates to null, code choices to the
        /// SystemCode.NaN value and OnlyMarkDelete to false. The next search then builds its filter
        /// from a blank view.
        /// </summary>
        public void ClearData()
        {
            _View.PaymentStatus = (byte)SystemCode.NaN.GetHashCode();
            _View.Cnee = string.Empty;
            _View.HandlingAgent = string.Empty;
            _View.ContactNo = string.Empty;
            _View.DocCode = string.Empty;
            _View.HBLName = string.Empty;
            _View.Etafrom = null;
            _View.Etato = null;
            _View.DOType = (byte)SystemCode.NaN.GetHashCode();
            _View.JobNo = string.Empty;
            _View.PODCode = string.Empty;
            _View.POLCode = string.Empty;
            _View.PoNo = string.Empty;
            _View.PORCode = string.Empty;
            _View.ShipmentType = (byte)SystemCode.NaN.GetHashCode();
            _View.ShipmentStatus = (byte)SystemCode.NaN.GetHashCode();
            _View.Vessel = string.Empty;
            _View.Voy = string.Empty;
            _View.CargoSource = string.Empty;
            _View.FreightTerm = (byte)SystemCode.NaN.GetHashCode();
            _View.Commodity = string.Empty;
            _View.Mbl = string.Empty;
            _View.HBLNo = string.Empty;
            _View.ShipmentCode = string.Empty;
            _View.OnlyMarkDelete = (byte)BoolStatus.False.GetHashCode();
        }


        private void CheckDataBeforeSearch()
        {
            var listError = new List<ErrorDetail>();
            var errorTemplate = ResManager.GetString(ResCategory.Message, "COMMON_SEARCH_CANNOT_SEARCH_TO");
            // An ETA range may be open at the end but not at the start. A To date without a From
            // date is an error on dateETAFrom, while a From date alone passes.
            if (_View.Etafrom == null)
            {
                if (_View.Etato != null)
                {
                    listError.Add(new ErrorDetail()
                    {
                        ControlCauseError = "dateETAFrom",
                        Description = string.Format(errorTemplate, ResManager.GetString(ResCategory.LblText, "GSMS_HBL_SEARCH_ETA_FROM"))
                    });
                }
            }
            // Errors are gathered first and thrown together in one exception, so the screen can
            // mark each bad control.
            if (listError.Count > 0)
            {
                throw new PelnevikException(new TransactionError()
                    {
                        Description = ResManager.GetString(ResCategory.Message, "COMMON_PROCESS_FAIL"),
                        ErrorsList = listError
                    });
            }
            _PreviousFilter = UtilityHelper.MakeFilter<IGSMSDOCSDOSF010View>(_View);
            // A filter with more than 11 keyword entries is refused; 11 or fewer pass.
            if (_PreviousFilter.Count > 11)
            {
                throw new PelnevikException(new TransactionError()
                {
                    Description = string.Format(ResManager.GetString(ResCategory.Message, "COMMON_SEARCH_LIMITED"), 10)
                });
            }
        }

    }
}
