/*
 * Drives an AMS search screen by reading filter values from the view, checking them, and asking
 * the document service for matching records. GetListAMS first runs CheckDataBeforeSearch, which
 * may throw before any service call and otherwise stores the built keyword filter in
 * _PreviousFilter for the request. Each service call opens its own channel inside a using block,
 * so the channel is disposed even when the call throws. Delete and undelete pass record ids
 * straight through, and ClearData puts every view filter back to its default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PELNEVIK.SMS.Console.Presenter.Document.Ams.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.Common.Exceptions;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.Document.Ams
{
    internal class GSMSDOCSAMSF002Presenter
    {
        private IGSMSDOCSAMSF002View _View;
        /// <summary>
        /// Written only by CheckDataBeforeSearch and read by GetListAMS, so it holds the filter
        /// from the latest search attempt that got past the date check.
        /// </summary>
        private List<KeywordInfo> _PreviousFilter;
        public GSMSDOCSAMSF002Presenter(IGSMSDOCSAMSF002View view)
        {
            _View = view;
        }
        ~GSMSDOCSAMSF002Presenter()
        {
            _View = null;
        }
        /// <summary>
        /// Unlike GetListAMS, the service hands back a typed list here with no JSON step and no
        /// sorting, and no filter checks run.
        /// </summary>
        public List<AMS> AutoLoad()
        {
            using (ChannelManager<IDocumentService> cm = new ChannelManager<IDocumentService>())
            {
                IDocumentService chnl = cm.CreateGeneralChannel();
                return chnl.AMS_AutoLoad();
            }
        }
        public List<AMS> GetListAMS(out bool hasMoreResult)
        {
            // Must run before the channel opens; on invalid input it throws and no request is
            // sent.
            CheckDataBeforeSearch();
            using (ChannelManager<IDocumentService> cm = new ChannelManager<IDocumentService>())
            {
                IDocumentService chnl = cm.CreateGeneralChannel();
                // The service returns JSON text; after deserializing, rows are ordered newest
                // first by DateCreate. hasMoreResult is whatever the service sets.
                return JsonConvert.DeserializeObject<List<AMS>>(chnl.AMS_GetList(_PreviousFilter, out hasMoreResult)).OrderByDescending(r => r.DateCreate).ToList();
            }
        }

        public void DeleteAMS(List<Guid> objsNeedDelete)
        {
            using (ChannelManager<IDocumentService> cm = new ChannelManager<IDocumentService>())
            {
                IDocumentService chnl = cm.CreateGeneralChannel();
                chnl.AMS_SoftDelete(objsNeedDelete);
            }
        }

        public void UnDeleteAMS(List<Guid> objsNeedUnDelete)
        {
            using (ChannelManager<IDocumentService> cm = new ChannelManager<IDocumentService>())
            {
                IDocumentService chnl = cm.CreateGeneralChannel();
                chnl.AMS_Undelete(objsNeedUnDelete);
            }
        }

        /// <summary>
        /// Flag fields go back to BoolStatus.No, choice fields to SystemCode.All, and text and date
        /// fields to null.
        /// </summary>
        public void ClearData()
        {
            _View.AciFile = (byte)Entity.Common.BoolStatus.No;
            _View.AciFileName = null;
            _View.AMSFile = (byte)Entity.Common.BoolStatus.No;
            _View.AMSFileName = null;
            _View.AmsHbl = null;
            _View.BondRef = null;
            _View.CarrierScacCode = null;
            _View.DocType = (byte)Entity.Common.SystemCode.All;
            _View.ETDFrom = null;
            _View.ETDTo = null;
            _View.FreightTerm = (byte)Entity.Common.SystemCode.All;
            _View.HBLFcrNo = null;
            _View.IfsFile = (byte)Entity.Common.BoolStatus.No;
            _View.IfsFileName = null;
            _View.IfsTransaction = null;
            _View.IsfImporterNo = null;
            _View.MblNo = null;
            _View.OnlyMarkDelete = (byte)Entity.Common.BoolStatus.No;
            _View.POL = null;
            _View.POR = null;
            _View.ServiceType = (byte)Entity.Common.SystemCode.All;
            _View.ShipmentType = (byte)Entity.Common.SystemCode.All;
            _View.SimpleBillNo = null;
            _View.Voy = null;
            _View.VSLName = null;
            _View.AciCarrierCode = null;
        }

        private void CheckDataBeforeSearch()
        {
            var listError = new List<ErrorDetail>();
            string errorInfo = ResManager.GetString(ResCategory.Common, "COMMON_SEARCH_CANNOT_SEARCH_TO");
            // Only a To date without a From date is rejected; From alone, both, or neither pass,
            // and the two dates are not compared with each other.
            if (_View.ETDFrom == null && _View.ETDTo != null)
                listError.Add(new ErrorDetail()
                {
                    ControlCauseError = "dateETDFrom",
                    Description = string.Format(errorInfo, ResManager.GetString(ResCategory.GSMSDocs, "GSMS_DOCS_ACDP_ETD_FROM"))
                });
                
            // Errors are gathered first so that every failing control can be reported in one
            // exception.
            if (listError.Count > 0)
                throw new PelnevikException(new TransactionError()
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_PROCESS_FAIL"),
                    ErrorsList = listError
                });

            // The filter is stored before the size check, so a filter rejected below still
            // replaces the previous one.
            _PreviousFilter = UtilityHelper.MakeFilter(_View);
            // A filter with 12 or more entries is rejected and 11 still passes; the message is
            // formatted with the number 10.
            if (_PreviousFilter.Count > 11)
                throw new PelnevikException(new TransactionError()
                {
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_SEARCH_LIMITED"), 10)
                });
        }
    }
}
