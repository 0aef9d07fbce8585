/*
 * Drives a correction search screen. It reads the criteria from the bound view, checks the date
 * ranges, turns the view into a keyword filter, and asks the document service for matching
 * corrections, which come back as JSON and are deserialized. It also fetches an initial list,
 * soft-deletes and undeletes corrections by ID, and resets the view's criteria. Each service call
 * opens its own channel inside a using block, so the channel is released when the call returns or
 * throws. The validation step stores the filter in a field and the search reads it, so validation
 * must run before every search.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Console.Presenter.Document.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Document
{
    /// <summary>
    ///  Presenter cua man hinh GSMSDOCSCRTN010
    /// </summary>
    internal class GSMSDOCSCRTN010Presenter
    {
        #region Properties
        /// <summary>
        /// View whose criteria fields are read during validation and filter building, and
        /// overwritten by ClearData.
        /// </summary>
        private IGSMSDOCSCRTN010View _View;
        /// <summary>
        /// Filter produced by the last successful validation, which GetCorrectionList sends to the
        /// service. If validation throws, the earlier filter stays in place.
        /// </summary>
        private List<KeywordInfo> _PreviousFilter;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="GSMSDOCSCRTN010Presenter"/> class.
        /// </summary>
        /// <param name="view">The view.</param>
        public GSMSDOCSCRTN010Presenter(IGSMSDOCSCRTN010View view)
        {
            _View = view;
        }

        /// <summary>                             
        /// Finalizes an instance of the <see cref="GSMSDOCSCRTN010Presenter"/> class.
        /// </summary>
        ~GSMSDOCSCRTN010Presenter()
        {
            _View = null;
        }

        #endregion

        #region Public methods
        /// <summary>
        /// Autoes the load.
        /// </summary>
        /// <returns></returns>
        public List<Entity.GSMS.Correction> AutoLoad()
        {
            using (var ch = new ChannelManager<IDocumentService>())
            {
                var service = ch.CreateGeneralChannel();
                // Unlike the search, the auto-load result comes back already typed, so no JSON
                // step is needed here.
                return service.Correction_AutoLoad();
            }
        }
        /// <summary>
        /// Gets the correction list.
        /// </summary>
        /// <param name="hasMoreResult">if set to <c>true</c> [has more result].</param>
        /// <returns></returns>
        public IList<Entity.GSMS.Correction> GetCorrectionList(out bool hasMoreResult)
        {

            // This call both rejects bad date ranges and rebuilds _PreviousFilter, so calling the
            // service before it would send a stale or null filter.
            CheckDataBeforeSearch();
            using (var ch = new ChannelManager<IDocumentService>())
            {
                IDocumentService service = ch.CreateGeneralChannel();
                // The service sets hasMoreResult itself, and the flag passes through unchanged to
                // the caller; the rows arrive as a JSON string.
                var results = service.Correction_GetCorrectionList(_PreviousFilter, out hasMoreResult);
                var values  = JsonConvert.DeserializeObject<List<Entity.GSMS.Correction>>(results);
                return values;
            }
        }
        /// <summary>
        /// Deletes the correction.
        /// </summary>
        /// <param name="objsNeedDelete">The objs need delete.</param>
        public void DeleteCorrection(List<Guid> objsNeedDelete)
        {
            using (var ch = new ChannelManager<IDocumentService>())
            {
                IDocumentService service = ch.CreateGeneralChannel();
                // The whole ID list goes to the service in one call, and UndeleteCorrection takes
                // the same kind of list to reverse it.
                service.Correction_SoftDelete(objsNeedDelete);
            }
          
        }
        /// <summary>
        /// Undeletes the correction.
        /// </summary>
        /// <param name="objsNeedUndelete">The objs need undelete.</param>
        public void UndeleteCorrection(List<Guid> objsNeedUndelete)
        {
            using (var ch = new ChannelManager<IDocumentService>())
            {
                var service = ch.CreateGeneralChannel();
                service.Correction_Undelete(objsNeedUndelete);
            }
           
        }
         

        /// <summary>
        /// Clears the data.
        /// </summary>
        public void ClearData()
        {
            _View.BillNo          = string.Empty;
            _View.DateFrom        = null;
            _View.DateTo          = null;
            _View.RefNo           = string.Empty;
            _View.To              = string.Empty;
            _View.RequiredBy      = string.Empty;
            _View.Email           = string.Empty;
            _View.DateRequiredFrom= null;
            _View.DateRequiredTo  = null;
            _View.Pic             = string.Empty;
            _View.FileNo          = string.Empty;
            // OnlyMarkDelete is a byte flag, so the cleared state is BoolStatus.No cast to byte
            // rather than false.
            _View.OnlyMarkDelete  =(byte)BoolStatus.No;
        } 
        #endregion

        #region Private Methods


        /// <summary>
        /// Checks the data before search.
        /// </summary>
        private void CheckDataBeforeSearch()
        {
            // Errors are gathered for every failing check and thrown together, so the view can
            // flag each offending control at once.
            List<ErrorDetail> lstError = new List<ErrorDetail>();

            string msgSearchTo = ResManager.GetString(ResCategory.Error, "COMMON_SEARCH_CANNOT_SEARCH_TO");

            // A range is rejected only when it has an end but no start. For example, From empty
            // with To set fails, From set with To empty passes, and both empty passes.
            if (_View.DateRequiredFrom == null && _View.DateRequiredTo != null)
            {
                lstError.Add(
                    new ErrorDetail
                    {
                        ControlCauseError = "dtDateRequire",
                        Description = string.Format(msgSearchTo, ResManager.GetString(ResCategory.Document, "GSMS_DOC_CORRECTION_REQUIREDDATE"))
                    }
                    );
            }

            // The main date range follows the same rule and is reported against the dateDate
            // control.
            if (_View.DateFrom == null && _View.DateTo != null)
            {
                lstError.Add(
                    new ErrorDetail
                    {
                        ControlCauseError = "dateDate",
                        Description = string.Format(msgSearchTo, ResManager.GetString(ResCategory.Document, "GSMS_DOC_CORRECTION_FROMDATE"))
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

            // The filter is built only after the date checks pass, from the view's current values.
            _PreviousFilter = UtilityHelper.MakeFilter(_View);
            // A filter with more than 11 keyword entries stops the search with a single message
            // and no per-control errors.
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
