/*
 * Presenter for the local charge list screen. It turns the view's filter fields into
 * document-service calls and pushes reset values back into the view. GetLocalChargeList runs
 * CheckDataBeforeSearch first, then sends every filter plus the charge type and form type, and
 * deserializes the JSON reply into LocalCharge objects. AutoLoad and the delete and undelete calls
 * take their input from arguments instead of the view. Each call opens its own ChannelManager
 * inside a using block, so no channel is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Console.Presenter.Document.Localcharge.Interface;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.Common.Exceptions;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.Document.Localcharge
{
    /// <summary>
    /// Presenter for view _View.GSMSDOCSLCHG001 
    /// </summary>
    internal class GSMSDOCSLCHG001Presenter
    {
        #region Constructors

        /// <summary>
        /// Khởi tạo presenter cho các tương tác với View Localcharge
        /// <param name="view"> view to control base on presenter </param>
        /// </summary>
        private IGSMSDOCSLCHG001View _View;
        /// <summary>
        /// ClearData, GetLocalChargeList and the search check read or write the view through this
        /// reference, so it must not be null when they run.
        /// </summary>
        public GSMSDOCSLCHG001Presenter(IGSMSDOCSLCHG001View view)
        {
            this._View = view;
        }

        /// <summary>
        /// Only drops the view reference when the garbage collector finalizes the presenter; it
        /// releases no channel.
        /// </summary>
        ~GSMSDOCSLCHG001Presenter()
        {
            this._View = null;
        }

        #endregion

        #region methods

        /// <summary>
        /// The form type reaches the service as its GetHashCode() value. The ID list is forwarded
        /// as given, with no check for empty or duplicate entries.
        /// </summary>
        public void DeleteLocalCharge(List<Guid> objsNeedDelete, ObjectType formType)
        {
            using (ChannelManager<IDocumentService> cm = new ChannelManager<IDocumentService>())
            {
                IDocumentService documentService = cm.CreateGeneralChannel();
                documentService.LocalCharge_SoftDelete(objsNeedDelete, formType.GetHashCode());
            }
        }

        public void UndeleteDeleteLocalCharge(List<Guid> objsNeedUndelete, ObjectType formType)
        {
            using (ChannelManager<IDocumentService> cm = new ChannelManager<IDocumentService>())
            {
                IDocumentService documentService = cm.CreateGeneralChannel();
                documentService.LocalCharge_Undelete(objsNeedUndelete, formType.GetHashCode());
            }
        }

        /// <summary>
        /// Returns the filters to their start state: both type selectors get the Select code cast
        /// to byte, the date bounds are cleared, the deleted and expired flags are turned off, and
        /// the text fields are emptied.
        /// </summary>
        public void ClearData()
        {
            _View.AgentType = (byte)(SystemCode.Select.GetHashCode());
            _View.ClientType = (byte)(SystemCode.Select.GetHashCode());
            _View.DateAppliedFrom = null;
            _View.DateAppliedTo = null;
            _View.onlyMarkDelete = false;
            _View.IsExpired = false;
            _View.RefNo = string.Empty;
            _View.ContactName = string.Empty;
        }

        public List<LocalCharge> GetLocalChargeList(out bool hasMoreResult, byte localChargeType, ObjectType formType)
        {
            // Runs before the channel is opened, so a bad date range throws without any service
            // call.
            CheckDataBeforeSearch();
            using (ChannelManager<IDocumentService> cm = new ChannelManager<IDocumentService>())
            {
                IDocumentService documentService = cm.CreateGeneralChannel();
                // hasMoreResult is set only by the service's out parameter. A JSON reply of null
                // deserializes to a null list rather than an empty one.
                return JsonConvert.DeserializeObject<List<LocalCharge>>(documentService.LocalCharge_GetList(_View.RefNo, _View.AgentType, _View.ClientType, _View.ContactName, _View.IsExpired
                                        , _View.DateAppliedFrom, _View.DateAppliedTo, localChargeType, _View.onlyMarkDelete, out hasMoreResult, formType.GetHashCode()));
            }
        }

        public IList<LocalCharge> AutoLoad(byte localChargeType, ObjectType frmType)
        {
            using (ChannelManager<IDocumentService> cm = new ChannelManager<IDocumentService>())
            {
                IDocumentService documentService = cm.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<IList<LocalCharge>>(documentService.LocalCharge_AutoLoad(localChargeType, frmType.GetHashCode()));
            }
        }

        /// <summary>
        /// The only rule is that a To date needs a From date. From empty with To set adds an error
        /// on dateAppliedFrom, while both empty or From alone pass, and From later than To is not
        /// checked.
        /// </summary>
        private void CheckDataBeforeSearch()
        {
            List<ErrorDetail> listError = new List<ErrorDetail>();
            string errFormatFromToInvalid = ResManager.GetString(ResCategory.Common, "COMMON_SEARCH_CANNOT_SEARCH_TO");
            if (_View.DateAppliedFrom == null && _View.DateAppliedTo != null)
            {
                listError.Add(new ErrorDetail
                {
                    ControlCauseError = "dateAppliedFrom",
                    Description = string.Format(errFormatFromToInvalid, ResManager.GetString(ResCategory.Document, "GSMS_DOCS_DATEAPPLIED_FROM"))
                });
            }
            // All collected errors travel in one TransactionError inside a PelnevikException, so
            // the caller gets every failing control together.
            if (listError.Count > 0)
            {
                throw new PelnevikException(new TransactionError
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_PROCESS_FAIL"),
                    ErrorsList = listError
                });
            }
        }

        #endregion
    }
}
