/*
 * Drives a shipping order search screen. It checks the date ranges entered on the bound view,
 * converts the view into a keyword filter, and asks the document service for matching orders,
 * which arrive as a JSON string and are returned newest first. It also loads an initial list,
 * soft-deletes and undeletes orders by ID, and resets the search criteria. Each service call opens
 * a channel in its own using block, so the channel is closed when the call ends or throws. The
 * validation step stores the filter and the search reads it, so validation must come before every
 * service query.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Newtonsoft.Json;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Console.Presenter.Document.Spod.Interface;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.Common.Helper;

namespace PELNEVIK.SMS.Console.Presenter.Document.Spod
{
    /// <summary>
    ///  Presenter cua man hinh GSMSDOCSSPOD002
    /// </summary>
    internal class GSMSDOCSSPOD002Presenter
    {
        #region Properties
        /// <summary>
        /// View that supplies the search criteria and receives the reset values from ClearData.
        /// </summary>
        private IGSMSDOCSSPOD002View _View;
        /// <summary>
        /// Keyword filter from the last successful validation; it keeps its previous value when
        /// validation throws.
        /// </summary>
        private List<KeywordInfo> _PreviousFilter;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="GSMSDOCSSPOD002Presenter"/> class.
        /// </summary>
        /// <param name="view">The view.</param>
        public GSMSDOCSSPOD002Presenter(IGSMSDOCSSPOD002View view)
        {
            _View = view;
        }

        /// <summary>                             
        /// Finalizes an instance of the <see cref="GSMSDOCSSPOD002Presenter"/> class.
        /// </summary>
        ~GSMSDOCSSPOD002Presenter()
        {
            _View = null;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Clears the data.
        /// </summary>
        public void ClearData()
        {
            _View.CarrierBkgNo      = string.Empty;
            _View.Carrier           = string.Empty;
            // Drop-down criteria are reset to SystemCode.All cast to byte, while text fields
            // become empty and date bounds become null.
            _View.FreightTerm       = (Byte)SystemCode.All;
            _View.InterRef          = string.Empty;
            _View.JobNo             = string.Empty;
            _View.MblNo             = string.Empty;
            _View.MoveType          = (Byte)SystemCode.All;
            _View.POD               = string.Empty;
            _View.POL               = string.Empty;
            _View.ETDFrom           = null;
            _View.ETDTo             = null;
            _View.ShmtType          = (Byte)SystemCode.All;
            _View.SoDateFrom        = null;
            _View.SoDateTo          = null;
            _View.SoNo              = string.Empty;
            _View.Vessel            = string.Empty;
            _View.Voy               = string.Empty;
            // OnlyMarkDelete is a byte flag, reset to BoolStatus.No.
            _View.OnlyMarkDelete     = (byte)BoolStatus.No;
        }

        /// <summary>
        /// Autoes the load.
        /// </summary>
        /// <returns></returns>
        public List<ShippingOrder> AutoLoad()
        {
            using (var ch = new ChannelManager<IDocumentService>())
            {
                var service = ch.CreateGeneralChannel();
                // AutoLoad and the search both receive JSON from the service and deserialize it,
                // unlike delete and undelete, which return nothing.
                string objs = service.ShippingOrder_AutoLoad();
                var list = JsonConvert.DeserializeObject<List<ShippingOrder>>(objs);
                return list;
            }
        }

        /// <summary>
        /// Deletes the shipping order.
        /// </summary>
        /// <param name="objsNeedDelete">The objs need delete.</param>
        public void DeleteShippingOrder(List<Guid> objsNeedDelete)
        {
            using (var ch = new ChannelManager<IDocumentService>())
            {
                var service = ch.CreateGeneralChannel();
                // The service gets the whole ID list in one call, and UnDeleteShippingOrder
                // accepts the same kind of list to reverse it.
                service.ShippingOrder_SoftDelete(objsNeedDelete);
            }
        }

        /// <summary>
        /// Unes the delete shipping order.
        /// </summary>
        /// <param name="objsNeedUndelete">The objs need undelete.</param>
        public void UnDeleteShippingOrder(List<Guid> objsNeedUndelete)
        {
            using (var ch = new ChannelManager<IDocumentService>())
            {
                var service = ch.CreateGeneralChannel();
                service.ShippingOrder_Undelete(objsNeedUndelete);
            }
        }

        /// <summary>
        /// Gets the shipping order list.
        /// </summary>
        /// <param name="hasMoreResult">if set to <c>true</c> [has more result].</param>
        /// <returns></returns>
        public List<ShippingOrder> GetShippingOrderList(out bool hasMoreResult)
        {
            // This must run first: it throws on a bad date range and otherwise refreshes
            // _PreviousFilter, which the service call below uses.
            CheckDataBeforeSearch();
            using (var ch = new ChannelManager<IDocumentService>())
            {
                IDocumentService service = ch.CreateGeneralChannel();
                // The service fills hasMoreResult and returns the rows as JSON; the flag is passed
                // through untouched.
                var list = JsonConvert.DeserializeObject<List<ShippingOrder>>(service.ShippingOrder_GetList(_PreviousFilter, out hasMoreResult));
                // Rows are re-sorted on the client by DateCreate, newest first. OrderByDescending
                // is stable, so rows with equal dates keep the service's order.
                var listResult = list.OrderByDescending(r => r.DateCreate).ToList();
                return listResult;
            }
        }
        #endregion

        #region Private Methods

       
        /// <summary>
        /// Checks the data before search.
        /// </summary>
        private void CheckDataBeforeSearch()
        {
            // All failing checks are collected before anything is thrown, so the user sees every
            // bad control at once.
            List<ErrorDetail> lstError = new List<ErrorDetail>();

            string msgSearchTo = ResManager.GetString(ResCategory.Error, "COMMON_SEARCH_CANNOT_SEARCH_TO");

            // A range is rejected only when the end is set and the start is empty. SoDateFrom null
            // with SoDateTo set fails, while a start without an end, or neither, passes.
            if (_View.SoDateFrom == null && _View.SoDateTo != null)
            {
                lstError.Add(
                    new ErrorDetail
                        {
                            ControlCauseError = "dtSODateFrom",
                            Description = string.Format(msgSearchTo, ResManager.GetString(ResCategory.ShippingOrder, "GSMS_SPOD_SO_DATE_FROM"))
                        }
                    );
            }

            // The ETD range follows the same rule and is reported against dtETDFrom.
            if (_View.ETDFrom == null && _View.ETDTo != null)
            {
                lstError.Add(
                    new ErrorDetail
                    {
                        ControlCauseError = "dtETDFrom",
                        Description = string.Format(msgSearchTo, ResManager.GetString(ResCategory.ShippingOrder, "GSMS_SPOD_ETD_FROM"))
                    }
                    );
            }

            if (lstError.Count > 0)
            {
                throw new PelnevikException(
                    new TransactionError
                    {
                        Description = ResManager.GetString(ResCategory.Error, "COMMON_PROCESS_FAIL"),
                        ErrorsList = lstError
                    });
            }

            // This line is reached only when no date errors were found, so a failed validation
            // never replaces the stored filter.
            _PreviousFilter = UtilityHelper.MakeFilter(_View);
            // More than 11 filter entries stops the search with a single message and no
            // per-control errors.
            if (_PreviousFilter.Count > 11)
            {
                throw new PelnevikException(
                    new TransactionError
                        {
                            Description = string.Format(ResManager.GetString(ResCategory.Error, "COMMON_SEARCH_LIMITED"), 10)
                        }
                    );
            }          
        }
        #endregion
    }
}
